using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine and the Photon server are static, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the host in a scene, as `dotnet run --project example -- SCENE` does, and reads the scene back.</summary>
public class Play
{
    public readonly StringWriter Output = new StringWriter();
    public readonly Host Host;

    public Play(string scene)
    {
        Host = new Host(Output);
        Host.Start(scene);
    }

    public Play Line(params string[] lines)
    {
        foreach (string line in lines) Host.Line(line);
        return this;
    }

    public static GameObject Obj(string name) => GameObject.Find(name);
    public static string Text(string name) => Obj(name).GetComponent<Text>().text;
    public static T Script<T>(string name) => Obj(name).GetComponent<T>();

    public static string[] List<T>(string field) =>
        (string[])typeof(T).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
}
