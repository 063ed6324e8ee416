/*
 * Reads, searches, creates, copies, saves and deletes user profiles in the core database, with
 * each working time model and its weekdays stored as separate rows. ToUser builds the in-memory
 * user from a profile, its WorkModel and Workday rows and its WatcherSettings row, and loads,
 * searches and saves all end there. SaveUser is the single write path: CreateUser and CopyUser
 * prepare a user and hand it over, and SaveUser rewrites all models before reading the user back.
 * A model with ValidSince equal to DateTime.MinValue marks the default model, both when writing
 * and when reading. Lookups by logon name go through EvaluateUserId and ignore case.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using PrilaVia.Data;
using PrilaVia.Utils;
using TellaLin.Business.Services.Entities;
using TellaLin.Common.DataAccess;
using TellaLin.Dao;
using TellaLin.Dao.Settings;
using TellaLin.Dao.Users;
using TellaLin.Enums.Core;
using TellaLin.Enums.Groups;
using TellaLin.Enums.Users;
using TellaLin.Interfaces.UserService;

namespace TellaLin.Business.Services
{
    /// <summary>
    /// The users of the core database with their working time models and recording settings.
    /// </summary>
    public class UserService : CoreServiceBase, IUserService
    {
        public IUser LoadUser(ITellaLinConnection connection, Guid userId)
        {
            // The mapper is disposed when the using block ends, so ToUser has to run inside it,
            // because ToUser queries the same mapper for models, days and settings.
            using (var mapper = CreateMapper(connection))
            {
                var profile = mapper.Query<UserProfile>().FirstOrDefault(u => u.Id == userId);
                // A missing profile yields null rather than an exception, and GetCurrentUser
                // relies on this when EvaluateUserId returns Guid.Empty for an unknown logon.
                return profile == null ? null : ToUser(mapper, profile);
            }
        }

        /// <summary>
        /// The id of the user with this id or this logon name (ignoring case), else Guid.Empty.
        /// </summary>
        public Guid EvaluateUserId(ITellaLinConnection connection, string logonNameOrUserId)
        {
            Guid userId;
            using (var mapper = CreateMapper(connection))
            {
                var profiles = mapper.Query<UserProfile>();
                // Text that parses as a Guid is matched only against ids, never against logon
                // names, so a logon name shaped like a Guid cannot be found by name. A null
                // argument fails to parse and then matches a profile whose LogonName is null,
                // since string.Equals treats two nulls as equal.
                var profile = Guid.TryParse(logonNameOrUserId, out userId)
                    ? profiles.FirstOrDefault(u => u.Id == userId)
                    : profiles.FirstOrDefault(u => string.Equals(u.LogonName, logonNameOrUserId, StringComparison.InvariantCultureIgnoreCase));
                // FirstOrDefault takes the first match in query order, so if two logon names
                // differ only in case, which id comes back depends on that order.
                return profile == null ? Guid.Empty : profile.Id;
            }
        }

        public IUser GetCurrentUser(ITellaLinConnection connection, string logonName)
        {
            // An unknown logon gives Guid.Empty and then null from LoadUser, and the caller
            // decides whether to register it.
            return LoadUser(connection, EvaluateUserId(connection, logonName));
        }

        public bool UserExists(ITellaLinConnection connection, string logonName)
        {
            // Also true when the argument is the id of an existing profile, because EvaluateUserId
            // accepts ids as well as logon names.
            return EvaluateUserId(connection, logonName) != Guid.Empty;
        }

        /// <summary>
        /// A new user account with the default working time model. The application keys are
        /// registered by the licensing service, not here.
        /// </summary>
        public IUser CreateUser(ITellaLinConnection connection, string logonName, string[] applicationKeys, UserRights userRights)
        {
            // The duplicate check happens here because SaveUser only looks up by id, and a profile
            // found by id is updated there rather than rejected.
            if (UserExists(connection, logonName))
            {
                throw new UserAlreadyExistsException(logonName);
            }

            // The new WorkModelStub becomes the default model, which SaveUser stores with
            // ValidSince DateTime.MinValue. Every new account gets carry-forward at the beginning
            // of January and expiration at the end of March as leave defaults.
            return SaveUser(connection, new UserStub
            {
                LogonName = logonName,
                Rights = userRights,
                UserAccountType = UserAccountType.UserAccount,
                DefaultLeaveCarryForward = LeaveCarryForward.BeginOfJanuary,
                DefaultLeaveExpiration = LeaveExpiration.EndOfMarch,
                DefaultWorkModel = new WorkModelStub()
            });
        }

        /// <summary>
        /// Stores the profile, replaces the user's working time models (the default model is the one
        /// valid since DateTime.MinValue) and returns the user as stored. The recording settings are
        /// stored by the configuration provider.
        /// </summary>
        public IUser SaveUser(ITellaLinConnection connection, IUser user)
        {
            // The profile, the removal of old models and the new models and days are all written
            // through this transaction's mapper and committed together at the end.
            using (var ta = new Transaction(this, connection))
            {
                var mapper = ta.Mapper;
                // Whether a profile with this id already exists decides between insert and update:
                // with no profile the user is new, and Audit is told so.
                var profile = mapper.FlatLoad(typeof(UserProfile), user.Id) as UserProfile;
                var isNew = profile == null;
                // With no existing profile a fresh UserProfile receives the user's columns, and
                // the object Audit returns is the one saved.
                mapper.FlatSave(Audit(CopyColumns(user, profile ?? new UserProfile()), isNew, connection));
                // Models are not merged: every stored model and its days are removed and rewritten
                // from the user, so a model missing from user.WorkModels is gone afterwards. Each
                // model is saved as a new WorkModel object and does not take the id the caller's
                // model carried.
                DeleteWorkModels(mapper, user.Id);

                // Copied into a new list so that adding the default model leaves the caller's
                // WorkModels unchanged, and a null list counts as no dated models.
                var models = (user.WorkModels ?? new List<IWorkModel>()).ToList();
                if (user.DefaultWorkModel != null)
                {
                    models.Add(user.DefaultWorkModel);
                }

                foreach (var model in models)
                {
                    // The default model is recognised by reference, not by date, and is always
                    // stored with DateTime.MinValue, which is how ToUser tells it apart again. A
                    // dated model whose own ValidSince is DateTime.MinValue would therefore be
                    // read back as the default.
                    var validSince = model == user.DefaultWorkModel ? DateTime.MinValue : model.ValidSince;
                    var entity = new WorkModel { UserId = user.Id, ValidSince = validSince, HoursPerWeek = model.HoursPerWeek };
                    mapper.FlatSave(entity);
                    // This writes seven Workday rows per model, one for each DayOfWeek value from
                    // Sunday to Saturday.
                    foreach (DayOfWeek dayOfWeek in Enum.GetValues(typeof(DayOfWeek)))
                    {
                        // Reflection reads the IWorkModel property named after the day, so
                        // DayOfWeek.Monday reads the Monday property. Renaming a day property
                        // breaks this only at run time.
                        var workday = CopyColumns((IWorkday)typeof(IWorkModel).GetProperty(dayOfWeek.ToString()).GetValue(model, null), new Workday());
                        // Whatever Id the copy produced is replaced with a fresh one and IsNew is
                        // set, so each day is saved as a new row.
                        workday.Id = Guid.NewGuid();
                        workday.IsNew = true;
                        // Links the day to the model saved just above, using entity.Id as it
                        // stands after that FlatSave.
                        workday.WorkModelId = entity.Id;
                        workday.DayOfWeek = dayOfWeek;
                        mapper.FlatSave(workday);
                    }
                }

                ta.Commit();
            }

            // Reads the user back in a new mapper scope after the commit, so the caller gets the
            // stored state, e.g. the default model with ValidSince DateTime.MinValue.
            return LoadUser(connection, user.Id);
        }

        public List<IUser> SearchUsers(ITellaLinConnection connection, IUserSearch searchCriteria)
        {
            using (var mapper = CreateMapper(connection))
            {
                // All profiles are loaded into memory, and every filter below runs on that list;
                // filters that are set combine with AND.
                IEnumerable<UserProfile> profiles = mapper.Query<UserProfile>().ToList();
                if (!string.IsNullOrEmpty(searchCriteria.LogonName))
                {
                    // Only an exact logon name matches here, ignoring case, and not a part of it.
                    profiles = profiles.Where(u => string.Equals(u.LogonName, searchCriteria.LogonName, StringComparison.InvariantCultureIgnoreCase));
                }

                if (!string.IsNullOrEmpty(searchCriteria.GenericSearch))
                {
                    // A substring match that ignores case. A null logon or user name counts as
                    // empty text, so it never matches a non-empty search.
                    Func<string, bool> contains = text => (text ?? string.Empty).IndexOf(searchCriteria.GenericSearch, StringComparison.InvariantCultureIgnoreCase) >= 0;
                    profiles = profiles.Where(u => contains(u.LogonName) || contains(u.UserName));
                }

                // AllUserAccountTypes switches this filter off.
                if (searchCriteria.UserAccountType != UserAccountType.AllUserAccountTypes)
                {
                    profiles = profiles.Where(u => u.UserAccountType == searchCriteria.UserAccountType);
                }

                // Guid.Empty means no filter. Otherwise only members of groups this user leads or
                // assists in remain, and the user himself is never among them.
                if (searchCriteria.GroupLeaderOrAssistantId != Guid.Empty)
                {
                    var covered = CoveredUserIds(mapper, searchCriteria.GroupLeaderOrAssistantId);
                    profiles = profiles.Where(u => covered.Contains(u.Id));
                }

                if (searchCriteria.CoverageUserId != Guid.Empty)
                {
                    var covered = CoveredUserIds(mapper, searchCriteria.CoverageUserId);
                    // Unlike the filter above, the coverage user is kept together with the users
                    // he covers.
                    profiles = profiles.Where(u => u.Id == searchCriteria.CoverageUserId || covered.Contains(u.Id));
                }

                // ToUser runs once per remaining profile and makes its own queries for models,
                // days and settings; sorting by SaveAsName happens after that conversion.
                return profiles.Select(u => ToUser(mapper, u)).OrderBy(u => u.SaveAsName).ToList();
            }
        }

        /// <summary>
        /// Like SearchUsers, but one who may not administrate finds himself and the users he covers
        /// only.
        /// </summary>
        public List<IUser> SearchAuthorizedUsers(ITellaLinConnection connection, IUserSearch searchCriteria)
        {
            // The connection's current user, which ApplicationHelper.InitTellaLinPrincipal sets at
            // logon, is handed to the criteria before the ordinary search runs.
            searchCriteria.SetCoverageUserId(connection.CurrentUserId);
            return SearchUsers(connection, searchCriteria);
        }

        /// <summary>
        /// The members of the groups the user leads or assists in.
        /// </summary>
        private static List<Guid> CoveredUserIds(ObjectMapper mapper, Guid userId)
        {
            // Memberships are loaded once into a list because they are scanned twice: once for the
            // groups he assists in and once for the members of all groups found.
            var members = mapper.Query<UserGroupMember>().ToList();
            // Groups he leads are joined with groups where his membership type is Assistant. A
            // group found both ways appears twice in groupIds, which does not change the result of
            // Contains below.
            var groupIds = mapper.Query<UserGroup>().Where(g => g.GroupLeaderId == userId).Select(g => g.Id)
                .Concat(members.Where(m => m.UserId == userId && m.MemberType == GroupMemberType.Assistant).Select(m => m.UserGroupId)).ToList();
            // A user who is in two covered groups appears twice in the returned list; the callers
            // here only test Contains on it.
            return members.Where(m => groupIds.Contains(m.UserGroupId) && m.UserId != userId).Select(m => m.UserId).ToList();
        }

        /// <summary>
        /// Requires an open mapper, and every query below runs on it.
        /// </summary>
        internal static IUser ToUser(ObjectMapper mapper, UserProfile profile)
        {
            var user = CopyColumns(profile, new UserStub());
            var models = new List<IWorkModel>();
            // Models come in ValidSince order, so WorkModels is sorted by date, and the default
            // model, which sorts first, is taken out of that list.
            foreach (var model in mapper.Query<WorkModel>().Where(m => m.UserId == profile.Id).OrderBy(m => m.ValidSince))
            {
                var stub = new WorkModelStub { Id = model.Id, IsNew = false, ValidSince = model.ValidSince, HoursPerWeek = model.HoursPerWeek };
                foreach (var day in mapper.Query<Workday>().Where(d => d.WorkModelId == model.Id))
                {
                    // Reflection sets the WorkModelStub property named after the stored DayOfWeek;
                    // a day without a row leaves that property as the stub had it.
                    typeof(WorkModelStub).GetProperty(day.DayOfWeek.ToString()).SetValue(stub, CopyColumns(day, new WorkdayStub()), null);
                }

                // This is the same marker SaveUser writes; if several models carry
                // DateTime.MinValue, the one read last becomes the default.
                if (model.ValidSince == DateTime.MinValue)
                {
                    user.DefaultWorkModel = stub;
                }
                else
                {
                    models.Add(stub);
                }
            }

            ((IUser)user).WorkModels = models;
            var settings = mapper.Query<WatcherSettings>().FirstOrDefault(s => s.UserId == profile.Id);
            // Only the first settings row for the user is used, and a user without one gets null
            // WatcherSettings.
            user.WatcherSettings = settings == null ? null : CopyColumns(settings, new TpWatcherSettingsStub());
            return user;
        }

        public void InvalidateUser(ITellaLinConnection connection, Guid userId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// A new user account with the rights, settings and working time models of another user; its
        /// name, e-mail address, password and synchronisation are not copied.
        /// </summary>
        public IUser CopyUser(ITellaLinConnection connection, string logonName, string[] applicationKeys, Guid copyFromUserId)
        {
            if (UserExists(connection, logonName))
            {
                throw new UserAlreadyExistsException(logonName);
            }

            // ToUser builds a new UserStub, so the changes below touch no stored data until
            // SaveUser runs.
            var user = LoadUser(connection, copyFromUserId);
            if (user == null)
            {
                throw new UserNotFoundException(copyFromUserId.ToString());
            }

            // With a new id SaveUser finds no profile and inserts one, and the copied models are
            // written under that id because SaveUser keys models by user.Id.
            user.Id = Guid.NewGuid();
            user.LogonName = logonName;
            // These fields are saved as null; the rights, account type, leave defaults and working
            // time models stay as loaded.
            user.UserName = user.Email = user.Md5PassHash = user.Sha256PassHash = user.PasswordSalt = null;
            user.LastSyncTime = DateTime.MinValue;
            return SaveUser(connection, user);
        }

        /// <summary>
        /// Removes the profile with everything that belongs to it: working time models, recording
        /// settings, time entries, summaries, group memberships and licence assignments.
        /// </summary>
        public void DeleteUser(ITellaLinConnection connection, Guid deleteUser, DeleteMode deleteMode)
        {
            // One transaction covers the whole cascade, and the profile row is removed last, after
            // every row that refers to it by UserId.
            using (var ta = new Transaction(this, connection))
            {
                var mapper = ta.Mapper;
                // Models and their days go first, through the same helper SaveUser uses.
                DeleteWorkModels(mapper, deleteUser);
                Delete(mapper, mapper.Query<WatcherSettings>().Where(e => e.UserId == deleteUser));
                Delete(mapper, mapper.Query<TimeEntry>().Where(e => e.UserId == deleteUser));
                Delete(mapper, mapper.Query<ActiveTimeEntry>().Where(e => e.UserId == deleteUser));
                Delete(mapper, mapper.Query<Summary>().Where(e => e.UserId == deleteUser));
                Delete(mapper, mapper.Query<YearlySummary>().Where(e => e.UserId == deleteUser));
                Delete(mapper, mapper.Query<UserGroupMember>().Where(e => e.UserId == deleteUser));
                Delete(mapper, mapper.Query<UserLicense>().Where(e => e.UserId == deleteUser));
                mapper.Delete(typeof(UserProfile), deleteUser);
                ta.Commit();
            }
        }

        /// <summary>
        /// Removes the user's working time models with their days.
        /// </summary>
        private static void DeleteWorkModels(ObjectMapper mapper, Guid userId)
        {
            // ToList materialises the models before deleting, so the query is not enumerated while
            // its rows are being removed.
            foreach (var model in mapper.Query<WorkModel>().Where(m => m.UserId == userId).ToList())
            {
                // Days are deleted before the model they belong to.
                Delete(mapper, mapper.Query<Workday>().Where(d => d.WorkModelId == model.Id));
                mapper.Delete(typeof(WorkModel), model.Id);
            }
        }

        private static void Delete<T>(ObjectMapper mapper, IEnumerable<T> entities) where T : Entity
        {
            // Materialised first so the lazy query is not enumerated while rows go away; typeof(T)
            // names the table for any Entity type.
            foreach (var entity in entities.ToList())
            {
                mapper.Delete(typeof(T), entity.Id);
            }
        }

        public List<IUser> SearchCoveredUsers(ITellaLinConnection connection, IUserSearch searchCriteria)
        {
            throw new NotImplementedException();
        }

        public List<IUserLogonView> GetAllAuthorizedUserLogons(ITellaLinConnection connection)
        {
            throw new NotImplementedException();
        }

        public List<IUserLogonView> SearchUserLogonViews(ITellaLinConnection connection, IUserSearch searchCriteria)
        {
            throw new NotImplementedException();
        }

        public List<IUserLogonView> GetAuthorizedUserLogons(ITellaLinConnection connection, IEnumerable<Guid> userIds)
        {
            throw new NotImplementedException();
        }

        public void CreateIdlePeriodForEmployee(ITellaLinConnection connection, IUser createdUser)
        {
            throw new NotImplementedException();
        }

        public void StartInitialWorktimeLogging(ITellaLinConnection connection, IUser logonUser)
        {
            throw new NotImplementedException();
        }

        public List<IUser> UpdateUserProfileDefaults(ITellaLinConnection connection, IEnumerable<IUser> users)
        {
            throw new NotImplementedException();
        }

        public List<IUser> UpdateUserProfileDetails(ITellaLinConnection connection, IEnumerable<IUser> users)
        {
            throw new NotImplementedException();
        }

        public List<IUser> UpdateUserProfileSensitive(ITellaLinConnection connection, IEnumerable<IUser> users)
        {
            throw new NotImplementedException();
        }

        public void SaveProfileImage(ITellaLinConnection connection, Guid userId, byte[] imageData)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The pictures of the users found. The database stores no pictures, so each has the default
        /// picture.
        /// </summary>
        public List<IUserPicture> LoadProfileImages(ITellaLinConnection connection, ImageFormat imageFormat, Guid[] userIds)
        {
            // LoadUser runs for each id, so each id costs a full user load with models; ids
            // without a profile are dropped, and the default picture is rendered again for every
            // id.
            return userIds.Where(id => LoadUser(connection, id) != null)
                .Select(id => (IUserPicture)new UserPictureStub { UserId = id, Picture = GetDefaultImageData(imageFormat) }).ToList();
        }

        /// <summary>
        /// A blank PNG picture of the format's size (the original format: 300 x 400).
        /// </summary>
        public byte[] GetDefaultImageData(ImageFormat imageFormat)
        {
            // Every run of digits in the format's text is parsed; the first is the width and the
            // last the height. A text such as "W120H160" gives 120 x 160, a text with one number
            // uses it for both sides, and a digit run too large for int makes int.Parse throw.
            var size = Regex.Matches(imageFormat.ToString(), @"\d+").Cast<Match>().Select(m => int.Parse(m.Value)).ToList();
            var width = size.Count == 0 ? 300 : size[0];
            var height = size.Count == 0 ? 400 : size.Last();
            // A zero in the text gives a zero size, and then the Bitmap constructor throws
            // ArgumentException.
            using (var bitmap = new Bitmap(width, height))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                // ToArray copies the PNG bytes out before the stream and the bitmap are disposed.
                return stream.ToArray();
            }
        }

        public IUser[] ImportUser(ITellaLinConnection connection, IUser[] user)
        {
            throw new NotImplementedException();
        }
    }
}
