// Stand-in for the display settings of user32 (EnumDisplayDevices, EnumDisplaySettings,
// ChangeDisplaySettingsEx), which Mono can't read or change: the displays are the screens Mono
// sees (System.Windows.Forms.Screen). Each offers the common modes up to its own size at 60 Hz,
// and the resolution and orientation set are kept, as the system keeps them, in
// DisplaySettings.ini beside the program, and read back; the screen itself is unchanged.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IniFileDealLib;

namespace CToolClassLib.Sys
{
    [Flags]
    public enum DisplayDeviceStateFlags
    {
        AttachedToDesktop = 0x1,
        PrimaryDevice = 0x4,
    }

    public struct DISPLAY_DEVICE
    {
        public string DeviceName;
        public DisplayDeviceStateFlags StateFlags;
    }

    public static class CWinSysDisplay
    {
        /// <summary>
        /// The settings shown for the current display; texts as in getAllDisplaySetting and
        /// aStrOrientation.
        /// </summary>
        public class CCurDisplaySetting
        {
            public string curResolutionDisplayFrequency;
            public string curOrientation;
            public string curImageRatio;
        }

        public static CCurDisplaySetting CCurDisplaySetting_c = new CCurDisplaySetting();

        /// <summary>
        /// The orientations in the system's order: 0, 90, 180 and 270 degrees.
        /// </summary>
        public static string[] aStrOrientation = { "Landscape", "Portrait", "Landscape (flipped)", "Portrait (flipped)" };

        private const int iFrequency = 60;
        private static readonly int[,] aiCommonMode =
        {
            { 800, 600 }, { 1024, 768 }, { 1280, 720 }, { 1280, 1024 }, { 1366, 768 },
            { 1600, 900 }, { 1920, 1080 }, { 2560, 1440 }, { 3840, 2160 },
        };

        /// <summary>
        /// Mode and Orientation set, in a section per screen.
        /// </summary>
        private static readonly CIniFile cIniFileDisplay = new CIniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DisplaySettings.ini"));

        private static string ModeText(int iWidth, int iHeight)
        {
            return iWidth + " x " + iHeight + ", " + iFrequency + "Hz";
        }

        /// <summary>
        /// The screen named sDeviceName; the primary screen for null or an unknown name.
        /// </summary>
        private static Screen FindScreen(string sDeviceName)
        {
            return Screen.AllScreens.FirstOrDefault(s => s.DeviceName == sDeviceName) ?? Screen.PrimaryScreen;
        }

        public static List<DISPLAY_DEVICE> GetAllDisplayDevices()
        {
            return Screen.AllScreens.Select(s => new DISPLAY_DEVICE
            {
                DeviceName = s.DeviceName,
                StateFlags = DisplayDeviceStateFlags.AttachedToDesktop
                    | (s.Primary ? DisplayDeviceStateFlags.PrimaryDevice : 0)
            }).ToList();
        }

        /// <summary>
        /// The modes of the display, largest first, as "1920 x 1080, 60Hz".
        /// </summary>
        public static List<string> getAllDisplaySetting(string sDeviceName)
        {
            Screen screen = FindScreen(sDeviceName);
            List<string> lsMode = new List<string> { ModeText(screen.Bounds.Width, screen.Bounds.Height) };
            for (int i = aiCommonMode.GetLength(0) - 1; i >= 0; i--)
            {
                if (aiCommonMode[i, 0] <= screen.Bounds.Width && aiCommonMode[i, 1] <= screen.Bounds.Height)
                {
                    string sMode = ModeText(aiCommonMode[i, 0], aiCommonMode[i, 1]);
                    if (!lsMode.Contains(sMode))
                    {
                        lsMode.Add(sMode);
                    }
                }
            }
            return lsMode;
        }

        /// <summary>
        /// Fills the current resolution and orientation of the display: those set, or else the
        /// screen's own size and Landscape.
        /// </summary>
        public static void getCurDisplaySetting(ref CCurDisplaySetting cCurDisplaySetting, string sDeviceName)
        {
            Screen screen = FindScreen(sDeviceName);
            lock (cIniFileDisplay)
            {
                cCurDisplaySetting.curResolutionDisplayFrequency = cIniFileDisplay.ReadString(screen.DeviceName, "Mode", ModeText(screen.Bounds.Width, screen.Bounds.Height));
                cCurDisplaySetting.curOrientation = cIniFileDisplay.ReadString(screen.DeviceName, "Orientation", aStrOrientation[0]);
            }
        }

        /// <summary>
        /// Sets the display's mode; throws ArgumentException for a mode it doesn't offer.
        /// </summary>
        public static void ChangeScreenDisplaySetting(string sMode, string sDeviceName)
        {
            Screen screen = FindScreen(sDeviceName);
            if (!getAllDisplaySetting(sDeviceName).Contains(sMode))
            {
                throw new ArgumentException("Display mode not supported: " + sMode);
            }
            lock (cIniFileDisplay)
            {
                cIniFileDisplay.WriteString(screen.DeviceName, "Mode", sMode);
            }
        }

        /// <summary>
        /// Sets the display's orientation, one of aStrOrientation; throws ArgumentException
        /// otherwise.
        /// </summary>
        public static void setOrientation(string sOrientation, string sDeviceName)
        {
            if (Array.IndexOf(aStrOrientation, sOrientation) < 0)
            {
                throw new ArgumentException("Unknown orientation: " + sOrientation);
            }
            lock (cIniFileDisplay)
            {
                cIniFileDisplay.WriteString(FindScreen(sDeviceName).DeviceName, "Orientation", sOrientation);
            }
        }
    }
}
