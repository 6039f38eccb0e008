/*
 * Base for user results: a ResultModel plus the user ID read from userId, extended by the login
 * and profile models.
 */
using System.Runtime.Serialization;
using Pado.Framework.Model;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    [DataContract]
    public class UserModel : ResultModel
    {
        #region 생성자
        #endregion

        #region 프로퍼티

        [DataMember(Name="userId")]
        public string UserId
        { get; set; }
        #endregion
    }
}
