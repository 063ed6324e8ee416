using PrilaVia.Utils;
using PrilaVia.Utils.Mapping;
using System;
using System.Collections.Generic;
using System.Linq;
using TellaLin.Datafox.DataAccessLayer.Database;
using TellaLin.Datafox.DataAccessLayer.Device;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using Infotext = TellaLin.Datafox.DataAccessLayer.Device.Infotext;

namespace TellaLin.Datafox.DataAccessLayer
{
    /// <summary>
    /// Class to transform infotext from core format into device format
    /// </summary>
    public static class InfoTextTransformExtensionMethod
    {
        /// <summary>
        /// Maximum number of characters per line sent to a device. Longer texts are wrapped into
        /// several entries.
        /// </summary>
        public const int COLUMNWIDTH = 34;

        /// <summary>
        /// Maps a Datafox Infotext object from two TpCore objects and an infotext string
        /// </summary>
        /// <param name="transponderId"></param>
        /// <param name="userId"></param>
        /// <param name="infotext"></param>
        /// <param name="infoType"></param>
        /// <returns></returns>
        private static Infotext MapToDeviceInfoText(string transponderId, Guid userId, string infotext, InfoType infoType)
        {
            // Important maps to 'I'. Common and any other type map to 'C'.
            switch (infoType)
            {
                case InfoType.Common:
                    return new Infotext('C', transponderId, userId, infotext);
                case InfoType.Important:
                    return new Infotext('I', transponderId, userId, infotext);
                default:
                    return new Infotext('C', transponderId, userId, infotext);
            }
        }

        /// <summary>
        /// Transform infotext from core format into device format
        /// </summary>
        public static List<Infotext> ToDeviceInfoText(this List<IInfotext> infotext, List<ITransponder> transponders)
        {
            // Only transponders is checked here; a null infotext list throws when the loop
            // enumerates it.
            if (transponders == null)
                throw new ArgumentNullException("transponders", "Transponders should not be null");
            var infoList = new List<Infotext>();
            foreach (var info in infotext)
            {
                // ValidForAll sends to every transponder. Otherwise only transponders whose UserId
                // matches a listed user are used, ordered by id. A user with two transponders gets
                // two copies, and a user listed twice gets duplicates.
                foreach (var transponder in (info.Context == ValidFor.ValidForAll ? transponders : transponders.Join(info.Users, tr => tr.UserId, u => u.UserId, (tr, u) => tr).OrderBy(t => t.TransponderId).ToList()))
                {
                    // Splits on both CRLF and LF and keeps empty lines. A text that wraps into
                    // three lines yields three entries for each transponder.
                    var textLines = info.Text.WordWrap(COLUMNWIDTH).Split(new[] { Environment.NewLine, "\n" }, StringSplitOptions.None);
                    //  Split into separate packages for each line
                    infoList.AddRange(textLines.Select(textline => MapToDeviceInfoText(transponder.TransponderId, transponder.UserId, textline, info.InfoType)));
                }
            }
            return infoList;
        }
    }
}
