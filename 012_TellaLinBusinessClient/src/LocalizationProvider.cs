/*
 * Exposes the culture stored through RegLocalization and the languages listed in
 * Locale\TellaLin.xml beside the assembly, and turns a language into a CultureInfo.
 */
using PrilaVia.Data;
using PrilaVia.Data.Util;
using PrilaVia.Data.Xml;
using PrilaVia.Utils.IoC;
using System.Collections.Generic;
using System.Globalization;
using TellaLin.Business.Client.Localization;
using TellaLin.Business.Client.Registry;
using TellaLin.Interfaces.Core;
using TellaLin.ClientInterfaces.LocalizationProvider;
using TellaLin.Dao.Api.Entity;
using TellaLin.Dao.Localization;

namespace TellaLin.Business.Client
{
    public class LocalizationProvider : ClientServiceBase, ILocalizationProvider, ITellaLinService
    {
        #region Initialization

        private static bool isInitialized;

        public static void InitBinding()
        {
            if (isInitialized)
                return;

            IoC.Kernel.Bind<ILocalizationProvider>().To(typeof(LocalizationProvider)).InSingletonScope();

            isInitialized = true;
        }

        #endregion

        #region LocalizationProvider Members

        public CultureInfo CurrentCultureInfo
        {
            get
            {
                // A new RegLocalization is made for each get and set, so nothing is cached here
                // and every read returns the value stored at that moment.
                return new RegLocalization().Culture;
            }
            set
            {
                new RegLocalization().Culture = value;
            }
        }

        public List<ILanguage> AvailableLanguages
        {
            get
            {
                // The file is read again on every access; the using block disposes the mapper even
                // though the list is returned inside it.
                using (ObjectMapper mapper = new ObjectMapper(new XmlPersister(PRODUCT, StartUpPath + @"\Locale\TellaLin.xml")))
                {
                    return new List<ILanguage>(new ListAdapter<ILanguage>(mapper.FlatSelect(typeof(Language), null)));
                }
            }
        }

        public CultureInfo ConvertToCulture(ILanguage language)
        {
            // An unknown language code makes the CultureInfo constructor throw.
            return new CultureInfo(language.Code);
        }
        #endregion
    }
}
