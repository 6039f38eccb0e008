/*
 * Turns the payment options response into usable flags and choices. The server's Y/N strings are
 * converted to booleans by exact comparison with "Y". PurchaseMethodList is rebuilt from those
 * booleans on every read, and DefaultPurchaseMethod searches that rebuilt list for the credit card
 * entry. Coupon and multi-order presence are derived only from whether those members are null or,
 * for coupons, empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pado.Locale;


namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 결제수단 목록에 대한 모델 클래스다.
    /// </summary>
    [DataContract]
    public sealed class PaymentMethodListModel : ListModelBase
    {
        /// <summary>
        /// 마일리지 사용 가능 여부 (Y/N)
        /// </summary>
        [DataMember(Name = "usableMileageYn")]
        public string UsableMileageYn
        {
            get;
            set;
        }

        /// <summary>
        /// 마일리지 사용 최소 잔액 
        /// </summary>
        [DataMember(Name = "minimumUsableMileage")]
        public int MinimumUsableMileage
        {
            get;
            set;
        }

        /// <summary>
        /// 마일리지
        /// </summary>
        [DataMember(Name = "mileage")]
        public int Mileage
        {
            get;
            set;
        }

        /// <summary>
        /// 신용 카드 결제 사용 가능 여부 (Y/N)
        /// </summary>
        [DataMember(Name = "usableCreditCardYn")]
        public string UsableCreditCardYn
        {
            get;
            set;
        }

        /// <summary>
        /// 휴대폰 결제 사용 가능 여부 (Y/N)
        /// </summary>
        [DataMember(Name = "useablePhoneBillYn")]
        public string UsablePhoneBillYn
        {
            get;
            set;
        }

        /// <summary>
        /// 카드 등록 여부 (Y/N)
        /// </summary>
        [DataMember(Name = "cardRegistYn")]
        public string CardRegistYn
        {
            get;
            set;
        }

        /// <summary>
        /// 쿠폰목록
        /// </summary>
        [DataMember(Name = "couponList")]
        public List<CouponModel> CouponList
        {
            get;
            set;
        }

        /// <summary>
        /// 멀티오더
        /// </summary>
        [DataMember(Name = "multiorderInfo")]
        public MultiOrderInfoModel MultiorderInfo
        {
            get;
            set;
        }

        /// <summary>
        /// 쿠폰목록 존재여부
        /// </summary>
        public bool HasCouponList
        {
            get
            {
                // A null coupon list and an empty one both give false. One or more coupons give
                // true.
                if (CouponList == null) return false;
                if (CouponList.Count >= 1)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// 멀티구매정보 존재여부
        /// </summary>
        public bool HasMultiOrderList
        {
            get
            {
                // The result depends only on whether the object is present, not on its contents.
                if (MultiorderInfo == null) return false;
                return true;
            }
        }

        /// <summary>
        /// 마일리지 사용 가능 여부
        /// </summary>
        public bool IsUsableMileage
        {
            get
            {
                // The comparison is exact and case-sensitive, so "y", "N", null or any other value
                // all mean not usable. The three flag properties below follow the same rule.
                if (UsableMileageYn == "Y")
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// 신용 카드 결제 사용 가능 여부
        /// </summary>
        public bool IsUsableCreditCard
        {
            get
            {
                if (UsableCreditCardYn == "Y")
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// 휴대폰 결제 사용 가능 여부
        /// </summary>
        public bool IsUsablePhoneBill
        {
            get
            {
                if (UsablePhoneBillYn == "Y")
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// 카드 등록 여부
        /// </summary>
        public bool IsCardRegisted
        {
            get
            {
                if (CardRegistYn == "Y")
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// 결재 방법
        /// </summary>
        public List<PurchaseMethodCodes> PurchaseMethodList
        {
            get
            {
                // A new list is built on every access, in a fixed order: credit card ("01"), phone
                // bill ("02"), then mileage ("03").
                List<PurchaseMethodCodes> purchaseMethodList = new List<PurchaseMethodCodes>();

                if (IsUsableCreditCard)
                {
                    purchaseMethodList.Add
                        ( new PurchaseMethodCodes 
                        {
                            Name = Res.RH_0216, 
                            Code = "01", 
                            Type = PurchaseMethodTypes.CreditCard 
                        });
                }

                if (IsUsablePhoneBill)
                {
                    purchaseMethodList.Add
                        (new PurchaseMethodCodes
                            {
                                Name = Res.RH_0217, 
                                Code = "02",
                                Type = PurchaseMethodTypes.PhoneBill 
                            });
                }

                // Mileage is offered based only on UsableMileageYn. MinimumUsableMileage and
                // Mileage are not consulted here.
                if (IsUsableMileage)
                {
                    purchaseMethodList.Add
                        (new PurchaseMethodCodes
                            { 
                                Name = Res.RH_0218, 
                                Code = "03",
                                Type = PurchaseMethodTypes.Mileage 
                            });
                }

                // If no flag equals "Y", the returned list is empty rather than null.
                return purchaseMethodList;
            }
        }

        /// <summary>
        /// 기본 결제 방법
        /// </summary>
        public PurchaseMethodCodes DefaultPurchaseMethod
        {
            get
            {
                // This rebuilds the whole list and returns the credit card entry. If credit card
                // is not usable, Find returns the type's default value. For example, with
                // UsableCreditCardYn "N" and UsablePhoneBillYn "Y", the list holds only the phone
                // bill entry, so no default is found.
                return PurchaseMethodList.Find(purchaseMethod => purchaseMethod.Type == PurchaseMethodTypes.CreditCard);
            }
        }
    }
}
