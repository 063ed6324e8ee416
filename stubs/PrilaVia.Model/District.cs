// Stand-in for District of the maker's PrilaVia.Model library (not to be had), written from the
// interface IDistrict in 014 and its caller 012 ClientHolidayService, which clones districts and
// then converts them before it saves them to the holidays XML.
using System;
using System.Collections.Generic;
using TellaLin.Dao.Core;

namespace PrilaVia.Model.PublicHolidays
{
    [Serializable]
    public class District : EntityStub, IDistrict
    {
        public string Name { get; set; }
        public List<IOfficialHoliday> OfficialHolidays { get; set; } = new List<IOfficialHoliday>();

        public IEasterDay EasterDay { get; set; }
        public IEasterMonday EasterMonday { get; set; }
        public IAscension Ascension { get; set; }
        public IAshWednesday AshWednesday { get; set; }
        public ICorpusChristi CorpusChristi { get; set; }
        public IGoodFriday GoodFriday { get; set; }
        public IPentecost Pentecost { get; set; }
        public IShroveTuesday ShroveTuesday { get; set; }

        public IFixHoliday[] FixHolidays { get; set; } = new IFixHoliday[0];
        public INumberedWeekday[] NumberedWeekdays { get; set; } = new INumberedWeekday[0];
        public IWeekdayAfterDate[] WeekdayAfterDate { get; set; } = new IWeekdayAfterDate[0];
        public IWeekdayAfterHoliday[] WeekdayAfterEastern { get; set; } = new IWeekdayAfterHoliday[0];

        /// <summary>
        /// A clone made by ObjectHelper shares the holiday lists of the object it was cloned from;
        /// this gives it lists of its own (the same holidays, ids kept), so saving the clone leaves
        /// the caller's objects alone.
        /// </summary>
        public void ConvertAllToDaoObjects()
        {
            if (OfficialHolidays != null)
            {
                OfficialHolidays = new List<IOfficialHoliday>(OfficialHolidays);
            }
            FixHolidays = Copy(FixHolidays);
            NumberedWeekdays = Copy(NumberedWeekdays);
            WeekdayAfterDate = Copy(WeekdayAfterDate);
            WeekdayAfterEastern = Copy(WeekdayAfterEastern);
        }

        private static T[] Copy<T>(T[] holidays)
        {
            return holidays == null ? null : (T[])holidays.Clone();
        }
    }
}
