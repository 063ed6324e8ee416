/*
 * Registers the module's object mappings by running each mapping class's Init; the service
 * factory's static constructor calls InitMappings.
 */
using TellaLin.Datafox.Mappings;

namespace TellaLin.Datafox
{
    public class DatafoxAreaRegistration
    {
        public static void InitMappings()
        {
            DatafoxSettingsMapping.Init();

            ArchiveTableSetMapping.Init();

            InfotextMapping.Init();

            DeviceMapping.Init();

            DeviceLogMapping.Init();

            TransponderMapping.Init();
        }
    }
}
