namespace Evvinor.Plugin.ReadersHub.Model
{
	/// <summary>
	/// 콘텐츠 타입.
	/// </summary>
	public sealed class ContentTypeCodes
	{
		// 전체
		public const string All = "00";
		// eBook
		public const string EBook = "01";
		// 코믹 북
		public const string Comic = "02";
		// 매거진
		public const string Magazine = "03";
		// 신문
		public const string Newspaper = "04";
		// 교양ㆍ학습
		public const string Reference = "05";
		// (코믹을 포함한) 매거진
		public const string ComicMagazine = "06";
	}
}
