/*
 * Lets the user pick, create, rename, delete, import and export macro profile files, and records
 * key and mouse presses as a macro. The macro is stored in the CMacroConfig singleton's
 * tMain_ParameterItem, whose data array and dataCnt are read and written by recording, the grid
 * rebuild and the Clean button. Loading a file goes through SkinComboBox_File_Ini, which loads the
 * profile at index 0 and then rebuilds the grid from the stored entries. While Begin is checked,
 * KeyPreview routes keys to the form and grid mouse clicks are caught; each press or release is
 * appended as an encoded entry, optionally after a delay entry, and a matching grid row is added.
 * OK saves the current file and hands the settings object to CMacroFile; Cancel restores the
 * import records; both set dialogResult on that object and close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

using log4net;

using CToolClassLib;
using CCWin.SkinControl;
using CDirectoryDealLib;
using DraraNo.MutiLanguage;
using DraraNo.BrateNex.App;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace DraraNo.BrateNex.Main.Macro
{
    public partial class WF_MacroManage : CCWin.SkinMain, IWinformUIIni
    {

        /// <summary>
        /// Settings object passed in by the caller. It holds the file list, the current name, the
        /// paths and the profile loader, and OK and Cancel write their result into it.
        /// </summary>
        private DraraNo.BrateNex.App.CProfileDefSetting cProfileDefSetting;

        /// <summary>
        /// Time of the last recorded key or mouse entry; fnRecordTime measures the next delay from
        /// it.
        /// </summary>
        private DateTime dateTimePre;
        /// <summary>
        /// False until the first event after Begin is checked, so that event gets no leading delay
        /// entry; fnRecordTime sets it to true.
        /// </summary>
        private bool bRecordTime;

        /// <summary>
        /// Declaring type of the static initializer, which is this form; it is used as the log4net
        /// logger name.
        /// </summary>
        private static Type LOG_TAG = MethodInfo.GetCurrentMethod().DeclaringType;
        public static FontFamily G_sFontFamily = null;

        /// <summary>
        /// Column indices of the cells filled by DataGridViewRowAdd: device icon, then
        /// press/release arrow or Delay, then key name or delay value.
        /// </summary>
        public enum DataGridView_E
        {
            A0_Device = 0,
            A1_Action,
            A2_Keys,
        };

        /// <summary>
        /// Single-bit IDs stored as the key value of mouse entries. The grid shows the member name
        /// via ToString, so a stored value that is not a member shows as its number.
        /// </summary>
        private enum EMouse
        {
            Lift = 1,
            Right = 2,
            Midle = 4,
            Back = 8,
            Forward = 16,
        };

        /// <summary>
        /// The top two bits of a data word (mask 0xC000) mark the entry: 0x0000 is a press, 0x4000
        /// a release and 0xC000 a delay. For presses and releases, bits 0x3000 pick keyboard
        /// (0x0000) or mouse (0x2000). Example: high bits 0x6000 mask to 0x4000 release and 0x2000
        /// mouse, so the grid shows a mouse ↑ row.
        /// </summary>
        private const ushort CFDC_MAIN_PARAMETER_DATA_TYPE_E_KEY_MAKE = 0x0000;
        private const ushort CFDC_MAIN_PARAMETER_DATA_TYPE_E_KEY_BREAK = 0x4000;
        private const ushort CFDC_MAIN_PARAMETER_DATA_TYPE_E_DELAY = 0xC000;
        private const ushort CFDC_MAIN_PARAMETER_DATA_TYPE_E_2_MASK = 0xC000;
        private const ushort CFDC_MAIN_PARAMETER_DATA_TYPE_E_KEY = 0x0000;
        private const ushort CFDC_MAIN_PARAMETER_DATA_TYPE_E_MOUSE = 0x2000;
        private const ushort CFDC_MAIN_PARAMETER_DATA_TYPE_E_MASK = 0x3000;
        /// <summary>
        /// No entries are added once dataCnt reaches this. The check runs once per event, before
        /// both the optional delay entry and the key or mouse entry are written.
        /// </summary>
        private const int MAX_RECORD_DATA_CNT = 123;

        #region  用来记录按下按键的值

        /// <summary>
        /// Keys and buttons currently held. A down event is recorded only if the key is absent,
        /// which filters key auto-repeat, and an up event only if it is present.
        /// </summary>
        List<Keys> lsKeysDown = new List<Keys>();
        List<MouseButtons> lsMouseButtonDown = new List<MouseButtons>();

        #endregion

        /// <summary>
        /// Wires the events before the settings object is stored. If the current name is set it is
        /// either loaded or, when it is no longer in the list, recreated as a new file; with no
        /// current name, no file is loaded.
        /// </summary>
        public WF_MacroManage(DraraNo.BrateNex.App.CProfileDefSetting cProfileDefSettingTmp)
        {
            InitializeComponent();
            WF_UIIni();
            WF_UIEventIni();

            this.cProfileDefSetting = cProfileDefSettingTmp;
            // Import records left from earlier use are dropped before any import in this dialog.
            this.cProfileDefSetting.dicImportRecord_DialogPath.Clear();
            if (!string.IsNullOrEmpty(this.cProfileDefSetting.sCurFileName))
            {
                
                // A name missing from lsFileName is recreated by SkinButton_Add_Ini with the first
                // free number appended, e.g. "Macro" becomes "Macro0" unless that name already
                // exists.
                if (this.cProfileDefSetting.lsFileName.Contains(this.cProfileDefSetting.sCurFileName) == false)
                {
                    log4net.LogManager.GetLogger(LOG_TAG).Error("cProfileDefSetting.sCurFileName =" + cProfileDefSetting.sCurFileName);
                    SkinButton_Add_Ini(cProfileDefSetting.sCurFileName);
                }
                else
                {
                    SkinComboBox_File_Ini(cProfileDefSetting.sCurFileName);
                    skinComboBox_File.Text = cProfileDefSetting.sCurFileName;
                }
            }
            else
            {
                // Only the stored mode name is set; the radio button itself is checked later, when
                // a file is loaded or added.
                CMacroConfig.getInstance().sDelayTimeRadioButtonName = skinRadioButton_RecordTime.Name;
            }

        }


        /// <summary>
        /// Subscribes all handlers; the three delay radio buttons share one handler that picks the
        /// mode by control name.
        /// </summary>
        public void WF_UIEventIni()
        {
            this.skinComboBox_File.SelectedValueChanged += new EventHandler(SkinComboBox_File_SelectedValueChanged);
            this.skinComboBox_File.TextChanged += new EventHandler(SkinComboBox_File_TextChanged);
            this.skinComboBox_File.KeyDown += new KeyEventHandler(SkinComboBox_File_KeyDown);
            this.skinButton_Add.Click += new EventHandler(SkinButton_Add_Click);
            this.skinButton_Del.Click += new EventHandler(SkinButton_Del_Click);
            this.skinButton_Import.Click += new EventHandler(SkinButton_Import_Click);
            this.skinButton_Export.Click += new EventHandler(SkinButton_Export_Click);
            this.skinCheckBox_Begin.Click += new EventHandler(SkinCheckBox_Begin_Click);
            this.skinRadioButton_RecordTime.Click += new EventHandler(SkinRadioButton_Click);
            this.skinRadioButton_Normal.Click += new EventHandler(SkinRadioButton_Click);
            this.skinRadioButton_Ignore.Click += new EventHandler(SkinRadioButton_Click);
            this.skinButton_Clean.Click += new EventHandler(SkinButton_Clean_Click);
            this.skinButton_OK.Click += new EventHandler(SkinButton_OK_Click);
            this.skinButton_Cancle.Click += new EventHandler(SkinButton_Cancle_Click);
            this.skinButton_Save.Click += new EventHandler(SkinButton_Save_Click);
            // While a child control has focus, these form-level handlers receive keys only when
            // KeyPreview is on, and the Begin check box toggles KeyPreview.
            this.KeyDown += new KeyEventHandler(WF_KeyBoardMacroManage_KeyDown);
            this.KeyUp += new KeyEventHandler(WF_KeyBoardMacroManage_KeyUp);
            // Mouse recording comes from clicks on the grid, which gets focus when recording
            // starts.
            this.skinDataGridView.MouseDown += new MouseEventHandler(SkinDataGridView_MouseDown);
            this.skinDataGridView.MouseUp += new MouseEventHandler(SkinDataGridView_MouseUp);
            this.Load += new EventHandler(WF_KeyBoardMacroManage_Load);

        }

        public void WF_UIIni()
        {
            this.StartPosition = FormStartPosition.CenterParent;
        }


        public void WF_EventHandleIni()
        {
        }

        private void WF_KeyBoardMacroManage_Load(object sender, EventArgs e)
        {
            //多语言
            MultiLanguage.LoadLanguage(this,this.GetType(), WF_Base.G_sFontFamily);
            
            // Fills the combo box items on Load; by then the constructor may already have loaded a
            // file and set the combo text.
            this.SkinComboBox_File_UIIni();


        }

        /// <summary>
        /// Replaces the items with the current lsFileName, so it must run after any call that
        /// refreshes that list.
        /// </summary>
        private void SkinComboBox_File_UIIni()
        {
            //加载文件名称
            this.skinComboBox_File.Items.Clear();
            this.skinComboBox_File.Items.AddRange(cProfileDefSetting.lsFileName.ToArray());
        }
        
        //加载指定的文件
        private void SkinComboBox_File_Ini(string sFileName)
        { 
            // Becomes the name whose list index OK stores as strIdx.
            cProfileDefSetting.sCurFileName = sFileName;

            //记录文件的index
            skinComboBox_File.Tag = cProfileDefSetting.lsFileName.IndexOf(sFileName);
            //将文件加载到GDT中
            cProfileDefSetting.cAppFile.ProfileLoadXML(0, cProfileDefSetting.getPathByName(sFileName));

            // The grid is rebuilt after the load because it reads its entries from
            // tMain_ParameterItem. The radio button is then re-checked from the stored mode name.
            skinDataGridViewIni();
            SkinRadioButtonIni(CMacroConfig.getInstance().sDelayTimeRadioButtonName);
        }


        /// <summary>
        /// Enter renames the loaded file to the typed text. Tag holds that file's list index; a
        /// missing Tag or -1 means no listed file is loaded, and then nothing happens.
        /// </summary>
        private void SkinComboBox_File_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (String.IsNullOrEmpty(skinComboBox_File.Text))
                {
                    MessageBox.Show("FileName Can't Null");
                    return;
                }

                if (!(skinComboBox_File.Tag is int) || (int)skinComboBox_File.Tag < 0)
                {
                    return;
                }

                // Text equals the stored name, e.g. Tag 2 and lsFileName[2] already match the
                // text, so there is nothing to rename.
                if(skinComboBox_File.Text.Equals(cProfileDefSetting.lsFileName[(int)skinComboBox_File.Tag] ))
                {
                    return ;
                }

                // Rename returning false is reported as the name already existing.
                if (cProfileDefSetting.Rename((int)skinComboBox_File.Tag, skinComboBox_File.Text) == false)
                {
                    MessageBox.Show("FileName Exit");
                }
            }
        }


        private void SkinComboBox_File_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void SkinComboBox_File_SelectedValueChanged(object sender, EventArgs e)
        {
            // Any selection change loads the chosen file at once, replacing the grid and the
            // shared entries.
            SkinComboBox_File_Ini(skinComboBox_File.Text);
        }

        /// <summary>
        /// Creates a file named sFileNameTmp, or the default name when sFileNameTmp is empty, plus
        /// the smallest free number. Example: with "Macro0" and "Macro1" in the list, the loop
        /// tries i = 0 and 1 and then picks "Macro2".
        /// </summary>
        private void SkinButton_Add_Ini(string sFileNameTmp = "")
        {
            // At most 100 files; at that count a message is shown and nothing is created.
            if (cProfileDefSetting.lsFileName.Count >= 100)
            {
                MessageBox.Show("File Number Limited");
                return;
            }
            string sFileName = string.Empty;
            int i = 0;
            while (true)
            {
                if (string.IsNullOrEmpty(sFileNameTmp))
                {
                    sFileName = cProfileDefSetting.sDefaultFileName + i;
                }
                else
                {
                    sFileName = sFileNameTmp + i;
                }
                
                if (cProfileDefSetting.lsFileName.Contains(sFileName) == false)
                { 
                    break;
                }

                i++;
            }

            // New files start in RecordTime mode.
            SkinRadioButtonIni(this.skinRadioButton_RecordTime.Name);

            //保存文件
            cProfileDefSetting.cAppFile.ProfileSaveXML(0, cProfileDefSetting.getPathByName(sFileName));
            //查询更新文件列表
            cProfileDefSetting.lsFileName = cProfileDefSetting.fnFindFilesList();
            //重新加载文件列表
            SkinComboBox_File_UIIni();
            // Loaded right after the list refresh, so the new file becomes current and its Tag
            // index comes from the refreshed list.
            SkinComboBox_File_Ini(sFileName);
            this.skinComboBox_File.Text = sFileName;
        }

        private void SkinButton_Add_Click(object sender, EventArgs e)
        {
            SkinButton_Add_Ini();
        }

        /// <summary>
        /// Deletes only a name present in the list. The grid and the combo text are cleared, but
        /// the entries in tMain_ParameterItem are left as they were.
        /// </summary>
        private void SkinButton_Del_Click(object sender, EventArgs e)
        {
            if (cProfileDefSetting.lsFileName.Contains(skinComboBox_File.Text))
            {
                cProfileDefSetting.Remove(skinComboBox_File.Text);

                //查询更新文件列表
                cProfileDefSetting.lsFileName = cProfileDefSetting.fnFindFilesList();

                this.SkinComboBox_File_UIIni();

                this.skinDataGridView.Rows.Clear();
                this.skinComboBox_File.Text = string.Empty;
            }
        }

        /// <summary>
        /// Copies the chosen file into the config directory once judgeFileLegitimate accepts it,
        /// then refreshes the list and loads the file by the name taken from its path. Failures
        /// during copy or load are only logged; no message is shown.
        /// </summary>
        private void SkinButton_Import_Click(object sender, EventArgs e)
        {
            if (openFileDialogImport.ShowDialog() == DialogResult.OK)
            {
                if (!cProfileDefSetting.judgeFileLegitimate(openFileDialogImport.FileName))
                {
                    MessageBox.Show("File Error");

                    return;
                }

                try
                {
                    string sFileName = cProfileDefSetting.getFileNameByPath(openFileDialogImport.FileName);
                    CDirectoryDealLib.CDirDeal.copyOneFile(openFileDialogImport.FileName, cProfileDefSetting.sConfigBaseDirectory);

                    //查询更新文件列表
                    cProfileDefSetting.lsFileName = cProfileDefSetting.fnFindFilesList();
                    //重新加载文件列表
                    SkinComboBox_File_UIIni();
                    //加载选中的文件
                    SkinComboBox_File_Ini(sFileName);
                    this.skinComboBox_File.Text = sFileName;
                }
                catch (Exception ex)
                {
                    log4net.LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                }
                
            }
        }

        /// <summary>
        /// The dialog's default name is the combo text with its suffix. The in-memory profile is
        /// saved to its config path first, so the copied file matches what is in memory.
        /// </summary>
        private void SkinButton_Export_Click(object sender, EventArgs e)
        {
            saveFileDialogExport.FileName = cProfileDefSetting.getNameWithSuffix(skinComboBox_File.Text);
           
            if (saveFileDialogExport.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string sPath = cProfileDefSetting.getPathByName(skinComboBox_File.Text);
                    cProfileDefSetting.cAppFile.ProfileSaveXML(0, sPath);

                    CDirectoryDealLib.CDirDeal.copyOneFile(sPath, saveFileDialogExport.FileName);
                    

                }
                catch (Exception ex)
                {
                    log4net.LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                    // The return skips the Export OK log line when saving or copying fails.
                    return;
                }

                log4net.LogManager.GetLogger(LOG_TAG).Debug("Export OK");
            }
            else
            {
                log4net.LogManager.GetLogger(LOG_TAG).Debug("Export NO");

            }

        }

        #region   UI  RadioButton 触发事件

        /// <summary>
        /// Checks the named radio button and sets the shared delay. Normal parses
        /// skinTextBox_Normal, Ignore uses 0, and RecordTime leaves the delay to fnRecordTime for
        /// each event. An empty name changes nothing; any other non-empty name is still stored as
        /// the mode name.
        /// </summary>
        private void SkinRadioButtonIni(string sSkinRadioButtonName)
        {
            if (String.IsNullOrEmpty(sSkinRadioButtonName))
            {
                return;
            }
            if (sSkinRadioButtonName.Equals(this.skinRadioButton_RecordTime.Name))
            {
                this.skinRadioButton_RecordTime.Checked = true;
            }
            else if (sSkinRadioButtonName.Equals(this.skinRadioButton_Normal.Name))
            {
                this.skinRadioButton_Normal.Checked = true;
                // Convert.ToUInt16 throws on text that is not a whole number in 0–65535, and then
                // the mode name is not stored.
                CMacroConfig.getInstance().uDelayTime = Convert.ToUInt16(skinTextBox_Normal.Text);
            }
            else if (sSkinRadioButtonName.Equals(this.skinRadioButton_Ignore.Name))
            {
                this.skinRadioButton_Ignore.Checked = true;
                CMacroConfig.getInstance().uDelayTime = 0;
            }

            CMacroConfig.getInstance().sDelayTimeRadioButtonName = sSkinRadioButtonName;
        }

        private void SkinRadioButton_Click(object sender, EventArgs e)
        {
            // The sender must be a SkinRadioButton; its Name selects the mode.
            CCWin.SkinControl.SkinRadioButton skinRadioButtonTmp = (CCWin.SkinControl.SkinRadioButton)sender;
            SkinRadioButtonIni(skinRadioButtonTmp.Name);
        }

        #endregion


        #region  UI Button Begin 触发事件

        private void SkinCheckBox_Begin_Click(object sender, EventArgs e)
        {
            // Turning recording on routes keys through the form, clears and focuses the grid, and
            // resets bRecordTime so the first event gets no delay. Stored entries and dataCnt are
            // not reset, so new entries are appended after them; Clean resets them.
            this.KeyPreview = skinCheckBox_Begin.Checked;

            if (skinCheckBox_Begin.Checked)
            {
                this.skinDataGridView.Rows.Clear();
                this.skinDataGridView.Focus();
                bRecordTime = false;
            }
        }

        #endregion


        #region  UI Button OK/Cancel/Save 触发事件

        /// <summary>
        /// Requires a file name. Stores the current file's list index as strIdx, saves the profile
        /// under the combo text, commits the import records and publishes the settings object to
        /// CMacroFile before closing.
        /// </summary>
        private void SkinButton_OK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(skinComboBox_File.Text))
            {
                MessageBox.Show("Name Can't Null");
                return;
            }

            // Example: a current file at index 3 stores 3; the byte cast keeps only the low 8 bits
            // of the index.
            CMacroConfig.getInstance().tMain_ParameterItem.strIdx = (byte)cProfileDefSetting.lsFileName.IndexOf(cProfileDefSetting.sCurFileName);

            //保存文件
            cProfileDefSetting.cAppFile.ProfileSaveXML(0, cProfileDefSetting.getPathByName(skinComboBox_File.Text));


            //记录导入的文件的路径
            cProfileDefSetting.fnSave_dicImportRecord_DialogPath();
            //将文件导入的记录导入同步到文件名与路径记录的队列中
            cProfileDefSetting.fnSync_dicImportRecord_lsFileNamePath();


            // The result is stored on the settings object rather than returned from the form.
            cProfileDefSetting.dialogResult = DialogResult.OK;

            CMacroFile.getIstant().cProfileDefSettingMacro = cProfileDefSetting;

            this.Close();
        }


        /// <summary>
        /// Restores the file name and path records from the import record and clears
        /// dicExEFileNameChange before marking the dialog cancelled.
        /// </summary>
        private void SkinButton_Cancle_Click(object sender, EventArgs e)
        {
            //还原文件导入的记录到文件名与路径记录的队列中
            cProfileDefSetting.fnRestore_dicImportRecord_lsFileNamePath();
            //恢复导入的信息
            cProfileDefSetting.dicExEFileNameChange.Clear();


            cProfileDefSetting.dialogResult = DialogResult.Cancel;

            this.Close();
        }

        private void SkinButton_Save_Click(object sender, EventArgs e)
        {
            
            // Writes the in-memory profile at index 0 to the file named by the combo text, without
            // closing the dialog.
            cProfileDefSetting.cAppFile.ProfileSaveXML(0, cProfileDefSetting.getPathByName(skinComboBox_File.Text));
        }

        #endregion

        #region   记录输入

        #region    记录输入 Key

        /// <summary>
        /// Called before each recorded event; the first call after Begin only sets bRecordTime. In
        /// RecordTime mode, later calls set the delay to the milliseconds since dateTimePre, e.g.
        /// tick counts 2,500,000 apart give 250. A nonzero delay, measured or the fixed Normal
        /// value, becomes a delay entry and a Delay row; Ignore keeps it 0, so no entry is written.
        /// </summary>
        private void fnRecordTime()
        {
            if (bRecordTime)
            {
                DateTime dateTimeCur = DateTime.Now;
                if (skinRadioButton_RecordTime.Checked)
                {
                    // The elapsed milliseconds are converted to ushort; a gap under 1 ms becomes 0
                    // and writes no entry.
                    CMacroConfig.getInstance().uDelayTime = (ushort)(new TimeSpan(dateTimeCur.Ticks).TotalMilliseconds - new TimeSpan(dateTimePre.Ticks).TotalMilliseconds);
                }
                if (CMacroConfig.getInstance().uDelayTime != 0)
                {//时间大于1ms
                    // dataCnt++ passes the current slot and then advances the count, so the delay
                    // entry sits just before the entry recorded next.
                    CMacroConfig.getInstance().tMain_ParameterItem.fnSetdataMAIN_PARAMETER_DATA_TYPE_DELAY((ushort)CFDC_MAIN_PARAMETER_DATA_TYPE_E_DELAY, CMacroConfig.getInstance().tMain_ParameterItem.dataCnt++, CMacroConfig.getInstance().uDelayTime);
                    DataGridViewRowAdd((Image)ResourceMacro.ResourceManager.GetObject("ic_delay"), "Delay", CMacroConfig.getInstance().uDelayTime.ToString());
                }
            }
            else
            {
                bRecordTime = true;
            }
        }
        /// <summary>
        /// Builds one grid row. If G_sFontFamily is set, the row font uses that family, keeping the
        /// row's default size and style when it has a font, otherwise using the form's size in
        /// regular style.
        /// </summary>
        private void DataGridViewRowAdd(Image imageDevice, string sAction, string sKey)
        {
            DataGridViewRow dataGridViewRow = new DataGridViewRow();
            if (G_sFontFamily != null)
            {
                if (dataGridViewRow.DefaultCellStyle.Font != null)
                {
                    dataGridViewRow.DefaultCellStyle.Font = new System.Drawing.Font(G_sFontFamily, dataGridViewRow.DefaultCellStyle.Font.Size, dataGridViewRow.DefaultCellStyle.Font.Style);
                }
                else
                {
                    dataGridViewRow.DefaultCellStyle.Font = new System.Drawing.Font(G_sFontFamily, this.Font.Size, System.Drawing.FontStyle.Regular);
                }
            }

            // CreateCells takes the grid's columns as its template, so a cell exists at each
            // DataGridView_E index before it is filled.
            dataGridViewRow.CreateCells(skinDataGridView);
            dataGridViewRow.Cells[(int)(DataGridView_E.A0_Device)].Value = imageDevice;
            dataGridViewRow.Cells[(int)(DataGridView_E.A1_Action)].Value = sAction;
            dataGridViewRow.Cells[(int)(DataGridView_E.A2_Keys)].Value = sKey;

            skinDataGridView.Rows.Add(dataGridViewRow);
        }

        /// <summary>
        /// Press rows show ↓ and release rows ↑, each with the keyboard icon.
        /// </summary>
        private void KeyBoardDataGridViewRowAdd(Boolean bMake, string sKey)
        {
            if (bMake)
            {
                DataGridViewRowAdd((Image)ResourceMacro.ResourceManager.GetObject("ic_keyboard"), "↓", sKey);
            }
            else
            {
                DataGridViewRowAdd((Image)ResourceMacro.ResourceManager.GetObject("ic_keyboard"), "↑", sKey);
            }
        }

        /// <summary>
        /// Does nothing unless Begin is checked, or once dataCnt has reached MAX_RECORD_DATA_CNT.
        /// Otherwise it writes any pending delay, then a key entry of the given press or release
        /// type, adds the row and restarts the delay clock.
        /// </summary>
        private void KeyBoardRecord(KeyEventArgs e, ushort uMAIN_PARAMETER_DATA_TYPE_KEY_XXX)
        {
            if (skinCheckBox_Begin.Checked)
            {
                if (CMacroConfig.getInstance().tMain_ParameterItem.dataCnt >= MAX_RECORD_DATA_CNT)
                {
                    return;
                }
                fnRecordTime();

                // The key name from KeyCode.ToString, such as "A", is mapped to a usage ID by
                // WF_KeyBoard; dataCnt++ uses the current slot and then advances the count.
                CMacroConfig.getInstance().tMain_ParameterItem.fnSetdataMAIN_PARAMETER_DATA_TYPE_KEY(uMAIN_PARAMETER_DATA_TYPE_KEY_XXX, (ushort)CFDC_MAIN_PARAMETER_DATA_TYPE_E_KEY, CMacroConfig.getInstance().tMain_ParameterItem.dataCnt++, WF_KeyBoard.anKeyBoardCRectangleFindUsageIDByName(e.KeyCode.ToString()));
                KeyBoardDataGridViewRowAdd(uMAIN_PARAMETER_DATA_TYPE_KEY_XXX == (ushort)CFDC_MAIN_PARAMETER_DATA_TYPE_E_KEY_MAKE, e.KeyCode.ToString());

                // Taken after the entry is written, so the next delay measures the gap between
                // events.
                dateTimePre = DateTime.Now;
            }
        }

        #endregion

        #region  记录 键盘按下事件

        private void WF_KeyBoardMacroManage_KeyDown(object sender, KeyEventArgs e)
        {
            // Auto-repeat sends repeated KeyDown events for a held key; only the first is
            // recorded, because the key stays in lsKeysDown until KeyUp.
            if (lsKeysDown.Contains(e.KeyCode)==false)
            {
                // The key is tracked whether or not Begin is checked; KeyBoardRecord decides
                // whether to record it.
                lsKeysDown.Add(e.KeyCode);
                KeyBoardRecord(e, (ushort)CFDC_MAIN_PARAMETER_DATA_TYPE_E_KEY_MAKE);
            }
        }

        #endregion

        #region  记录 键盘抬起事件

        private void WF_KeyBoardMacroManage_KeyUp(object sender, KeyEventArgs e)
        {
            // Releases of keys with no tracked press are ignored; the release is recorded before
            // the key is removed.
            if (lsKeysDown.Contains(e.KeyCode))
            {
                KeyBoardRecord(e, (ushort)CFDC_MAIN_PARAMETER_DATA_TYPE_E_KEY_BREAK);
                lsKeysDown.Remove(e.KeyCode);
            }
        }

        #endregion

        #region   DataGridView  初始化

        /// <summary>
        /// Rebuilds all rows from stored entries 0 to dataCnt-1. The top two bits pick press,
        /// release or delay; for presses and releases the lambda then checks bits 0x3000 for
        /// keyboard or mouse. Entries matching none of these cases add no row, so the grid can have
        /// fewer rows than dataCnt.
        /// </summary>
        private void skinDataGridViewIni()
        {
            this.skinDataGridView.Rows.Clear();

            Action<Byte,bool> AnMainParameterLoadKeyEvent = (byIdex,bMake) =>
            {
                switch ((ushort)CMacroConfig.getInstance().tMain_ParameterItem.data[byIdex] & (ushort)CFDC_MAIN_PARAMETER_DATA_TYPE_E_MASK)
                {
                    case (ushort)CFDC_MAIN_PARAMETER_DATA_TYPE_E_KEY:
                        {
                            ushort usageID = CMacroConfig.getInstance().tMain_ParameterItem.fnGetdataMAIN_PARAMETER_DATA_TYPE_KEY(byIdex);
                            // The usage ID is turned back into a key name for display.
                            KeyBoardDataGridViewRowAdd(bMake, WF_KeyBoard.anKeyBoardCRectangleFindNameByUsageID(usageID));
                        }
                        break;
                    case (ushort)CFDC_MAIN_PARAMETER_DATA_TYPE_E_MOUSE:
                        {
                            // The stored key value is cast to EMouse for its name, so 4 shows as
                            // Midle.
                            EMouse usageID = (EMouse)CMacroConfig.getInstance().tMain_ParameterItem.fnGetdataMAIN_PARAMETER_DATA_TYPE_KEY(byIdex);
                            MouseDataGridViewRowAdd(bMake, usageID.ToString());
                        }

                        break;
                }
            };
            for (Byte byIdex = 0; byIdex < CMacroConfig.getInstance().tMain_ParameterItem.dataCnt; byIdex++)
            {
                switch ((ushort)CMacroConfig.getInstance().tMain_ParameterItem.data[byIdex] & (ushort)CFDC_MAIN_PARAMETER_DATA_TYPE_E_2_MASK)
                {
                    case (ushort)CFDC_MAIN_PARAMETER_DATA_TYPE_E_KEY_MAKE:
                        AnMainParameterLoadKeyEvent(byIdex, true);

                        break;
                    case (ushort)CFDC_MAIN_PARAMETER_DATA_TYPE_E_KEY_BREAK:
                        AnMainParameterLoadKeyEvent(byIdex, false);
                        break;
                    case (ushort)CFDC_MAIN_PARAMETER_DATA_TYPE_E_DELAY:
                        // The delay value is read back from the entry and shown as its number.
                        ushort delayTime = CMacroConfig.getInstance().tMain_ParameterItem.fnGetdataMAIN_PARAMETER_DATA_TYPE_DELAY(byIdex);
                        DataGridViewRowAdd((Image)ResourceMacro.ResourceManager.GetObject("ic_delay"), "Delay",delayTime.ToString());
                        break;
                }
            }


        }
        #endregion

        #endregion

        #region   鼠标输入

        /// <summary>
        /// Same as the keyboard rows, but with the mouse icon and the EMouse name.
        /// </summary>
        private void MouseDataGridViewRowAdd(Boolean bMake, string sKey)
        {
            if (bMake)
            {
                DataGridViewRowAdd((Image)ResourceMacro.ResourceManager.GetObject("ic_mouse"), "↓", sKey);
            }
            else
            {
                DataGridViewRowAdd((Image)ResourceMacro.ResourceManager.GetObject("ic_mouse"), "↑", sKey);
            }
        }
        /// <summary>
        /// Mirrors KeyBoardRecord for mouse buttons: Left, Right, Middle, XButton1 and XButton2
        /// each map to their EMouse bit, stored as a byte. Other buttons write no entry and no row,
        /// yet by then any pending delay has been written, and dateTimePre is still reset.
        /// </summary>
        private void MouseRecord(MouseEventArgs e, ushort uMAIN_PARAMETER_DATA_TYPE_KEY_XXX)
        {
            if (skinCheckBox_Begin.Checked)
            {
                if (CMacroConfig.getInstance().tMain_ParameterItem.dataCnt >= MAX_RECORD_DATA_CNT)
                {
                    return;
                }
                fnRecordTime();
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        CMacroConfig.getInstance().tMain_ParameterItem.fnSetdataMAIN_PARAMETER_DATA_TYPE_KEY(uMAIN_PARAMETER_DATA_TYPE_KEY_XXX, (ushort)CFDC_MAIN_PARAMETER_DATA_TYPE_E_MOUSE, CMacroConfig.getInstance().tMain_ParameterItem.dataCnt++, (Byte)EMouse.Lift);
                        MouseDataGridViewRowAdd(uMAIN_PARAMETER_DATA_TYPE_KEY_XXX == (ushort)CFDC_MAIN_PARAMETER_DATA_TYPE_E_KEY_MAKE, EMouse.Lift.ToString());
                        break;
                    case MouseButtons.Right:
                        CMacroConfig.getInstance().tMain_ParameterItem.fnSetdataMAIN_PARAMETER_DATA_TYPE_KEY(uMAIN_PARAMETER_DATA_TYPE_KEY_XXX, (ushort)CFDC_MAIN_PARAMETER_DATA_TYPE_E_MOUSE, CMacroConfig.getInstance().tMain_ParameterItem.dataCnt++, (Byte)EMouse.Right);
                        MouseDataGridViewRowAdd(uMAIN_PARAMETER_DATA_TYPE_KEY_XXX == (ushort)CFDC_MAIN_PARAMETER_DATA_TYPE_E_KEY_MAKE, EMouse.Right.ToString());
                        break;
                    case MouseButtons.Middle:
                        CMacroConfig.getInstance().tMain_ParameterItem.fnSetdataMAIN_PARAMETER_DATA_TYPE_KEY(uMAIN_PARAMETER_DATA_TYPE_KEY_XXX, (ushort)CFDC_MAIN_PARAMETER_DATA_TYPE_E_MOUSE, CMacroConfig.getInstance().tMain_ParameterItem.dataCnt++, (Byte)EMouse.Midle);
                        MouseDataGridViewRowAdd(uMAIN_PARAMETER_DATA_TYPE_KEY_XXX == (ushort)CFDC_MAIN_PARAMETER_DATA_TYPE_E_KEY_MAKE, EMouse.Midle.ToString());
                        break;
                    // XButton1 is stored as Back and XButton2 as Forward.
                    case MouseButtons.XButton1:
                        CMacroConfig.getInstance().tMain_ParameterItem.fnSetdataMAIN_PARAMETER_DATA_TYPE_KEY(uMAIN_PARAMETER_DATA_TYPE_KEY_XXX, (ushort)CFDC_MAIN_PARAMETER_DATA_TYPE_E_MOUSE, CMacroConfig.getInstance().tMain_ParameterItem.dataCnt++, (Byte)EMouse.Back);
                        MouseDataGridViewRowAdd(uMAIN_PARAMETER_DATA_TYPE_KEY_XXX == (ushort)CFDC_MAIN_PARAMETER_DATA_TYPE_E_KEY_MAKE, EMouse.Back.ToString());
                        break;
                    case MouseButtons.XButton2:
                        CMacroConfig.getInstance().tMain_ParameterItem.fnSetdataMAIN_PARAMETER_DATA_TYPE_KEY(uMAIN_PARAMETER_DATA_TYPE_KEY_XXX, (ushort)CFDC_MAIN_PARAMETER_DATA_TYPE_E_MOUSE, CMacroConfig.getInstance().tMain_ParameterItem.dataCnt++, (Byte)EMouse.Forward);
                        MouseDataGridViewRowAdd(uMAIN_PARAMETER_DATA_TYPE_KEY_XXX == (ushort)CFDC_MAIN_PARAMETER_DATA_TYPE_E_KEY_MAKE, EMouse.Forward.ToString());
                        break;
                }

                dateTimePre = DateTime.Now;
            }
        }
        #region  记录 鼠标按下事件



        /// <summary>
        /// Same logic as SkinDataGridView_MouseDown, using the same lsMouseButtonDown list.
        /// </summary>
        private void WF_KeyBoardMacroManage_MouseDown(object sender, MouseEventArgs e)
        {
            if (lsMouseButtonDown.Contains(e.Button) == false)
            {
                lsMouseButtonDown.Add(e.Button);
                MouseRecord(e, (ushort)CFDC_MAIN_PARAMETER_DATA_TYPE_E_KEY_MAKE);
            }
        }

        #endregion

        #region  记录 鼠标抬起事件

        /// <summary>
        /// Same logic as SkinDataGridView_MouseUp, using the same lsMouseButtonDown list.
        /// </summary>
        private void WF_KeyBoardMacroManage_MouseUp(object sender, MouseEventArgs e)
        {
            if (lsMouseButtonDown.Contains(e.Button))
            {
                MouseRecord(e, (ushort)CFDC_MAIN_PARAMETER_DATA_TYPE_E_KEY_BREAK);
                lsMouseButtonDown.Remove(e.Button);
            }
        }

        #endregion

        #region   鼠标按下事件

        private void SkinDataGridView_MouseDown(object sender, MouseEventArgs e)
        {
            // A button is recorded as pressed only once until its release; lsMouseButtonDown is
            // updated even while not recording.
            if (lsMouseButtonDown.Contains(e.Button) == false)
            {
                lsMouseButtonDown.Add(e.Button);
                MouseRecord(e, (ushort)CFDC_MAIN_PARAMETER_DATA_TYPE_E_KEY_MAKE);
            }
        }

        #endregion

        #region   鼠标抬起事件

        private void SkinDataGridView_MouseUp(object sender, MouseEventArgs e)
        {
            // A release is recorded only for a tracked button, which is then dropped from
            // lsMouseButtonDown.
            if (lsMouseButtonDown.Contains(e.Button))
            {
                MouseRecord(e, (ushort)CFDC_MAIN_PARAMETER_DATA_TYPE_E_KEY_BREAK);
                lsMouseButtonDown.Remove(e.Button);
            }
        }

        #endregion
        #endregion

        #region  UI  Button Clean 触发事件

        /// <summary>
        /// Clears the grid and zeroes entries 0 to dataCnt-1, then resets dataCnt to 0. The next
        /// recorded entry then starts at slot 0, and a grid rebuild shows no rows.
        /// </summary>
        private void SkinButton_Clean_Click(object sender, EventArgs e)
        {
            this.skinDataGridView.Rows.Clear();
            for (int i = 0; i < CMacroConfig.getInstance().tMain_ParameterItem.dataCnt; ++i)
            {
                CMacroConfig.getInstance().tMain_ParameterItem.data[i] = 0;
            }
            CMacroConfig.getInstance().tMain_ParameterItem.dataCnt = 0;
        }

        #endregion

    }
}
