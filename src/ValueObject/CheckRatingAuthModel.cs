/*
 * Result that adds a RatingAuthories value, OK or AlreadyRating, read from authorityRating, to the
 * ResultModel base.
 */
using System.Runtime.Serialization;
using Pado.Framework.Model;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    [DataContract]
    public sealed class CheckRatingAuthModel : ResultModel
    {
        [DataMember(Name="authorityRating")]
        public RatingAuthories AuthorityRating
        { get; set; }
    }
}
