/*
 * Loads one asset bundle from the Bundles folder under the BepInEx root into a static field that
 * other code reads assets from, and reports success as a bool instead of throwing.
 */
using System;
using System.IO;
using BepInEx;
using UnityEngine;

internal class BundleLoader
{
    public static AssetBundle Localization;

    public static bool TryLoadBundle()
    {
        try
        {
            string bundleFileName = "Localization.bundle";
            string bundlePath = Path.Combine(Paths.BepInExRootPath, "Bundles", bundleFileName);

            if (!File.Exists(bundlePath))
            {
                Console.WriteLine($"Bundle not found: {bundleFileName}");
                return false;
            }

            Localization = AssetBundle.LoadFromFile(bundlePath);
            // LoadFromFile gives null when the file cannot be read as a bundle, so success is
            // judged by the stored field rather than by reaching this line.
            return Localization != null;
        }
        catch (Exception ex)
        {
            Console.WriteLine($"Error loading bundle: {ex}");
            return false;
        }
    }
}
