// Stand-in for the Unity engine: only the UnityEngine members that this package and its example
// call. No engine loop and no lifecycle; the example plays Unity's part.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a = 1f) => (this.r, this.g, this.b, this.a) = (r, g, b, a);

        public static Color white => new Color(1f, 1f, 1f);

        public static Color black => new Color(0f, 0f, 0f);

        /// <summary>
        /// This stub prints default float text, such as RGBA(1, 0.5, 0, 1); Unity's Color prints
        /// three decimals, as in RGBA(1.000, 0.500, 0.000, 1.000).
        /// </summary>
        public override string ToString() => $"RGBA({r}, {g}, {b}, {a})";
    }

    public class ScriptableObject
    {
        public static T CreateInstance<T>() where T : ScriptableObject, new() => new T();
    }

    public class GameObject
    {
        private readonly List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Component
    {
        internal GameObject gameObject;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
    }

    public class SpriteRenderer : Component
    {
        public Color color = Color.white;
    }

    public class SerializeFieldAttribute : Attribute
    {
    }

    public class ExecuteInEditModeAttribute : Attribute
    {
    }

    public class CreateAssetMenuAttribute : Attribute
    {
    }

    public class AddComponentMenuAttribute : Attribute
    {
        public AddComponentMenuAttribute(string menuName)
        {
        }
    }

    /// <summary>
    /// This stub ignores the type, so AddComponent adds no required component, unlike Unity.
    /// </summary>
    public class RequireComponentAttribute : Attribute
    {
        public RequireComponentAttribute(Type requiredComponent)
        {
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Color color = Color.white;
    }

    public class Text : Component
    {
        public Color color = Color.white;
    }
}
