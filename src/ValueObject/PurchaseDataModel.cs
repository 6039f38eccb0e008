/*
 * Data contract for one earlier purchase of a product, with its order id, pricing code, and start
 * and due dates kept as received strings.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Pado.Framework.Model;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    [DataContract]
    public sealed class PurchaseDataModel : ModelBase
    {
        #region Properties

        [DataMember(Name = "orderId")]
        public string OrderId { get; set; }
        
        [DataMember(Name = "pricingTypeCode")]
        public int PricingTypeCode { get; set; }

        [DataMember(Name = "startDate")]
        public string StartDate { get; set; }

        [DataMember(Name = "dueDate")]
        public string DueDate { get; set; }

        /// <summary>
        /// Not a DataMember, so OrderType is never filled from the data and stays at its default
        /// until code sets it.
        /// </summary>
        public OrderTypes OrderType { get; set; }
        #endregion
    }
}
