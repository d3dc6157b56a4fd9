/*
 * Base IAppFile implementation whose per-index XML profile load and save methods are empty virtual
 * hooks for subclasses to fill in.
 */
using CDirectoryDealLib;
using DraraNo.BrateNex.Dev;
using System.Xml.Serialization;

namespace DraraNo.BrateNex.App
{
    public class CAppFile : IAppFile
    {
        public virtual void ProfileLoadXML(int iCurIndex, string sFileNamePath)
        {

        }
        public virtual void ProfileSaveXML(int iCurIndex, string sFileNamePath)
        {

        }
    };
}
