/*
 * Sign-in result that extends UserModel with two int codes read from the service. UserEmail and
 * UserDevices have no DataMember, so deserialization leaves them unset.
 */
using System.Runtime.Serialization;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    [DataContract]
    public sealed class UserLoginModel : UserModel
    {
        [DataMember(Name = "blackListCheck")]
        public int BlackListCheck 
        { set; get; }

        [DataMember(Name = "deviceRegistResult")]
        public int DeviceRegistResult
        { set; get; }

        public string UserEmail
        { set; get; }

        public ListModel<MyDeviceModel> UserDevices
        { set; get; }
    }
}
