// Stand-in for UnityEngine's Android bridge, a device stand-in: the activity runs what it is given
// on its UI thread, and a toast that is shown prints its text as a line.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Only a few Android calls are imitated, and any other throws NotSupportedException;
    /// runOnUiThread runs the runnable at once on the calling thread, unlike Android, which queues
    /// it for the UI thread.
    /// </summary>
    public delegate void AndroidJavaRunnable();

    public class AndroidJavaObject
    {
        protected readonly string className;
        private readonly object[] args;

        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
            this.args = args;
        }

        public void Call(string methodName, params object[] args)
        {
            if (methodName == "runOnUiThread")
            {
                ((AndroidJavaRunnable)args[0])();
            }
            else if (className == "android.widget.Toast" && methodName == "show")
            {
                // made by makeText(context, text, duration)
                Console.WriteLine("toast: " + this.args[1]);
            }
            else
            {
                throw new NotSupportedException(className + "." + methodName);
            }
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }

        public T GetStatic<T>(string fieldName)
        {
            if (className == "com.unity3d.player.UnityPlayer" && fieldName == "currentActivity")
            {
                return (T)(object)new AndroidJavaObject("android.app.Activity");
            }
            if (className == "android.widget.Toast" && fieldName == "LENGTH_LONG")
            {
                return (T)(object)1;
            }
            throw new NotSupportedException(className + "." + fieldName);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            if (className == "android.widget.Toast" && methodName == "makeText")
            {
                return (T)(object)new AndroidJavaObject(className, args);
            }
            throw new NotSupportedException(className + "." + methodName);
        }
    }
}
