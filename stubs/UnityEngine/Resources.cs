// Stand-in for Unity's Resources: loads assets from the Resources/ folder beside the program.
using System;
using System.IO;
using Newtonsoft.Json;

namespace UnityEngine
{
    /// <summary>
    /// Assets by path under Resources/, without extension.
    /// </summary>
    public static class Resources
    {
        private static readonly string[] audioExtensions = { ".wav", ".mp3", ".ogg" };

        /// <summary>
        /// A ScriptableObject from path.json, an AudioClip from path.wav/.mp3/.ogg; null when there is none.
        /// </summary>
        public static T Load<T>(string path) where T : Object
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
            if (typeof(ScriptableObject).IsAssignableFrom(typeof(T)))
            {
                if (!File.Exists(file + ".json"))
                {
                    return null;
                }
                return (T)JsonConvert.DeserializeObject(File.ReadAllText(file + ".json"), typeof(T));
            }
            if (typeof(T) == typeof(AudioClip))
            {
                foreach (string extension in audioExtensions)
                {
                    if (File.Exists(file + extension))
                    {
                        return new AudioClip { name = Path.GetFileNameWithoutExtension(file + extension) } as T;
                    }
                }
            }
            return null;
        }
    }
}
