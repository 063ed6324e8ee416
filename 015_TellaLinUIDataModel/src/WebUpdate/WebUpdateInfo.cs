namespace TellaLin.UIDataModel.WebUpdate
{
    using System;

    /// <summary>
    /// Holds one entry of update information: the application name, its version string and two
    /// links, with the version also split into numeric major, minor, build and revision parts for
    /// comparison.
    /// </summary>
    [Serializable]
    public class WebUpdateInfo
    {
        /// <summary>
        /// The application to check its version against.
        /// </summary>
        private readonly string application;

        /// <summary>
        /// The current version, downloaded from the web server.
        /// </summary>
        private readonly string version;

        /// <summary>
        /// URL from which the new installer/binary can be downloaded.
        /// </summary>
        private readonly string downloadUrl;

        /// <summary>
        /// URL with informational content.
        /// </summary>
        private readonly string infoUrl;

        /// <summary>
        /// The build.
        /// </summary>
        private readonly int build;

        /// <summary>
        /// The major.
        /// </summary>
        private readonly int major;

        /// <summary>
        /// The minor.
        /// </summary>
        private readonly int minor;

        /// <summary>
        /// The revision.
        /// </summary>
        private readonly int revision;

        /// <summary>
        /// The version string must be non-null and every dot-separated part must be an integer, or
        /// int.Parse throws. Parts beyond the fourth are ignored, and missing parts stay 0, so
        /// "2.1" becomes 2.1.0.0.
        /// </summary>
        public WebUpdateInfo(string applicationParam, string versionParam, string downloadUrlParam, string infoUrlParam)
        {
            this.application = applicationParam;
            this.version = versionParam;
            this.downloadUrl = downloadUrlParam;
            this.infoUrl = infoUrlParam;

            // Split always returns at least one element, so the Length >= 1 check always passes.
            // An empty version string therefore reaches int.Parse and throws.
            string[] versionArray = this.version.Split(new[] { '.' });
            if (versionArray.Length >= 1)
            {
                this.major = int.Parse(versionArray[0]);
            }

            if (versionArray.Length >= 2)
            {
                this.minor = int.Parse(versionArray[1]);
            }

            if (versionArray.Length >= 3)
            {
                this.build = int.Parse(versionArray[2]);
            }

            if (versionArray.Length >= 4)
            {
                this.revision = int.Parse(versionArray[3]);
            }
        }

        /// <summary>
        /// Gets Application.
        /// </summary>
        public string Application
        {
            get
            {
                return this.application;
            }
        }

        /// <summary>
        /// Gets Version.
        /// </summary>
        public string Version
        {
            get
            {
                return this.version;
            }
        }

        /// <summary>
        /// Gets DownloadUrl.
        /// </summary>
        public string DownloadUrl
        {
            get
            {
                return this.downloadUrl;
            }
        }

        /// <summary>
        /// Gets InfoUrl.
        /// </summary>
        public string InfoUrl
        {
            get
            {
                return this.infoUrl;
            }
        }

        /// <summary>
        /// Gets Build.
        /// </summary>
        public int Build
        {
            get
            {
                return this.build;
            }
        }

        /// <summary>
        /// Gets Major.
        /// </summary>
        public int Major
        {
            get
            {
                return this.major;
            }
        }

        /// <summary>
        /// Gets Minor.
        /// </summary>
        public int Minor
        {
            get
            {
                return this.minor;
            }
        }

        /// <summary>
        /// Gets Revision.
        /// </summary>
        public int Revision
        {
            get
            {
                return this.revision;
            }
        }

        /// <summary>
        /// Compares the specified version to compare.
        /// </summary>
        /// <param name="versionToCompare">The version to compare.</param>
        /// <returns>The result</returns>
        public int CompareTo(Version versionToCompare)
        {
            int result = this.major.CompareTo(versionToCompare.Major);
            if (result != 0)
            {
                return result;
            }

            result = this.minor.CompareTo(versionToCompare.Minor);
            if (result != 0)
            {
                return result;
            }

            result = this.build.CompareTo(versionToCompare.Build);
            if (result != 0)
            {
                return result;
            }

            result = this.revision.CompareTo(versionToCompare.Revision);
            return result;
        }
    }
}
