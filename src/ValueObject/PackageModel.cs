using System.Runtime.Serialization;
using Pado.Framework.Model;


namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 패키지에 대한 모델 클래스다.
    /// </summary>
    [DataContract]
    public sealed class PackageModel : ModelBase
    {
        /// <summary>
        /// 패키지명
        /// </summary>
        [DataMember(Name = "packageName")]
        public string PackageName
        {
            // Only the package name is read from each entry.
            get;
            set;
        }
    }
}
