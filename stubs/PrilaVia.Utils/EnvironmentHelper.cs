// Stands in for the maker's PrilaVia.Utils library (not available here): EnvironmentHelper, written
// from the tree's callers.
using System;

namespace PrilaVia.Utils
{
    public static class EnvironmentHelper
    {
        /// <summary>
        /// The logon name of the user running the process.
        /// </summary>
        public static string LogonName
        {
            get { return Environment.UserName; }
        }
    }
}
