// Stand-in for Unity's player loop, scene loading and the classes it drives (Time, Input, WaitForSeconds,
// WaitUntil). The host's part (the example, the tests) builds scenes with AddScene and steps time with Frame:
// Start once, then Update, on every enabled script of an active object; then each coroutine whose wait is over;
// then due Destroy calls; then a requested scene load, which destroys all but DontDestroyOnLoad objects and
// builds the new scene. A build index with no scene added loads an empty scene with no name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        const double Tolerance = 1e-4;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<(Object obj, double at)> doomed = new List<(Object, double)>();
        static readonly List<(string name, Action build)> scenes = new List<(string, Action)>();
        static double time;
        internal static int? loading;
        internal static Scene scene = new Scene(-1, "");

        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public double since;
        }

        /// <summary>Adds a scene to the build settings, at the next build index; build makes its objects.</summary>
        public static void AddScene(string name, Action build) => scenes.Add((name, build));

        /// <summary>Holds key down for the next frame.</summary>
        public static void PressKey(KeyCode key) => Input.down.Add(key);

        /// <summary>A fresh start: no objects, scenes or saved prefs, time 0, full volume.</summary>
        public static void Reset()
        {
            objects.Clear();
            routines.Clear();
            doomed.Clear();
            scenes.Clear();
            Input.down.Clear();
            PlayerPrefs.values.Clear();
            time = 0;
            loading = null;
            scene = new Scene(-1, "");
            AudioListener.volume = 1;
            QualitySettings.level = 0;
        }

        public static void Frame(float seconds)
        {
            time += seconds;
            Time.deltaTime = seconds;
            var scripts = objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToArray();
            foreach (var script in scripts)
                if (Runs(script) && !script.started)
                {
                    script.started = true;
                    Call(script, "Start");
                }
            foreach (var script in scripts)
                if (Runs(script))
                    Call(script, "Update");
            foreach (var routine in routines.ToArray())
                if (!routine.owner || !routine.owner.gameObject.activeSelf)
                    routines.Remove(routine);
                else if (Due(routine))
                    Step(routine);
            foreach (var d in doomed.ToArray())
                if (d.at <= time + Tolerance)
                {
                    doomed.Remove(d);
                    Kill(d.obj);
                }
            Input.down.Clear();
            if (loading is int index)
            {
                loading = null;
                foreach (var o in objects.ToArray())
                    if (!o.keep)
                        Kill(o);
                bool added = index < scenes.Count;
                scene = new Scene(index, added ? scenes[index].name : "");
                if (added)
                    scenes[index].build?.Invoke();
            }
        }

        internal static void Load(string name)
        {
            int index = scenes.FindIndex(s => s.name == name);
            if (index < 0)
                Debug.Log("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings");
            else
                loading = index;
        }

        internal static void Destroy(Object obj, float t) => doomed.Add((obj, time + t));

        static void Kill(Object obj)
        {
            if (obj is GameObject o)
            {
                objects.Remove(o);
                foreach (var component in o.components)
                    component.destroyed = true;
            }
            else if (obj is Component component)
                component.gameObject.components.Remove(component);
            obj.destroyed = true;
        }

        internal static void Awake(Component component)
        {
            if (component is MonoBehaviour script && !script.awoken)
            {
                script.awoken = true;
                Call(script, "Awake");
            }
        }

        static bool Runs(MonoBehaviour script) => script && script.enabled && script.gameObject.activeSelf;

        // Calls a script's method by name, private ones too, with value if it takes one.
        internal static object Call(MonoBehaviour script, string name, object value = null)
        {
            var method = script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
                return null;
            var args = method.GetParameters().Length == 0 ? null : new[] { value };
            return method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null);
        }

        // Runs to the first yield at once.
        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            var routine = new Routine { owner = owner, body = body };
            routines.Add(routine);
            Step(routine);
        }

        static void Step(Routine routine)
        {
            routine.since = time;
            if (!routine.body.MoveNext())
                routines.Remove(routine);
        }

        static bool Due(Routine routine) => routine.body.Current switch
        {
            WaitForSeconds wait => time + Tolerance >= routine.since + wait.seconds,
            WaitUntil wait => wait.predicate(),
            _ => true,
        };
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public enum KeyCode
    {
        E = 101,
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public class WaitUntil
    {
        internal readonly Func<bool> predicate;

        public WaitUntil(Func<bool> predicate) => this.predicate = predicate;
    }
}
