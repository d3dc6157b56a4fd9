using System;
using System.Collections.Generic;

namespace CToolClassLib.EnumDeal
{
    public static class CEnumDeal
    {
        /// <summary>
        /// The member names of enum T, in declaration order.
        /// </summary>
        public static List<string> getListEnum_E<T>()
        {
            return new List<string>(Enum.GetNames(typeof(T)));
        }

        /// <summary>
        /// The value of enum T's member named sName; throws for a name T does not have.
        /// </summary>
        public static int getValueByName<T>(string sName)
        {
            return Convert.ToInt32(Enum.Parse(typeof(T), sName));
        }
    }
}
