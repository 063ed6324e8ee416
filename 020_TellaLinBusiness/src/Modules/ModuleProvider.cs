/*
 * Discovers the installed technical modules through MEF. UpdateModuleCatalogue scans folders for
 * .dll and .exe files, keeps the types exported as ITechModuleInformation and composes them into
 * instances. GetInstalledModules builds that catalogue from the application's base folder on its
 * first call and afterwards returns copies of the cached list. Both share installedModules under
 * syncRoot, and a later UpdateModuleCatalogue call replaces the list for all following readers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using PrilaVia.Utils.IoC;
using TellaLin.Interfaces.ModuleProvider;
using TellaLin.Module.Infrastructure.Configuration;

namespace TellaLin.Business.Modules
{
    /// <summary>
    /// Finds the installed technical modules: every class exported as <see cref="ITechModuleInformation"/>
    /// in the assemblies of the module folders (by default the application's base folder).
    /// </summary>
    public class ModuleProvider : ITechModuleProvider
    {
        /// <summary>
        /// Guards installedModules between readers and a catalogue rebuild.
        /// </summary>
        private readonly object syncRoot = new object();

        /// <summary>
        /// This stays null until the first catalogue build and afterwards holds the composed module
        /// instances.
        /// </summary>
        private List<ITechModuleInformation> installedModules;

        public List<ITechModuleInformation> GetInstalledModules()
        {
            lock (syncRoot)
            {
                // The first build happens inside the lock. UpdateModuleCatalogue takes the same
                // lock again, which works because a C# lock is reentrant on the same thread.
                if (installedModules == null)
                {
                    UpdateModuleCatalogue(new[] { AppDomain.CurrentDomain.BaseDirectory });
                }

                // Returning a copy lets callers change their list without touching the cached one.
                return new List<ITechModuleInformation>(installedModules);
            }
        }

        public void UpdateModuleCatalogue(string[] moduleFolders, string[] excludedAssemblies = null)
        {
            // Exclusions compare bare file names ignoring case, so "Module.dll" also excludes
            // "module.DLL". A null array excludes nothing.
            var excluded = new HashSet<string>(excludedAssemblies ?? new string[0], StringComparer.OrdinalIgnoreCase);
            var moduleTypes = new List<Type>();
            // Folders that do not exist are skipped without error. Only files directly in each
            // folder are searched, not subfolders.
            foreach (var file in moduleFolders.Where(Directory.Exists)
                .SelectMany(folder => Directory.GetFiles(folder, "*.dll").Concat(Directory.GetFiles(folder, "*.exe")))
                .Where(file => !excluded.Contains(Path.GetFileName(file))))
            {
                moduleTypes.AddRange(FindModuleTypes(file));
            }

            // Distinct drops a type found twice, for example when a folder is listed twice. The
            // catalogue then knows only the exporting types.
            var container = new CompositionContainer(new TypeCatalog(moduleTypes.Distinct()));
            // Only the assignment is locked, so a direct call scans and composes outside the lock
            // and readers wait just for the swap.
            lock (syncRoot)
            {
                installedModules = container.GetExportedValues<ITechModuleInformation>().ToList();
            }
        }

        /// <summary>
        /// Returns the types of the assembly that are exported as <see cref="ITechModuleInformation"/>.
        /// Files that are no .NET assembly, and assemblies that do not know the contract, give none.
        /// </summary>
        private static IEnumerable<Type> FindModuleTypes(string file)
        {
            Assembly assembly;
            try
            {
                // LoadFrom throws for files that are not .NET assemblies. Such a file is only
                // logged as information and yields no types.
                assembly = Assembly.LoadFrom(file);
            }
            catch (Exception ex)
            {
                IoC.TechLogService.LogInformation(typeof(ModuleProvider), "No module assembly: " + file, ex.Message);
                return new Type[0];
            }

            var contractAssembly = typeof(ITechModuleInformation).Assembly;
            // An assembly that neither is the contract assembly nor references it by simple name
            // cannot export the contract, so its types are not scanned.
            if (assembly != contractAssembly
                && assembly.GetReferencedAssemblies().All(a => a.Name != contractAssembly.GetName().Name))
            {
                return new Type[0];
            }

            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                // When some types fail to load, the non-null entries that did load are still
                // searched.
                types = ex.Types.Where(t => t != null).ToArray();
            }

            // Only an Export attribute declared on the class itself with this contract type
            // counts. Inherited attributes, exports without a contract type and exports of other
            // contracts are ignored.
            return types.Where(t => t.GetCustomAttributes(typeof(ExportAttribute), false)
                .Cast<ExportAttribute>()
                .Any(e => e.ContractType == typeof(ITechModuleInformation)));
        }
    }
}
