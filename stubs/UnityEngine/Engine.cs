// Stands in for the game engine's player loop (the engine is not on these machines): the scene's
// objects, the messages sent to scripts (Awake, Start, Update, OnGUI, taps, pause), coroutines on
// game time, copies for Instantiate, and the frame, 0.02 s long.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    internal static class Engine
    {
        internal const float FrameTime = 0.02f;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> pendingDestroy = new List<Object>();
        private static readonly List<Routine> routines = new List<Routine>();
        private static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        private static int frame;

        internal static double Now
        {
            get { return frame * (double)FrameTime; }
        }

        private class Routine
        {
            internal MonoBehaviour owner;
            internal IEnumerator steps;
            internal double wakeAt;
        }

        /// <summary>A new start of the player: no objects, no assets, and the saved PlayerPrefs.</summary>
        internal static void Restart()
        {
            foreach (GameObject go in objects.ToList())
            {
                DestroyNow(go);
            }
            pendingDestroy.Clear();
            routines.Clear();
            Resources.assets.Clear();
            frame = 0;
            GUI.lastDrawn = null;
            SceneManagement.SceneManager.sceneName = "(first scene)";
            PlayerPrefs.Load();
        }

        internal static IEnumerable<GameObject> Live()
        {
            return objects.Where(go => !go.destroyed).ToList();
        }

        /// <summary>The named method of the type or of a class it derives from, private ones too.</summary>
        internal static MethodInfo FindMethod(Type type, string name)
        {
            if (!methods.TryGetValue((type, name), out MethodInfo found))
            {
                for (Type t = type; t != null && found == null; t = t.BaseType)
                {
                    found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(m => m.Name == name);
                }
                methods[(type, name)] = found;
            }
            return found;
        }

        /// <summary>Calls the message on the component if its script has it; an exception is logged.</summary>
        internal static void Send(Component component, string message, params object[] args)
        {
            MethodInfo method = component is MonoBehaviour ? FindMethod(component.GetType(), message) : null;
            if (method == null || component.destroyed)
            {
                return;
            }
            try
            {
                object result = method.Invoke(component, method.GetParameters().Length == 0 ? null : args);
                if (result is IEnumerator routine)
                {
                    StartCoroutine((MonoBehaviour)component, routine);
                }
            }
            catch (TargetInvocationException e)
            {
                Report(e.InnerException);
            }
        }

        internal static void Report(Exception e)
        {
            Debug.LogError(e.GetType().Name + ": " + e.Message);
        }

        internal static void Awake(Component component)
        {
            if (!component.awoken)
            {
                component.awoken = true;
                Send(component, "Awake");
            }
        }

        /// <summary>Awake for each component of the object and of its children that are active.</summary>
        internal static void AwakeTree(GameObject go)
        {
            foreach (Component component in go.components.ToList())
            {
                Awake(component);
            }
            foreach (Transform child in go.transform)
            {
                if (child.gameObject.activeSelf)
                {
                    AwakeTree(child.gameObject);
                }
            }
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator steps)
        {
            Routine routine = new Routine { owner = owner, steps = steps };
            if (Step(routine))
            {
                routines.Add(routine);
            }
        }

        /// <summary>Runs the coroutine to its next yield; false once it is over.</summary>
        private static bool Step(Routine routine)
        {
            try
            {
                if (!routine.steps.MoveNext())
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                Report(e);
                return false;
            }
            routine.wakeAt = Now + (routine.steps.Current is WaitForSeconds wait ? wait.seconds : 0);
            return true;
        }

        /// <summary>
        /// One frame: Start for components not yet started, Update, coroutines whose wait is over,
        /// OnGUI, then destroyed objects go and time moves on.
        /// </summary>
        internal static void Frame()
        {
            List<MonoBehaviour> running = Live().Where(go => go.activeInHierarchy)
                .SelectMany(go => go.components).OfType<MonoBehaviour>().ToList();
            foreach (MonoBehaviour script in running.Where(s => s.enabled && !s.started))
            {
                script.started = true;
                Send(script, "Start");
            }
            foreach (MonoBehaviour script in running.Where(s => s.enabled && s.started))
            {
                Send(script, "Update");
            }
            foreach (Routine routine in routines.ToList())
            {
                if (routine.owner.destroyed || (routine.wakeAt <= Now + 1e-6 && !Step(routine)))
                {
                    routines.Remove(routine);
                }
            }
            foreach (MonoBehaviour script in running.Where(s => s.enabled && s.started))
            {
                Send(script, "OnGUI");
            }
            foreach (Object obj in pendingDestroy.ToList())
            {
                DestroyNow(obj);
            }
            pendingDestroy.Clear();
            frame++;
        }

        /// <summary>Sends the message to every script of every live scene object.</summary>
        internal static void SendToAll(string message, params object[] args)
        {
            foreach (Component component in Live().Where(go => go.activeInHierarchy).SelectMany(go => go.components.ToList()))
            {
                Send(component, message, args);
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform)
                {
                    DestroyNow(child.gameObject);
                }
                go.transform.parent = null;
                go.components.ForEach(c => c.destroyed = true);
                objects.Remove(go);
            }
            else if (obj is Component component)
            {
                component.owner.components.Remove(component);
            }
            obj.destroyed = true;
        }

        /// <summary>
        /// Instantiate: a copy named NAME(Clone) with the same tag, copies of each component and of
        /// the children, put into the scene, Awake at once.
        /// </summary>
        internal static Object Copy(Object original, Vector3? position, Quaternion? rotation)
        {
            if (original == null)
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            GameObject copy = CopyTree(source, source.name + "(Clone)");
            if (position.HasValue)
            {
                copy.transform.position = position.Value;
                copy.transform.eulerAngles = rotation.Value.eulerAngles;
            }
            if (copy.activeInHierarchy)
            {
                AwakeTree(copy);
            }
            return original is GameObject ? copy : copy.GetComponent(original.GetType());
        }

        private static GameObject CopyTree(GameObject source, string name)
        {
            GameObject copy = new GameObject(name) { tag = source.tag, activeSelf = source.activeSelf };
            copy.transform.position = source.transform.position;
            copy.transform.eulerAngles = source.transform.eulerAngles;
            copy.transform.localScale = source.transform.localScale;
            foreach (Component component in source.components.Skip(1))
            {
                copy.Attach(component.Copy());
            }
            foreach (Transform child in source.transform)
            {
                CopyTree(child.gameObject, child.name).transform.parent = copy.transform;
            }
            return copy;
        }
    }
}
