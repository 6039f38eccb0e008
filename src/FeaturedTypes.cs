/// <summary>
/// 메인화면의 추천서적 목록 분류 열거값
/// </summary>
/// 
namespace Evvinor.Plugin.ReadersHub.Model
{
    public enum FeaturedTypes
    {
        /// <summary>
        /// Member names are lower case, which likely matches their use as request values. Renaming
        /// them could break requests.
        /// </summary>
        featured,
        bestsellers,
        newreleases,
    }
}
