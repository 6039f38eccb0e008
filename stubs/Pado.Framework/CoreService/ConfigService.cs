// Stand-in for the host framework that the plug-in runs in.
namespace Pado.Framework.CoreService
{
    /// <summary>
    /// The store servers that the host can be set to.
    /// </summary>
    public enum ServerTypes
    {
        Stage,
        Production,
    }

    public interface IConfigService
    {
        ServerTypes ServerType { get; }
    }

    /// <summary>
    /// The host's settings; the server type is given at construction.
    /// </summary>
    public sealed class ConfigService : IConfigService
    {
        public ConfigService(ServerTypes serverType)
        {
            this.ServerType = serverType;
        }

        public ServerTypes ServerType { get; private set; }
    }
}
