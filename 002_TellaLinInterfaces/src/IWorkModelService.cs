namespace TellaLin.Interfaces
{
    using System;
    using System.Collections.Generic;

    using TellaLin.Interfaces.Core;
    using TellaLin.Dao;
    using TellaLin.Dao.Users;

    /// <summary>
    /// Interface for the work model service
    /// </summary>
    public interface IWorkModelService : ITellaLinService
    {
        /// <summary>
        /// Get's an dot net representation of the workmodel for a single user 
        /// </summary>
        /// <param name="connection">database connection</param>
        /// <param name="userId">the user to search</param>
        /// <param name="date">the date on observation</param>
        /// <returns>returns the found workmodel; <c>null</c> if not found</returns>
        IWorkModel GetWorkModel(ITellaLinConnection connection, Guid userId, DateTime date);

        /// <summary>
        /// Method to load workdays of a dedicated user
        /// </summary>
        /// <param name="connection">database connection</param>
        /// <param name="userId">the user to search</param>
        /// <param name="startDate">the first day of the range</param>
        /// <param name="endDate">the last day of the range</param>
        /// <returns>the found workdays in a dot net structure</returns>
        Dictionary<DateTime, IWorkday> GetWorkDayModels(ITellaLinConnection connection, Guid userId, DateTime startDate, DateTime endDate);

        /// <summary>
        /// Method to load workday of a dedicated user at a given day
        /// </summary>
        /// <param name="connection">database connection</param>
        /// <param name="userId">the user to search</param>
        /// <param name="date">the given day</param>
        /// <returns>the found workday in a dot net structure</returns>
        IWorkday GetWorkDayModel(ITellaLinConnection connection, Guid userId, DateTime date);

        /// <summary>
        /// Save a list of workmodels to database 
        /// </summary>
        /// <param name="connection">database connection</param>
        /// <param name="userId">the user of the workmode</param>
        /// <param name="workmodel">a list of workmodels to save</param>
        /// <returns>the saved list of workmodels</returns>
        List<IWorkModel> SaveWorkModels(ITellaLinConnection connection, Guid userId, IEnumerable<IWorkModel> workmodel);

        /// <summary>
        /// Method to load a specific workmodel of a user
        /// </summary>
        /// <param name="connection">database connection</param>
        /// <param name="userId">the user searched for</param>
        /// <param name="workModelId">the unqiue workmodel id</param>
        /// <returns>the found workmodel; <c>null</c> if not found</returns>
        IWorkModel LoadWorkModel(ITellaLinConnection connection, Guid userId, Guid workModelId);

        /// <summary>
        /// Create a new workmodel
        /// </summary>
        /// <param name="validSince">since when should this be valid</param>
        /// <param name="defaultBeginOfWork">default time whenn a user started to work</param>
        /// <returns>the created workmodel in a dot net structure</returns>
        IWorkModel CreateWorkModel(DateTime validSince, TimeSpan defaultBeginOfWork);

        /// <summary>
        /// Creates a copy of the workmodel
        /// </summary>
        /// <param name="model">the workmodel to copy</param>
        /// <returns>a copy of the workmodel of a user</returns>
        IWorkModel CopyWorkModel(IWorkModel model);

        /// <summary>
        /// Method to load all workmodels of a user
        /// </summary>
        /// <param name="connection">database connection</param>
        /// <param name="userId">of the user to search</param>
        /// <returns>a list of workmodels</returns>
        List<IWorkModel> LoadUserWorkModels(ITellaLinConnection connection, Guid userId);

        /// <summary>
        /// Method to save a list of workmodels of a user
        /// </summary>
        /// <param name="connection">database connection</param>
        /// <param name="userId">of the user</param>
        /// <param name="workmodels">the list of workmodels</param>
        /// <returns>the saved list of workmodels</returns>
        List<IWorkModel> SaveUserWorkModels(ITellaLinConnection connection, Guid userId, List<IWorkModel> workmodels);

        /// <summary>
        /// Method to load all workmodels of a userlist over a given timerange
        /// </summary>
        /// <param name="connection">database connection</param>
        /// <param name="users">userlist</param>
        /// <param name="startDate">from when</param>
        /// <param name="endDate">until when</param>
        /// <returns>set of workmodellists</returns>
        Dictionary<Tuple<Guid, DateTime>, IWorkday> GetWorkdays(ITellaLinConnection connection, List<Guid> users, DateTime startDate, DateTime endDate);
    }
}
