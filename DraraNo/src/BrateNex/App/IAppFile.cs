namespace DraraNo.BrateNex.App
{
    /// <summary>
    /// Loads or saves one profile slot from or to a file.
    /// </summary>
    public interface IAppFile
    {
        void ProfileLoadXML(int iCurIndex, string sFileNamePath);
        void ProfileSaveXML(int iCurIndex, string sFileNamePath);
    }
}
