namespace TellaLin.Interfaces.ModuleProvider
{
	using System.Collections.Generic;

	using TellaLin.Module.Infrastructure.Configuration;

	/// <summary>
	/// Interface to load installed modules
	/// </summary>
	public interface ITechModuleProvider
	{
        /// <summary>
        /// The get installed modules.
        /// </summary>
        /// <returns>
        ///  The <see cref="List"/>.
        /// </returns>
        List<ITechModuleInformation> GetInstalledModules();

		/// <summary>
		/// Update module configuration
		/// </summary>
		/// <param name="moduleFolders">all module folders</param>
		/// <param name="excludedAssemblies">
		/// These are the names of the assemblies that are not supposed
		/// to contain module implementations 
		/// (e.g.: "test.dll" or "msysql.dll"). 
		/// If no names are specified, no implementations will be searched for
		/// in these assemblies.
		/// </param>
		void UpdateModuleCatalogue(string[] moduleFolders, string[] excludedAssemblies = null);
	}
}
