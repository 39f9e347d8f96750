// Stand-in for the Unity engine: only what the player's scripts call, and what the example and the
// tests need to play the engine's part (create objects, set the state, call Start and Update).
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        private static readonly List<GameObject> created = new List<GameObject>();
        private readonly List<Component> components = new List<Component>();
        public readonly string name;

        public GameObject(string name)
        {
            this.name = name;
            created.Add(this);
        }

        public static GameObject Find(string name) => created.Find(o => o.name == name);

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        // Calls the named method, private ones included, on each component that has it, as the engine calls Start and Update.
        public void SendMessage(string methodName)
        {
            foreach (var component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class AudioSource : Component
    {
        public bool enabled = true;
    }

    public struct AnimatorStateInfo
    {
        public int nameHash;
    }

    // One layer only, the base layer, whatever layerIndex is asked for.
    public class Animator : Component
    {
        private readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        private AnimatorStateInfo current;

        public static int StringToHash(string name) => name.GetHashCode();

        public void Play(string stateName) => current.nameHash = StringToHash(stateName);

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => current;

        public void SetBool(string name, bool value) => bools[name] = value;

        public bool GetBool(string name) => bools.TryGetValue(name, out var value) && value;
    }

    public abstract class StateMachineBehaviour
    {
        public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
    }
}
