namespace UpgradeConfig.Respon
{
    /// <summary>
    /// The upgrade server's JSON answer to the version query.
    /// </summary>
    public class CResponPackage
    {
        public CResponData data { get; set; }
    }

    /// <summary>
    /// The newest version the server offers: its name ("1.0.2"), package size in bytes and
    /// download address.
    /// </summary>
    public class CResponData
    {
        public string versionName { get; set; }
        public string clientSize { get; set; }
        public string downloadUrl { get; set; }
    }
}
