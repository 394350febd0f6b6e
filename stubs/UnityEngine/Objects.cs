/*
 * Stand-in for the Unity engine's object model (UnityEngine.Object, GameObject, Component,
 * Behaviour, MonoBehaviour): the object tree and its look-ups, components, and Instantiate's deep
 * copy. The objects of the scene are those whose root Engine holds.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>
        /// Only null gives false here; in Unity a destroyed object gives false too.
        /// </summary>
        public static implicit operator bool(Object o) => o is not null;

        /// <summary>
        /// Copies never go through Engine.Added, so their MonoBehaviours get no Awake, Start or
        /// Update, unlike Unity. MemberwiseClone also keeps each copied field's reference to the
        /// original's objects, where Unity remaps those inside the clone.
        /// </summary>
        public static GameObject Instantiate(GameObject original)
        {
            GameObject copy = original.Copy();
            copy.name = original.name + "(Clone)";
            return copy;
        }

        /// <summary>
        /// Components on inactive objects are returned too, unlike Unity, which leaves them out.
        /// </summary>
        public static T FindObjectOfType<T>() where T : Object =>
            Engine.Objects().SelectMany(o => o.components).OfType<T>().FirstOrDefault();
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        internal List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new RectTransform { gameObject = this };
            components.Add(transform);
            Engine.roots.Add(this);
        }

        public Transform transform { get; private set; }
        public bool activeSelf => active;
        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value) => active = value;

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        public T[] GetComponents<T>() where T : Component => components.OfType<T>().ToArray();

        public T GetComponentInChildren<T>() where T : Component
        {
            if (!activeInHierarchy)
                return null;
            T found = GetComponent<T>();
            for (int i = 0; found == null && i < transform.childCount; i++)
                found = transform.GetChild(i).gameObject.GetComponentInChildren<T>();
            return found;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            if (component is MonoBehaviour behaviour)
                Engine.Added(behaviour);
            return component;
        }

        public static GameObject FindGameObjectWithTag(string tag) =>
            Engine.Objects().FirstOrDefault(o => o.tag == tag && o.activeInHierarchy);

        public static GameObject Find(string name) => Engine.Find(name, false);

        internal GameObject Copy()
        {
            var copy = (GameObject)MemberwiseClone();
            copy.components = components.Select(c => c.Copy(copy)).ToList();
            copy.transform = (Transform)copy.components[0];
            Engine.roots.Add(copy);
            foreach (Transform child in transform.children)
                child.gameObject.Copy().transform.SetParent(copy.transform, false);
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

        public T GetComponentInChildren<T>() where T : Component => gameObject.GetComponentInChildren<T>();

        internal virtual Component Copy(GameObject owner)
        {
            var copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            return copy;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public void StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(routine);
    }
}
