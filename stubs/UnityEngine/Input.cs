// Stand-in for Unity's engine: input and the screen. The host feeds the input through Engine.
namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0,
        Space = 32
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled
    }

    public struct Touch
    {
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public static class Input
    {
        internal static KeyCode key;
        internal static Touch[] touches = new Touch[0];
        internal static bool mouseUp;

        public static Vector3 mousePosition { get; internal set; }

        public static int touchCount
        {
            get { return touches.Length; }
        }

        public static Touch GetTouch(int index)
        {
            return touches[index];
        }

        /// <summary>
        /// Only one key is down at a time here, while Unity reports each key held.
        /// </summary>
        public static bool GetKey(KeyCode key)
        {
            return key != KeyCode.None && key == Input.key;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return button == 0 && mouseUp;
        }
    }

    /// <summary>
    /// A phone's portrait screen.
    /// </summary>
    public static class Screen
    {
        /// <summary>
        /// Fixed at 1080 by 1920 here; Unity gives the real screen or window size.
        /// </summary>
        public static int width
        {
            get { return 1080; }
        }

        public static int height
        {
            get { return 1920; }
        }
    }

    public static class Random
    {
        private static readonly System.Random sRandom = new System.Random();

        public static int Range(int minInclusive, int maxExclusive)
        {
            return sRandom.Next(minInclusive, maxExclusive);
        }
    }

    /// <summary>
    /// Unity's console is standard output here.
    /// </summary>
    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            System.Console.WriteLine("error: " + message);
        }
    }
}
