/*
 * Archives time-logging table sets in the database, marks them as processed and reads them back.
 * Each incoming table set is turned into an ArchiveTableSet and given a SaveAsName built from its
 * owning user, or from an "unknown" placeholder when no user is found. Writes go through a
 * Transaction that is committed after the saves. MarkArchivedTableSetAsProcessed later stamps the
 * Processed time, the result and an optional error, and LoadUnprocessedArchiveLogs returns the
 * records whose Processed value is still null. SearchArchivePzeTableSets turns optional criteria
 * into a LINQ query and returns a page sorted newest first.
 */
namespace TellaLin.Datafox.DataAccessLayer.Database
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using PrilaVia.Utils;
    using PrilaVia.Utils.Logging;
    using TellaLin.Common.DataAccess;
    using TellaLin.Dao;
    using TellaLin.Dao.Core;
    using TellaLin.Dao.Users;
    using Datafox.Enums;

    /// <summary>
    /// Defines a storage for communication with PZEs.
    /// </summary>
    public class PzeTableSetArchiveStorage : DatafoxDataAccessBase, IPzeTableSetArchiveStorage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PzeTableSetArchiveStorage"/> class.
        /// </summary>
        /// <param name="logService">Log instance for technical logging.</param>
        public PzeTableSetArchiveStorage(ITechLogService logService)
            : base(logService)
        {
        }

        /// <summary>
        /// Archives the PZE table set.
        /// </summary>
        /// <param name="connection">Database connection.</param>
        /// <param name="tableSet">The table set.</param>
        /// <returns>Return archived table set.</returns>
        public IArchiveTableSet ArchivePzeTableSet(ITellaLinConnection connection, IPzeTableSet tableSet)
        {
            // The null check comes before logging, so a null argument throws without writing a log
            // entry.
            if (tableSet == null)
            {
                throw new ArgumentNullException("tableSet");
            }

            this.TechLogService.LogMethodInvocation(this.GetType(), "ArchivePzeTableSet", tableSet);

            // The ArchiveTableSet built from the input is the object that gets SaveAsName, is
            // saved and is returned.
            var saveTableSet = ObjectHelper.Clone<ArchiveTableSet, IPzeTableSet>(tableSet);
            using (var t = new Transaction(this, connection))
            {
                // When FlatLoad finds no row, or returns something that is not a User, the "as"
                // cast yields null and the placeholder user below is used instead.
                var loadUser = t.Mapper.FlatLoad(typeof(User), saveTableSet.UserId) as User;
                User user = loadUser ?? new User { UserName = "unknown", LogonName = "unknown" };
                saveTableSet.SaveAsName = UserStub.GetSaveAsName(user.UserName, user.LogonName);

                t.Mapper.FlatSave(saveTableSet);
                // The save only takes effect through this commit.
                t.Commit();
            }

            return saveTableSet;
        }

        /// <summary>
        /// Marks an archived table set as processed.
        /// </summary>
        /// <param name="connection">Database connection.</param>
        /// <param name="archivedSet">The archived table set.</param>
        /// <param name="result">Processing result.</param>
        /// <param name="error">A processing error.</param>
        public void MarkArchivedTableSetAsProcessed(ITellaLinConnection connection, IArchiveTableSet archivedSet, LoggingResult result, string error)
        {
            if (archivedSet == null)
            {
                throw new ArgumentNullException("archivedSet");
            }

            this.TechLogService.LogMethodInvocation(this.GetType(), "MarkArchivedTableSetAsProcessed", archivedSet);

            // This method saves an ArchiveTableSet built from archivedSet, not archivedSet itself.
            var saveArchivedTableSet = ObjectHelper.Clone<ArchiveTableSet, IArchiveTableSet>(archivedSet);
            saveArchivedTableSet.Processed = TimeHelper.Now();
            // A null or empty error leaves the Error value that came with the record unchanged.
            if (!string.IsNullOrEmpty(error))
            {
                // The error is reduced to one line and limited to 255 by TypeHelper.LimitOneLine.
                saveArchivedTableSet.Error = TypeHelper.LimitOneLine(error, 255);
            }

            saveArchivedTableSet.Result = result;

            using (var t = new Transaction(this, connection))
            {
                t.Mapper.FlatSave(saveArchivedTableSet);
                t.Commit();
            }
        }

        /// <summary>
        /// Searches the archive pze table sets.
        /// </summary>
        /// <param name="connection">Database connection.</param>
        /// <param name="search">The search criteria.</param>
        /// <returns>Matching table sets.</returns>
        public IEnumerable<IArchiveTableSet> SearchArchivePzeTableSets(ITellaLinConnection connection, IArchiveTableSetSearch search)
        {
            // A null search becomes an empty stub, so every criterion below can be read without
            // null checks.
            search = search ?? new ArchiveTableSetSearchStub();

            this.TechLogService.LogMethodInvocation(this.GetType(), "SearchArchivePzeTableSets", search);

            // These results count as successful entries, and ShowFaultyEntries filters against
            // this list.
            var validResults = new[] { LoggingResult.Ok, LoggingResult.TransponderCorrect, LoggingResult.PinEnteredCorrectly, LoggingResult.MasterPinEnteredCorectly, LoggingResult.MasterTransponderCorrect };
            using (var lp = new LinqProvider(connection))
            {
                IQueryable<ArchiveTableSet> query = lp.ArchiveTableSets;

                // Guid.Empty means no filter on the user.
                if (search.UserId != Guid.Empty)
                {
                    query = query.Where(t => t.UserId == search.UserId);
                }

                if (search.SearchFromDate.HasValue)
                {
                    // The lower bound is inclusive.
                    query = query.Where(t => t.LoggedTime >= search.SearchFromDate);
                }

                if (search.SearchToDate.HasValue)
                {
                    // The upper bound covers the whole day. For example, a SearchToDate of 10
                    // March 00:00 keeps entries with LoggedTime before 11 March 00:00.
                    query = query.Where(t => t.LoggedTime < search.SearchToDate.Value.AddDays(1));
                }

                if (!string.IsNullOrEmpty(search.TransponderId))
                {
                    query = query.Where(t => t.TransponderId == search.TransponderId);
                }

                if (!string.IsNullOrEmpty(search.SerialNr))
                {
                    query = query.Where(t => t.SerialNr == search.SerialNr);
                }

                if (search.Usage != TimeEntryUsage.Undefined)
                {
                    query = query.Where(t => t.Usage == search.Usage);
                }

                if (search.ShowFaultyEntries.HasValue)
                {
                    // When ShowFaultyEntries is true, only entries whose result is outside
                    // validResults are kept. When it is false, only successful entries are kept.
                    // When it is null, both kinds are returned.
                    query = search.ShowFaultyEntries.Value ?
                        query.Where(t => !validResults.Contains(t.Result)) :
                        query.Where(t => validResults.Contains(t.Result));
                }

                if (!string.IsNullOrEmpty(search.SearchValue))
                {
                    // The save-as name, error, project and task name are matched
                    // case-insensitively by substring. TransponderId is matched by substring with
                    // its case kept.
                    query = query.Where(t => t.SaveAsName.ToLower().Contains(search.SearchValue.ToLower()) || t.Error.ToLower().Contains(search.SearchValue.ToLower()) ||
                    t.ProjectName.ToLower().Contains(search.SearchValue.ToLower()) || t.TaskName.ToLower().Contains(search.SearchValue.ToLower()) || t.TransponderId.Contains(search.SearchValue));
                }

                // Sorting comes before Skip and Take, so paging picks rows in LoggedTime order.
                query = query.OrderByDescending(t => t.LoggedTime);

                if (search.FirstRow > 0)
                {
                    // FirstRow is a zero-based offset into the sorted results.
                    query = query.Skip(search.FirstRow);
                }

                if (search.LastRow < int.MaxValue)
                {
                    // LastRow is an exclusive end. For example, FirstRow 20 and LastRow 30 skip 20
                    // rows and take 10. A LastRow of int.MaxValue means no limit.
                    query = query.Take(search.LastRow - search.FirstRow);
                }

                // ToList runs the query while the LinqProvider is still open, before the using
                // block disposes it.
                return query.OrderByDescending(t => t.LoggedTime).ToList();
            }
        }

        /// <summary>
        /// Loads the unprocessed archive logs.
        /// </summary>
        /// <param name="connection">Database connection.</param>
        /// <returns>Returns unprocessed logs.</returns>
        public IEnumerable<IPzeTableSet> LoadUnprocessedArchiveLogs(ITellaLinConnection connection)
        {
            this.TechLogService.LogMethodInvocation(this.GetType(), "LoadUnprocessedArchiveLogs");

            using (var lp = new LinqProvider(connection))
            {
                // Processed stays null until MarkArchivedTableSetAsProcessed sets it.
                var query = lp.ArchiveTableSets.Where(ts => ts.Processed == null);

                return query.ToList();
            }
        }

        /// <summary>
        /// Archives the logs.
        /// </summary>
        /// <param name="connection">Database connection.</param>
        /// <param name="records">Records that should be archived.</param>
        public void ArchiveLogs(ITellaLinConnection connection, List<IPzeTableSet> records)
        {
            // An empty list returns before any database access.
            if (!records.Any())
            {
                return;
            }

            var saveTableSets = new List<ArchiveTableSet>();
            using (var lp = new LinqProvider(connection))
            {
                // All transponders are loaded into memory and keyed by TransponderId, so each
                // record can be matched without a query per record.
                var transponders = lp.Transponders.ToList().Where(t => t.UserId != null).ToDictionary(t => t.TransponderId, t => t);

                // Without any transponders no record can be given a user, so nothing is saved.
                if (!transponders.Any())
                {
                    return;
                }

                var userIds = transponders.Values.Select(t => t.UserId).Distinct().ToList();
                if (!userIds.Any())
                {
                    return;
                }

                // The needed users are read in one query and kept in a dictionary for the lookups
                // in the loop.
                var users = lp.Users.Where(u => userIds.Contains(u.Id)).ToList().ToDictionary(u => u.UserId, u => u);

                foreach (var agg in records)
                {
                    var ts = ObjectHelper.Clone<ArchiveTableSet, IPzeTableSet>(agg);
                    // Records whose TransponderId has no matching transponder are skipped and not
                    // archived.
                    if (transponders.TryGetValue(ts.TransponderId, out var transponder))
                    {
                        User user = null;
                        users.TryGetValue(transponder.UserId, out user);

                        // If the owning user is missing, the name is built from the "unknown"
                        // placeholder so SaveAsName is still set.
                        User u = user ?? new User { UserName = "unknown", LogonName = "unknown" };
                        ts.UserId = transponder.UserId;
                        ts.SaveAsName = UserStub.GetSaveAsName(u.UserName, u.LogonName);

                        saveTableSets.Add(ts);
                    }
                }
            }

            // Reading finishes before this point, and all prepared records are then saved in one
            // transaction with a single commit.
            using (var t = new Transaction(this, connection))
            {
                foreach (var ts in saveTableSets)
                {
                    t.Mapper.FlatSave(ts);
                }

                t.Commit();
            }
        }
    }
}
