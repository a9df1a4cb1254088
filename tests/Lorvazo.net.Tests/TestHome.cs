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
        // Every client left from earlier tests handles the events the stand-in pushes, some by blocking a pool thread
        // (synchronous GetUser, GetRole(..).Result): many clients in one process need more threads at once than the pool's slow growth gives.
        ThreadPool.SetMinThreads(100, 100);
    }
}
