// Stands in for the maker's PrilaVia.Utils library (not available here): GuidHelper, written from
// the tree's callers. The raw form is the 32 hex digits without braces or hyphens.
using System;

namespace PrilaVia.Utils
{
    public static class GuidHelper
    {
        public static string ConvertGuidToRawString(this Guid guid)
        {
            return guid.ToString("N");
        }

        /// <summary>
        /// Reads the raw or the usual form; an empty text gives Guid.Empty.
        /// </summary>
        public static Guid ConvertStringToGuid(string text)
        {
            return string.IsNullOrEmpty(text) ? Guid.Empty : new Guid(text.Trim());
        }
    }
}
