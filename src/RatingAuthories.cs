/// <summary>
/// 평가 권한
/// </summary>
namespace Evvinor.Plugin.ReadersHub.Model
{
    public enum RatingAuthories
    {
        /// <summary>
        /// OK is 0, so it is the default value.
        /// </summary>
        OK,
        AlreadyRating,
    }
}
