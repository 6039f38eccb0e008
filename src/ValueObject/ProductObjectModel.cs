/*
 * Generic result wrapper whose product field deserializes into TModel, so one type carries any
 * product shape.
 */
using System.Runtime.Serialization;
using Pado.Framework.Model;
namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    [DataContract]
    public sealed class ProductObjectModel<TModel> : ResultModel
    {
        #region 생성자
        #endregion

        #region 프로퍼티

        [DataMember(Name="product")]
        public TModel Product
        { get; set; }

        #endregion
    }
}
