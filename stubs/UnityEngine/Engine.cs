// Stand-in for the Unity engine, which can't run here and is not rebuilt: values, saved prefs, the
// log, keys and game time as src/ calls them; example/ presses the keys and lets the time pass.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {

    public struct Vector3 {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z) {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString() {
            return "(" + x + ", " + y + ", " + z + ")";
        }
    }

    public struct Quaternion {
        public static Quaternion identity { get { return new Quaternion(); } }
    }

    /// <summary>
    /// Saved values, kept in PlayerPrefs.txt in the working directory as key=value lines so that
    /// they outlast the program; an unset key reads 0. The file is read again when the working
    /// directory changes.
    /// </summary>
    public static class PlayerPrefs {
        static string path;
        static Dictionary<string, float> values;

        public static float GetFloat(string key) {
            float value;
            Values.TryGetValue(key, out value);
            return value;
        }

        public static void SetFloat(string key, float value) {
            float old;
            if (Values.TryGetValue(key, out old) && old == value) {
                return;
            }
            values[key] = value;
            File.WriteAllLines(path, values.Select(pair => pair.Key + "=" + pair.Value));
        }

        static Dictionary<string, float> Values {
            get {
                string file = Path.GetFullPath("PlayerPrefs.txt");
                if (file != path) {
                    path = file;
                    values = new Dictionary<string, float>();
                    foreach (string line in File.Exists(file) ? File.ReadAllLines(file) : new string[0]) {
                        int at = line.IndexOf('=');
                        values[line.Substring(0, at)] = float.Parse(line.Substring(at + 1));
                    }
                }
                return values;
            }
        }
    }

    public static class Debug {
        public static void Log(object message) {
            Console.WriteLine(message);
        }
    }

    public enum KeyCode { E, Q, W }

    public static class Input {
        static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key) {
            return down.Contains(key);
        }

        /// <summary>Stand-in only: the key goes down in the next frame.</summary>
        public static void Press(KeyCode key) {
            down.Add(key);
        }

        /// <summary>Stand-in only: at the end of a frame the keys that went down are let go.</summary>
        public static void EndFrame() {
            down.Clear();
        }
    }

    /// <summary>Game time, and the InvokeRepeating calls that come due as it passes.</summary>
    public static class Time {
        class Call {
            public MonoBehaviour script;
            public string methodName;
            public float due;
            public float repeatRate;
        }

        static readonly List<Call> calls = new List<Call>();

        static float time;

        internal static void Repeat(MonoBehaviour script, string methodName, float delay, float repeatRate) {
            calls.Add(new Call { script = script, methodName = methodName, due = time + delay, repeatRate = repeatRate });
        }

        /// <summary>
        /// Stand-in only: seconds of game time pass, and each call that comes due runs, as long as
        /// its object is still on screen.
        /// </summary>
        public static void Pass(float seconds) {
            time += seconds;
            calls.RemoveAll(call => !GameObject.scene.Contains(call.script.gameObject));
            foreach (Call call in calls.ToArray()) {
                for (; call.due <= time; call.due += call.repeatRate) {
                    call.script.Call(call.methodName);
                }
            }
        }
    }
}
