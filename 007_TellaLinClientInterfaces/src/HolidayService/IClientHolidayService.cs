/*
 * Declares holiday definitions as lists of ICountry. One pair gets and sets the default
 * definitions, and another pair reads and writes them through an XML file whose path the caller
 * passes.
 */
using System.Collections.Generic;
using PrilaVia.Model.PublicHolidays;
using TellaLin.Interfaces.Core;

namespace TellaLin.ClientInterfaces.HolidayService
{
    public interface IClientHolidayService:ITellaLinService
    {
        List<ICountry> GetDefaultHolidayDefinitions();

        void SetDefaultHolidayDefinitions(List<ICountry> countryVOCollection);

        List<ICountry> GetHolidayDefinitionsFromXml(string xmlFile);

        void SetHolidayDefinitionsToXml(string     xmlFile, 
            List<ICountry> countryVOCollection);
    }
}
