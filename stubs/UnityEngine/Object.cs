// Stand-in for Unity's object model (Object, Component, Behaviour, MonoBehaviour, GameObject, Transform):
// only the members the game's scripts call and those the host's part needs to build a scene.
// No serialisation, hierarchy, rendering or physics; Engine.cs runs the frames.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public string name { get; set; }

        // As in Unity, a destroyed object tests false.
        public static implicit operator bool(Object obj) => obj is not null && !obj.destroyed;

        public static void Destroy(Object obj, float t = 0f) => Engine.Destroy(obj, t);

        public static void DontDestroyOnLoad(Object target) => ((target as Component)?.gameObject ?? (GameObject)target).keep = true;
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public string tag => gameObject.tag;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public static void print(object message) => Debug.Log(message);

        public void StartCoroutine(string methodName) => Engine.StartCoroutine(this, (IEnumerator)Engine.Call(this, methodName));
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keep;

        public string tag { get; set; } = "Untagged";

        public bool activeSelf { get; private set; } = true;

        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        // Awake runs at once on an active object, else when it is first activated.
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            if (this && activeSelf)
                Engine.Awake(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public void SetActive(bool value)
        {
            activeSelf = value;
            if (value)
                foreach (var component in components.ToArray())
                    Engine.Awake(component);
        }

        // How the host gives OnMouseDown and the trigger messages; an inactive or destroyed object gets none.
        public void SendMessage(string methodName, object value = null)
        {
            if (this && activeSelf)
                foreach (var script in components.OfType<MonoBehaviour>().ToArray())
                    Engine.Call(script, methodName, value);
        }

        public static GameObject[] FindGameObjectsWithTag(string tag) =>
            Engine.objects.Where(o => o.activeSelf && o.tag == tag).ToArray();
    }

    public class Transform : Component
    {
        public Vector3 position;

        // Turns add up angle by angle, which is exact for turns about one axis.
        public Vector3 eulerAngles;

        public void Rotate(Vector3 eulers) => eulerAngles = eulerAngles + eulers;

        public void LookAt(Vector3 worldPosition)
        {
            float x = worldPosition.x - position.x, y = worldPosition.y - position.y, z = worldPosition.z - position.z;
            if (x != 0 || y != 0 || z != 0)
                eulerAngles = new Vector3((float)(-System.Math.Atan2(y, System.Math.Sqrt(x * x + z * z)) * 180 / System.Math.PI),
                    (float)(System.Math.Atan2(x, z) * 180 / System.Math.PI), 0);
        }
    }
}
