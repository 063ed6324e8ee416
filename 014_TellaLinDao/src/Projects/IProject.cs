/*
 * A project record carrying the auditing fields of IAuditEntity, with pricing, colours, validity
 * dates, order data, rounding and traffic-light thresholds. It also holds its tasks and per-user
 * relations. ITask and IProjectUserRelation each carry a ProjectId, so TaskList and UserRelations
 * hold children tied to this ProjectId. IProjectUserRelation repeats PricePerHour, MaxWorkingTime,
 * CustomerId and ChargingJourneyTime as nullable values for a single user.
 */
using System;
using System.Collections.Generic;
using TellaLin.Dao.Core;
using TellaLin.Enums.Core;
using TellaLin.Enums.Projects;

namespace TellaLin.Dao.Projects
{
    public interface IProject : IAuditEntity
    {
        Guid ProjectId { get; set; }
        Guid ParentProjectId { get; set; }
        Guid ProjectOwnerId { get; set; }
        string Currency { get; set; }
        double PricePerHour { get; set; }
        double Vat { get; set; }
        long TextColor { get; set; }
        long BackgroundColor { get; set; }
        
        string ProjectName { get; set; }
        string ProjectDescription { get; set; }
        
        bool IsProjectTimeLimited { get;}

        /// <summary>
        /// DefaultValueAttribute only records metadata for designers and serializers. It does not
        /// assign the value, so a new instance starts with whatever the implementation sets.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(typeof(DateTime),"1999-01-01 00:00:00.000")]
        DateTime StartDate { get; set; }
        /// <summary>
        /// As with StartDate, this far-future default is metadata only and is not applied by the
        /// attribute itself.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(typeof(DateTime), "2999-12-31 23:59:59.000")]
        DateTime EndDate { get; set; }
        
        List<ITask> TaskList { get; set; }
        List<IProjectUserRelation> UserRelations { get; set; }

        /// <summary>
        /// Nullable, so an unset limit can be told apart from a limit of zero.
        /// </summary>
        double? MaxWorkingTime { get; set; }
        Guid CustomerId { get; set; }
        double? ChargingJourneyTime { get; set; }
        ProjectState ManualProjectState { get; set; }

        string ProjectStateDescription { get; set; }
        bool DontInheritCommonTasks { get; set; }
        
        bool IsOrderBased { get; set; }
        string Account { get; set; }
        string CostCenter { get; set; }
        OrderType OrderType { get; set; }
        string ContractId { get; set; }
        string PlaceOfServiceProvision { get; set; }
        
        /// <summary>
        /// Works together with Rounding; ITpWatcherSettings carries a field with the same name and
        /// type.
        /// </summary>
        int RoundPrecisionInMinutes { get; set; }
        Rounding Rounding { get; set; }
        double YellowTrafficLight { get; set; }
        double RedTrafficLight { get; set; }

        ProjectLifeCycle ProjectLifeCycle { get; set; }
        ProjectAvailability ProjectAvailability { get; set; }
    }
}
