/*
 * Turns one archive record into a row of text cells for export, with one cell per requested column
 * in the requested order. ExportToLine walks the column sequence and picks each cell from the
 * record, maps the usage code to a resource label and formats times with the current UI culture.
 * InitBinding registers the class once in the IoC kernel as the singleton behind
 * IArchiveTableSetExportService. Archive rows can only be exported, and ImportFromLine throws for
 * any input.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using PrilaVia.Utils.IoC;

using TellaLin.Business.Client.Resources;
using TellaLin.ClientInterfaces.ExportService;
using TellaLin.Datafox.Entities;
using TellaLin.Enums.Settings;

using CyraRen.Enums;

namespace TellaLin.Business.Client
{
    public class ArchiveTableSetExportService :
        BaseExportImportService<ArchiveTableSetColumns, ArchiveTableSetDto>,
        IArchiveTableSetExportService
    {
        /// <summary>
        /// Set after the first binding, so repeated InitBinding calls return without registering
        /// the service again.
        /// </summary>
        private static bool isInitialized;
        public static void InitBinding()
        {
            if (isInitialized)
            {
                return;
            }

            IoC.Kernel
                .Bind<IArchiveTableSetExportService>()
                .To(typeof(ArchiveTableSetExportService))
                .InSingletonScope();

            isInitialized = true;
        }

        /// <summary>
        /// Produces one string per entry of archiveColumns, so a column listed twice yields two
        /// cells. Both arguments must be non-null.
        /// </summary>
        public override List<string> ExportToLine(
            IEnumerable<ArchiveTableSetColumns> archiveColumns,
            ArchiveTableSetDto archive,
            ViewingSystem viewingSystem)
        {
            if (archiveColumns == null)
            {
                throw new ArgumentNullException("archiveColumns");
            }

            if (archive == null)
            {
                throw new ArgumentNullException("archive");
            }

            var value = new List<string>();

            foreach (var archiveColumn in archiveColumns)
            {
                switch (archiveColumn)
                {
                    case ArchiveTableSetColumns.Usage:
                        // Only the start, end and entrance usages have a label, and every other
                        // usage value is exported as "--".
                        switch (archive.Usage)
                        {
                            case Datafox.DataAccessLayer.Database.TimeEntryUsage.Start:
                                value.Add(ArchiveTableSetResource.CheckIn);
                                break;
                            case Datafox.DataAccessLayer.Database.TimeEntryUsage.End:
                                value.Add(ArchiveTableSetResource.CheckOut);
                                break;
                            case Datafox.DataAccessLayer.Database.TimeEntryUsage.Entrance:
                                value.Add(ArchiveTableSetResource.Entrance);
                                break;
                            default:
                                value.Add("--");
                                break;
                        }

                        break;

                    case ArchiveTableSetColumns.TransponderId:
                        value.Add(archive.TransponderId);
                        break;

                    case ArchiveTableSetColumns.LoggedTime:
                        // Uses the UI culture of the calling thread, so the same time can be
                        // written differently for users with different language settings.
                        value.Add(archive.LoggedTime.ToString(Thread.CurrentThread.CurrentUICulture));
                        break;

                    case ArchiveTableSetColumns.SaveAsName:
                        value.Add(archive.SaveAsName);
                        break;

                    case ArchiveTableSetColumns.Processed:
                        // A record that has not been processed gets an empty cell rather than a
                        // formatted time.
                        value.Add(archive.Processed == null ? string.Empty : archive.Processed.Value.ToString(Thread.CurrentThread.CurrentUICulture));
                        break;

                    case ArchiveTableSetColumns.BookedTo:
                        value.Add(archive.BookedTo);
                        break;

                    case ArchiveTableSetColumns.Error:
                        value.Add(archive.Error);
                        break;

                    case ArchiveTableSetColumns.SerialNr:
                        value.Add(archive.SerialNr);
                        break;

                    case ArchiveTableSetColumns.Device:
                        value.Add(archive.Device);
                        break;

                    // A column value not handled here stops the whole row with an exception
                    // instead of leaving a gap.
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            return value;
        }

        public override ArchiveTableSetDto ImportFromLine(
            IEnumerable<ArchiveTableSetColumns> headerColumns,
            IEnumerable<string> values)
        {
            throw new NotSupportedException();
        }
    }
}
