using System;
using System.Reflection;
using BepInEx;
using TMPro;

namespace Example
{
    /// <summary>
    /// Does the host's part: BepInEx starts both plugins, then the game creates its texts.
    /// Arguments: BepInEx's root folder, then one font name a text.
    /// </summary>
    internal class Program
    {
        static void Main(string[] args)
        {
            Paths.BepInExRootPath = args[0];
            Awake(new FixLagScan.Plugin());
            Awake(new TerminalTranslator.TerminalPlugin());

            for (int i = 1; i < args.Length; i++)
            {
                var text = new TextMeshProUGUI { font = new TMP_FontAsset { name = args[i] } };
                Awake(text);
                Console.WriteLine($"{args[i]} -> {text.font?.name}");
            }
        }

        // Calls the private Awake, as Unity does on each new component.
        static void Awake(object target)
        {
            target.GetType().GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, null);
        }
    }
}
