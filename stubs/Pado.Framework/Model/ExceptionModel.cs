// Stand-in for the host framework that the plug-in runs in.
using System;

namespace Pado.Framework.Model
{
    /// <summary>
    /// The model handed on when a request failed or its reply could not be read.
    /// </summary>
    public sealed class ExceptionModel : ModelBase
    {
        public ExceptionModel(Exception exception)
        {
            this.Exception = exception;
        }

        public Exception Exception { get; private set; }
    }
}
