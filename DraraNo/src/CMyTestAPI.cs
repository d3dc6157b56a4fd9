/*
 * Holds three helpers that share no state and do not call each other. One runs the USB library's
 * init call and then its test call. One builds a value/name table and binds it to a new drop-down
 * combo box. One streams a URL's response into a file in the user's temp folder.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DraraNo.GMenuSetting;


namespace DraraNo
{
    class CMyTestAPI
    {
        private static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;
        private static string sSmartScreenPath = AppDomain.CurrentDomain.BaseDirectory;

        public static void MyTestAPI()
        {
            USBCSharpLib.USBInvoke.USBHelperIni();
            USBCSharpLib.USBInvoke.USBTest();
        }
        public static void BindModeCombox()
        {
            // Two rows are added, with Value "1" and Value "0" and display text in Name; the combo
            // shows Name and reports Value as SelectedValue.
            DataTable dtSex = new DataTable();
            dtSex.Columns.Add("Value");
            dtSex.Columns.Add("Name");

            DataRow drBoy = dtSex.NewRow();
            drBoy[0] = "1";
            drBoy[1] = "男";
            dtSex.Rows.Add(drBoy);

            DataRow drGril = dtSex.NewRow();
            drGril[0] = "0";
            drGril[1] = "女";
            dtSex.Rows.Add(drGril);

            ComboBox comboSex = new ComboBox();
            comboSex.ValueMember = "Value";
            comboSex.DisplayMember = "Name";
            comboSex.DataSource = dtSex;
            comboSex.DropDownStyle = ComboBoxStyle.DropDownList;
        }
        private void DownloadFile(string FileName, string strUrl)
        {
            HttpWebResponse response = null;
            try
            {
                // GetTempPath ends with a separator and DirectoryInfo's ToString returns that same
                // path, so plain concatenation gives, e.g., the temp folder followed directly by
                // "a.zip".
                string sSavePath = new DirectoryInfo(Path.GetTempPath()) + FileName;
                response = (HttpWebResponse)((HttpWebRequest)WebRequest.Create(strUrl)).GetResponse();
                if (response == null)
                    return;
                using (Stream st = response.GetResponseStream())
                using (FileStream so = new FileStream(sSavePath, FileMode.Create))
                {
                    // Copies in 1024-byte chunks until Read returns 0; FileMode.Create overwrites
                    // any existing file of the same name.
                    byte[] by = new byte[1024];
                    int osize = st.Read(by, 0, by.Length);
                    while (osize > 0)
                    {
                        // Pumps the message queue on each chunk so a UI-thread caller's windows
                        // keep repainting during the download.
                        Application.DoEvents();
                        so.Write(by, 0, osize);
                        osize = st.Read(by, 0, by.Length);
                    }
                    so.Close();
                    st.Close();
                }
            }
            catch (Exception)
            {
                // A failure goes on to the caller; the streams are closed by their using blocks,
                // the response here.
                if (response != null)
                    response.Close();
                throw;
            }
        }
    }
}
