/*
 * Holds one shared log source, which Setup registers with BepInEx so its messages reach listeners.
 */
using BepInEx.Logging;

namespace TerminalTranslator
{
    public static class Logger
    {
        public static ManualLogSource Log = new ManualLogSource("TerminalTranslator");

        public static void Setup() 
        {  
            BepInEx.Logging.Logger.Sources.Add(Log);
        }
    }
}
