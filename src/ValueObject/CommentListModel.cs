using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 댓글 목록에 대한 모델 클래스다.
    /// </summary>
    [DataContract]
    public sealed class CommentListModel : ListModel<CommentModel>
    {
        /// <summary>
        /// 추천 댓글 목록 건수
        /// </summary>
        [DataMember(Name = "bestCommentCount")]
        public int BestCommentCount
        {
            // Sent by the server, so it may differ from the number of items in BestCommentList.
            get;
            set;
        }

        /// <summary>
        /// 추천 댓글 목록
        /// </summary>
        [DataMember(Name = "bestCommentList")]
        public IEnumerable<CommentModel> BestCommentList
        {
            get;
            set;
        }
    }
}
