/// <summary>
/// 성별
/// </summary>
/// 
namespace Evvinor.Plugin.ReadersHub.Model
{
    /// <summary>
    /// Man is 0, so it is the default when genderCode is missing.
    /// </summary>
    public enum GenderTypes
    {
        Man,
        Woman,
    }
}
