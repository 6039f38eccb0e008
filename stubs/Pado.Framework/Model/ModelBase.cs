// Stand-in for the host framework that the plug-in runs in.
using System.Runtime.Serialization;
using Pado.Framework.CoreService.Network;

namespace Pado.Framework.Model
{
    /// <summary>
    /// Base of every value object. Marked as a data contract so that derived contracts can be read
    /// with DataContractJsonSerializer; the network status is not part of the reply.
    /// </summary>
    [DataContract]
    public abstract class ModelBase : IModel
    {
        public NetworkResultStatus NetworkResult { get; set; }
    }
}
