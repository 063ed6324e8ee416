/*
 * Callback that receives an exception for logging.
 */
using System;

namespace TellaLin.Module.Infrastructure.Core {
    public delegate void LogExceptionDelegate(Exception exception);
}
