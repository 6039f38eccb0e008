// Stand-in for the host framework that the plug-in runs in.
using Pado.Framework.CoreService.Network;

namespace Pado.Framework.Model
{
    /// <summary>
    /// A reply model, marked with the network status it came back with.
    /// </summary>
    public interface IModel
    {
        NetworkResultStatus NetworkResult { get; set; }
    }
}
