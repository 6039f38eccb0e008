namespace Evvinor.Plugin.ReadersHub.Model
{
	/// <summary>
	/// Codes for selecting which agreement text to fetch.
	/// </summary>
	public sealed class EulaTypeCodes
	{
		/// <summary>
		/// 사용자 약관
		/// </summary>
		public const string Quavilor = "01";
		/// <summary>
		/// 일반 이용 약관
		/// </summary>
		public const string TermsCondition = "02";
		/// <summary>
		/// 개인 정보 정책
		/// </summary>
		public const string PrivacyPolicy = "03";
	}
}
