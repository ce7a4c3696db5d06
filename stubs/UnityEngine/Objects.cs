// Stand-in for the Unity engine: the objects of a scene and their components, with only the
// members that the scripts, the example and the tests call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public override string ToString() { return name; }

        /// <summary>Clones the GameObject, or the GameObject of the Component passed, into the running scene.</summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            GameObject copy = new GameObject(source.name + "(Clone)");
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            // The clone takes the original's parent; Unity's Instantiate with only position and
            // rotation gives the clone no parent.
            copy.transform.parent = source.transform.parent;
            foreach (Component component in source.components)
            {
                Component clone = copy.Add(component.GetType());
                for (Type t = component.GetType(); t != typeof(Behaviour) && t != typeof(MonoBehaviour); t = t.BaseType)
                    foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        object value = field.GetValue(component);
                        // Copied references still point at the original's objects, and arrays are
                        // copied one level deep; Unity points references to objects inside the
                        // original at their clones.
                        field.SetValue(clone, value is Array array ? array.Clone() : value);
                    }
            }
            Engine.scene.Add(copy);
            return copy;
        }

        /// <summary>Takes the object out of the scene at the end of the frame.</summary>
        public static void Destroy(Object obj) { Engine.destroyed.Add((GameObject)obj); }
    }

    public class GameObject : Object
    {
        public Transform transform = new Transform();
        internal List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform.gameObject = this;
        }

        public T AddComponent<T>() where T : Component
        {
            foreach (RequireComponent required in typeof(T).GetCustomAttributes(typeof(RequireComponent), true))
                if (components.Find(c => required.type.IsInstanceOfType(c)) == null) Add(required.type);
            return (T)Add(typeof(T));
        }

        internal Component Add(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component { return (T)components.Find(c => c is T); }

        public static GameObject Find(string name) { return Engine.scene.Find(o => o.name == name); }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform { get { return gameObject.transform; } }
        public GUIText guiText { get { return GetComponent<GUIText>(); } }
        public NetworkView networkView { get { return GetComponent<NetworkView>(); } }

        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
    }

    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        /// <summary>Writes a line to the log (stderr).</summary>
        public static void print(object message) { Console.Error.WriteLine(message); }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        /// <summary>
        /// Setting parent does not move the child, since position is a plain field; in Unity a
        /// child's world position follows its parent.
        /// </summary>
        public Transform parent;

        /// <summary>Turns by the angles, in degrees, about the local axes.</summary>
        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
        }
    }

    public class GUIText : Behaviour
    {
        public string text;
    }

    public class NetworkView : Behaviour
    {
        /// <summary>No other peer can join the stand-in, so the call is only written to the log.</summary>
        public void RPC(string name, RPCMode mode, params object[] args)
        {
            Console.Error.WriteLine("RPC " + name + "(" + string.Join(", ", args) + ") to " + mode);
        }
    }

    public class Collider : Component { }

    public class Collision
    {
        public Collider collider;
    }

    public class RPC : Attribute { }

    public class RequireComponent : Attribute
    {
        public Type type;
        public RequireComponent(Type type) { this.type = type; }
    }

    public class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName) { }
    }
}
