// Stand-in for the Unity engine's Android bridge (AndroidJavaClass, AndroidJavaObject): there is no device. Objects
// keep what they are given (an intent's action, type and extras) and the activities started are recorded, so a run
// can read them.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        /// <summary>Intents handed to an activity's startActivity, in order.</summary>
        public static readonly List<AndroidJavaObject> ActivitiesStarted = new List<AndroidJavaObject>();
        static AndroidJavaObject() { Engine.Resetting += ActivitiesStarted.Clear; }

        public readonly string className;
        public string action, type, value;
        public readonly Dictionary<string, object> extras = new Dictionary<string, object>();

        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
            if (args.Length > 0) value = args[0]?.ToString();
        }

        public void Call(string methodName, params object[] args) => Call<AndroidJavaObject>(methodName, args);

        public T Call<T>(string methodName, params object[] args)
        {
            switch (methodName)
            {
                case "setAction": action = (string)args[0]; break;
                case "setType": type = (string)args[0]; break;
                case "putExtra": extras[(string)args[0]] = args[1]; break;
                case "startActivity": ActivitiesStarted.Add((AndroidJavaObject)args[0]); break;
            }
            return (T)(object)this;
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }

        /// <summary>Intent's ACTION_X and EXTRA_X constants; UnityPlayer's currentActivity.</summary>
        public T GetStatic<T>(string fieldName)
        {
            if (fieldName == "currentActivity") return (T)(object)new AndroidJavaObject("android.app.Activity");
            if (fieldName.StartsWith("ACTION_")) return (T)(object)("android.intent.action." + fieldName.Substring(7));
            if (fieldName.StartsWith("EXTRA_")) return (T)(object)("android.intent.extra." + fieldName.Substring(6));
            return default;
        }

        /// <summary>Uri.parse: an object holding the string it was given.</summary>
        public T CallStatic<T>(string methodName, params object[] args) => (T)(object)new AndroidJavaObject(className, args);
    }
}
