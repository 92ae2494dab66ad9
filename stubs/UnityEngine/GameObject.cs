// Stands in for the game engine (not on these machines): a scene object, its tag, components and
// active state. Only objects made in the scene are found; prefabs are not.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject : Object
    {
        /// <summary>
        /// Any text is accepted as a tag here, while Unity throws when a tag is set that the
        /// project's tag list does not define.
        /// </summary>
        public string tag = "Untagged";

        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelf = true;
        internal bool inScene;
        internal bool keep;

        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            this.inScene = inScene;
            Attach(new Transform());
            if (inScene)
            {
                Engine.objects.Add(this);
            }
        }

        public Transform transform
        {
            get { return (Transform)components[0]; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        internal bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        internal Component GetComponent(Type type)
        {
            return components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        /// <summary>A component added to an active scene object gets its Awake at once.</summary>
        internal Component AddComponent(Type type)
        {
            Component component = Attach((Component)Activator.CreateInstance(type));
            if (inScene && activeInHierarchy)
            {
                Engine.Awake(component);
            }
            return component;
        }

        internal Component Attach(Component component)
        {
            component.owner = this;
            components.Add(component);
            return component;
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            // Newly active scripts get only Awake here; Unity also sends OnEnable on activation,
            // and OnDisable on SetActive(false).
            if (value && inScene && activeInHierarchy)
            {
                Engine.AwakeTree(this);
            }
        }

        public static GameObject Find(string name)
        {
            // Only whole names match here; Unity's Find also follows a path such as "Parent/Child"
            // down the hierarchy.
            return Engine.Live().FirstOrDefault(go => go.activeInHierarchy && go.name == name);
        }

        public static GameObject FindWithTag(string tag)
        {
            // A tag that is not defined gives null in this stub, unlike Unity, which throws.
            return Engine.Live().FirstOrDefault(go => go.activeInHierarchy && go.tag == tag);
        }
    }
}
