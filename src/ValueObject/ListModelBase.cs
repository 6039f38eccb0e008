using System.Runtime.Serialization;
using Pado.Framework.Model;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 페이지네이션 정보에 대한 모델 클래스다.
    /// </summary>
    [DataContract]
    public abstract class ListModelBase : ResultModel
    {
        /// <summary>
        /// 시작 페이지 번호
        /// </summary>
        [DataMember(Name = "startNum")]
        public int StartNum
        {
            // These paging values come as sent by the server; this class does not check them
            // against each other or against the list.
            get;
            set;
        }

        /// <summary>
        /// 끝 페이지 번호
        /// </summary>
        [DataMember(Name = "endNum")]
        public int EndNum
        {
            get;
            set;
        }

        /// <summary>
        /// 조회된 항목 수
        /// </summary>
        [DataMember(Name = "totalCount")]
        public int TotalCount
        {
            get;
            set;
        }
    }
}
