// Stand-in for the rest of the Unity runtime the game's scripts call: math types, components, saved prefs,
// settings, the application and the log. Nothing is drawn, animated over time or heard: each keeps what
// was asked of it, readable through Unity's own getters (Animation.IsPlaying, Animator.GetBool, ...).
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            t = Math.Clamp(t, 0f, 1f);
            return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
        }
    }

    public struct Color
    {
        public float r, g, b, a;
    }

    public class Collider : Component
    {
    }

    public class Canvas : Behaviour
    {
    }

    // Play starts a clip and stops the one before; the clip runs until Stop, which stands for its end.
    public class Animation : Behaviour
    {
        string playing;

        public bool Play(string animation)
        {
            playing = animation;
            return true;
        }

        public bool IsPlaying(string name) => playing == name;

        public void Stop() => playing = null;
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value) => bools[name] = value;

        public bool GetBool(string name) => bools.TryGetValue(name, out var value) && value;
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float time;

        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;

        // Leaves a "One shot audio" object at position, playing clip.
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
        {
            var shot = new GameObject("One shot audio");
            shot.transform.position = position;
            var source = shot.AddComponent<AudioSource>();
            source.clip = clip;
            source.Play();
        }
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public static int GetInt(string key) => values.TryGetValue(key, out var value) ? value : 0;

        public static void SetInt(string key, int value) => values[key] = value;
    }

    public static class QualitySettings
    {
        internal static int level;

        public static int GetQualityLevel() => level;

        public static void SetQualityLevel(int index) => level = index;
    }

    public static class Application
    {
        public static event Action quitting;

        public static void LoadLevel(int index) => SceneManager.LoadScene(index);

        public static void LoadLevel(string name) => Engine.Load(name);

        public static void Quit() => quitting?.Invoke();
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}
