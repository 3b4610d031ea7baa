// Plain stand-in for the Unity engine, with only the members that this project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class TooltipAttribute : Attribute
    {
        public TooltipAttribute(string tooltip)
        {
        }
    }

    public struct Color32
    {
        public byte r, g, b, a;

        public Color32(byte r, byte g, byte b, byte a)
        {
            (this.r, this.g, this.b, this.a) = (r, g, b, a);
        }
    }

    public class GameObject
    {
        internal static List<GameObject> objects = new(); // The loaded scene's objects
        string name;
        List<Component> components = new();
        public bool activeSelf = true;

        public GameObject(string name)
        {
            this.name = name;
            objects.Add(this);
        }

        public static GameObject Find(string name) => objects.FirstOrDefault(o => o.activeSelf && o.name == name);

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Component
    {
        public GameObject gameObject;

        // Calls the named method, private ones too, as the engine does
        public void SendMessage(string methodName, params object[] value) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, value);
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
    }

    public class Canvas : Behaviour
    {
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> ints = new();
        static Dictionary<string, string> strings = new();

        public static int GetInt(string key) => ints.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => ints[key] = value;
        public static string GetString(string key) => strings.GetValueOrDefault(key, "");
        public static void SetString(string key, string value) => strings[key] = value;
    }

    public static class Application
    {
        public static bool quit;

        public static int loadedLevel => SceneManager.GetActiveScene().buildIndex;
        public static void LoadLevel(string name) => SceneManager.LoadScene(name);
        public static void LoadLevel(int index) => SceneManager.LoadScene(index);
        /// <summary>
        /// Only raises a flag that Program's input loop checks, unlike Unity, which closes the
        /// player.
        /// </summary>
        public static void Quit() => quit = true;
    }
}

namespace UnityEngine.UI
{
    /// <summary>
    /// In Unity, Image.color is a float Color, so a full red channel reads 1 there, not 255.
    /// </summary>
    public class Image : Behaviour
    {
        public Color32 color = new Color32(255, 255, 255, 255);
    }

    public class Text : Behaviour
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
        public int buildIndex;
    }

    public static class SceneManager
    {
        public static List<string> scenesInBuild = new(); // A name's index is its build index
        public static event Action<Scene> sceneLoaded;
        static Scene active;

        public static Scene GetActiveScene() => active;
        public static void LoadScene(string name) => LoadScene(scenesInBuild.IndexOf(name));

        // Drops the loaded scene's objects, then lets the host lay the new scene's
        public static void LoadScene(int buildIndex)
        {
            GameObject.objects.Clear();
            active = new Scene { name = scenesInBuild[buildIndex], buildIndex = buildIndex };
            sceneLoaded(active);
        }
    }
}

namespace UnityEngine.Advertisements
{
}
