/*
 * On startup, logs a banner, loads the localization bundle and only then applies the Harmony
 * patches declared in this assembly. If loading fails, an error is logged and no patch is applied,
 * so patched code can count on the bundle being loaded.
 */
using HarmonyLib;
using BepInEx;
using UnityEngine;

namespace FixLagScan
{
    [BepInPlugin(pluginGuid, pluginName, pluginVersion)]
    [BepInProcess("Lethal Company.exe")]
    public class Plugin : BaseUnityPlugin
    {
        private const string pluginGuid = "FixLagScan";
        private const string pluginName = "fixlag";
        private const string pluginVersion = "1.0.0";

        void Awake()
        {
            Logger.LogInfo(" ______ _      _                 ");
            Logger.LogInfo("|  ____(_)    | |                ");
            Logger.LogInfo("| |__   ___  _| |     __ _  __ _ ");
            Logger.LogInfo("|  __| | \\ \\/ / |    / _` |/ _` |");
            Logger.LogInfo("| |    | |>  <| |___| (_| | (_| |");
            Logger.LogInfo("|_|    |_/_/\\_\\______\\__,_|\\__, |");
            Logger.LogInfo("                             __/ |");
            Logger.LogInfo("                            |___/ ");

            // The order matters because the font postfix calls LoadAsset on
            // BundleLoader.Localization, which would still be null if patches were applied before
            // a successful load.
            if (!BundleLoader.TryLoadBundle())
            {
                Logger.LogError("Произошла ошибка при загрузке ресурсов.");
                return;
            }

            Logger.LogInfo($"{pluginName} версии {pluginVersion} был успешно загружен!");
            // PatchAll finds the HarmonyPatch classes in this assembly, such as the
            // TextMeshProUGUI Awake postfix, and the id string keeps these patches apart from
            // other plugins' patches.
            new Harmony("com.fixlagscan.patcher").PatchAll();
        }
    }
}
