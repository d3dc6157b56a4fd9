namespace DraraNo.BrateNex.Dev
{
    /// <summary>
    /// Marks the pages that show a USB device's data.
    /// </summary>
    public interface IUSBDevUIDataIni
    {
    }
}
