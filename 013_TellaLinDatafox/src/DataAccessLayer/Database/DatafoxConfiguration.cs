/*
 * Loads and saves the one global settings row of the module through a LINQ provider opened on the
 * given connection. Loading falls back to built-in defaults when no row exists. Saving merges the
 * caller's values into the stored row, or into a new one, and writes the result inside a
 * transaction.
 */
using System;
using System.Linq;
using PrilaVia.Utils.Logging;
using TellaLin.Common.DataAccess;
using TellaLin.Dao;
using TellaLin.Datafox.DataAccessLayer.Mappings;

    namespace TellaLin.Datafox.DataAccessLayer.Database
    {
        public class DatafoxConfiguration : DatafoxDataAccessBase, IDatafoxConfiguration
        {
            #region Constructors and Destructors

            public DatafoxConfiguration(ITechLogService logService)
                : base(logService)
            {
            }

            #endregion

            #region Public Methods
        
            public IDatafoxSettings LoadDatafoxSettings(ITellaLinConnection connection)
            {
            TechLogService.LogMethodInvocation(GetType(), "LoadDatafoxSettings");

            using (var reader = new LinqProvider(connection))
            {
                // Only the first row is read. With an empty table DefaultSettings supplies a new
                // object, so this method never returns null.
                return reader.DatafoxSettings.FirstOrDefault() ?? DatafoxSettings.DefaultSettings();
            }
        }

            public void SaveDatafoxSettings(ITellaLinConnection connection, IDatafoxSettings settings)
            {
            TechLogService.LogMethodInvocation(GetType(), "SaveDatafoxSettings", settings);

                if (settings == null)
                {
                    throw new ArgumentNullException("settings");
                }

            using (var reader = new LinqProvider(connection))
            {
                using (var ta = new Transaction(reader.Mapper))
                {
                    // The merge starts from the first stored row, or from a new empty entity when
                    // the table has none.
                    var dbDatafoxSettings = reader.DatafoxSettings.FirstOrDefault() ?? new DatafoxSettings();
                    dbDatafoxSettings = DatafoxSettingsMapping.MergeDatafoxSettings(dbDatafoxSettings, settings);
                    ta.Mapper.FlatSave(dbDatafoxSettings);
                    // The commit runs only when the merge and the save completed without throwing.
                    ta.Commit();
                }
            }
        }

            #endregion
        }

    }
