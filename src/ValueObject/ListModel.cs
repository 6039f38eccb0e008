/*
 * Wraps a deserialized "list" array together with the paging fields inherited from the base class,
 * and adds HasList to test for content.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 목록에 대한 모델 클래스다.
    /// </summary>
    [DataContract]
    public class ListModel<TModel> : ListModelBase
    {
        [DataMember(Name = "list")]
        public List<TModel> List
        {
            get;
            set;
        }

        public bool HasList
        {
            get
            {
                // A missing list counts as empty, so HasList is false for both a null list and a
                // zero-count list.
                if (List == null)
                {
                    return false;
                }

                return (List.Count > 0);
            }
        }
    }
}
