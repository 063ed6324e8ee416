/*
 * Base class for the module's data-access classes. It fixes the module key handed to the shared
 * data-access base and takes the log service either from the caller or from the IoC container.
 */
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;
using TellaLin.Common.DataAccess;

namespace TellaLin.Datafox.DataAccessLayer.Database
{
    public class DatafoxDataAccessBase : DataAccessBase
    {
        #region Constants

        public const string MODULE_KEY = "Datafox";
        #endregion

        protected DatafoxDataAccessBase(ITechLogService techLogService)
            : base(MODULE_KEY, techLogService)
        {
        }

        protected DatafoxDataAccessBase()
            : base(MODULE_KEY, IoC.TechLogService)
        {
        }
    }
}
