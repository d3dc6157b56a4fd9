namespace DraraNo.BrateNex.Main
{
    /// <summary>
    /// The setup steps every BrateNex form runs: build the UI, hook its control events, hook the
    /// device events.
    /// </summary>
    public interface IWinformUIIni
    {
        void WF_UIIni();
        void WF_UIEventIni();
        void WF_EventHandleIni();
    }
}
