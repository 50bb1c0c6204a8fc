// Stand-in for the Unity engine: a bundle file here is plain text, the line UnityFS, then its assets' names, one a line.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class AssetBundle : Object
    {
        private HashSet<string> assets;

        /// <summary>
        /// Gives null for a file that is no bundle, as Unity does.
        /// </summary>
        public static AssetBundle LoadFromFile(string path)
        {
            string[] lines = File.ReadAllLines(path);
            return lines.Length > 0 && lines[0] == "UnityFS" ? new AssetBundle { assets = new HashSet<string>(lines) } : null;
        }

        /// <summary>
        /// Gives a T of that name when the bundle lists it, else null, as Unity does.
        /// </summary>
        public T LoadAsset<T>(string name) where T : Object, new()
        {
            return assets.Contains(name) ? new T { name = name } : null;
        }
    }
}
