/*
 * String constants Y, N and a lowercase all; DeviceContext's default device id is also "all".
 */
namespace Evvinor.Plugin.ReadersHub.Model
{
	public sealed class ElementValue
	{
		public const string Y = "Y";
		public const string N = "N";
		public const string all = "all";
	}
}
