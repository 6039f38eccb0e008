/*
 * Result model that adds the order id returned for a placed order, with the other result fields
 * coming from ResultModel.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Pado.Framework.Model;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    [DataContract]
    public class OrderModel: ResultModel
    {
        #region Properties

        [DataMember(Name = "orderId")]
        public string OrderId { get; set; }

        #endregion
    }
}
