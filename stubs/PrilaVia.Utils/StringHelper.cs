// Stands in for the maker's PrilaVia.Utils library (not available here): string helpers, written
// from the tree's callers.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace PrilaVia.Utils
{
    public static class StringHelper
    {
        // "{{de:Text}{en:Text}}": a group of language parts, each "{xx:text}".
        private static readonly Regex TranslationGroup = new Regex(@"\{(\{[a-zA-Z]{2,3}:[^{}]*\})+\}");
        private static readonly Regex TranslationPart = new Regex(@"\{([a-zA-Z]{2,3}):([^{}]*)\}");

        public static bool IsNullOrEmpty(this string text)
        {
            return string.IsNullOrEmpty(text);
        }

        /// <summary>
        /// Replaces every "{{de:...}{en:...}}" group in text by the part of the current UI language,
        /// or by the first part when that language is missing. Other text stays as it is.
        /// </summary>
        public static string Translate(this string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }

            string language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            return TranslationGroup.Replace(text, group =>
            {
                MatchCollection parts = TranslationPart.Matches(group.Value);
                foreach (Match part in parts)
                {
                    if (string.Equals(part.Groups[1].Value, language, StringComparison.OrdinalIgnoreCase))
                    {
                        return part.Groups[2].Value;
                    }
                }

                return parts[0].Groups[2].Value;
            });
        }

        /// <summary>
        /// Breaks text into lines of at most width characters, at spaces where possible; existing
        /// line breaks stay. Lines are joined by Environment.NewLine.
        /// </summary>
        public static string WordWrap(this string text, int width)
        {
            if (string.IsNullOrEmpty(text) || width <= 0)
            {
                return text;
            }

            var result = new StringBuilder();
            string[] lines = text.Replace("\r\n", "\n").Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                if (i > 0)
                {
                    result.Append(Environment.NewLine);
                }

                string line = lines[i];
                while (line.Length > width)
                {
                    int cut = line.LastIndexOf(' ', width);
                    if (cut <= 0)
                    {
                        cut = width;
                    }

                    result.Append(line.Substring(0, cut).TrimEnd()).Append(Environment.NewLine);
                    line = line.Substring(cut).TrimStart();
                }

                result.Append(line);
            }

            return result.ToString();
        }
    }
}
