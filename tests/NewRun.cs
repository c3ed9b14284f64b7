using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts a new run of the app with empty PlayerPrefs in a folder of its own.</summary>
public abstract class NewRun
{
    protected NewRun()
    {
        var dir = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", dir);
        Engine.Reset();
    }

    /// <summary>A new run on a newly installed app: no PlayerPrefs.</summary>
    protected static void NewInstall()
    {
        Engine.Reset();
        PlayerPrefs.DeleteAll();
    }

    protected static int P => PlayerPrefs.GetInt("P");

    protected static GameObject Obj(string name, bool active = true)
    {
        var go = new GameObject(name);
        go.SetActive(active);
        return go;
    }
}
