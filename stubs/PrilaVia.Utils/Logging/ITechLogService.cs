// Stands in for the maker's PrilaVia.Utils library (not available here): the technical log,
// written from the tree's callers. Values after a message are appended to it, not formatted in.
using System;

namespace PrilaVia.Utils.Logging
{
    public interface ITechLogService
    {
        void LogMethodInvocation(Type type, string method, params object[] arguments);

        void LogMethodResult(Type type, string method, object result);

        void LogFieldContent(Type type, string field, object content);

        void LogInformation(Type type, string message, params object[] values);

        void LogWarning(Type type, string message, params object[] values);

        void LogError(Type type, params object[] values);

        void LogException(Type type, Exception exception);
    }
}
