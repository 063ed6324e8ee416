/*
 * A work model valid from ValidSince, giving workdays and hours per week plus one IWorkday per
 * weekday. IUser holds a list of these and a default.
 */
using System;
using TellaLin.Dao.Core;

namespace TellaLin.Dao.Users
{
    public interface IWorkModel : IEntity
    {
        string DisplayName { get; }
        DateTime ValidSince { get; set; }
        double WorkdaysPerWeek { get; set; }
        double HoursPerWeek { get; set; }
        IWorkday Monday { get; set; }
        IWorkday Tuesday { get; set; }
        IWorkday Wednesday { get; set; }
        IWorkday Thursday { get; set; }
        IWorkday Friday { get; set; }
        IWorkday Saturday { get; set; }
        IWorkday Sunday { get; set; }
    }
}
