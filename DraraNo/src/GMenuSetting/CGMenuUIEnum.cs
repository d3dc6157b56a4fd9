namespace DraraNo.GMenuSetting
{
    public static class CGMenuUIEnum
    {
        /// <summary>
        /// Sub-command byte of the ECO mode in the vendor extended VCP command.
        /// </summary>
        public enum EDCOSD_ECOMode_E
        {
            Main_Cmd = 17,
        }

        /// <summary>
        /// ECO mode values; the monitor reports the highest it supports.
        /// </summary>
        public enum EDCOSD_ECOMode_T
        {
            ECOMStandard = 0,
            ECOMText = 1,
            ECOMInternet = 2,
            ECOMGame = 3,
            ECOMMovie = 4,
            ECOMSports = 5,
            ECOMReading = 6,
        }
    }
}
