/*
 * Groups string constants into three nested classes, Product, FAQ and AskToSeller, read as
 * SortingTypeCodes.Product.date; each value equals its identifier. The nesting only scopes the
 * names, so the same text can recur elsewhere: FAQ.mileage and Element.mileage both hold
 * "mileage". As consts, the values are compiled into callers, which need rebuilding after a
 * change.
 */
namespace Evvinor.Plugin.ReadersHub.Model
{
	public sealed class SortingTypeCodes
	{
		/// <summary>
		/// date, registdate and expiredate are three different strings; nothing maps one to
		/// another, so pick the exact one.
		/// </summary>
		public sealed class Product
		{
			public const string accuracy = "accuracy";
			public const string date = "date";
			public const string popular = "popular";
			public const string alphabetical = "alphabetical";
			public const string rating = "rating";
			public const string bestselling = "bestselling";
			public const string registdate = "registdate";
			public const string expiredate = "expiredate";
			public const string recommend = "recommend";
			public const string answer = "answer";
		}
		public sealed class FAQ
		{
			/// <summary>
			/// Several values carry an all ending, as serviceuseall and couponall do, but the stems
			/// vary: eventall has no event constant beside it, only events, so copy each value as
			/// written.
			/// </summary>
			public const string alllist = "alllist";
			public const string serviceuse = "serviceuse";
			public const string serviceuseall = "serviceuseall";
			/// <summary>
			/// This is the only value in SortingTypeCodes with a capital letter, and it keeps the
			/// capital I.
			/// </summary>
			public const string serviceIntroduction = "serviceIntroduction";
			public const string usemobilestore = "usemobilestore";
			public const string usepcmanager = "usepcmanager";
			public const string usemybookcase = "usemybookcase";
			public const string useviewer = "useviewer";
			public const string useselleroffice = "useselleroffice";
			public const string membership = "membership";
			public const string membershipall = "membershipall";
			public const string signuplogin = "signuplogin";
			public const string secession = "secession";
			public const string userinfo = "userinfo";
			public const string purchaseandcancel = "purchaseandcancel";
			public const string purchaseall = "purchaseall";
			public const string purchase = "purchase";
			public const string refund = "refund";
			public const string couponandmileage = "couponandmileage";
			public const string couponall = "couponall";
			public const string coupon = "coupon";
			public const string mileage = "mileage";
			public const string products = "products";
			public const string productsall = "productsall";
			public const string search = "search";
			public const string download = "download";
			public const string premium = "premium";
			public const string regularsubscription = "regularsubscription";
			public const string rental = "rental";
			public const string device = "device";
			public const string deviceall = "deviceall";
			public const string devicecertification = "devicecertification";
			public const string devicemanage = "devicemanage";
			public const string eventbrand = "eventbrand";
			public const string eventall = "eventall";
			public const string brand = "brand";
			public const string events = "events";
			public const string ect = "ect";
			public const string ectall = "ectall";
		}

		/// <summary>
		/// Four values end in ask (productask, useask, downloadask, ectask) and three do not; all
		/// are lowercase.
		/// </summary>
		public sealed class AskToSeller
		{
			public const string productask = "productask";
			public const string useask = "useask";
			public const string downloadask = "downloadask";
			public const string installerror = "installerror";
			public const string improvement = "improvement";
			public const string errorletter = "errorletter";
			public const string ectask = "ectask";
		}
	}
}
