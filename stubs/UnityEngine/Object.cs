// Stands in for the game engine (not on these machines): the base of every engine object, with
// Destroy, Instantiate and the lookups the scripts call. A destroyed object equals null.
using System;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; } = string.Empty;

        internal bool destroyed;

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed;
            bool bNull = b is null || b.destroyed;
            if (aNull || bNull)
            {
                return aNull && bNull;
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Object o ? this == o : other is null && destroyed;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>The object goes at the end of the frame; null does nothing.</summary>
        public static void Destroy(Object obj)
        {
            if (obj != null)
            {
                Engine.pendingDestroy.Add(obj);
            }
        }

        public static Object Instantiate(Object original)
        {
            return Engine.Copy(original, null, null);
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Engine.Copy(original, position, rotation);
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Engine.Copy(original, null, null);
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            return (T)Engine.Copy(original, position, rotation);
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return (T)FindObjectOfType(typeof(T));
        }

        public static Object FindObjectOfType(Type type)
        {
            return Engine.Live().Where(go => go.activeInHierarchy).SelectMany(go => go.components)
                .FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            // Unity keeps only root objects and warns on a child; here any object is marked,
            // though a marked child still goes with its root when a scene loads.
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null)
            {
                go.keep = true;
            }
        }
    }
}
