/*
 * Data contract for one file format of a product, where setting the format code also fills a
 * display name.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Pado.Framework.Model;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    [DataContract]     //상품 파일 포맷
    public sealed class FileFormatModel : ModelBase
    {
        #region variables.

        private string _formatCode;

        #endregion
        #region Properties

        [DataMember(Name = "formatCode", IsRequired = true)]
        public string  FormatCode { get { return _formatCode; } set
            {
                this._formatCode = value;
                // Codes "01" to "04" map to a name. Any other code, including null, leaves
                // FormatName as it was before, so a fresh instance keeps null.
                switch (this._formatCode)
                {
                    case "01":
                        this.FormatName = "PDF";
                        break;
                    case "02":
                        this.FormatName = "ePUB";
                        break;
                    case "03":
                        this.FormatName = "Folio";
                        break;
                    case "04":
                        this.FormatName = "Zip";
                        break;
                }
            } }       // 파일 포멧 CODE (01:PDF, 02:ePUB, 03:Folio, 04:Zip)

        [DataMember(Name = "fileSize")]
        public string FileSize { get; set; }                                // 파일 사이즈

        /// <summary>
        /// Not a DataMember, so it is set only through the FormatCode setter or directly by code.
        /// </summary>
        public string FormatName { get; set; }

        #endregion
    }   
}
