using System;
using UnityEngine;
using Xunit;

// The engine stand-in's state is static: one test at a time, each from a fresh scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The host's part for the tests, as a scene would hold the game's scripts.</summary>
public abstract class Host
{
    protected Host() => Engine.Reset();

    /// <summary>
    /// A scene object holding T, its fields set as the inspector would: each GameObject a new hidden object
    /// with an Animation, each component on a new object of its own.
    /// </summary>
    protected static T Make<T>() where T : Component, new()
    {
        var script = new GameObject(typeof(T).Name).AddComponent<T>();
        Fill(script);
        return script;
    }

    protected static void Fill(object script)
    {
        var add = typeof(GameObject).GetMethod("AddComponent");
        foreach (var field in script.GetType().GetFields())
            if (field.FieldType == typeof(GameObject))
            {
                var placed = new GameObject(field.Name);
                placed.SetActive(false);
                placed.AddComponent<Animation>();
                field.SetValue(script, placed);
            }
            else if (typeof(Component).IsAssignableFrom(field.FieldType))
                field.SetValue(script, add.MakeGenericMethod(field.FieldType).Invoke(new GameObject(field.Name), null));
    }

    protected static Collider Player() => new GameObject("Player") { tag = "Player" }.AddComponent<Collider>();

    protected static bool Playing(GameObject o, string clip) => o.GetComponent<Animation>().IsPlaying(clip);

    protected static int Scene() => UnityEngine.SceneManagement.SceneManager.GetActiveScene().buildIndex;

    /// <summary>Frames of 0.1 s for the given time.</summary>
    protected static void Wait(float seconds)
    {
        for (int i = (int)Math.Round(seconds * 10); i > 0; i--)
            Engine.Frame(0.1f);
    }

    protected static void Click(Component script)
    {
        script.gameObject.SendMessage("OnMouseDown");
        Engine.Frame(0.1f);
    }
}
