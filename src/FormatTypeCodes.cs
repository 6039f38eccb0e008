/*
 * Two-digit string codes "01" to "04", one per format; compare them as text, so "1" never matches.
 */
namespace Evvinor.Plugin.ReadersHub.Model
{
	public sealed class FormatTypeCodes
	{
		// PDF
		public const string PDF = "01";
		// ePub
		public const string ePUB = "02";
		// Folio
		public const string Folio = "03";
		// Zip
		public const string Zip = "04";
	}
}
