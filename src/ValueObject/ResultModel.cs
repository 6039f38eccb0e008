using System.Runtime.Serialization;
using Pado.Framework.Model;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// JSON 통신 결과에 대한 모델 클래스다.
    /// </summary>
    [DataContract]
    public class ResultModel : ModelBase
    {
        /// <summary>
        /// 에러 코드
        /// </summary>
        [DataMember(Name = "resultCode")]
        public ErrorCodes ResultCode
        {
            // Filled from "resultCode" in every reply, since all reply models derive from this
            // class.
            get;
            set;
        }
    }
}
