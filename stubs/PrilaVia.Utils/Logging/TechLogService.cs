// Stands in for the maker's PrilaVia.Utils library (not available here): the technical log
// written through log4net, one logger per calling type. Written from the tree's callers.
using System;
using System.Linq;
using log4net;

namespace PrilaVia.Utils.Logging
{
    public class TechLogService : ITechLogService
    {
        public void LogMethodInvocation(Type type, string method, params object[] arguments)
        {
            var log = LogManager.GetLogger(type);
            if (log.IsDebugEnabled)
            {
                log.Debug($"{method}({Join(arguments)})");
            }
        }

        public void LogMethodResult(Type type, string method, object result)
        {
            var log = LogManager.GetLogger(type);
            if (log.IsDebugEnabled)
            {
                log.Debug($"{method} returns {Text(result)}");
            }
        }

        public void LogFieldContent(Type type, string field, object content)
        {
            var log = LogManager.GetLogger(type);
            if (log.IsDebugEnabled)
            {
                log.Debug($"{field} = {Text(content)}");
            }
        }

        public void LogInformation(Type type, string message, params object[] values)
        {
            LogManager.GetLogger(type).Info(Append(message, values));
        }

        public void LogWarning(Type type, string message, params object[] values)
        {
            LogManager.GetLogger(type).Warn(Append(message, values));
        }

        public void LogError(Type type, params object[] values)
        {
            LogManager.GetLogger(type).Error(Join(values));
        }

        public void LogException(Type type, Exception exception)
        {
            LogManager.GetLogger(type).Error(exception.Message, exception);
        }

        private static string Append(string message, object[] values)
        {
            return values == null || values.Length == 0 ? message : message + ": " + Join(values);
        }

        private static string Join(object[] values)
        {
            return values == null ? string.Empty : string.Join(", ", values.Select(Text));
        }

        private static string Text(object value)
        {
            return value == null ? "null" : value.ToString();
        }
    }
}
