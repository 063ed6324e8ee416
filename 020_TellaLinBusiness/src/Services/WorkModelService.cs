/*
 * Builds, for one user, a map from each calendar date in a range to the workday the user is
 * expected to work on that date. The user is loaded once through the factory's user service. Each
 * date is then handed, with that user, to SummaryService.ExpectedWorkday, which decides which
 * model applies on that date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TellaLin.Dao;
using TellaLin.Dao.Users;
using TellaLin.Interfaces;

namespace TellaLin.Business.Services
{
    /// <summary>
    /// The working time models of the users: what they are expected to work on a day.
    /// </summary>
    public class WorkModelService : CoreServiceBase, IWorkModelService
    {
        /// <summary>
        /// The expected working day of each date from the start to the end date, by the model valid
        /// then; its begin of work lies on that date.
        /// </summary>
        public Dictionary<DateTime, IWorkday> GetWorkDayModels(ITellaLinConnection connection, Guid userId, DateTime startDate, DateTime endDate)
        {
            var user = Factory.UserService.LoadUser(connection, userId);
            // Counts both ends inclusively and compares dates only: 1 March 18:00 to 3 March 08:00
            // gives (3 − 1) + 1 = 3 days. An end before the start gives a negative count, which
            // Math.Max turns into 0, so the result is an empty dictionary instead of an exception
            // from Enumerable.Range.
            var days = Math.Max(0, (endDate.Date - startDate.Date).Days + 1);
            // Keys are midnight dates, so callers must look up by .Date. Each date occurs once, so
            // ToDictionary never meets a duplicate key.
            return Enumerable.Range(0, days).Select(d => startDate.Date.AddDays(d)).ToDictionary(date => date, date => SummaryService.ExpectedWorkday(user, date));
        }

        public IWorkModel GetWorkModel(ITellaLinConnection connection, Guid userId, DateTime date)
        {
            throw new NotImplementedException();
        }

        public IWorkday GetWorkDayModel(ITellaLinConnection connection, Guid userId, DateTime date)
        {
            throw new NotImplementedException();
        }

        public List<IWorkModel> SaveWorkModels(ITellaLinConnection connection, Guid userId, IEnumerable<IWorkModel> workmodel)
        {
            throw new NotImplementedException();
        }

        public IWorkModel LoadWorkModel(ITellaLinConnection connection, Guid userId, Guid workModelId)
        {
            throw new NotImplementedException();
        }

        public IWorkModel CreateWorkModel(DateTime validSince, TimeSpan defaultBeginOfWork)
        {
            throw new NotImplementedException();
        }

        public IWorkModel CopyWorkModel(IWorkModel model)
        {
            throw new NotImplementedException();
        }

        public List<IWorkModel> LoadUserWorkModels(ITellaLinConnection connection, Guid userId)
        {
            throw new NotImplementedException();
        }

        public List<IWorkModel> SaveUserWorkModels(ITellaLinConnection connection, Guid userId, List<IWorkModel> workmodels)
        {
            throw new NotImplementedException();
        }

        public Dictionary<Tuple<Guid, DateTime>, IWorkday> GetWorkdays(ITellaLinConnection connection, List<Guid> users, DateTime startDate, DateTime endDate)
        {
            throw new NotImplementedException();
        }
    }
}
