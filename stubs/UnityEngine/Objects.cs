// Stand-in for the Unity engine, which can't run here and is not rebuilt: the objects, scripts and
// sounds that src/ calls, plus the little that example/ needs to play the engine's part. Nothing is
// drawn and no sound is made; objects only know their name, place, scale and whether they show.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

    public class Object {
        public string name;

        /// <summary>Puts a copy of original on screen at position.</summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
            GameObject copy = new GameObject(original.name);
            copy.transform.localScale = original.transform.localScale;
            copy.transform.position = position;
            copy.SetActive(original.activeSelf);
            GameObject.scene.Add(copy);
            return copy;
        }

        /// <summary>Takes an object off the screen; a null object is allowed.</summary>
        public static void Destroy(Object obj) {
            GameObject.scene.Remove(obj as GameObject);
        }
    }

    public class GameObject : Object {
        /// <summary>Stand-in only: the objects on screen, in the order they came.</summary>
        public static readonly List<GameObject> scene = new List<GameObject>();
        readonly List<Component> components = new List<Component>();
        public readonly Transform transform;

        public GameObject(string name) {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new() {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>Calls the method of that name, public or not, on each script of this object that has one.</summary>
        public void SendMessage(string methodName) {
            foreach (Component component in components.ToArray()) {
                component.Call(methodName);
            }
        }
    }

    public class Component : Object {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }

        internal void Call(string methodName) {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(this, null);
        }
    }

    public class Transform : Component {
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Vector3 position;
    }

    public class MonoBehaviour : Component {
        /// <summary>Calls methodName after time seconds of game time, then every repeatRate seconds.</summary>
        public void InvokeRepeating(string methodName, float time, float repeatRate) {
            Time.Repeat(this, methodName, time, repeatRate);
        }
    }

    public class Canvas : Component {
    }

    /// <summary>Makes no sound: it only records whether it is playing.</summary>
    public class AudioSource : Component {
        public bool isPlaying { get; private set; }

        public void Play() {
            isPlaying = true;
        }

        public void Stop() {
            isPlaying = false;
        }
    }
}
