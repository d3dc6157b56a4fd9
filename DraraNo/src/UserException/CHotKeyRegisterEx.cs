/*
 * Exception for a failed hot-key registration, with a static message key constant.
 */
using System;

namespace DraraNo.UserException
{
    public class CHotKeyRegisterEx : ApplicationException
    {
        public CHotKeyRegisterEx(string sMessage) : base(sMessage)
        {
        }
        public static string EX_HotKeyRegisterFail = "HotKeyRegisterFail";
    }
}
