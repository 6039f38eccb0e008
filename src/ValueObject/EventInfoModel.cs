/*
 * Data contract for a promotion event attached to a product detail, giving the promotion id, its
 * numeric type, its title and its link URL.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Pado.Framework.Model;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    [DataContract] 
    public sealed class EventInfoModel : ModelBase
    {
        #region Properties

        [DataMember(Name = "promotionId")]
        public int PromotionId { get; set; }

        [DataMember(Name = "promotionType")]
        public int PromotionType { get; set; }

        [DataMember(Name = "promotionTitle")]
        public string PromotionTitle { get; set; }

        [DataMember(Name = "linkUrl")]
        public string LinkUrl { get; set; }

        #endregion
    }
}
