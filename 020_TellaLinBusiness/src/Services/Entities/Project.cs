using System;
using PrilaVia.Data;
using TellaLin.Common.DataAccess;
using TellaLin.Dao.Core;
using TellaLin.Enums.Projects;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Business.Services.Entities
{
    /// <summary>
    /// A project (ProjectStub). Its tasks are the <see cref="ProjectTask"/> rows with its Id.
    /// </summary>
    [Serializable]
    [Table("TP_PROJECTS")]
    public class Project : Entity, IAuditEntity
    {
        public string ProjectName { get; set; }
        public string ProjectDescription { get; set; }
        public Guid ParentProjectId { get; set; }
        public Guid ProjectOwnerId { get; set; }
        public Guid CustomerId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public ProjectLifeCycle ProjectLifeCycle { get; set; }
        public bool DontInheritCommonTasks { get; set; }
        public Guid CreatedBy { get; set; }
        public DateTime Created { get; set; }
        public Guid LastUpdateBy { get; set; }
        public DateTime LastUpdate { get; set; }

        public override IValueObject CreateNewObject()
        {
            return new Project();
        }
    }

    /// <summary>
    /// A task of a project (TaskStub); a task without project (Guid.Empty) is a common task of all
    /// projects that inherit the common tasks.
    /// </summary>
    [Serializable]
    [Table("TP_TASKS")]
    public class ProjectTask : Entity
    {
        public Guid ProjectId { get; set; }
        public string TaskName { get; set; }
        public string Description { get; set; }
        public TimeEntryType Usage { get; set; }
        public double CostFactor { get; set; }
        public bool IsDeleted { get; set; }

        public override IValueObject CreateNewObject()
        {
            return new ProjectTask();
        }
    }

    /// <summary>
    /// A customer (CustomerStub), as far as time entries and projects refer to it.
    /// </summary>
    [Serializable]
    [Table("TP_CUSTOMERS")]
    public class Customer : Entity
    {
        public string CustomerName { get; set; }
        public string CustomerRefNr { get; set; }
        public bool IsCustomerDeleted { get; set; }

        public override IValueObject CreateNewObject()
        {
            return new Customer();
        }
    }
}
