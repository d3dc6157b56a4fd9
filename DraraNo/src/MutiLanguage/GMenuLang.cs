namespace DraraNo.MutiLanguage
{
    public static class GMenuLang
    {
        /// <summary>
        /// The languages the tray menu offers: culture names with '_' for '-', also the names of
        /// the language files (Language\en_US.xml, ...).
        /// </summary>
        public enum Language_E
        {
            en_US,
            zh_CN,
            ja_JP,
        }
    }
}
