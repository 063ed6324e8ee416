namespace TellaLin.Enums.Core {
    using System;

    /// <summary>
    /// Maps between application keys and product lines; several keys share one product line.
    /// </summary>
    public static class ProductLineHelper {
        /// <summary>
        /// Matching ignores case, so "tp" and "TP" both map to TellaLinPro; null, empty or unknown
        /// keys give Undefined.
        /// </summary>
        public static ProductLine ToProductLine(string applicationKey) {
            if (string.IsNullOrEmpty(applicationKey)) {
                return ProductLine.Undefined;
            }

            if (applicationKey.Equals(ApplicationKeys.TELLALIN_PRO, StringComparison.InvariantCultureIgnoreCase)) {
                return ProductLine.TellaLinPro;
            }

            // The watcher, studio and terminal keys all belong to the TellaLinPro line, so this
            // mapping is many-to-one.
            if (applicationKey.Equals(ApplicationKeys.PZE_WATCHER, StringComparison.InvariantCultureIgnoreCase)) {
                return ProductLine.TellaLinPro;
            }

            if (applicationKey.Equals(ApplicationKeys.PZE_STUDIO, StringComparison.InvariantCultureIgnoreCase)) {
                return ProductLine.TellaLinPro;
            }

            if (applicationKey.Equals(ApplicationKeys.PZE_TERMINAL, StringComparison.InvariantCultureIgnoreCase)) {
                return ProductLine.TellaLinPro;
            }

            if (applicationKey.Equals(ApplicationKeys.TELLALIN_ONE, StringComparison.InvariantCultureIgnoreCase)) {
                return ProductLine.TellaLinOne;
            }

            if (applicationKey.Equals(ApplicationKeys.TELLALIN_TEN, StringComparison.InvariantCultureIgnoreCase)) {
                return ProductLine.TellaLinTen;
            }

            return ProductLine.Undefined;
        }

        /// <summary>
        /// Returns only the primary key per line, so a round trip from a PZE key comes back as the
        /// TELLALIN_PRO key.
        /// </summary>
        public static string ToApplicationKey(this ProductLine productLine) {
            switch (productLine) {
                case ProductLine.Undefined:
                    return string.Empty;
                case ProductLine.TellaLinPro:
                    return ApplicationKeys.TELLALIN_PRO;
                case ProductLine.TellaLinOne:
                    return ApplicationKeys.TELLALIN_ONE;
                case ProductLine.TellaLinTen:
                    return ApplicationKeys.TELLALIN_TEN;
                default:
                    // Reached only for values outside the declared enum members, such as a cast
                    // integer.
                    throw new ArgumentOutOfRangeException("productLine");
            }
        }

        /// <summary>
        /// Returns every key of the line and is the inverse of ToProductLine; keep this list in
        /// step with the checks above when adding a key.
        /// </summary>
        public static string[] ToApplicationKeys(this ProductLine productLine) {
            switch (productLine) {
                case ProductLine.Undefined:
                    // An empty array rather than null lets callers iterate without a null check.
                    return new string[0];
                case ProductLine.TellaLinPro:
                    return new[] { ApplicationKeys.TELLALIN_PRO, ApplicationKeys.PZE_STUDIO, ApplicationKeys.PZE_TERMINAL, ApplicationKeys.PZE_WATCHER };
                case ProductLine.TellaLinOne:
                    return new[] { ApplicationKeys.TELLALIN_ONE };
                case ProductLine.TellaLinTen:
                    return new[] { ApplicationKeys.TELLALIN_TEN };
                default:
                    throw new ArgumentOutOfRangeException("productLine");
            }
        }
    }
}
