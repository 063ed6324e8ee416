using System.Collections.Specialized;
using TellaLin.Datafox.DataAccessLayer.Database;

namespace TellaLin.Datafox.DataAccessLayer.Device {
    /// <summary>
    /// IDatafoxPzeQueryParser
    /// </summary>
    public interface IPzeQueryParser {
        /// <summary>
        /// Parses the name value collection and translates it to the TempPzeTableSet instance
        /// </summary>
        /// <param name="queryString">The PZE query string.</param>
        /// <param name="acceptSendRequest">Returns whether the PZE master orders to send the dataset again or not</param>
        /// <returns>instance of type TellaLin.Datafox.DataAccessLayer.Database.IPzeTableSet</returns>
        IPzeTableSet ParseTableSetRequest(NameValueCollection queryString, out bool acceptSendRequest);

        /// <summary>
        /// Gets the check sum for the query string
        /// </summary>
        /// <param name="collection">The collection.</param>
        /// <returns>The check sum</returns>
        int GetCheckSum(NameValueCollection collection);
    }
}
