using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Marks a method the runtime calls when the test assembly is loaded (C# module initializer;
    /// .NET Framework lacks the attribute, the compiler knows it by name).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace TellaLin.Tests
{
    /// <summary>
    /// The clients keep their settings in TellaLin\TellaLin.ini below the application data folder,
    /// which Mono takes from XDG_CONFIG_HOME. The test run gets a folder of its own, so the settings
    /// of this machine's user are neither read nor changed. Its client settings name the product line
    /// TellaLin Pro, as a licensed sign-in records it: the tests begin behind that check.
    /// </summary>
    internal static class ClientSettingsFolder
    {
        [ModuleInitializer]
        internal static void Use()
        {
            var folder = Path.Combine(Path.GetTempPath(), "tellalin-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "TellaLin"));
            File.WriteAllText(Path.Combine(folder, "TellaLin", "TellaLin.ini"), "[TpClient]\r\nApplicationKey=Tp\r\n");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            EventHandler delete = (sender, e) =>
            {
                if (Directory.Exists(folder))
                {
                    Directory.Delete(folder, true);
                }
            };
            AppDomain.CurrentDomain.DomainUnload += delete;
            AppDomain.CurrentDomain.ProcessExit += delete;
        }
    }
}
