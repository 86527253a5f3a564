// Stand-in for the Unity engine: only the members the scripts, example and tests call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public class Object
    {
        public static implicit operator bool(Object o) => o != null;
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public Component GetComponent(Type type) => gameObject.components.Find(type.IsInstanceOfType);
    }

    public class MonoBehaviour : Component { }

    public class SpriteRenderer : Component { public int sortingOrder; }

    public class Transform : Component, IEnumerable
    {
        public Vector3 position { get; set; }
        List<Transform> children = new();
        /// <summary>
        /// Only adds this transform to the new parent's list. Unlike Unity, it neither removes the
        /// transform from an earlier parent nor records the new parent.
        /// </summary>
        public void SetParent(Transform parent) => parent.children.Add(this);
        public IEnumerator GetEnumerator() => children.GetEnumerator();
    }

    public class GameObject : Object
    {
        public Transform transform;
        internal List<Component> components = new();
        public GameObject() { transform = AddComponent<Transform>(); }
        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T { gameObject = this };
            components.Add(c);
            return c;
        }
    }
}
