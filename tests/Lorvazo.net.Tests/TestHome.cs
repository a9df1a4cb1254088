using System.Runtime.CompilerServices;

namespace Lorvazo.net.Tests;

/// <summary>
/// Points HOME (where ServerStorage keeps its files) at a new temporary folder before any test runs.
/// </summary>
internal static class TestHome
{
    [ModuleInitializer]
    internal static void Init()
    {
        string home = Directory.CreateTempSubdirectory("lorvazo-tests-").FullName;
        Environment.SetEnvironmentVariable("HOME", home);
        Directory.SetCurrentDirectory(home);
    }
}
