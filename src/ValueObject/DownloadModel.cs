/*
 * Download details for a product: format code, URL, size and viewer package fields, on top of
 * VersionModelBase. formatExtension maps the format code to a file extension on each get. The
 * properties keep the service's lower-case field names.
 */
using System.Runtime.Serialization;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    [DataContract]
    public sealed class DownloadModel : VersionModelBase
    {
        #region 생성자
        #endregion

        #region 프로퍼티
        [DataMember(Name="formatCode")]
        public string formatCode
        { get; set; }

        public string formatExtension
        {
            get
            {
                // Starts empty, so any code without a mapping returns an empty string.
                string _extension = string.Empty;
                // Example: "02" gives ".epub" and "04" gives ".zip". "03" matches a case but sets
                // nothing, so it returns empty, as null and unlisted codes do; a null code matches
                // no case and does not throw.
                switch (this.formatCode)
                {
                    case "01":
                        _extension = ".pdf";
                        break;
                    case "02":
                        _extension = ".epub";
                        break;
                    case "03":
                        break;
                    case "04":
                        _extension = ".zip";
                        break;
                }
                return _extension;
            }
        }

        [DataMember(Name="downloadURL")]
        public string downloadURL
        { get; set; }

        /// <summary>
        /// Held as a 32-bit int, so it can hold values only up to int.MaxValue.
        /// </summary>
        [DataMember(Name="fileSize")]
        public int fileSize
        { get; set; }

        [DataMember(Name="folioAdobeId")]
        public string folioAdobeId
        { get; set; }

        [DataMember(Name="folioViewerPackageName")]
        public string folioViewerPackageName
        { get; set; }

        [DataMember(Name="folioViewerVersionCode")]
        public int folioViewerVersionCode
        { get; set; }

        [DataMember(Name="folioViewerVersionName")]
        public string folioViewerVersionName
        { get; set; }

        #endregion
    }
}
