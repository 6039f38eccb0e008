// Stand-in for the host framework that the plug-in runs in.
namespace Pado.Framework.Model
{
    /// <summary>
    /// The model handed on when the server answered that the session has timed out.
    /// </summary>
    public sealed class SessionTimeOutModel : ModelBase
    {
    }
}
