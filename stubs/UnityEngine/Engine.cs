// Stand-in for Unity's engine: the player loop that Unity runs between the scripts' calls.
// The host (the player program or a test) drives it: it makes prefabs, feeds input, runs frames
// and clears the scene.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static class Engine
    {
        internal class Invocation
        {
            public MonoBehaviour owner;
            public string methodName;
            public float due;
        }

        internal static List<GameObject> scene = new List<GameObject>();
        internal static List<Coroutine> coroutines = new List<Coroutine>();
        internal static List<Invocation> invokes = new List<Invocation>();
        internal static int frame;
        internal static Touch[] nextTouches = new Touch[0];
        internal static Vector3? nextClick;

        public static IEnumerable<GameObject> SceneObjects
        {
            get { return scene.ToArray(); }
        }

        /// <summary>
        /// A prefab: an asset that Instantiate copies into the scene, itself not in the scene.
        /// </summary>
        public static GameObject CreatePrefab(string name, string tag)
        {
            return new GameObject(name, false) { tag = tag ?? "Untagged" };
        }

        public static void Clear()
        {
            scene.Clear();
            coroutines.Clear();
            invokes.Clear();
            nextTouches = new Touch[0];
            nextClick = null;
            Input.key = KeyCode.None;
            SceneManagement.SceneManager.active = new SceneManagement.Scene();
        }

        /// <summary>
        /// Holds the key down until another key, or KeyCode.None, is given.
        /// </summary>
        public static void Key(KeyCode key)
        {
            Input.key = key;
        }

        /// <summary>
        /// A touch in the given phase, seen on the next frame only.
        /// </summary>
        public static void Touch(Vector2 position, TouchPhase phase)
        {
            nextTouches = nextTouches.Append(new Touch { position = position, phase = phase }).ToArray();
        }

        /// <summary>
        /// The left mouse button is released at the given point on the next frame.
        /// </summary>
        public static void Click(Vector2 position)
        {
            nextClick = new Vector3(position.x, position.y, 0);
        }

        /// <summary>
        /// Runs frames at about 30 a second, as a phone would.
        /// </summary>
        public static void Frames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                Stopwatch watch = Stopwatch.StartNew();
                Step();
                int rest = (int)(Time.deltaTime * 1000 - watch.ElapsedMilliseconds);
                if (rest > 0)
                {
                    Thread.Sleep(rest);
                }
            }
        }

        private static void Step()
        {
            frame++;
            Time.time += Time.deltaTime;
            Input.touches = nextTouches;
            nextTouches = new Touch[0];
            Input.mouseUp = nextClick.HasValue;
            Input.mousePosition = nextClick ?? Input.mousePosition;
            nextClick = null;

            MonoBehaviour[] behaviours = Running().ToArray();
            foreach (MonoBehaviour behaviour in behaviours.Where(b => !b.started))
            {
                behaviour.started = true;
                Send(behaviour, "Start");
            }
            foreach (MonoBehaviour behaviour in Running())
            {
                Send(behaviour, "Update");
            }
            foreach (Coroutine coroutine in coroutines.ToArray())
            {
                if (coroutine.frame < frame && !(coroutine.routine.Current is CustomYieldInstruction wait && wait.keepWaiting))
                {
                    Resume(coroutine);
                }
            }
            foreach (Invocation invocation in invokes.Where(i => i.due <= Time.time).ToArray())
            {
                invokes.Remove(invocation);
                if (invocation.owner)
                {
                    Send(invocation.owner, invocation.methodName);
                }
            }
            foreach (MonoBehaviour behaviour in Running())
            {
                Send(behaviour, "OnGUI");
            }
        }

        private static IEnumerable<MonoBehaviour> Running()
        {
            return Active<MonoBehaviour>().Where(b => b && b.enabled);
        }

        /// <summary>
        /// The components of type T on active scene objects, in scene order.
        /// </summary>
        internal static IEnumerable<T> Active<T>()
        {
            return scene.ToArray().Where(go => go.activeInHierarchy).SelectMany(go => go.components.ToArray()).OfType<T>();
        }

        // Calls a script's message by name, whatever its access, as Unity does; an exception is
        // logged and the frame goes on.
        private static void Send(MonoBehaviour behaviour, string message)
        {
            MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            try
            {
                method?.Invoke(behaviour, null);
            }
            catch (TargetInvocationException e)
            {
                LogException(e.InnerException);
            }
        }

        internal static void Resume(Coroutine coroutine)
        {
            coroutine.frame = frame;
            try
            {
                if (coroutine.owner && coroutine.routine.MoveNext())
                {
                    return;
                }
            }
            catch (Exception e)
            {
                LogException(e);
            }
            coroutines.Remove(coroutine);
        }

        private static void LogException(Exception e)
        {
            Debug.LogError(e.GetType().Name + ": " + e.Message);
        }
    }

    public static class Time
    {
        public static float deltaTime
        {
            get { return 1 / 30f; }
        }

        internal static float time;
    }

    public abstract class CustomYieldInstruction
    {
        public abstract bool keepWaiting { get; }
    }

    /// <summary>
    /// Waits in game time, which advances by deltaTime each frame.
    /// </summary>
    public class WaitForSeconds : CustomYieldInstruction
    {
        private readonly float mEnd;

        public WaitForSeconds(float seconds)
        {
            mEnd = Time.time + seconds;
        }

        public override bool keepWaiting
        {
            get { return Time.time < mEnd; }
        }
    }

    /// <summary>
    /// Waits on the clock.
    /// </summary>
    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        private readonly Stopwatch mWatch = Stopwatch.StartNew();
        private readonly float mSeconds;

        public WaitForSecondsRealtime(float time)
        {
            mSeconds = time;
        }

        public override bool keepWaiting
        {
            get { return mWatch.Elapsed.TotalSeconds < mSeconds; }
        }
    }
}
