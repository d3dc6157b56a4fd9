namespace DraraNo.Properties
{
    /// <summary>
    /// The main window's button images, embedded from Resources.resx. The mode buttons also load
    /// them by name, "&lt;image&gt;_normal" and "&lt;image&gt;_focus", through ResourceManager.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("DraraNo.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap bigplay1_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bigplay1_normal"); }
        }

        internal static System.Drawing.Bitmap bigplay2_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bigplay2_normal"); }
        }

        internal static System.Drawing.Bitmap bigplay3_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bigplay3_normal"); }
        }

        internal static System.Drawing.Bitmap bigsetting_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bigsetting_normal"); }
        }

        internal static System.Drawing.Bitmap close_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("close_normal"); }
        }

        internal static System.Drawing.Bitmap diyirenchengshhijiao_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("diyirenchengshhijiao_normal"); }
        }

        internal static System.Drawing.Bitmap energy_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("energy_normal"); }
        }

        internal static System.Drawing.Bitmap game_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("game_normal"); }
        }

        internal static System.Drawing.Bitmap jishizhanlue_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("jishizhanlue_normal"); }
        }

        internal static System.Drawing.Bitmap movie_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("movie_normal"); }
        }

        internal static System.Drawing.Bitmap multimedia_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("multimedia_normal"); }
        }

        internal static System.Drawing.Bitmap network_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("network_normal"); }
        }

        internal static System.Drawing.Bitmap office_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("office_normal"); }
        }

        internal static System.Drawing.Bitmap player1_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("player1_normal"); }
        }

        internal static System.Drawing.Bitmap player2_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("player2_normal"); }
        }

        internal static System.Drawing.Bitmap player3_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("player3_normal"); }
        }

        internal static System.Drawing.Bitmap read_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("read_normal"); }
        }

        internal static System.Drawing.Bitmap setting_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("setting_normal"); }
        }

        internal static System.Drawing.Bitmap speed_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("speed_normal"); }
        }

        internal static System.Drawing.Bitmap sport_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("sport_normal"); }
        }

        internal static System.Drawing.Bitmap stander_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("stander_normal"); }
        }
    }
}
