/*
 * Data contract for one pricing option of a product, combining serialized price, discount, mileage
 * and period fields with computed display strings. TestUtilFramework turns the raw numbers into
 * price strings. Two descriptions are built from the order type, period type and period value
 * through localized resources. Setting StartDate derives EndDate from the period, so PeriodType
 * and PeriodValue must be assigned first, and changing them later does not recompute EndDate.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Pado.Framework.Model;
using Pado.Locale;
using Pado.Framework.Util;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    [DataContract]
    public sealed class PricingTypeModel : ModelBase
    {
        #region variables.

        private DateTime _startDate;
        #endregion
        #region properties.
        /// <summary>
        /// IsDateSelected and IsEnabled are UI state only and are not part of the data contract.
        /// </summary>
        public bool IsDateSelected { get; set; } // true일시 캘린더를 통한 기간선택
        public bool IsEnabled { get; set; } // pricing type이 비활성화 되어있는가.

        [DataMember(Name = "pricingTypeCode")]
        public int PricingTypeCode { get; set; }       // Pricing Type 코드 1 ~ 10

        [DataMember(Name = "productId")]
        public string ProductId { get; set; }      // 상품 아이디

        [DataMember(Name = "orderType")]
        public OrderTypes OrderType { get; set; } // 구매 타입

        #region Price

        /// <summary>
        /// Because IsRequired is set, deserialization fails when price is absent from the incoming
        /// data.
        /// </summary>
        [DataMember(Name = "price", IsRequired = true)]
        public double PriceData { get; set; }            // 판매가

        public string Price
        {
            get
            {
                return TestUtilFramework.GetPrice(this.PriceData);
            }
        }

        [DataMember(Name = "discountPrice", IsRequired = true)]
        public double DiscountedPriceData { get; set; }            // 할인가

        public string DiscountedPrice
        {
            get
            {
                return TestUtilFramework.GetPrice(this.DiscountedPriceData);
            }
        }
        

        [DataMember(Name = "dcType")]
        public DiscountTypes DiscountType { get; set; }   // 할인 타입

        [DataMember(Name = "dcPrice")]
        public double DiscountPriceData { get; set; }     // 할인금액

        /// <summary>
        /// Derived from the two prices rather than from the received dcPrice. For example, 5000 -
        /// 4000 gives a discount amount of 1000.
        /// </summary>
        public string DiscountPrice
        {
            get
            {
                return TestUtilFramework.GetPrice(this.PriceData - this.DiscountedPriceData);
            }
        }

        [DataMember(Name = "dcRate")]
        public int DiscountRateData { get; set; }     // 할인율

        /// <summary>
        /// Divides by PriceData; a zero price, as for a free item, gives a zero rate.
        /// </summary>
        public string DiscountRate
        {
            get
            {
                return TestUtilFramework.GetRate(this.PriceData == 0 ? 0 : (this.PriceData - this.DiscountedPriceData) / this.PriceData);
            }
        }
        #endregion


        [DataMember(Name = "mileageRate")]
        public int MieageRate { get; set; } // 마일리지 적립률

        [DataMember(Name = "mileage")]
        public int Mieage { get; set; }     // 마일리지 적립금

        #region Period

        [DataMember(Name = "periodType")]
        public string PeriodType { get; set; }  // 기간 유형
        [DataMember(Name = "periodValue")]
        public int PeriodValue { get; set; }    // 기간 값

        /// <summary>
        /// Short form: it passes false, so a Subscribe option uses RH_0338 and the parenthesised
        /// layout, like the other order types.
        /// </summary>
        public string Desc
        {
            get
            {
                return GetPricingTypeDescription(OrderType, PeriodType, PeriodValue, false);
            }
        }

        /// <summary>
        /// Long form: it relies on the default of true, which gives Subscribe the RH_0470 label
        /// with the period placed in front.
        /// </summary>
        public string Description
        {
            get
            {
                return GetPricingTypeDescription(OrderType, PeriodType, PeriodValue);
            }
        }


        #endregion

        public DateTime StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                this._startDate = value;
                // Period codes Y, M, D and H add PeriodValue years, months, days or hours. Any
                // other code, including null, makes EndDate equal StartDate. For example,
                // PeriodType "M" with PeriodValue 3 puts EndDate three months after the start.
                switch (this.PeriodType)
                {
                    case "Y":
                        this.EndDate = this._startDate.AddYears(this.PeriodValue);
                        break;
                    case "M":
                        this.EndDate = this._startDate.AddMonths(this.PeriodValue);
                        break;
                    case "D":
                        this.EndDate = this._startDate.AddDays(this.PeriodValue);
                        break;
                    case "H":
                        this.EndDate = this._startDate.AddHours(this.PeriodValue);
                        break;
                    default:
                        this.EndDate = this._startDate;
                        break;
                }
            }
        }

        public DateTime EndDate { get; set; }

        #endregion

        /// <summary>
        /// Single and series purchases return only their label, with no period. Rental and
        /// subscribe go on to add the period, and any other order type gives an empty string.
        /// </summary>
        private string GetPricingTypeDescription(OrderTypes orderType, string periodType, int periodValue, bool isExtention = true)
        {
            string ret = string.Empty;
            string dateType = string.Empty;

            switch (orderType)
            {
                case OrderTypes.SinglePurchase:
                    ret = Res.RH_0335;//"구매권(1회)";
                    return ret;

                case OrderTypes.SeriesPurchase:
                    ret = Res.RH_0336;// "구매권(시리즈 권수 1회 , 구매시 다운)";
                    return ret;

                case OrderTypes.Rental:
                    ret = Res.RH_0337;//"대여권";
                    break;

                case OrderTypes.Subscribe:
                    ret =  (isExtention==true)? Res.RH_0470 : Res.RH_0338;//"소장권";
                    break;

                default:
                    return string.Empty;
            }

            // An unknown or null period type stops here and returns the bare label from the first
            // switch.
            switch (periodType)
            {
                case "Y":
                    dateType = Res.RH_0469;//"년";
                    break;

                case "M":
                    dateType = Res.RH_0468;//"개월";
                    break;

                case "D":
                    dateType = Res.RH_0472;//"일";
                    break;

                case "H":
                    dateType = Res.RH_0471;//"시간";
                    break;

                default:
                    return ret;
            }

            // Only Subscribe in the extended form puts the value first: 12 with "M" gives "12" +
            // RH_0468 + " " + RH_0470. Every other case puts the period in brackets, so Rental
            // with "D" and 7 gives RH_0337 + "(7" + RH_0472 + ")".
            if (isExtention == true)
            {
                if (orderType == OrderTypes.Subscribe)
                {
                    return string.Format("{0}{1} {2}", periodValue.ToString(), dateType, ret);
                }
            }
            return string.Format("{0}({1}{2})", ret, periodValue.ToString(), dateType);
        }
    }
}
