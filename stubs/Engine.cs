// Stand-in for the Unity engine: scene objects, input, camera rays, physics and the frame loop that
// calls into scripts. Engine is the host's side, which the example program and the tests drive.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public enum SystemLanguage { Unknown, English, Korean, ChineseSimplified, Japanese, French, Spanish, Russian, Indonesian, Portuguese }

    public static class Application
    {
        public static SystemLanguage systemLanguage;
    }

    public static class Debug
    {
        /// <summary>
        /// Writes to standard output, where Unity writes to its own log.
        /// </summary>
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Input
    {
        public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        public static Vector3 mousePosition;
        // The button pressed or released this frame, or -1.
        public static int buttonDown = -1, buttonUp = -1;
        /// <summary>
        /// Returns the stored value unsmoothed and 0 for an unknown axis; Unity smooths keyboard
        /// axes and throws for an axis that is not set up.
        /// </summary>
        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float v) ? v : 0;
        public static bool GetMouseButtonDown(int button) => button == buttonDown;
        public static bool GetMouseButtonUp(int button) => button == buttonUp;
    }

    public class GameObject
    {
        internal static readonly List<GameObject> all = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        public string name;
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            components.Add(new Transform { gameObject = this });
            all.Add(this);
        }

        public Transform transform => (Transform)components[0];
        /// <summary>
        /// Only sets the flag; Unity also runs OnEnable or OnDisable and, on first activation,
        /// Awake.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        // A Transform such as RectTransform takes the place of the object's transform.
        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T { gameObject = this };
            if (c is Transform t)
            {
                t.position = transform.position;
                t.rotation = transform.rotation;
                components[0] = t;
            }
            else components.Add(c);
            if (activeSelf) (c as MonoBehaviour)?.Call("Awake");
            return c;
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        internal bool started;
        internal void Call(string method) =>
            GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        public void Translate(Vector3 translation) => position = position + rotation * translation;
        public void Rotate(float xAngle, float yAngle, float zAngle) => rotation *= Quaternion.Euler(xAngle, yAngle, zAngle);
    }

    public class RectTransform : Transform
    {
    }

    public struct Ray
    {
        public Vector3 origin, direction;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
    }

    public struct RaycastHit
    {
        public Transform transform;
    }

    public class Camera : Component
    {
        public static Camera main =>
            GameObject.all.FirstOrDefault(o => o.activeSelf && o.tag == "MainCamera")?.GetComponent<Camera>();

        // An 800x600 screen and a 60 degree vertical field of view.
        public Ray ScreenPointToRay(Vector3 pos)
        {
            float tan = MathF.Tan(MathF.PI / 6);
            Vector3 d = new Vector3((pos.x / 400 - 1) * tan * 800 / 600, (pos.y / 300 - 1) * tan, 1);
            return new Ray(transform.position, transform.rotation * d);
        }
    }

    public static class Physics
    {
        // Each active object is a sphere of radius 0.5; one that holds the ray's origin is not hit.
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            // Unlike Unity, which hits only colliders, every active object can be hit here.
            hitInfo = default;
            float nearest = maxDistance;
            foreach (GameObject o in GameObject.all.Where(o => o.activeSelf))
            {
                Vector3 oc = o.transform.position - ray.origin;
                float square = Vector3.Dot(oc, oc), along = Vector3.Dot(oc, ray.direction), off = square - along * along;
                if (square <= 0.25f || off > 0.25f) continue;
                float enter = along - MathF.Sqrt(0.25f - off);
                if (enter < 0 || enter > nearest) continue;
                nearest = enter;
                hitInfo.transform = o.transform;
            }
            return hitInfo.transform != null;
        }
    }

    public static class Engine
    {
        // Empties the scene and the input.
        public static void Reset()
        {
            GameObject.all.Clear();
            Input.axes.Clear();
            Input.buttonDown = Input.buttonUp = -1;
            Application.systemLanguage = SystemLanguage.Unknown;
            Advertisements.Advertisement.ready = false;
        }

        // One frame: Start for scripts not yet started, then Update, on active objects; then the
        // frame's mouse press or release is over.
        public static void Step(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            foreach (MonoBehaviour b in Live().Where(b => !b.started))
            {
                b.started = true;
                b.Call("Start");
            }
            // Unity also calls FixedUpdate, LateUpdate and other messages each frame; this stub
            // calls only Start and Update.
            foreach (MonoBehaviour b in Live()) b.Call("Update");
            Input.buttonDown = Input.buttonUp = -1;
        }

        static List<MonoBehaviour> Live() =>
            GameObject.all.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
        public int fontSize = 14;
    }
}
