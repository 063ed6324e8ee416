/*
 * Checks whether a database needs an update and applies it in UpdateSteps steps. Progress per step
 * is raised through OnModuleUpdate with the module, version and step.
 */
namespace TellaLin.Module.Infrastructure.UpdateService {
    public interface IUpdateService {
        bool CheckUpdateVersion(string connection);
        void DoUpdate(string connection);

        event ModuleUpdateInformDelegate OnModuleUpdate;

        int UpdateSteps { get; }
    }

    public delegate void ModuleUpdateInformDelegate(string module, string version, int step, string updateInfo);
}
