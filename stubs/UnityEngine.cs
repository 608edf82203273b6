// Stand-in for the Unity engine, which these machines lack: only what the scripts in src/ call,
// and what the start needs to build the scene and run its frames. It is not the engine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;
    }

    public class MonoBehaviour : Component
    {
    }

    public class GameObject
    {
        readonly GameObject parent;
        readonly List<GameObject> children = new List<GameObject>();
        readonly List<Component> components = new List<Component>();

        public GameObject(GameObject parent = null)
        {
            this.parent = parent;
            parent?.children.Add(this);
        }

        public GameObject gameObject => this;
        public bool activeSelf { get; private set; } = true;
        // As in the engine, an object inside a hidden parent is inactive.
        public bool activeInHierarchy => activeSelf && (parent == null || parent.activeInHierarchy);

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => (T)(object)components.Find(c => c is T);

        /// <summary>
        /// The engine's frame: sets Time.deltaTime, then calls Update, by its name, on each script
        /// of this object and its children that is active in the hierarchy.
        /// </summary>
        public void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            if (!activeSelf)
            {
                return;
            }
            foreach (var component in components)
            {
                component.GetType()
                    .GetMethod("Update", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    ?.Invoke(component, null);
            }
            foreach (var child in children)
            {
                child.Frame(deltaTime);
            }
        }
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Application
    {
        public static void Quit() => Environment.Exit(0);
    }

    public class TextAsset
    {
        public string text;
    }

    public static class Resources
    {
        /// <summary>Reads the file of that name from the Resources folder beside the program.</summary>
        public static T Load<T>(string path) where T : TextAsset, new() =>
            new T { text = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".json")) };
    }

    public static class JsonUtility
    {
        static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

        public static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json, options);
    }
}
