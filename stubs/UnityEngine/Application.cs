// Stand-in for Unity's engine: the application, the GUI and the phone's Java side. There is no
// renderer, browser or Java here: what they would do is reported on standard output.
using System;
using System.IO;
using StbImageWriteSharp;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor,
        OSXPlayer,
        WindowsPlayer,
        WindowsEditor,
        IPhonePlayer,
        Android,
        LinuxPlayer,
        LinuxEditor
    }

    public static class Application
    {
        private static string sPersistentDataPath =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".config/unity3d/DefaultCompany/app");

        /// <summary>
        /// Where Unity keeps a Linux player's data; the host may point it elsewhere. As on a
        /// phone, the folder exists whenever a script reads it.
        /// </summary>
        public static string persistentDataPath
        {
            get
            {
                Directory.CreateDirectory(sPersistentDataPath);
                return sPersistentDataPath;
            }
            set { sPersistentDataPath = value; }
        }

        public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;

        public static void OpenURL(string url)
        {
            Console.WriteLine("open: " + url);
        }

        /// <summary>
        /// Writes a blank PNG of the screen's size; a relative name is taken from
        /// persistentDataPath, as a phone does.
        /// </summary>
        public static void CaptureScreenshot(string filename)
        {
            string path = Path.GetFullPath(persistentDataPath + "/" + filename);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream stream = File.Create(path))
            {
                new ImageWriter().WritePng(new byte[Screen.width * Screen.height * 3], Screen.width, Screen.height, ColorComponents.RedGreenBlue, stream);
            }
            Console.WriteLine("screenshot: " + path);
        }
    }

    public static class GUI
    {
        public static void DrawTexture(Rect position, Texture image)
        {
            Console.WriteLine("draw: {0} at ({1}, {2}, {3}, {4})", image ? image.name : "nothing", position.x, position.y, position.width, position.height);
        }
    }

    /// <summary>
    /// Each object stands for the Java expression that made it, which is what gets reported.
    /// </summary>
    public class AndroidJavaObject
    {
        private readonly string mExpression;

        public AndroidJavaObject(string className, params object[] args)
        {
            mExpression = Report("new " + className, args);
        }

        protected AndroidJavaObject(string expression)
        {
            mExpression = expression;
        }

        public void Call(string methodName, params object[] args)
        {
            Report(mExpression + "." + methodName, args);
        }

        public T CallStatic<T>(string methodName, params object[] args) where T : AndroidJavaObject
        {
            return (T)new AndroidJavaObject(Report(mExpression + "." + methodName, args));
        }

        public T GetStatic<T>(string fieldName) where T : AndroidJavaObject
        {
            string expression = mExpression + "." + fieldName;
            Console.WriteLine("java: " + expression);
            return (T)new AndroidJavaObject(expression);
        }

        private static string Report(string call, object[] args)
        {
            string expression = call + "(" + string.Join(", ", args) + ")";
            Console.WriteLine("java: " + expression);
            return expression;
        }

        public override string ToString()
        {
            return mExpression;
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}
