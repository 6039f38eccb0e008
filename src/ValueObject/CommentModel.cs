/*
 * Data contract for one user comment on a product, holding its id, recommendation count, rating,
 * author and text as received.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Pado.Framework.Model;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    [DataContract]
    public sealed class CommentModel : ModelBase
    {
        #region Properties

        [DataMember(Name = "commentId")]
        public int CommentId { get; set; }          //댓글ID

        [DataMember(Name = "recommendCnt")]
        public int RecommendCnt { get; set; }       //추천수

        [DataMember(Name = "commentDate")]
        public string CommentDate { get; set; }     //댓글 등록일

        [DataMember(Name = "comment")]
        public string Comment { get; set; }         //댓글 내용

        [DataMember(Name = "userRating")]
        public int UserRating { get; set; }         //평점

        [DataMember(Name = "userId")]
        public string UserId { get; set; }          //사용자ID

        /// <summary>
        /// The purchase and own-comment flags arrive as Yn strings rather than booleans, and no
        /// conversion is done here, so callers compare the text themselves.
        /// </summary>
        [DataMember(Name = "purchaseYn")]
        public string PurchaseYn { get; set; }      //상품 구매여부

        [DataMember(Name = "myCommentYn")]
        public string MyCommentYn { get; set; }     //내댓글 여부
        #endregion
    }
}
