// Plain stand-in for the Unity engine: only what the scripts call; it draws and plays nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
  public class RequireComponent : Attribute { public RequireComponent (Type type) { } }

  public struct Vector3 {
    public float x, y, z;
    public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
  }

  public static class Time { public static float deltaTime; }

  public class GameObject {
    public string name;
    public bool activeSelf = true;
    public Transform transform;
    List<Component> components = new();

    public GameObject (string name) {
      this.name = name;
      transform = new Transform { gameObject = this };
    }

    public void SetActive (bool value) => activeSelf = value;

    public T AddComponent<T> () where T : Component, new() {
      var component = new T { gameObject = this };
      components.Add(component);
      Call(component, "Awake");
      return component;
    }

    public T GetComponent<T> () => components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// Skips components that lack the method without any message, whereas Unity by default logs an
    /// error when no component receives it.
    /// </summary>
    public void SendMessage (string method) {
      foreach (var component in components) Call(component, method);
    }

    static void Call (Component component, string method) {
      var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
      component.GetType().GetMethod(method, flags)?.Invoke(component, null);
    }
  }

  public class Component {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T> () => gameObject.GetComponent<T>();
  }

  public class Transform : Component {
    public Vector3 position;
    List<Transform> children = new();
    public void SetParent (Transform parent) => parent.children.Add(this);
    public Transform Find (string name) => children.Find(child => child.gameObject.name == name);
  }

  public class Behaviour : Component { public bool enabled = true; }
  public class MonoBehaviour : Behaviour { }
  public class Renderer : Component { public bool enabled = true; }
  /// <summary>
  /// This is a settable field here; in Unity, main is a read-only property.
  /// </summary>
  public class Camera : Behaviour { public static Camera main; }
  public class AudioSource : Behaviour { public void Play () { } }

  public class Animator : Behaviour {
    public Dictionary<string, bool> parameters = new();
    public void SetTrigger (string name) => parameters[name] = true;
    public void SetBool (string name, bool value) => parameters[name] = value;
  }
}

namespace UnityEngine.SceneManagement {
  public enum LoadSceneMode { Single, Additive }

  public static class SceneManager {
    public static List<string> loadedScenes = new();

    /// <summary>
    /// Records the scene at once, whereas Unity finishes loading it in a later frame.
    /// </summary>
    public static void LoadScene (string name, LoadSceneMode mode) {
      if (mode == LoadSceneMode.Single) loadedScenes.Clear();
      loadedScenes.Add(name);
    }
  }
}

namespace UnityEngine.UI {
  public class Text : Component { public string text; }

  public class Button : Component {
    public bool interactable = true;
    public ButtonClickedEvent onClick = new();

    public class ButtonClickedEvent {
      Action listeners;
      public void AddListener (Action listener) => listeners += listener;
      public void Invoke () => listeners?.Invoke();
    }
  }
}

namespace UnityStandardAssets.ImageEffects {
  public class SepiaTone : UnityEngine.MonoBehaviour { }
}
