using System.Runtime.Serialization;
using Pado.Framework.Model;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// A wrapper for a service reply whose payload sits under the "question" key.
    /// </summary>
    [DataContract]
    public sealed class QuestionObjectModel<TModel> : ResultModel
    {
        #region 생성자
        #endregion

        #region 프로퍼티
        [DataMember(Name="question")]
        public TModel Question
        { get; set; }
        #endregion
    }
}
