/*
 * Full view of one question. It adds to QnaModel's list fields the product the question is about,
 * with its thumbnail, title and publisher, plus the question text and the answer text, all read
 * from the service.
 */
using System.Runtime.Serialization;
using Pado.Locale;
using Pado.Framework.Model;
using Pado.Framework.Util;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    [DataContract]
    public sealed class QnaDetailModel : QnaModel
    {
        #region 생성자
        #endregion

        #region 프로퍼티

        [DataMember(Name="productId")]
        public string ProductId
        { get; set; }

        [DataMember(Name="contentType")]
        public string ContentType
        { get; set; }

        [DataMember(Name="thumbnailImageUrl")]
        public string ThumbnailImageUrl
        { get; set; }

        [DataMember(Name="productTitle")]
        public string ProductTitle
        { get; set; }

        [DataMember(Name="publisher")]
        public string Publisher
        { get; set; }

        [DataMember(Name="qnaContent")]
        public string QnaContent
        { get; set; }

        /// <summary>
        /// Read as is; nothing here ties it to AnswerCheckYn.
        /// </summary>
        [DataMember(Name="answerText")]
        public string AnswerText
        { get; set; }
        #endregion
    }
}
