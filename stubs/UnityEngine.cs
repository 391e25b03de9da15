// Stands in for the Unity engine: the members the scripts call, and the host's part.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) => (this.x, this.y) = (x, y);
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y);
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
    }
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z = 0) => (this.x, this.y, this.z) = (x, y, z);
    }
    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) => (this.r, this.g, this.b, this.a) = (r, g, b, a);
    }
    public class Sprite
    {
        public string name;
    }
    public static class Screen
    {
        /// <summary>
        /// Writable here, while Unity's are read-only.
        /// </summary>
        public static int width, height;
    }
    public record WaitForSeconds(float seconds);
    public static class Time
    {
        public static float time;
        static List<(IEnumerator routine, float until)> running = new();
        internal static void Start(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                running.Add((routine, time + (routine.Current is WaitForSeconds wait ? wait.seconds : 0)));
            }
        }
        public static void Step(float seconds)
        {
            // Time advances only here, in whole 1/60 s frames, not with real frames as in Unity.
            for (int frames = (int)Math.Round(seconds * 60); frames > 0; frames--)
            {
                time += 1 / 60f;
                var due = running.FindAll(r => r.until <= time + 0.001f);
                running.RemoveAll(due.Contains);
                due.ForEach(r => Start(r.routine));
            }
        }
    }
    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => (T)(object)gameObject.components.Find(component => component is T);
    }
    public class Transform : Component
    {
        public Vector3 position, localEulerAngles, localScale = new Vector3(1, 1, 1);
        public string name => gameObject.name;
        public Vector3 localPosition { get => position; set => position = value; }
    }
    public class RectTransform : Transform { }
    public class MonoBehaviour : Component
    {
        public void StartCoroutine(IEnumerator routine) => Time.Start(routine);
    }
    public class GameObject
    {
        public string name;
        public Transform transform;
        internal List<Component> components = new();
        bool awake;
        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<RectTransform>();
        }
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
        /// <summary>
        /// Awake and OnEnable run only here, and OnEnable runs again on every true. In Unity they
        /// run at AddComponent on an active object, and false calls OnDisable.
        /// </summary>
        public void SetActive(bool value)
        {
            for (int i = 0; value && i < components.Count; i++)
            {
                foreach (string message in awake ? new[] { "OnEnable" } : new[] { "Awake", "OnEnable" })
                {
                    components[i].GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(components[i], null);
                }
            }
            awake |= value;
        }
    }
}
namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite;
        /// <summary>
        /// Defaults to all zero, and raycastTarget to false, while Unity's defaults are white and
        /// true.
        /// </summary>
        public Color color;
        public bool raycastTarget;
    }
    public class CanvasScaler : MonoBehaviour
    {
        public Vector2 referenceResolution;
    }
}
namespace UnityEngine.EventSystems { }
namespace UnityEngine.SceneManagement { }
