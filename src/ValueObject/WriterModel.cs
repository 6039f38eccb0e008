/*
 * Data contract for one writer entry in a product's writer list, holding the writer type, title
 * and name.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Pado.Framework.Model;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 작가리스트 간략
    /// </summary>
    [DataContract]
    public sealed class WriterModel : ModelBase
    {
        #region Properties

        /// <summary>
        /// The type stays a raw int and is not mapped to an enum or a label in this class.
        /// </summary>
        [DataMember(Name = "writerType")]
        public int WriterType { get; set; }                                 //작가 종류 1이면 저자, 2이면 역자

        [DataMember(Name = "title")]
        public string Title { get; set; }

        [DataMember(Name = "name")]                               //이름
        public string Name { get; set; }
        #endregion
    }    
}
