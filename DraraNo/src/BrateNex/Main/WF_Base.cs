/*
 * A base Windows Forms form that other forms derive from and customise through empty virtual
 * hooks. The constructor builds the form, allows transparent back colours and sets up a font
 * family that all forms share. The form also sends its data to a window titled "BrateNex" through
 * CSingleApp, and changes tool strip button images on the UI thread. Static members hold a
 * detection timer and an init flag that every form shares, plus a routine that clicks the button
 * tied to an external program that is already running.
 */
using CSystemLib.DiagnosticSelf.ProcessSelf;
using CToolClassLib.App;
using CToolClassLib.StrDeal;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using DraraNo.BrateNex.DevUSBEvent;
using log4net;
namespace DraraNo.BrateNex.Main
{
    public class WF_Base : Form, IWinformUIIni,
                                                          Dev.IUSBDevUIDataIni
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The declaring type is found by reflection once, at static initialisation, and is used as
        /// the log4net logger name.
        /// </summary>
        private static Type LOG_TAG = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType;
        /// <summary>
        /// Each form instance gets its own handle object.
        /// </summary>
        public CUSBHandle cUSBHotPlugHandleUI = new CUSBHandle();
        public static FontFamily G_sFontFamily = null;
        public WF_Base()
        {
            InitializeComponent();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            WF_BaseIni();
        }
        public void WF_BaseIni()
        {
            // G_sFontFamily is static, so only the first form built passes its Font to fnFontIni,
            // and later forms reuse the result.
            if (G_sFontFamily == null)
            {
                CSystemLib.Drawing.Text.CFont.fnFontIni(ref G_sFontFamily, Font); 
            }
        }
        /// <summary>
        /// 去除界面刷新闪烁
        /// </summary>
        public void SetStyles()
        {
            // UpdateStyles is called after SetStyle so the new paint flags take effect on a form
            // that already exists.
            SetStyle(ControlStyles.UserPaint |
                        ControlStyles.Opaque |
                        ControlStyles.ResizeRedraw |
                        ControlStyles.AllPaintingInWmPaint |
                        ControlStyles.DoubleBuffer |
                        ControlStyles.OptimizedDoubleBuffer,
                      true);
            UpdateStyles();
            AutoScaleMode = AutoScaleMode.None;//添加解决dpi导致的界面缩放
    }

        /// <summary>
        /// 语言界面相关加载
        /// </summary>
        public virtual void eventLanguageChange(){
        }
        public void WF_BaseUIIni()
        {
            BackColor = Color.Transparent;
        }
        public virtual void WF_UIEventIni()
        {
        }
        public virtual void WF_UIIni()
        {

        }
        public virtual void fnExistSweeping()
        { }
        public virtual void WF_EventHandleIni()
        {
           
        }
        /// <summary>
        /// This is static, so one value is shared by every form and is reset by WF_OnlyOnceIni.
        /// </summary>
        public static bool bDeviceUIIniSuccess { get; set; }
        protected void fnSendMainWFData(int iUSBEventData)
        {
            CSingleApp.COPYDATASTRUCT cOPYDATASTRUCT = new CSingleApp.COPYDATASTRUCT();
            // cbData carries the event value rather than a byte count, and lpData carries this
            // form's Name as the text.
            cOPYDATASTRUCT.cbData = iUSBEventData;
            cOPYDATASTRUCT.lpData = Name;
            CSingleApp.SendMessageWindows("BrateNex", 1030, cOPYDATASTRUCT);
        }
        protected void fnSendMainWFData(int iUSBEventData, string sSyncData)
        {
            // Unlike the overload above, this one sends caller-supplied text and uses a different
            // message code.
            CSingleApp.COPYDATASTRUCT cOPYDATASTRUCT = new CSingleApp.COPYDATASTRUCT();
            cOPYDATASTRUCT.cbData = iUSBEventData;
            cOPYDATASTRUCT.lpData = sSyncData;
            CSingleApp.SendMessageWindows("BrateNex", 1032, cOPYDATASTRUCT);
        }
        protected void toolStripButtonImageChangeState(string toolStripButtonName, ToolStripButton toolStripButton, string sNormalPicture, string sFocusPicture, ResourceManager resourceManager)
        {

                // A missing resource is only logged, and the method goes on to queue the
                // assignment anyway.
                Bitmap tmpBitmap = ((Bitmap)resourceManager.GetObject(sNormalPicture));
            if (tmpBitmap == null)
            {
                LogManager.GetLogger(
                      LOG_TAG).Error("bitmap = NULL");
            }
                // BeginInvoke posts both actions to the form's UI thread in order, so when the
                // names match, the focus image is applied after the normal image and stays.
                BeginInvoke(new Action(() =>
                {
                  
                    toolStripButton.Image = tmpBitmap;
                }));
                if (toolStripButtonName.Equals(toolStripButton.Name))
                {
                    BeginInvoke(new Action(() =>
                    {
                        toolStripButton.Image = ((Bitmap)resourceManager.GetObject(sFocusPicture));
                    }));
                }
           
        }
        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base Form
        /// release its handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Text = "WF_Base";
        }
        public static System.Windows.Forms.Timer timerDetectProcess = null;
  public static void WF_OnlyOnceIni()
        {
            // Each call makes a new 2000 ms timer and replaces the static reference.
            timerDetectProcess = new System.Windows.Forms.Timer();
            timerDetectProcess.Interval = 2000;
            timerDetectProcess.Start();
            bDeviceUIIniSuccess = false;
        }
        public static bool fnDetectProcessOpen(dynamic dynamicValue, ToolStripItemCollection Items, int iCurFileIndex)
        {
            // dynamicValue is late-bound, so it needs a Length and elements with an sExEFileName
            // member. Any other shape only fails at run time.
            for (int s = 0; s < dynamicValue.Length; s++)//同一个Tab_ini文件相同配置，可能被重复添加到按钮中
            {
                if (iCurFileIndex == s)
                {
                    continue;
                }
                if (string.IsNullOrEmpty(dynamicValue[s].sExEFileName))
                {
                    continue;
                }
                FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(dynamicValue[s].sExEFileName);
                // A running process is matched under any of three names taken from the
                // executable's version info.
                if (CProcess.fnJudgeProcessOpen(fileVersionInfo.OriginalFilename) || 
                    CProcess.fnJudgeProcessOpen(fileVersionInfo.ProductName) ||
                    CProcess.fnJudgeProcessOpen(fileVersionInfo.FileName))//进程已经打开
                {
                   
                    // foreach casts each item to ToolStripButton, so a separator or other item
                    // type in Items would throw.
                    foreach (ToolStripButton tmp in Items)
                    {
                        // The index that StringDeal.ControlValueAfterStrDiv takes from the button
                        // name around "__" is compared with s. For example, s = 2 clicks the
                        // button whose value is 2.
                        int iSortValue = Convert.ToInt32(CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(tmp.Name, "__"));
                        if (s.Equals(iSortValue))
                        {
                            tmp.PerformClick();
                            // The search stops at the first button clicked, and false is returned
                            // only when no match is found.
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// The signature matches EventHandler so it can be wired to hot-plug events. The base
        /// version does nothing.
        /// </summary>
        public virtual void fnUSBHotPlug(object sender, EventArgs eventArgs)
        {
            
         }

    }
}
