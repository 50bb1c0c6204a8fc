using System;
using System.IO;
using System.Reflection;
using BepInEx;
using TMPro;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Starts each plugin as BepInEx does; one class, so the tests that share the console run in turn.
    /// </summary>
    public class PluginTests
    {
        [Fact]
        public void TerminalTranslatorRegistersItsLogChannel()
        {
            Awake(new TerminalTranslator.TerminalPlugin());

            Assert.Contains(TerminalTranslator.Logger.Log, BepInEx.Logging.Logger.Sources);
        }

        // Harmony patches stay for the whole process, so the unpatched case comes first.
        [Fact]
        public void FixLagScanSwapsFontOnlyOnceTheBundleHasLoaded()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            Paths.BepInExRootPath = Directory.CreateTempSubdirectory().FullName;
            Awake(new FixLagScan.Plugin());

            Assert.Contains("Bundle not found: Localization.bundle", output.ToString());
            Assert.Equal("b", FontAfterAwake("b"));

            // A file that is no bundle loads as null, so nothing is patched either.
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(Paths.BepInExRootPath, "Bundles")).FullName, "Localization.bundle"), "3270-Regular");
            Awake(new FixLagScan.Plugin());
            Assert.Equal("b", FontAfterAwake("b"));

            Paths.BepInExRootPath = Path.Combine(AppContext.BaseDirectory, "../../../../FixLagScan");
            Awake(new FixLagScan.Plugin());

            Assert.Equal("3270-Regular", FontAfterAwake("b"));
            Assert.Equal("Arial", FontAfterAwake("Arial"));
        }

        // Unity creates a text with this font and calls its Awake.
        private static string FontAfterAwake(string fontName)
        {
            var text = new TextMeshProUGUI { font = new TMP_FontAsset { name = fontName } };
            Awake(text);
            return text.font?.name;
        }

        // Calls the private Awake, as Unity does on each new component.
        private static void Awake(object target)
        {
            target.GetType().GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, null);
        }
    }
}
