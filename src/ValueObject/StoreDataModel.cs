using System.Runtime.Serialization;


namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 스토어 메타지정보에 대한 모델 클래스다.
    /// </summary>
    [DataContract]
    public sealed class StoreDataModel : ResultModel
    {
        /// <summary>
        /// 이용약관 버전
        /// </summary>
        [DataMember(Name = "eulaVer")]
        public string EulaVer
        {
            // The wire key "eulaVer" holds the version of the terms.
            get;
            set;
        }

        /// <summary>
        /// 통화단위 표시 구분자
        /// </summary>
        [DataMember(Name = "currencySign")]
        public string CurrencySign
        {
            get;
            set;
        }

        /// <summary>
        /// 통화단위 – 표시위치 구분 코드
        /// </summary>
        [DataMember(Name = "currencyUnitPrecedes", IsRequired = true)]
        private int CurrencyUnitPrecedesData
        {
            // IsRequired makes a reply without this key fail to deserialize, instead of defaulting
            // to 0.
            get;
            set;
        }

        /// <summary>
        /// 통화단위 – 표시위치 구분 값
        /// </summary>
        /// <example>0은 표지 금액 앞에 표시, 1은 표지 금액 뒤에 표시</example>
        public bool IsCurrencyUnitPrecedes
        {
            get
            {
                // The mapping is inverted: 0 means the sign goes before the amount, and any other
                // value, not only 1, means after.
                return CurrencyUnitPrecedesData == 0 ? true : false;
            }
        }

        /// <summary>
        /// 통화단위 - 소숫점 표시 여부 코드
        /// </summary>
        [DataMember(Name = "currencyUnitHasPenny", IsRequired = true)]
        private int CurrencyUnitHasPennyData
        {
            get;
            set;
        }

        /// <summary>
        /// 통화단위 - 소숫점 표시여부 값
        /// </summary>
        /// <example>1은 소숫점 표시, 0은 소수점 미표시FALSE</example>
        public bool IsCurrencyUnitHasPenny
        {
            get
            {
                // Any value other than 0 counts as showing the decimal part.
                return CurrencyUnitHasPennyData == 0 ? false : true;
            }
        }

        /// <summary>
        /// 통화단위 - 금액 구간에 사용여부 코드
        /// </summary>
        [DataMember(Name = "currencyUnitDivision", IsRequired = true)]
        private int CurrencyUnitDivisionData
        {
            get;
            set;
        }

        /// <summary>
        /// 통화단위 - 금액 구간에 사용여부 값
        /// </summary>
        /// <example>1은 천단위 표시 1,000,  0은 천단위 미표시</example>
        public bool IsCurrencyUnitDivision
        {
            get
            {
                // Any value other than 0 turns on thousands separators, for example 1000 shown as
                // 1,000.
                return CurrencyUnitDivisionData == 0 ? false : true;
            }
        }

        /// <summary>
        /// 2G 네트워크 용량 제한
        /// </summary>
        [DataMember(Name = "2gLimit")]
        public int Limit2g
        {
            // The key starts with a digit, so the property name differs from it; keep the Name
            // mapping.
            get;
            set;
        }

        /// <summary>
        /// 2.5G 네트워크 용량 제한
        /// </summary>
        [DataMember(Name = "25gLimit")]
        public int Limit25g
        {
            get;
            set;
        }

        /// <summary>
        /// 3G 네트워크 용량 제한
        /// </summary>
        [DataMember(Name = "3gLimit")]
        public int Limit3g
        {
            get;
            set;
        }

        /// <summary>
        /// WIFI 네트워크 용량 제한  
        /// </summary>
        [DataMember(Name = "wifiLimit")]
        public int LimitWifi
        {
            get;
            set;
        }
    }
}
