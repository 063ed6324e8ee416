/*
 * Turns the query string of a terminal booking into a time-entry stub. It first checks a
 * character-sum checksum, then reads the transponder id, the timestamp and the booking kind, and
 * copies optional fields when they are present. The out flag turns false only on a checksum
 * mismatch or an unknown booking kind. Other rejections return null with the flag still true. Any
 * exception during parsing is logged and yields null.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Threading;
using PrilaVia.Utils;
using PrilaVia.Utils.Logging;
using TellaLin.Datafox.DataAccessLayer.Database;

namespace TellaLin.Datafox.DataAccessLayer.Device
{
    public class PzeQueryParser : IPzeQueryParser
    {
        #region Constants

        private const string SUPPORTED_DATE_FORMAT_1 = "yyyy-MM-dd_HH:mm:ss";
        #endregion

        #region Fields

        private readonly ITechLogService loggingService;
        #endregion
        #region Constructors
        public PzeQueryParser(ITechLogService loggingService)
        {
            this.loggingService = loggingService;
        }
        #endregion

        #region IParser

        public IPzeTableSet ParseTableSetRequest(NameValueCollection queryString, out bool acceptSendRequest)
        {
            acceptSendRequest = true;
            if (queryString == null || queryString.Count == 0)
            {
                return null;
            }

            var logEntry = new PzeTableSetStub();

            try
            {
                // The expected sum is formatted as an invariant-culture decimal string, so the
                // hardware's checksum text must match it exactly, character for character.
                var checksum = GetCheckSum(queryString);
                var checksumAsString = checksum.ToString(CultureInfo.InvariantCulture);

                if (queryString["checksum"] != checksumAsString)
                {
                    loggingService.LogError(GetType(), string.Format("Checksums did not match (hardware = {0}) != (expected = {1})", queryString["checksum"], checksumAsString));
                    acceptSendRequest = false;
                    return null;
                }

                if (string.IsNullOrWhiteSpace(logEntry.TransponderId = queryString["Ausweis_NR"]))
                {
                    loggingService.LogError(GetType(), "Field Ausweis_Nr has an unexpected value.");
                    return null;
                }

                // A missing DatumUhrzeit key makes Trim throw. The catch below logs that exception
                // and returns null.
                var dateTimeString = queryString["DatumUhrzeit"].Trim();

                DateTime tryParseDateTime;
                // The formats are tried in order, and the first success wins. First comes the
                // fixed pattern, parsed with the current culture because the provider is null.
                // Next, short date plus long time is tried for the current culture, the thread
                // culture and the UI culture. Last comes a free-form TryParse. Only when every
                // attempt fails is a FormatException thrown.
                if (!DateTime.TryParseExact(dateTimeString, SUPPORTED_DATE_FORMAT_1, null, DateTimeStyles.AssumeLocal, out tryParseDateTime) &&
                    !DateTime.TryParseExact(dateTimeString, CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern, CultureInfo.CurrentCulture, DateTimeStyles.AssumeLocal, out tryParseDateTime) &&
                    !DateTime.TryParseExact(dateTimeString, Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + Thread.CurrentThread.CurrentCulture.DateTimeFormat.LongTimePattern, Thread.CurrentThread.CurrentCulture, DateTimeStyles.AssumeLocal, out tryParseDateTime) &&
                    !DateTime.TryParseExact(dateTimeString, Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortDatePattern + " " + Thread.CurrentThread.CurrentUICulture.DateTimeFormat.LongTimePattern, Thread.CurrentThread.CurrentUICulture, DateTimeStyles.AssumeLocal, out tryParseDateTime) &&
                    !DateTime.TryParse(dateTimeString, out tryParseDateTime))

                {
                    throw new FormatException(string.Format("Could not parse date/time {0}", dateTimeString));
                }

                logEntry.LoggedTime = tryParseDateTime;
                // Timestamps up to one hour ahead of TimeHelper.Now pass, and later ones are
                // rejected. For example, with now at 10:00, 10:59 is accepted and 11:01 is
                // refused. There is no lower bound.
                if (logEntry.LoggedTime > TimeHelper.Now().AddHours(1))
                {
                    loggingService.LogError(GetType(), string.Format("Field LoggedTime has an unexpected value {0}", dateTimeString));
                    return null;
                }

                // K maps to Start, G to End and E to Entrance. Any other value, including a
                // missing key, rejects the request and clears acceptSendRequest.
                switch (queryString["Kennung"])
                {
                    case "K":
                        logEntry.Usage = TimeEntryUsage.Start;
                        break;
                    case "G":
                        logEntry.Usage = TimeEntryUsage.End;
                        break;
                    case "E":
                        logEntry.Usage = TimeEntryUsage.Entrance;
                        break;
                    default:
                        loggingService.LogError(GetType(), "Field Kennung has an unexpected value.");
                        acceptSendRequest = false;
                        return null;
                }

                // Optional keys are read only when present, so an absent key leaves the stub's
                // default value, such as Guid.Empty for the ids.
                if (queryString.AllKeys.Contains("PRJ-ID"))
                {
                    logEntry.ProjectId = GuidHelper.ConvertStringToGuid(queryString["PRJ-ID"]);
                }
                if (queryString.AllKeys.Contains("TSK-ID"))
                {
                    logEntry.TaskId = GuidHelper.ConvertStringToGuid(queryString["TSK-ID"]);
                }

                if (queryString.AllKeys.Contains("SN"))
                {
                    logEntry.SerialNr = queryString["SN"];
                }

                int state;
                // A Status value that is not numeric is ignored and does not reject the request.
                if (queryString.AllKeys.Contains("Status") && int.TryParse(queryString["Status"], out state))
                {
                    logEntry.State = state;
                }

                if (queryString.AllKeys.Contains("TM"))
                {
                    logEntry.EntranceReader = queryString["TM"];
                }
            }
            catch (Exception exception)
            {
                loggingService.LogException(GetType(), exception);
                return null;
            }

            return logEntry;
        }

        /// <summary>
        /// Adds up the UTF-16 code of every character of every value and skips the entry whose key
        /// is exactly checksum. Key names and key order therefore do not change the sum. For
        /// example, the values A and 1 give 65 + 49 = 114. A null or empty collection gives 0.
        /// </summary>
        public int GetCheckSum(NameValueCollection collection)
        {
            var checksum = 0;
            if (collection == null || (collection.Keys.Count == 0))
            {
                return checksum;
            }

            for (var i = 0; i < collection.Keys.Count; i++)
            {
                if (collection.GetKey(i) == "checksum")
                {
                    continue;
                }

                for (var j = 0; j < collection[i].Length; j++)
                {
                    checksum += collection[i][j];
                }
            }
            return checksum;
        }
        #endregion
    }
}
