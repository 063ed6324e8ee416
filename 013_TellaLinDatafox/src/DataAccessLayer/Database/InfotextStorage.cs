/*
 * Reads and writes info texts through the mapper layer. SearchInfotexts builds one LINQ query
 * filter by filter, adding each filter only when the matching field of the search object is set,
 * and runs it before its provider closes. DeleteInfotexts and SaveInfotext group their writes in
 * one transaction that is committed at the end. CreateInfotext builds an unsaved text with
 * defaults, and LoadInfotext fetches one text by id. Every method takes the connection from the
 * caller, logs its call, and opens its own provider or transaction for that call only.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using PrilaVia;
using PrilaVia.Data;
using PrilaVia.Data.Linq;
using PrilaVia.Data.Util;
using PrilaVia.Utils;
using PrilaVia.Utils.Logging;
using TellaLin.Common.DataAccess;
using TellaLin.Dao;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Datafox.DataAccessLayer.Database
{
	public class InfotextStorage : DatafoxDataAccessBase, IInfotextStorage
	{
		// -------------- constructor --------------------------------	
		public InfotextStorage(ITechLogService logService)
			: base(logService)
		{
		}
		
		#region Implementation of IInfotextStorage

		public IEnumerable<IInfotext> SearchInfotexts(ITellaLinConnection connection, IInfotext infotextSearch)
		{
			// A null search is replaced by a new Infotext, so the filter checks below can read its
			// fields without null checks.
			infotextSearch = infotextSearch ?? new Infotext();
			TechLogService.LogMethodInvocation(GetType(), "SearchInfotexts", infotextSearch);
			using (var dataContext = new LinqProvider(connection))
			{
				var infotextQuery = dataContext.Infotexts;
				if (infotextSearch.InfoType != InfoType.Undefined)
				{
					infotextQuery = infotextQuery.Where(info => info.InfoType == infotextSearch.InfoType);
				}
				if (!string.IsNullOrEmpty(infotextSearch.Text))
				{
					// Case-insensitive substring match with both sides trimmed; for example the
					// search " abc " matches the stored text "xABCy".
					infotextQuery = infotextQuery.Where(info => info.Text.Trim().ToUpper().Contains(infotextSearch.Text.Trim().ToUpper()));
				}
				if (infotextSearch.ValidSince != null)
				{
					// Texts without a start date always pass this filter; others must have started by
					// then.
					infotextQuery = infotextQuery.Where(info => info.ValidSince == null || ((info.ValidSince <= infotextSearch.ValidSince )));
				}
				if (infotextSearch.ValidUntil != null)
				{
					// Texts without an end date always pass; others must still be valid then.
					infotextQuery = infotextQuery.Where(info => info.ValidUntil == null || ((info.ValidUntil >= infotextSearch.ValidUntil.Value)));
				}
				// Undefined with no users adds no context filter at all.
				switch (infotextSearch.Context)
				{
					case ValidFor.Undefined:
						// The result is the texts valid for everyone, followed by the texts linked
						// to any of the given users through the DF_INFOS_USERS link rows.
						if (infotextSearch.Users != null && infotextSearch.Users.Any())
						{
							var ids = infotextSearch.Users.Select(u => u.Id).ToList();
							infotextQuery = infotextQuery.Where(info => (int)info.Context == (int)ValidFor.ValidForAll)
							.Concat(
								from info in infotextQuery
								join u in dataContext.InfotextUsers
									on info equals u.Parent
								where ids.Contains(u.Client.Id)
								select info);
						}
						break;
					case ValidFor.ValidForAll:
						infotextQuery = infotextQuery.Where(info => (int)info.Context == (int)ValidFor.ValidForAll);
						break;
					case ValidFor.ValidForSelected:
						// A null user list becomes an empty one, so no link row matches and the
						// search returns nothing.
						var userIds = (infotextSearch.Users ?? new List<ICoreUser>()).Select(u => u.Id).ToList();
						infotextQuery = from info in infotextQuery
										join u in dataContext.InfotextUsers
											on info equals u.Parent
										where userIds.Contains(u.Client.Id)
										select info;							
						break;
				}

				// ToList runs the query here because the end of the using block disposes the
				// provider and with it the mapper that the query needs.
				return infotextQuery.Level(2).ToList();
			}
		}

		public void DeleteInfotexts(ITellaLinConnection connection, IEnumerable<Guid> infoTextIds)
		{
			// Null ids are treated as an empty list, so the transaction is then committed with no
			// deletes.
			infoTextIds = infoTextIds ?? new List<Guid>();
			TechLogService.LogMethodInvocation(GetType(), "DeleteInfotexts", infoTextIds);
			using (var transaction = new Transaction(this, connection))
			{
				foreach (var infoTextId in infoTextIds)
				{
					transaction.Mapper.Delete(typeof(Infotext), infoTextId);
				}
				// Reached only after every delete has been issued, so all of them are committed
				// together.
				transaction.Commit();
			}
		}

		public void SaveInfotext(ITellaLinConnection connection, IInfotext infotext)
		{
			if (infotext == null)
			{
				throw new ArgumentNullException("infotext");
			}
			TechLogService.LogMethodInvocation(GetType(), "SaveInfotext", infotext);
			using (var transaction = new Transaction(this, connection))
			{
				// Looks for a stored row first; if there is none, the text is inserted as a clone
				// of the input.
				var toSave = transaction.Mapper.Load(typeof(Infotext), infotext.Id, 2) as Infotext;
				if (toSave == null)
				{
					toSave = ObjectHelper.Clone<Infotext, IInfotext>(infotext);
					toSave.IsNew = true;
				}
				else
				{
					// Ids of the users linked before the copy. Users present both before and after
					// the copy are flagged as not new; for example, stored A,B and incoming A,C
					// flags only A, and C keeps the flag it came with.
					var toRemove = toSave.Users.Select(db => db.Id).ToList();
					ObjectHelper.CopyMembers<IInfotext>(infotext, toSave);
					toSave.IsNew = false;
					foreach (User toAdd in toSave.Users.Join(toRemove, db => db.Id, id => id, (db, id) => db))
					{
						toAdd.IsNew = false;
					}
				}
				transaction.Mapper.Save(toSave, 1);
				transaction.Commit();
			}
		}

		public IInfotext CreateInfotext(ITellaLinConnection connection, Guid? userId)
		{
			TechLogService.LogMethodInvocation(GetType(), "CreateInfotext", userId);
			// The text is only built here and is not stored.
			var newInfotext = new Infotext { Context = ValidFor.ValidForAll, InfoType = InfoType.Common};
			if (userId != null)
			{
				using (var provider = new LinqProvider(connection))
				{
					var user = provider.Users.FirstOrDefault(u => u.Id == userId);
					// An unknown user id leaves the text valid for all.
					if (user != null)
					{
						newInfotext.Users.Add(user);
						newInfotext.Context = ValidFor.ValidForSelected;
					}
				}
			}
			return newInfotext;
		}

		public IInfotext LoadInfotext(ITellaLinConnection connection, Guid infoTextId)
		{
			TechLogService.LogMethodInvocation(GetType(), "LoadInfotext", infoTextId);
			using (var provider = new LinqProvider(connection))
			{
				// Null when no text has that id.
				return provider.Infotexts.FirstOrDefault(i => i.Id == infoTextId);
			}
		}

		#endregion
	}
}
