// Stand-in for Country of the maker's PrilaVia.Model library (not to be had), written from the
// interface ICountry in 014 and its caller 012 ClientHolidayService. A country is a district with
// districts of its own; ConvertAllToDaoObjects is District's (the caller converts the districts).
using System;
using System.Collections.Generic;

namespace PrilaVia.Model.PublicHolidays
{
    [Serializable]
    public class Country : District, ICountry
    {
        public List<IDistrict> Districts { get; set; } = new List<IDistrict>();
        public string Culture { get; set; }
    }
}
