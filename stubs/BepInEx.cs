// Stand-in for BepInEx, the plugin loader: only the members that the plugins call.
using System;
using System.Collections.Generic;
using System.Reflection;
using BepInEx.Logging;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public string Name;

        public BepInPlugin(string guid, string name, string version)
        {
            Name = name;
        }
    }

    public class BepInProcess : Attribute
    {
        public BepInProcess(string processName)
        {
        }
    }

    public static class Paths
    {
        public static string BepInExRootPath = "BepInEx";
    }

    public abstract class BaseUnityPlugin
    {
        /// <summary>
        /// The plugin's own log source, named after its BepInPlugin name and registered at once.
        /// </summary>
        protected ManualLogSource Logger { get; }

        protected BaseUnityPlugin()
        {
            Logger = new ManualLogSource(GetType().GetCustomAttribute<BepInPlugin>().Name);
            Logging.Logger.Sources.Add(Logger);
        }
    }
}

namespace BepInEx.Logging
{
    public static class Logger
    {
        public static List<ManualLogSource> Sources = new List<ManualLogSource>();
    }

    public class ManualLogSource
    {
        private readonly string sourceName;

        public ManualLogSource(string sourceName)
        {
            this.sourceName = sourceName;
        }

        public void LogInfo(object data) => Log("Info", data);

        public void LogError(object data) => Log("Error", data);

        // A source reaches the console only while it is registered in Logger.Sources.
        private void Log(string level, object data)
        {
            if (Logger.Sources.Contains(this))
            {
                Console.WriteLine($"[{level}:{sourceName}] {data}");
            }
        }
    }
}
