/*
 * Per-date project time for one user: the IProjectUser fields plus an entity identity, hours
 * worked and available work.
 */
using System;
using TellaLin.Dao.Core;

namespace TellaLin.Dao.Projects
{
    public interface IProjectTime : IProjectUser, IEntity
    {
        DateTime? Date { get; set; }
        double HoursWorked { get; set; }
        double AvailableWork { get; set; }
    }
}
