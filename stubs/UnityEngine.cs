// Stand-in for the Unity engine: a bundle file here is plain text naming its assets, one a line.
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

        public static AssetBundle LoadFromFile(string path)
        {
            return new AssetBundle { assets = new HashSet<string>(File.ReadAllLines(path)) };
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
