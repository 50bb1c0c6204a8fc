/*
 * Plugin entry point that, on load, logs a message, registers the shared log source, then applies
 * every Harmony patch in this assembly.
 */
using BepInEx;
using HarmonyLib;

namespace TerminalTranslator
{
    [BepInPlugin(PLUGIN_GUID, PLUGIN_NAME, PLUGIN_VERSION)]
    public class TerminalPlugin : BaseUnityPlugin
    {
        private const string PLUGIN_GUID = "exampledev.plugin.terminaltranslator";
        private const string PLUGIN_NAME = "TerminalTranslator";
        private const string PLUGIN_VERSION = "1.0.0";

        private readonly Harmony harmony = new Harmony(PLUGIN_GUID);
        private void Awake()
        {
            // Inside this class, Logger resolves to the inherited base-class logger rather than
            // the static class.
            Logger.LogInfo($"Plugin {PLUGIN_GUID} is loaded!");

            TerminalTranslator.Logger.Setup();

            harmony.PatchAll();
        }
    }
}
