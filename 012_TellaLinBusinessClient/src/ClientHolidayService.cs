/*
 * Reads and writes public-holiday definitions to an XML file through ObjectMapper and
 * XmlPersister: countries with nested districts, each carrying official holidays. The public
 * methods log the call, then delegate to LoadFromXML or SaveToXML. The default variants use
 * holidays\Holidays.xml under the assembly's folder and reach the service again through
 * ClientFactory. Saving first rewrites the caller's tree so each holiday id appears once, then
 * clones the tree into Country objects, converts them to DAO objects and writes them to a freshly
 * deleted file.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections;
using PrilaVia;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using TellaLin.Interfaces.Core;
using PrilaVia.Data.Xml;
using PrilaVia.Data.Util;
using PrilaVia.Model.PublicHolidays;
using PrilaVia.Data;
using TellaLin.ClientInterfaces.HolidayService;
using TellaLin.Dao.Core;
using TellaLin.Dao.Api;
using TellaLin.Dao.Api.Repository;
using TellaLin.Dao.Api.Entity;
using TellaLin.Dao.Api.TechLog;
using TellaLin.Dao.Api.QueryCriteria;

namespace TellaLin.Business.Client
{
    public class ClientHolidayService : ClientServiceBase, IClientHolidayService, ITellaLinService
    {
        #region Init

        private static bool isInitialized;
        public static void InitBinding()
        {
            if (isInitialized)
                return;

            IoC.Kernel.Bind<IClientHolidayService>().To(typeof(ClientHolidayService)).InSingletonScope();

            isInitialized = true;
        }

        #endregion

        #region Logic
        // === Public methods ===
        public List<ICountry> GetDefaultHolidayDefinitions()
        {
            LogService.LogMethodInvocation(GetType(), "GetDefaultHolidayDefinitions");
            // Calls through ClientFactory, so the load is done by the singleton registered by
            // InitBinding, not necessarily by this instance.
            return ClientFactory.ClientHolidayService.GetHolidayDefinitionsFromXml(StartUpPath + @"\holidays\Holidays.xml");
        }

        public void SetDefaultHolidayDefinitions(List<ICountry> countryVOCollection)
        {
            LogService.LogMethodInvocation(GetType(), "SetDefaultHolidayDefinitions");
            ClientFactory.ClientHolidayService.SetHolidayDefinitionsToXml(StartUpPath + @"\holidays\Holidays.xml", countryVOCollection);
        }

        public List<ICountry> GetHolidayDefinitionsFromXml(string xmlFile)
        {
            LogService.LogMethodInvocation(GetType(), "GetHolidayDefinitionsFromXml", xmlFile);
            return LoadFromXML(xmlFile);
        }

        public void SetHolidayDefinitionsToXml(string xmlFile, List<ICountry> countryVOCollection)
        {
            LogService.LogMethodInvocation(GetType(), "SetHolidayDefinitionsToXml", xmlFile);
            SaveToXML(xmlFile, countryVOCollection);
        }


        // === Private methods ===

        // Since WPF will sometimes make replications of the original DAO Objects (especially when converting to ListAdapter)
        // All Objects are first converted to DaO Objects, in order to track the correct replications
        private static void AdjustDaoObjects(List<Country> collection)
        {
            foreach (var country in collection)
            {
                country.ConvertAllToDaoObjects();
                // Districts are replaced with a fresh list of cloned District objects, so the
                // converted country no longer shares district instances with the caller's tree;
                // each clone is then converted too.
                country.Districts = new List<IDistrict>(new ListAdapter<IDistrict>(ObjectHelper.CloneCollection<District, IDistrict>(country.Districts)));
                foreach (var district in country.Districts)
                {
                    ((District)district).ConvertAllToDaoObjects();
                }
            }
        }

        private static void SaveToXML(string xmlFile, List<ICountry> countries)
        {
            if (countries == null) return;

            NormalizeTree(countries); // We need to copy holiday entities in case of duplicates as we cannot save duplicate ids to xml
            // The normalised objects are cloned as Country instances so the DAO conversion below
            // works on copies; NormalizeTree's changes to OfficialHolidays stay in the caller's
            // list.
            List<Country> tempCountries = ObjectHelper.CloneCollection<Country, ICountry>(countries);
            AdjustDaoObjects(tempCountries);

            UniversalFactory factory = new UniversalFactory();
            // Removing the old file before the persister is created on that path leaves the saved
            // file holding only the countries written below; File.Delete does nothing when the
            // file does not exist.
            File.Delete(xmlFile);
            ObjectMapper mapper = new ObjectMapper(factory, new XmlPersister("Holiday", xmlFile));

            foreach (Country country in tempCountries)
            {
                mapper.Save(country);
            }
            mapper.Dispose();
        }

        private static List<ICountry> LoadFromXML(string xmlFile)
        {
            ObjectMapper mapper = new ObjectMapper(new UniversalFactory(), new XmlPersister("Holiday", xmlFile));
            
            // Selects Country objects with null criteria and copies the result through ListAdapter
            // into a List<ICountry> before the mapper is disposed.
            List<ICountry> countries = new List<ICountry>(new ListAdapter<ICountry>(mapper.Select(typeof(Country), null)));

            mapper.Dispose();
            return countries;
        }

        private delegate void NormalizeTreeDelegate(IDistrict district);
        private static void NormalizeTree(List<ICountry> list)
        {
            List<Guid> distinctHolidays = new List<Guid>();

            // Declared as null first so the lambda can call itself through this variable for
            // sub-districts.
            NormalizeTreeDelegate normalizeTree = null;
            normalizeTree = (IDistrict district) =>
            {
                // Countries are districts too, and sub-districts are handled before the country's
                // own holidays. So a holiday shared by a country and one of its districts stays
                // original in the district and is copied in the country.
                if (district is ICountry)
                {
                    foreach (IDistrict subDistrict in ((ICountry)district).Districts)
                    {
                        normalizeTree(subDistrict);
                    }
                }

                // HolidayEntities are normalized (ie copied if they occur in two different districts) since ID is in XML Property
                IEnumerator<IOfficialHoliday> holidayEnumerator = district.OfficialHolidays.GetEnumerator();
                List<IOfficialHoliday> clonedHolidays = new List<IOfficialHoliday>();

                while (holidayEnumerator.MoveNext())
                {
                    IOfficialHoliday tempHoliday = holidayEnumerator.Current;
                    // distinctHolidays spans every country in the list, so only the first
                    // occurrence of an Id in visiting order keeps the original object. For
                    // example, a holiday with the same Id in D1 and then D2 stays in D1 and is
                    // replaced by Copy() in D2.
                    if (distinctHolidays.Contains(tempHoliday.Id))
                    {
                        clonedHolidays.Add(tempHoliday.Copy());
                    }
                    else
                    {
                        clonedHolidays.Add(tempHoliday);
                        distinctHolidays.Add(tempHoliday.Id);
                    }
                }
                
                district.OfficialHolidays = clonedHolidays;
            };

            foreach (ICountry country in list)
                normalizeTree(country);
        }

        #endregion
    }
}
