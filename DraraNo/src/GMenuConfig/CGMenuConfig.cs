using System;

namespace DraraNo.GMenuConfig
{
    /// <summary>
    /// Program-wide options of the settings file.
    /// </summary>
    [Serializable]
    public class CGMenuConfig
    {
        /// <summary>
        /// Window opacity, 0..1 (the transparency track bar's 0..100 times 0.01).
        /// </summary>
        public double Opacity { get; set; } = 1.0;

        /// <summary>
        /// The hot keys as JSON (GMenu.hotKeyJson). Empty until the first start builds and saves
        /// the defaults.
        /// </summary>
        public string HotKeyStirng { get; set; } = string.Empty;
        public bool bHotKeySwitch { get; set; } = true;

        /// <summary>
        /// The game-sync application list as JSON (GMenuUIFun.CGMenuGameSyncAppList); starts as
        /// an empty list.
        /// </summary>
        public string GameSyncAppListJson { get; set; } = "{\"CGMenuGameSyncApp_c\":[]}";
        public bool GameSyncAppOpen { get; set; }
        public bool bRunAtStartup { get; set; }
        public bool bWindowsOnTop { get; set; }
    }
}
