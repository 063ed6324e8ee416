/*
 * Data contract for one project: identity, billing values, time limits, display colors, parent
 * project data, a nested customer and owner, and the project's tasks. Nested members are whole
 * contracts, so one ProjectDto serializes its CustomerDto, its owner's UserProfileDto and every
 * TaskDto with it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Enums.Core;
using TellaLin.Enums.Projects;

namespace TellaLin.Core.Services.ProjectService.Dto
{
    /// <summary>
    /// BackgroundColor and TextColor hold ARGB values. The member set is the one the synchronize
    /// mappings check as complete.
    /// </summary>
    [DataContract]
    public class ProjectDto : EntityDto
    {
        [DataMember]
        public string Account { get; set; }

        /// <summary>
        /// BackgroundColor and TextColor are plain ints. An ARGB value with a set alpha byte, such
        /// as 0xFF336699, is negative as an int, so a non-negative check would reject valid colors.
        /// </summary>
        [DataMember]
        public int BackgroundColor { get; set; }

        /// <summary>
        /// ChargingJourneyTime, EndDate and StartDate are nullable, so a receiver must handle null.
        /// MaxWorkingTime and PricePerHour are not nullable; when unset they arrive as 0.
        /// </summary>
        [DataMember]
        public double? ChargingJourneyTime { get; set; }

        [DataMember]
        public string ContractId { get; set; }

        [DataMember]
        public string CostCenter { get; set; }

        [DataMember]
        public string Currency { get; set; }

        /// <summary>
        /// Customer is a full CustomerDto serialized inside the project, not an id.
        /// </summary>
        [DataMember]
        public CustomerDto Customer { get; set; }

        [DataMember]
        public bool DontInheritCommonTasks { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public bool IsOrderBased { get; set; }

        [DataMember]
        public bool IsPaid { get; set; }

        [DataMember]
        public bool IsProjectTimeLimited { get; set; }

        [DataMember]
        public bool IsWorkingTimeRestricted { get; set; }

        /// <summary>
        /// LastUpdate is not nullable, so an unset value arrives as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime LastUpdate { get; set; }

        [DataMember]
        public ProjectState ManualProjectState { get; set; }

        [DataMember]
        public double MaxWorkingTime { get; set; }

        [DataMember]
        public OrderType OrderType { get; set; }

        /// <summary>
        /// ParentProjectDescription, ParentProjectId and ParentProjectName repeat the parent's data
        /// in the project itself. Of the three, only the id is nullable.
        /// </summary>
        [DataMember]
        public string ParentProjectDescription { get; set; }

        [DataMember]
        public Guid? ParentProjectId { get; set; }

        [DataMember]
        public string ParentProjectName { get; set; }

        [DataMember]
        public string PlaceOfServiceProvision { get; set; }

        [DataMember]
        public double PricePerHour { get; set; }

        [DataMember]
        public ProjectAvailability ProjectAvailability { get; set; }

        [DataMember]
        public string ProjectDescription { get; set; }

        [DataMember]
        public ProjectLifeCycle ProjectLifeCycle { get; set; }

        [DataMember]
        public string ProjectName { get; set; }

        /// <summary>
        /// ProjectOwner is a whole UserProfileDto serialized with the project.
        /// </summary>
        [DataMember]
        public UserProfileDto ProjectOwner { get; set; }

        [DataMember]
        public string ProjectStateDescription { get; set; }

        [DataMember]
        public double RedTrafficLight { get; set; }

        [DataMember]
        public int RoundPrecisionInMinutes { get; set; }

        [DataMember]
        public Rounding Rounding { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// TaskList starts null, so a receiver must treat null and an empty list alike as no tasks.
        /// </summary>
        [DataMember]
        public List<TaskDto> TaskList { get; set; }

        [DataMember]
        public int TextColor { get; set; }

        [DataMember]
        public double Vat { get; set; }

        [DataMember]
        public double YellowTrafficLight { get; set; }
    }
}
