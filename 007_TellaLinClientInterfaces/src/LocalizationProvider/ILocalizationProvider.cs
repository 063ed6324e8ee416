/*
 * Declares the client's culture handling: a settable current culture, the list of available
 * languages, and a mapping from an ILanguage to a CultureInfo.
 */
using System.Collections.Generic;
using System.Globalization;
using TellaLin.Interfaces.Core;
using TellaLin.Dao.Localization;

namespace TellaLin.ClientInterfaces.LocalizationProvider
{
    public interface ILocalizationProvider:ITellaLinService
    {
        CultureInfo CurrentCultureInfo { get; set; }

        List<ILanguage> AvailableLanguages { get; }
        
        CultureInfo ConvertToCulture(ILanguage language);
    }
}
