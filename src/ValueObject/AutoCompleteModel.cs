using System.Runtime.Serialization;
using Pado.Framework.Model;


namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 자동 완성 검색어에 대한 모델 클래스다.
    /// </summary>
    [DataContract]
    public sealed class AutoCompleteModel : ModelBase
    {
        /// <summary>
        /// 상품명
        /// </summary>
        [DataMember(Name = "productTitle")]
        public string ProductTitle
        {
            // Only the title is read from each suggestion.
            get;
            set;
        }
    }
}
