using System;
using PrilaVia.Data;
using TellaLin.Common.DataAccess;

namespace TellaLin.Business.Services.Entities
{
    /// <summary>
    /// A working time model of a user, valid from ValidSince on; the one valid since
    /// DateTime.MinValue is the user's default model. Its days are stored as <see cref="Workday"/>.
    /// </summary>
    [Serializable]
    [Table("TP_WORKMODELS")]
    public class WorkModel : Entity
    {
        public Guid UserId { get; set; }
        public DateTime ValidSince { get; set; }
        public double HoursPerWeek { get; set; }

        public override IValueObject CreateNewObject()
        {
            return new WorkModel();
        }
    }

    /// <summary>
    /// One weekday of a working time model.
    /// </summary>
    [Serializable]
    [Table("TP_WORKDAYS")]
    public class Workday : Entity
    {
        public Guid WorkModelId { get; set; }
        public DayOfWeek DayOfWeek { get; set; }
        public bool HasToWork { get; set; }
        public double WorkTime { get; set; }
        public double PaidTime { get; set; }
        public DateTime BeginOfWork { get; set; }
        public bool IsBreakDefined { get; set; }
        public double BreakTime { get; set; }
        public double ForceBreakAbove { get; set; }
        public double FractionOfDay { get; set; }

        public override IValueObject CreateNewObject()
        {
            return new Workday();
        }
    }
}
