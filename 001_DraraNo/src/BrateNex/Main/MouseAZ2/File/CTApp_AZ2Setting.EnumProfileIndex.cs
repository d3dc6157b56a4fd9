namespace DraraNo.BrateNex.Main.MouseAZ2.File
{
    public partial class CTApp_AZ2Setting
    {
        /// <summary>
        /// File indexes for CDeviceAZ2.ParameterToDevice beside the profile slots 0 to 4:
        /// Profile_PowerOnStore writes all five profiles with all their groups.
        /// </summary>
        public enum EnumProfileIndex
        {
            Profile_PowerOnStore = 5,
        }
    }
}
