/*
 * Stores and searches transponder (badge) records over a connection. A search stacks optional
 * filters onto one LINQ query, pages it, runs it, and then attaches each badge's user with a
 * second query. Saving loads each badge by id, then either clones a new entity or copies the
 * members onto the stored one. Saves and deletes run inside one transaction each and commit only
 * at the end. EnhanceTransponderWithUserId works the other way round, filling UserId from the
 * user's logon name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils;
using PrilaVia.Utils.Logging;
using TellaLin.Common.DataAccess;
using TellaLin.Dao;
using TellaLin.Dao.Core;
using PrilaVia.Data.Linq;
using PrilaVia.Data;

namespace TellaLin.Datafox.DataAccessLayer.Database
{
    public class TransponderStorage : DatafoxDataAccessBase, ITransponderStorage
    {
        public TransponderStorage(ITechLogService logService) : base(logService) { }

        public IEnumerable<ITransponder> SearchForTransponder(ITellaLinConnection connection, ITransponderSearch searchFields)
        {
            // A null filter is replaced by a stub, so the field checks below need no null tests.
            searchFields = searchFields ?? new TransponderSearchStub();
            TechLogService.LogMethodInvocation(GetType(), "SearchForTransponder", searchFields);

            using (var context = new LinqProvider(connection))
            {
                IQueryable<Transponder> transponders = context.Transponders;

                // The id filter is a prefix match, so "12" also finds "123".
                if (!string.IsNullOrEmpty(searchFields.TransponderId))
                    transponders = transponders.Where(t => t.TransponderId.StartsWith(searchFields.TransponderId));
                if (searchFields.UserId != Guid.Empty)
                    transponders = transponders.Where(t => t.UserId == searchFields.UserId);
                // User names are compared trimmed and upper-cased, also by prefix, and the join
                // keeps only badges whose UserId belongs to such a user.
                if (!string.IsNullOrEmpty(searchFields.UserName))
                    transponders = transponders.Join(context.Users.Where(u => u.UserName.Trim().ToUpper().StartsWith(searchFields.UserName.Trim().ToUpper())),
                                                     s => s.UserId,
                                                     u => u.Id,
                                                     (s, u) => s);
                switch (searchFields.Context)
                {
                    case ValidFor.Undefined:
                        // With no context given, a terminal list yields badges valid for all plus
                        // badges linked to a listed terminal. Without a list, no context filter
                        // applies at all.
                        if (searchFields.ValidPzeMasters != null && searchFields.ValidPzeMasters.Any())
                        {
                            // The ids are collected into a plain list, so the query's Contains
                            // works on fixed values.
                            var ids = searchFields.ValidPzeMasters.Select(pze => pze.Id).ToList();
                            transponders = transponders.Where(t => t.Context == ValidFor.ValidForAll)
                                .Concat(context.TransponderValidDevices
                                .Join(transponders,
                                    pze => pze.Parent,
                                    tr => tr,
                                    (pze,tr) => new {tr, pze})
                                .Where(x => ids.Contains(x.pze.Client.Id))
                                .Select(x => x.tr));
                        }
                        break;
                    case ValidFor.ValidForAll:
                        transponders = transponders.Where(t => t.Context == ValidFor.ValidForAll);
                        break;
                    case ValidFor.ValidForSelected:
                        // No list is taken as an empty one: no badge is linked to a listed terminal.
                        var pzeMasterIds = (searchFields.ValidPzeMasters ?? new List<IDevice>()).Select(pze => pze.Id).ToList();

                        // The join starts from the link table but joins the query built so far, so
                        // the id and user filters still apply.
                        transponders = context.TransponderValidDevices
                            .Join(transponders, 
                                pze => pze.Parent, 
                                tr => tr, 
                                (pze, tr) => new { tr, pze })
                            .Where(x => pzeMasterIds.Contains(x.pze.Client.Id))
                            .Select(x => x.tr);
                        break;
                }

                // Paging treats LastRow as exclusive: FirstRow 20 and LastRow 30 skip 20 rows and
                // take 10. A LastRow of Int32.MaxValue means no upper limit.
                if (searchFields.FirstRow > 0)
                    transponders = transponders.Skip(searchFields.FirstRow);
                if (searchFields.LastRow < Int32.MaxValue)
                    transponders = transponders.Take(searchFields.LastRow - searchFields.FirstRow);

                // ToList runs the query while the context is still open, since the context is
                // disposed on return.
                var result = transponders.Level(2).ToList();

                // Users are attached afterwards by a separate query on their ids.
                EnhanceWithUserData(connection, result);

                return result;
            }
        }

        public void SaveTransponderData(ITellaLinConnection connection, IEnumerable<ITransponder> transponderList)
        {
            if (transponderList == null)
                throw new ArgumentNullException("transponderList");

            TechLogService.LogMethodInvocation(GetType(), "SaveTransponderData", transponderList);

            using (var trans = new Transaction(this, connection))
            {
                foreach (var tr in transponderList)
                {
                    // A null result means no badge with this id is stored yet.
                    var dbTransponder = trans.Mapper.Load(typeof (Transponder), tr.Id, 2) as Transponder;

                    if (dbTransponder == null)
                    {
                        // The clone is marked new because there is no stored row to update.
                        dbTransponder = ObjectHelper.Clone<Transponder, ITransponder>(tr);
                        dbTransponder.IsNew = true;
                    }
                    else
                    {
                        // The ids of the stored device links are captured before CopyMembers
                        // replaces them. Afterwards, links whose id was already stored are marked
                        // not new, so only added links stay new.
                        var validdevices = dbTransponder.ValidDevices.Select(db => db.Id).ToList();
                        ObjectHelper.CopyMembers(tr, dbTransponder);
                        dbTransponder.IsNew = false;
                        foreach (var device in dbTransponder.ValidDevices.Join(validdevices, db => db.Id, id => id, (db, id) => db))
                        {
                            device.IsNew = false;
                        }
                    }

                    trans.Mapper.Save(dbTransponder, 1);
                }

                // Commit runs once after all badges are saved; an exception in the loop skips it.
                trans.Commit();
            }
        }

        public ITransponder LoadTransponderData(ITellaLinConnection connection, Guid transponderId)
        {
            // An empty id is rejected before any query runs.
            if (transponderId == Guid.Empty)
                throw new ArgumentException("transponder id is empty", "transponderId");

            TechLogService.LogMethodInvocation(GetType(), "LoadTransponderData", transponderId);

            using (var context = new LinqProvider(connection))
            {
                var result = context.Transponders.Level(2).Where(tr => tr.Id == transponderId).ToList();

                EnhanceWithUserData(connection, result);

                // Returns null when no badge has this id.
                return result.FirstOrDefault();
            }
        }

        public void EnhanceTransponderWithUserId(ITellaLinConnection connection, List<ITransponder> result)
        {
            // An empty list returns early without opening a context.
            if (!result.Any())
                return;

            // Each badge must have a User, since its LogonName is read; names are de-duplicated
            // for the lookup.
            var userLogons = result.Select(u => u.User.LogonName).Distinct().ToList();

            using (var context = new LinqProvider(connection))
            {
                var users = context.Users
                    .Where(u => userLogons.Contains(u.LogonName))
                    .ToList().ToDictionary(u => u.LogonName, u => u);

                result.ForEach(t =>
                {
                    User user;
                    // Badges whose logon name matches no user keep their current UserId.
                    if (users.TryGetValue(t.User.LogonName, out user))
                        t.UserId = user.Id;
                });
            }
        }

        /// <summary>
        /// Fills each badge's User from its UserId with one query for all distinct ids; badges
        /// whose user is not found keep their User unchanged.
        /// </summary>
        private void EnhanceWithUserData(ITellaLinConnection connection, List<Transponder> result)
        {
            if (!result.Any())
                return;

            var userids = result.Select(u => u.UserId).Distinct().ToList();

            using (var context = new LinqProvider(connection))
            {
                var users = context.Users
                    .Where(u => userids.Contains(u.Id))
                    .ToList().ToDictionary(u => u.Id, u => u);

                result.ForEach(t =>
                {
                    User user;
                    if (users.TryGetValue(t.UserId, out user))
                        t.User = user;
                });
            }
        }

        public void DeleteTransponderData(ITellaLinConnection connection, IEnumerable<Guid> transponderIds)
        {
            // A null id list is treated as empty, which still opens and commits a transaction.
            transponderIds = transponderIds ?? new List<Guid>();
            TechLogService.LogMethodInvocation(GetType(), "DeleteTransponderData", transponderIds);

            using (var trans = new Transaction(this, connection))
            {
                foreach (var id in transponderIds)
                {
                    // All deletes share the transaction, so they are committed together.
                    trans.Mapper.Delete(typeof(Transponder), id);
                }

                trans.Commit();
            }
        }
    }
}
