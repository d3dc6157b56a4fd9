/*
 * Holds two standalone helpers that share no state. BindModeCombox builds a two-column DataTable
 * and binds it to a new drop-down-only ComboBox, with one column as the stored value and the other
 * as the shown text. DownloadFile requests a URL over HTTP and streams the response body, 1 KB at
 * a time, into a file of the given name in the user's temp folder. Between chunks it pumps the
 * Windows message queue. On failure it closes the response and rethrows to the caller.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using CCWin;
using CCWin.SkinClass;
using CDirectoryDealLib;
using log4net;
using log4net.Config;
using ILoggerLib;
using IniFileDealLib.IniFileDeal;
using Microsoft.Win32;
using DraraNo.MutiLanguage;
using CSDDCHelperAPILib;
using System.Net.Sockets;
using CSDDCHelperAPILib.VCPCodeCmd;
using log4net.Core;
using Newtonsoft.Json;

namespace DraraNo
{
    /// <summary>
    /// 这个类是功能用于测试
    /// </summary>
    class CMyTestAPI
    {
        /// <summary>
        /// Resolves to CMyTestAPI when the static fields are initialized, so the class is named
        /// without hard-coding it.
        /// </summary>
        private static System.Type LOG_TAG = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType;
        /// <summary>
        /// The application domain's base directory, normally the folder holding the executable.
        /// </summary>
        private static String sSmartScreenPath = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// 测试代码
        /// </summary>
        public static void MyTestAPI()
        {

        }

        public static void BindModeCombox( )
        {
           
            // The "Value" column feeds SelectedValue and the "Name" column feeds the visible text,
            // so both names must match the member settings below.
            DataTable mDataTable = new DataTable();
      
            //列名即是ComboBox绑定的值
            mDataTable.Columns.Add("Value");
            //列名就是列表页面绑定的值
            mDataTable.Columns.Add("Name");
      
            //插入两行数据"0"、"1"
            DataRow  mDataRow = mDataTable.NewRow();
            // Index 0 is the Value column and index 1 the Name column, so this row pairs the code
            // "1" with its label.
            mDataRow[0] = "1";
            mDataRow[1] = "男";
            mDataTable.Rows.Add(mDataRow);
      
            mDataRow = mDataTable.NewRow();
            mDataRow[0] = "0";
            mDataRow[1] = "女";
            mDataTable.Rows.Add(mDataRow);
      
            //ComboBox的绑定
            ComboBox myCombo = new ComboBox();
            // ValueMember and DisplayMember are set before DataSource, so the binding uses these
            // columns as soon as the table is attached.
            myCombo.ValueMember  = "Value";
            myCombo.DisplayMember = "Name";
            myCombo.DataSource = mDataTable;
            // DropDownList allows only the bound rows to be chosen and blocks free text entry.
            myCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        }
        /// <summary>
        ///  下载文件 到指定 已 文件名 为 标识
        /// </summary>
        /// <param name="FileName">文件名 </param>
        /// <param name="strUrl">下载路径 </param>
        private void DownloadFile(string FileName, string strUrl)
        {
            // Declared outside the try so the catch block can still close it.
            HttpWebResponse response = null;
            try
            {
                DateTimeFormatInfo provider = new DateTimeFormatInfo();
                CultureInfo ci = new CultureInfo("zh-CN");
                // GetTempPath returns a path ending in a separator, so plain concatenation with
                // FileName below yields a file inside that folder.
                String sDownloadDefaultPath = System.IO.Path.GetTempPath();////获取用户文件夹临时文件夹位置

                sDownloadDefaultPath = new DirectoryInfo(sDownloadDefaultPath).ToString();

                // For example, FileName "a.zip" becomes the temp folder path followed directly by
                // "a.zip".
                String strFile = sDownloadDefaultPath + FileName;            

                // GetResponse throws a WebException for HTTP error statuses, and that exception
                // reaches the catch block below.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(strUrl);
                response = (HttpWebResponse)request.GetResponse();
                if (response == null)
                {
                    return;
                }
                DateTime lastModified = response.LastModified;
                long contentLength = response.ContentLength;

                // FileMode.Create overwrites any existing file with the same name.
                using (Stream responseStream = response.GetResponseStream())
                using (FileStream stream2 = new FileStream(strFile, FileMode.Create))
                {
                int count = 0;
                // 0x400 is 1024 bytes per read.
                byte[] buffer = new byte[0x400];
                // Read may return fewer bytes than the buffer holds and returns 0 only at end of
                // stream, so each write uses the returned count.
                int progress = responseStream.Read(buffer, 0, buffer.Length);
                while (progress > 0)
                {
                    count += progress;
                    // Lets the UI keep handling messages during long downloads when this runs on
                    // the UI thread.
                    Application.DoEvents();
                    stream2.Write(buffer, 0, progress);
                    progress = responseStream.Read(buffer, 0, buffer.Length);
                }
                stream2.Close();
                responseStream.Close();
                }
            }
            catch (Exception)
            {
                // Closes the response before rethrowing; throw without an argument keeps the
                // original stack trace.
                if (response != null)
                {
                    response.Close();
                }
                throw;
            }

        }
    }
}
