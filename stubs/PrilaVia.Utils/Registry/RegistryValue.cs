// Stands in for the maker's PrilaVia.Utils library (not available here): the text form of stored
// settings values, shared by the registries.
using System;
using System.Globalization;

namespace PrilaVia.Utils.Registry
{
    internal static class RegistryValue
    {
        public static string ToText<T>(T value)
        {
            return value == null ? string.Empty : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// An empty or unconvertible text gives defaultValue.
        /// </summary>
        public static T FromText<T>(string text, T defaultValue)
        {
            if (string.IsNullOrEmpty(text))
            {
                return defaultValue;
            }

            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            try
            {
                if (type == typeof(bool) && (text == "0" || text == "1"))
                {
                    return (T)(object)(text == "1");
                }

                if (type.IsEnum)
                {
                    return (T)Enum.Parse(type, text, true);
                }

                return (T)Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return defaultValue;
            }
            catch (OverflowException)
            {
                return defaultValue;
            }
            catch (ArgumentException)
            {
                return defaultValue;
            }
            catch (InvalidCastException)
            {
                return defaultValue;
            }
        }
    }
}
