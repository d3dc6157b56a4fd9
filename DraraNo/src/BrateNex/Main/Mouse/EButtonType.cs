namespace DraraNo.BrateNex.Main.Mouse
{
    /// <summary>
    /// TMain_ParameterItem.type: what a button does. The keyboard page reads the same numbers
    /// (3 hotkey, 5 media, 6 editor, 7 window, 8 macro file).
    /// </summary>
    public enum EButtonType : byte
    {
        /// <summary>A key or mouse button.</summary>
        Default = 0,
        /// <summary>The button does nothing.</summary>
        No = 1,
        DPIAdd = 2,
        /// <summary>A key combination (hotkey) of plain usage IDs.</summary>
        Macro = 3,
        /// <summary>A mouse function: DPI steps, smart key, mode switch.</summary>
        DPISwitch = 4,
        /// <summary>A media key (consumer usage).</summary>
        Multimedia = 5,
        /// <summary>An editing shortcut (Ctrl + key).</summary>
        OpenApp = 6,
        /// <summary>A browser or desktop key (consumer usage).</summary>
        Window = 7,
        /// <summary>A recorded macro; strIdx is its place in the macro file list.</summary>
        MacroFile = 8,
    }
}
