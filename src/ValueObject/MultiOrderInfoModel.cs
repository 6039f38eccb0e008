/*
 * Summary of a multi-item order check: total price, pricing type, counts, and lists of orderable
 * and failed products. TotalSellingPriceString formats the total, and OrderfailYn flags failures
 * as Y or N.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pado.Framework.Model;
using Pado.Framework.Util;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    [DataContract]
    public sealed class MultiOrderInfoModel : ModelBase
    {
        #region 생성자

        #endregion

        #region 프로퍼티

        [DataMember(Name="totalSellingPrice")]
        public double TotalSellingPrice
        { get; set; }

        /// <summary>
        /// Recomputed on each get from TotalSellingPrice through GetPrice; not serialized.
        /// </summary>
        public string TotalSellingPriceString
        {
            get { return TestUtilFramework.GetPrice(this.TotalSellingPrice); }
        }

        [DataMember(Name="pricingTypeCode")]
        public int PricingTypeCode
        { get; set; }

        /// <summary>
        /// Counts come from the service and are not checked against the lengths of the lists.
        /// </summary>
        [DataMember(Name="orderableListCount")]
        public int OrderableListCount
        { get; set; }

        [DataMember(Name="orderfailListCount")]
        public int OrderfailListCount
        { get; set; }

        [DataMember(Name="orderableList")]
        public List<OrderableProductModel> OrderableList
        { get; set; }

        [DataMember(Name="orderfailList")]
        public List<OrderFailProductModel> OrderfailList
        { get; set; }

        /// <summary>
        /// Derived only from OrderfailList, not from OrderfailListCount: a null list gives N, an
        /// empty list gives N, and one or more entries give Y.
        /// </summary>
        public string OrderfailYn
        {
            get
            {
                // The null check comes first because Count on a null list would throw.
                if (OrderfailList != null)
                {
                    if (OrderfailList.Count >= 1)
                    {
                        return "Y";
                    }
                    else
                    {
                        return "N";
                    }
                }
                else
                {
                    return "N";
                }
            }
        }
        #endregion
    }
}
