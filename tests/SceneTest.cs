using System;
using System.IO;
using System.Net;
using System.Net.Http;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine stand-in is static, as Unity's is: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty scene with its own persistentDataPath, not yet created, as on
/// a new machine, and reads what the stand-ins report.
/// </summary>
public abstract class SceneTest : IDisposable
{
    private readonly TextWriter mConsole = Console.Out;
    protected readonly StringWriter Output = new StringWriter();
    protected readonly string DataPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    protected SceneTest()
    {
        Engine.Clear();
        Application.persistentDataPath = DataPath;
        Application.platform = RuntimePlatform.LinuxPlayer;
        // Loopback servers are reached directly; a test that needs a proxy sets it.
        HttpClient.DefaultProxy = new WebProxy();
        Console.SetOut(Output);
    }

    protected static string ActiveScene
    {
        get { return SceneManager.GetActiveScene().name; }
    }

    protected static T Add<T>(string name) where T : Component
    {
        return new GameObject(name).AddComponent<T>();
    }

    // Runs frames until done, for what waits on a download; a bound keeps a failure from hanging.
    protected static void RunUntil(Func<bool> done)
    {
        for (int i = 0; i < 150 && !done(); i++)
        {
            Engine.Frames(1);
        }
    }

    public virtual void Dispose()
    {
        Console.SetOut(mConsole);
        if (Directory.Exists(DataPath))
        {
            Directory.Delete(DataPath, true);
        }
    }
}
