// Stand-in for the Unity engine's scene objects (UnityEngine is not served by any registry):
// a GameObject holds its components, layer, active flag and transform; a Transform holds its
// children. Only the members the project's code calls; no rendering.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private string mName;

        public virtual string name
        {
            get { return mName; }
            set { mName = value; }
        }

        internal virtual Object CloneObject()
        {
            return (Object)MemberwiseClone();
        }

        /// <summary>
        /// Copies a GameObject with its components and children, under the given parent.
        /// </summary>
        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            // Only GameObject originals work here: a component passed in leaves go null, and the
            // call throws NullReferenceException. Unity instead clones the component's whole
            // GameObject and returns the matching copied component.
            GameObject go = original as GameObject;
            return (T)(Object)go.Clone(parent);
        }

        /// <summary>
        /// A destroyed GameObject leaves its parent and turns inactive.
        /// </summary>
        public static void Destroy(Object obj)
        {
            // This stub acts at once and only on GameObjects, which it detaches and deactivates; a
            // component passed in is ignored. Unity removes a destroyed component, waits until the
            // end of the frame to destroy the object, and then makes it compare equal to null,
            // which never happens here.
            GameObject go = obj as GameObject;
            if (go != null)
            {
                go.transform.SetParent(null);
                go.SetActive(false);
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public T GetComponent<T>() where T : class
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public sealed class GameObject : Object
    {
        private List<Component> mComponents = new List<Component>();
        private bool mActive = true;

        public int layer;

        public GameObject(string name)
        {
            this.name = name;
            Attach(new Transform());
        }

        public Transform transform
        {
            get { return (Transform)mComponents[0]; }
        }

        public bool activeSelf
        {
            get { return mActive; }
        }

        public void SetActive(bool value)
        {
            mActive = value;
        }

        /// <summary>
        /// A RectTransform takes the place of the plain Transform, keeping its parent and children.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            Transform rect = component as Transform;
            if (rect != null)
            {
                Transform old = transform;
                rect.gameObject = this;
                mComponents[0] = rect;
                foreach (Transform child in new List<Transform>(old.Children))
                {
                    child.SetParent(rect);
                }
                rect.SetParent(old.parent);
                old.SetParent(null);
                return component;
            }
            Attach(component);
            return component;
        }

        public T GetComponent<T>() where T : class
        {
            return GetComponent(typeof(T)) as T;
        }

        public Component GetComponent(Type type)
        {
            foreach (Component component in mComponents)
            {
                if (type.IsInstanceOfType(component))
                {
                    return component;
                }
            }
            return null;
        }

        private void Attach(Component component)
        {
            component.gameObject = this;
            mComponents.Add(component);
        }

        /// <summary>
        /// Only the top copy is renamed; a public field of a copy that refers to an object or
        /// component of the copied tree is pointed at its copy.
        /// </summary>
        internal GameObject Clone(Transform parent)
        {
            Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
            GameObject copy = CloneTree(parent, copies);
            copy.name = name + "(Clone)";
            foreach (Object made in copies.Values)
            {
                foreach (FieldInfo field in made.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                {
                    Object target = field.GetValue(made) as Object;
                    Object mapped;
                    if (target != null && copies.TryGetValue(target, out mapped))
                    {
                        field.SetValue(made, mapped);
                    }
                }
            }
            return copy;
        }

        private GameObject CloneTree(Transform parent, Dictionary<Object, Object> copies)
        {
            GameObject copy = (GameObject)MemberwiseClone();
            copies.Add(this, copy);
            copy.mComponents = new List<Component>();
            foreach (Component component in mComponents)
            {
                Component made = (Component)component.CloneObject();
                copies.Add(component, made);
                copy.Attach(made);
            }
            copy.transform.ResetLinks();
            copy.transform.SetParent(parent);
            foreach (Transform child in transform.Children)
            {
                child.gameObject.CloneTree(copy.transform, copies);
            }
            return copy;
        }
    }

    public class Transform : Component
    {
        internal List<Transform> Children = new List<Transform>();

        public Vector3 localPosition;

        public Transform parent { get; private set; }

        public int childCount
        {
            get { return Children.Count; }
        }

        public Transform GetChild(int index)
        {
            return Children[index];
        }

        /// <summary>
        /// The local position is left unchanged here. Unity's SetParent keeps the world position by
        /// default and recomputes localPosition from the new parent.
        /// </summary>
        public void SetParent(Transform newParent)
        {
            if (parent != null)
            {
                parent.Children.Remove(this);
            }
            parent = newParent;
            if (newParent != null)
            {
                newParent.Children.Add(this);
            }
        }

        /// <summary>
        /// Finds a child by name; a path such as "a/b" walks down one name at a time.
        /// </summary>
        public Transform Find(string n)
        {
            Transform current = this;
            foreach (string part in n.Split('/'))
            {
                Transform found = null;
                foreach (Transform child in current.Children)
                {
                    if (child.name == part)
                    {
                        found = child;
                        break;
                    }
                }
                if (found == null)
                {
                    return null;
                }
                current = found;
            }
            return current;
        }

        internal void ResetLinks()
        {
            Children = new List<Transform>();
            parent = null;
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta;
    }

    public sealed class CanvasGroup : Behaviour
    {
        public float alpha = 1;
    }

    public sealed class Canvas : Behaviour
    {
    }

    public sealed class Camera : Behaviour
    {
    }

    public sealed class AudioSource : Behaviour
    {
    }

    public sealed class AudioClip : Object
    {
    }

    public class Texture : Object
    {
    }

    public sealed class Sprite : Object
    {
    }

    public sealed class Mesh : Object
    {
    }

    public class Material : Object
    {
    }
}
