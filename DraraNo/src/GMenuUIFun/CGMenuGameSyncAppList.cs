using System;
using System.Collections.Generic;

namespace DraraNo.GMenuUIFun
{
    /// <summary>
    /// The applications that switch the game mode when they run; kept as JSON in
    /// CGMenuConfig.GameSyncAppListJson.
    /// </summary>
    public class CGMenuGameSyncAppList
    {
        public List<CGMenuGameSyncApp> CGMenuGameSyncApp_c { get; set; } = new List<CGMenuGameSyncApp>();

        /// <summary>
        /// Index of the first entry for process sApplicationName (case-sensitive), or -1.
        /// </summary>
        public int GameSyncAppContainAppName(string sApplicationName)
        {
            return CGMenuGameSyncApp_c.FindIndex(app => sApplicationName.Equals(app.sApplicationName));
        }
    }

    public class CGMenuGameSyncApp
    {
        /// <summary>
        /// The entry is switched on.
        /// </summary>
        public bool bOpen { get; set; }

        /// <summary>
        /// Process name, as Process.ProcessName gives it.
        /// </summary>
        public string sApplicationName { get; set; }

        /// <summary>
        /// Name of the CGMenuUICmdVal.GameModes_E member to switch to; null for none.
        /// </summary>
        public string sApplicationUseMode { get; set; }

        public CGMenuGameSyncApp(bool bOpen, string sApplicationName, string sApplicationUseMode)
        {
            this.bOpen = bOpen;
            this.sApplicationName = sApplicationName;
            this.sApplicationUseMode = sApplicationUseMode;
        }
    }
}
