/*
 * A question list entry read from the service and the base for QnaDetailModel. QnaTypeName turns
 * QnaType into display text from Res resources.
 */
using System.Runtime.Serialization;
using Pado.Locale;
using Pado.Framework.Model;
using Pado.Framework.Util;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    [DataContract]
    public class QnaModel : ModelBase
    {
        #region 생성자
        #endregion

        #region 프로퍼티

        [DataMember(Name="qnaId")]
        public int QnaId
        { get; set; }

        [DataMember(Name="registDate")]
        public string RegistDate
        { get; set; }

        /// <summary>
        /// QnaTypeName reads this value to pick its label.
        /// </summary>
        [DataMember(Name="qnaType")]
        public QnaTypes QnaType
        { get; set; }

        [DataMember(Name="qnaTitle")]
        public string QnaTitle
        { get; set; }

        /// <summary>
        /// Kept as a string; nothing here converts it to a bool.
        /// </summary>
        [DataMember(Name="answerCheckYn")]
        public string AnswerCheckYn
        { get; set; }

        /// <summary>
        /// Recomputed on each get and not serialized. AskProduct gives RH_0141 and AskUsage gives
        /// RH_0377, continuing in order up to Etc, which gives RH_0382.
        /// </summary>
        public string QnaTypeName
        {
            get
            {
                // Starts empty, but every branch, the default included, overwrites it.
                string _qnaType = string.Empty;
                switch (this.QnaType)
                {
                    case QnaTypes.AskProduct:
                        _qnaType = Res.RH_0141;
                        break;
                    case QnaTypes.AskUsage:
                        _qnaType = Res.RH_0377; //@"콘텐츠 이용관련 문의";
                        break;
                    case QnaTypes.Download:
                        _qnaType = Res.RH_0378; //@"다운로드 방법 문의";
                        break;
                    case QnaTypes.InstallError:
                        _qnaType = Res.RH_0379; //@"설치 오류";
                        break;
                    case QnaTypes.Improvement:
                        _qnaType = Res.RH_0380; //@"개선 요청";
                        break;
                    case QnaTypes.LetterError:
                        _qnaType = Res.RH_0381; //@"글자 깨짐 또는 호환성 오류";
                        break;
                    case QnaTypes.Etc:
                        _qnaType = Res.RH_0382; //@"기타";
                        break;
                    // Any value outside the seven members returns a fixed literal instead of a
                    // resource string.
                    default:
                        _qnaType = "에러";
                        break;
                }
                return _qnaType;
            }
        }
        #endregion
    }
}
