/*
 * Result of adding a rating, carrying the average rating as a double read from avgRating.
 */
using System.Runtime.Serialization;
using Pado.Framework.Model;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    [DataContract]
    public sealed class RegisterRatingModel : ResultModel
    {
        [DataMember(Name="avgRating")]
        public double AvgRating
        { get; set; }
    }
}
