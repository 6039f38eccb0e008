// Stand-in for the host framework that the plug-in runs in.
namespace Pado.Framework.IoC
{
    /// <summary>
    /// Hands out the host's services and the plug-in's contexts by their interface.
    /// </summary>
    public interface IServiceLocator
    {
        T GetService<T>();
    }
}
