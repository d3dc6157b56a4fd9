/*
 * Exception for a failed import, with a static message key constant.
 */
using System;

namespace DraraNo.UserException
{
    public class CImportExportEx : ApplicationException
    {
        public CImportExportEx(string sMessage)
            : base(sMessage)
        {
        }
        public static string EX_ImportFail = "ImportFail";
    }
}
