using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace OwlTests
{
    /// <summary>
    /// The programs keep their settings under the application-data folder (Mono: $XDG_CONFIG_HOME, else ~/.config).
    /// The test run, and any viewer it starts, points it at a folder of its own beside the test assembly, emptied at
    /// each start, so the user's settings are neither read nor overwritten.
    /// </summary>
    internal static class TestConfig
    {
        [ModuleInitializer]
        internal static void UseOwnConfigFolder()
        {
            string folder = Path.Combine(Path.GetDirectoryName(typeof(TestConfig).Assembly.Location), "config");
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            // The import tests' UI thread makes the process's first control (see ImportTests.StartUiThread).
            Tests.ImportTests.StartUiThreadFirst();
        }
    }
}
