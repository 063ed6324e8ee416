/*
 * Describes a weekly work schedule valid from a given date, with one WorkdayStub per weekday. By
 * default Monday to Friday are workdays and Saturday and Sunday are not. The seven day fields are
 * exposed twice: public WorkdayStub properties store the given stub as is, and explicit IWorkModel
 * properties store what Clone returns for the given IWorkday. Workdays per week is derived from
 * each day's estimated fraction. GetWorkDayModel turns any model and calendar date into that
 * date's workday, with the start time merged onto the date.
 */
using System;
using TellaLin.Dao.Core;
using PrilaVia.Utils;

namespace TellaLin.Dao.Users
{
    [Serializable]
    public class WorkModelStub : EntityStub, IWorkModel
    {

        private DateTime validSince;
        private double hoursPerWeek;
        private WorkdayStub monday;
        private WorkdayStub tuesday;
        private WorkdayStub wednesday;
        private WorkdayStub thursday;
        private WorkdayStub friday;
        private WorkdayStub saturday;
        private WorkdayStub sunday;

        /// <summary>
        /// Assignments go through the public setters, so every day field is non-null after
        /// construction.
        /// </summary>
        public WorkModelStub()
        {
            this.Sunday = new WorkdayStub(false);
            this.Monday = new WorkdayStub(true);
            this.Tuesday = new WorkdayStub(true);
            this.Wednesday = new WorkdayStub(true);
            this.Thursday = new WorkdayStub(true);
            this.Friday = new WorkdayStub(true);
            this.Saturday = new WorkdayStub(false);
        }

        #region Implementation of IWorkModel
        public string DisplayName
        {
            get { return GetDisplayName(this.validSince); }
        }

        /// <summary>
        /// DateTime.MinValue, the value of an unset ValidSince, marks the default model and
        /// displays as "Default". Any other date shows in the current culture's short date format,
        /// with the time dropped.
        /// </summary>
        public static string GetDisplayName(DateTime validSince)
        {
            if (validSince != DateTime.MinValue)
                return validSince.ToShortDateString();
            return "Default";
        }

        public DateTime ValidSince
        {
            get { return this.validSince; }
            set { this.validSince = value; }
        }

        public double WorkdaysPerWeek
        {
            get
            {
                // Sums the seven estimated day fractions and rounds to two places. Five workdays
                // with FractionOfDay 1 plus two free days give 5. If Friday's FractionOfDay is 2,
                // it adds only 0.5, giving 4.5.
                return Math.Round(this.Sunday.EstimatedFractionOfDay + this.Monday.EstimatedFractionOfDay + this.Tuesday.EstimatedFractionOfDay + this.Wednesday.EstimatedFractionOfDay + this.Thursday.EstimatedFractionOfDay + this.Friday.EstimatedFractionOfDay + this.Saturday.EstimatedFractionOfDay, 2);
            }
            // The setter ignores its value, so the property always reflects the weekday settings.
            set {  }
        }

        public double HoursPerWeek
        {
            get { return this.hoursPerWeek; }
            set { this.hoursPerWeek = value; }
        }
        /// <summary>
        /// Here and for the other six days, the explicit setter stores the Clone result typed as
        /// WorkdayStub, and the getter returns the stored field.
        /// </summary>
        IWorkday IWorkModel.Monday 
        { 
            get { return this.monday; }
            set { this.monday = value.Clone<WorkdayStub, IWorkday>(); } 
        }

        IWorkday IWorkModel.Tuesday
        {
            get { return this.tuesday; }
            set { this.tuesday = value.Clone<WorkdayStub, IWorkday>(); }
        }
        IWorkday IWorkModel.Wednesday
        {
            get { return this.wednesday; }
            set { this.wednesday = value.Clone<WorkdayStub, IWorkday>(); }
        }
        IWorkday IWorkModel.Thursday
        {
            get { return this.thursday; }
            set { this.thursday = value.Clone<WorkdayStub, IWorkday>(); }
        }
        IWorkday IWorkModel.Friday
        {
            get { return this.friday; }
            set { this.friday = value.Clone<WorkdayStub, IWorkday>(); }
        }
        IWorkday IWorkModel.Saturday
        {
            get { return this.saturday; }
            set { this.saturday = value.Clone<WorkdayStub, IWorkday>(); }
        }
        IWorkday IWorkModel.Sunday
        {
            get { return this.sunday; }
            set { this.sunday = value.Clone<WorkdayStub, IWorkday>(); }
        }
        #endregion
        /// <summary>
        /// The public setters store the given stub directly. WorkdaysPerWeek reads all seven days,
        /// so each one must stay non-null.
        /// </summary>
        public WorkdayStub Monday 
        { 
            get { return this.monday; }
            set { this.monday = value; } 
        }
        public WorkdayStub Tuesday
        {
            get { return this.tuesday; }
            set { this.tuesday = value; }
        }
        public WorkdayStub Wednesday
        {
            get { return this.wednesday; }
            set { this.wednesday = value; }
        }
        public WorkdayStub Thursday
        {
            get { return this.thursday; }
            set { this.thursday = value; }
        }
        public WorkdayStub Friday
        {
            get { return this.friday; }
            set { this.friday = value; }
        }
        public WorkdayStub Saturday
        {
            get { return this.saturday; }
            set { this.saturday = value; }
        }
        public WorkdayStub Sunday
        {
            get { return this.sunday; }
            set { this.sunday = value; }
        }

        #region Util
        /// <summary>
        /// Works on any IWorkModel, not only WorkModelStub. It selects the workday matching the
        /// date's weekday, clones it with ForceClone, and replaces the clone's BeginOfWork with the
        /// date merged with the stored start time.
        /// </summary>
        public static IWorkday GetWorkDayModel(IWorkModel model, DateTime date)
        {
            // The time part is dropped so that only the calendar day feeds both the weekday switch
            // and the merge below.
            date = date.Date;
            IWorkday workDay;
            switch (date.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    workDay = model.Monday;
                    break;
                case DayOfWeek.Tuesday:
                    workDay = model.Tuesday;
                    break;
                case DayOfWeek.Wednesday:
                    workDay = model.Wednesday;
                    break;
                case DayOfWeek.Thursday:
                    workDay = model.Thursday;
                    break;
                case DayOfWeek.Friday:
                    workDay = model.Friday;
                    break;
                case DayOfWeek.Saturday:
                    workDay = model.Saturday;
                    break;
                case DayOfWeek.Sunday:
                    workDay = model.Sunday;
                    break;
                // DayOfWeek has seven named values, so this branch can only be reached with an
                // integer cast outside that range.
                default:
                    throw new NotSupportedException("The weekday " + date.DayOfWeek + " is not supported.");
            }
            // ForceClone's result is typed as WorkdayStub so BeginOfWork can be set. The merge
            // reads the start time from the model's own workday, not from the clone.
            WorkdayStub result = ObjectHelper.ForceClone<WorkdayStub, IWorkday>(workDay);
            result.BeginOfWork = TimeHelper.MergeDateTime(date.Date, workDay.BeginOfWork);
            return result;
        }
        #endregion
    }
}
