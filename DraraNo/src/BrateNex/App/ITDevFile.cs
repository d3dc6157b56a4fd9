namespace DraraNo.BrateNex.App
{
    /// <summary>
    /// Marks the forms that edit a device's profile files.
    /// </summary>
    public interface ITDevFile
    {
    }
}
