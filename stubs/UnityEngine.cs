// Stand-in for the Unity engine.
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private bool destroyed;
        private bool Gone => destroyed || this is Component c && c.gameObject.destroyed;
        /// <summary>
        /// Marks the object destroyed at once, whereas Unity delays destruction until after the
        /// current Update loop.
        /// </summary>
        public static void Destroy(Object obj) => obj.destroyed = true;
        public static bool operator ==(Object a, Object b) => a is null || a.Gone ? b is null || b.Gone : ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
    }

    public class GameObject : Object
    {
        private readonly List<Component> components = new();
        public string tag = "Untagged";
        /// <summary>
        /// A writable field here, whereas in Unity activeSelf is read-only and changes through
        /// SetActive.
        /// </summary>
        public bool activeSelf = true;
        public readonly Transform transform;
        public GameObject() => transform = AddComponent<Transform>();
        public void SetActive(bool value) => activeSelf = value;
        public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;
        public T AddComponent<T>() where T : Component, new() { T c = new T { gameObject = this }; components.Add(c); return c; }
        public void SendMessage(string methodName, object value = null) => components.ForEach(c =>
            c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, value == null ? null : [value]));
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public bool CompareTag(string tag) => gameObject.tag == tag;
    }

    public class MonoBehaviour : Component { }
    public class Collider2D : Component { }
    public class Transform : Component { public Vector2 position; }
    public class Sprite { }
    public class AudioClip { }
    public class AnimationCurve { }
    public class SerializeField : Attribute { }
    public class CreateAssetMenu : Attribute { public string fileName, menuName; }
    /// <summary>
    /// Settable here, but read-only in Unity.
    /// </summary>
    public static class Time { public static float deltaTime; }
    public class ScriptableObject : Object { public static T CreateInstance<T>() where T : ScriptableObject, new() => new T(); }

    public record struct Vector2(float x, float y)
    {
        public static Vector2 MoveTowards(Vector2 current, Vector2 target, float maxDistanceDelta)
        {
            float dx = target.x - current.x, dy = target.y - current.y, step = maxDistanceDelta / MathF.Sqrt(dx * dx + dy * dy);
            return step >= 1 ? target : new Vector2(current.x + dx * step, current.y + dy * step);
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Reads key=value lines from PlayerPrefs.txt in the working folder, unlike Unity's own
        /// preference storage.
        /// </summary>
        public static float GetFloat(string key, float defaultValue) => File.Exists("PlayerPrefs.txt")
            && Array.Find(File.ReadAllLines("PlayerPrefs.txt"), line => line.StartsWith(key + "=")) is string line
            ? float.Parse(line[(key.Length + 1)..], CultureInfo.InvariantCulture) : defaultValue;
    }
}

namespace UnityEngine.UI { public class Image : Component { public Sprite sprite; } }

namespace TMPro { public class TextMeshProUGUI : UnityEngine.Component { public string text; } }
