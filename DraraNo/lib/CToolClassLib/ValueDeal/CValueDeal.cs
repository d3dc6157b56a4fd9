namespace CToolClassLib.ValueDeal
{
    public static class CValueDeal
    {
        /// <summary>
        /// iValue rounded to the nearest multiple of 10, halves upwards: 44 gives 40, 45 gives 50.
        /// </summary>
        public static int KeepValueMultipleOf10(int iValue)
        {
            return (iValue + 5) / 10 * 10;
        }
    }
}
