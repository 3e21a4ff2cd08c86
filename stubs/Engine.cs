// Stand-in for the engine's object model (UnityEngine): objects, components, behaviours, transforms
// and the scene that holds them. The engine is not rebuilt; this holds only what the game's scripts
// call, and does for them what the engine does: Awake on AddComponent, messages found by name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        public override string ToString()
        {
            return name;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public void StartCoroutine(IEnumerator routine)
        {
            PlayerLoop.Resume(routine);
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        public string tag = "Untagged";
        public Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            scene.Add(this);
        }

        /// <summary>
        /// Public arrays and strings still null get an empty one, as the engine's serializer
        /// leaves them; then Awake runs at once.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (field.GetValue(component) == null && field.FieldType == typeof(string))
                    field.SetValue(component, "");
                if (field.GetValue(component) == null && field.FieldType.IsArray)
                    field.SetValue(component, Array.CreateInstance(field.FieldType.GetElementType(), 0));
            }
            components.Add(component);
            PlayerLoop.Send(component, "Awake");
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T GetComponentInChildren<T>() where T : Component
        {
            T found = GetComponent<T>();
            foreach (Transform child in transform.children)
                if (found == null)
                    found = child.gameObject.GetComponentInChildren<T>();
            return found;
        }

        /// <summary>
        /// Calls the method on each MonoBehaviour of this object that has it, whatever its access.
        /// </summary>
        public void SendMessage(string methodName, SendMessageOptions options)
        {
            bool received = false;
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList())
                received |= PlayerLoop.Send(behaviour, methodName);
            if (!received)
                Console.WriteLine("Error: SendMessage " + methodName + " has no receiver on " + name);
        }

        public static GameObject Find(string name)
        {
            return scene.FirstOrDefault(o => o.name == name);
        }
    }

    /// <summary>
    /// Parents pass on their moves (translation only), so a child's angles are its own and its
    /// local angles are its world angles.
    /// </summary>
    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Vector3 worldPosition;
        Transform parentTransform;
        public Quaternion rotation;
        public Vector3 localScale = new Vector3(1, 1, 1);

        public Vector3 position
        {
            get { return worldPosition; }
            set
            {
                foreach (Transform child in children)
                    child.position = new Vector3(child.position.x + value.x - worldPosition.x,
                        child.position.y + value.y - worldPosition.y, child.position.z + value.z - worldPosition.z);
                worldPosition = value;
            }
        }

        public Vector3 eulerAngles
        {
            get { return new Vector3(Wrap(rotation.euler.x), Wrap(rotation.euler.y), Wrap(rotation.euler.z)); }
            set { rotation.euler = value; }
        }

        public Vector3 localEulerAngles
        {
            get { return eulerAngles; }
            set { eulerAngles = value; }
        }

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null)
                    parentTransform.children.Remove(this);
                parentTransform = value;
                if (value != null)
                    value.children.Add(this);
            }
        }

        /// <summary>
        /// Turns a direction by this transform's angles, about z, then x, then y, as the engine does.
        /// </summary>
        public Vector3 TransformDirection(Vector3 direction)
        {
            Vector3 radians = rotation.euler * (MathF.PI / 180);
            float cz = MathF.Cos(radians.z), sz = MathF.Sin(radians.z);
            float cx = MathF.Cos(radians.x), sx = MathF.Sin(radians.x);
            float cy = MathF.Cos(radians.y), sy = MathF.Sin(radians.y);
            float x = direction.x * cz - direction.y * sz, y = direction.x * sz + direction.y * cz;
            float y2 = y * cx - direction.z * sx, z2 = y * sx + direction.z * cx;
            return new Vector3(x * cy + z2 * sy, y2, z2 * cy - x * sy);
        }

        static float Wrap(float angle)
        {
            angle %= 360;
            return angle < 0 ? angle + 360 : angle;
        }
    }

    public class RectTransform
    {
        public Vector2 sizeDelta;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
