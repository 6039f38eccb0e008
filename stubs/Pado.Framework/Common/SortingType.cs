// Stand-in for the host framework that the plug-in runs in.
namespace Pado.Framework.Common
{
    /// <summary>
    /// One sort choice: the key sent to the server and the label shown.
    /// </summary>
    public sealed class SortingType
    {
        public SortingType(string key, string label)
        {
            this.Key = key;
            this.Label = label;
        }

        public string Key { get; private set; }

        public string Label { get; private set; }
    }
}
