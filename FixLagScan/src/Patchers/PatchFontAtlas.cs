/*
 * After each TextMeshProUGUI component runs Awake, replaces its font with one loaded from the
 * bundle when the current font is named "b"; all other texts keep their font.
 */
using TMPro;
using HarmonyLib;
using UnityEngine;

namespace Patchers
{
    [HarmonyPatch(typeof(TextMeshProUGUI), "Awake")]
    internal class PatchFontAtlas
    {
        [HarmonyPostfix]
        public static void Postfix(TextMeshProUGUI __instance)
        {
            if (__instance.font.name == "b")
            {
                __instance.font = BundleLoader.Localization.LoadAsset<TMP_FontAsset>("3270-Regular");
            }
        }
    }
}
