// Stand-in for the Unity engine (a whole engine is not rebuilt): the types and members the 026 scripts use, with no
// rendering; components keep their values so the scripts' own logic runs.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; } = new GameObject();
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour { }

    public class GameObject : Object
    {
        private readonly List<Component> _components = new List<Component>();
        public Transform transform { get; } = new Transform();
        public bool activeSelf { get; private set; } = true;
        public void SetActive(bool value) { activeSelf = value; }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in _components)
                if (component is T found) return found;
            return null;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            _components.Add(component);
            return component;
        }
    }

    public class Transform
    {
        public Vector3 localPosition { get; set; }
        /// <summary>
        /// Here position and localPosition are two independent values; in Unity, position is
        /// derived from localPosition and the parent's transform.
        /// </summary>
        public Vector3 position { get; set; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            t = Mathf.Clamp01(t);
            return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
        }
    }

    public static class Mathf
    {
        public static float Abs(float value) => Math.Abs(value);
        public static float Pow(float value, float power) => (float)Math.Pow(value, power);
        public static float Clamp01(float value) => Math.Max(0, Math.Min(1, value));
        public static float Lerp(float a, float b, float t) => a + (b - a) * Clamp01(t);
    }

    /// <summary>Frame time: the scripts' Update runs are driven by whoever hosts them, one frame at a time.</summary>
    public static class Time
    {
        /// <summary>
        /// In this stub deltaTime is settable and stays at 1/60 unless changed; in Unity it is
        /// read-only and measured each frame.
        /// </summary>
        public static float deltaTime { get; set; } = 1 / 60f;
    }

    public enum KeyCode { D, H, I, S, U, Escape }

    /// <summary>Keys pressed in the current frame; set by whoever drives the frames.</summary>
    public static class Input
    {
        public static readonly HashSet<KeyCode> KeysDown = new HashSet<KeyCode>();
        public static bool GetKeyDown(KeyCode key) => KeysDown.Contains(key);
    }

    public static class QualitySettings
    {
        public static int vSyncCount { get; set; }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a = 1) { this.r = r; this.g = g; this.b = b; this.a = a; }
    }

    public class Sprite : Object { }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public int sortingOrder { get; set; }
        public string sortingLayerName { get; set; }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; }
    }

    public class ParticleSystem : Component { }

    public class Light : Behaviour { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        /// <summary>
        /// The types are ignored here, so AddComponent adds no required components; Unity adds them
        /// when the component is added.
        /// </summary>
        public RequireComponent(Type type) { }
        public RequireComponent(Type type, Type type2) { }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public static class Application
    {
        public static int targetFrameRate { get; set; }
        public static event Action Quitting;
        /// <summary>
        /// Quit here only raises Quitting; in a player, Unity's Application.Quit ends the
        /// application.
        /// </summary>
        public static void Quit() { Quitting?.Invoke(); }
    }
}

namespace UnityEngine.Events
{
    public class UnityEvent<T>
    {
        private readonly List<Action<T>> _listeners = new List<Action<T>>();
        public void AddListener(Action<T> listener) { _listeners.Add(listener); }
        public void Invoke(T value) { foreach (Action<T> listener in _listeners) listener(value); }
    }
}

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color { get; set; }
    }

    public class Image : Graphic
    {
        public Sprite sprite { get; set; }
    }

    public class Text : Graphic
    {
        public string text { get; set; }
    }

    public class Selectable : Behaviour
    {
        public bool interactable { get; set; } = true;
    }

    public class Button : Selectable
    {
        public Image image { get; set; } = new Image();
    }

    public class Toggle : Selectable
    {
        public bool isOn { get; set; }
    }

    public class Slider : Selectable
    {
        private float _value;
        public float minValue { get; set; }
        public float maxValue { get; set; } = 1;
        public Events.UnityEvent<float> onValueChanged { get; } = new Events.UnityEvent<float>();

        /// <summary>The value stays between minValue and maxValue; a change is told to the listeners.</summary>
        public float value
        {
            get { return _value; }
            set
            {
                float clamped = Math.Max(minValue, Math.Min(maxValue, value));
                if (clamped == _value) return;
                _value = clamped;
                onValueChanged.Invoke(clamped);
            }
        }
    }
}
