/*
 * User profile read from the service: email ID, first and last name, and gender code. GenderName
 * turns the gender code into a display string from Res resources.
 */
using System.Runtime.Serialization;
using Pado.Locale;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    [DataContract]
    public sealed class UserProfileModel : UserModel
    {
        #region 생성자
        #endregion

        #region 프로퍼티
        [DataMember(Name="emailId")]
        public string EmailId
        { get; set; }

        [DataMember(Name="firstname")]
        public string Firstname
        { get; set; }

        [DataMember(Name="lastname")]
        public string Lastname
        { get; set; }

        /// <summary>
        /// Deserialized into GenderTypes, whose members are Man (0) and Woman (1).
        /// </summary>
        [DataMember(Name="genderCode")]
        public GenderTypes GenderCode
        { get; set; }

        public string GenderName
        {
            get
            {
                // Man returns RH_0348; Woman and any other value return RH_0349.
                switch (this.GenderCode)
                {
                    case GenderTypes.Man:
                        return Res.RH_0348;
                    case GenderTypes.Woman:
                        return Res.RH_0349;
                    default:
                        return Res.RH_0349;
                }
            }
        }
        #endregion
    }
}
