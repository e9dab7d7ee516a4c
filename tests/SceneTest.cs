using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine stand-in is static, as Unity's is: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty scene with its own persistentDataPath, and reads what the
/// stand-ins report.
/// </summary>
public abstract class SceneTest : IDisposable
{
    private readonly TextWriter mConsole = Console.Out;
    protected readonly StringWriter Output = new StringWriter();
    protected readonly string DataPath = Directory.CreateTempSubdirectory().FullName;

    protected SceneTest()
    {
        Engine.Clear();
        Application.persistentDataPath = DataPath;
        Application.platform = RuntimePlatform.LinuxPlayer;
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

    public virtual void Dispose()
    {
        Console.SetOut(mConsole);
        Directory.Delete(DataPath, true);
    }
}
