/*
 * Runs a dialog for five profile slots, chosen with five tool-strip buttons, where the user can
 * rename a slot's file, import or export its XML, and pick the executable tied to it. Each handler
 * finds the slot through iCurFileIndex and edits the shared CProfileDefSetting directly: imports
 * go into dicImportRecord_DialogPath and executable picks into dicExEFileNameChange. OK saves
 * these pending records. Cancel restores the earlier data and clears the executable changes.
 * Either button stores its DialogResult on the settings object and then closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DraraNo.BrateNex.App
{
    public partial class WF_File : CCWin.SkinMain, DraraNo.BrateNex.Main.IWinformUIIni
    {
        /// <summary>
        /// Resolves to WF_File through reflection and names the log4net logger used by every catch
        /// block.
        /// </summary>
        private static Type LOG_TAG = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType;

        /// <summary>
        /// Shared with the caller, which reads dialogResult and the saved records from it after the
        /// form closes.
        /// </summary>
        public CProfileDefSetting cProfileDefSetting;

        public WF_File(CProfileDefSetting cProfileDefSettingTmp)
        {
            // Must run before the two setup calls, because the handlers they attach need the
            // designer-created controls.
            InitializeComponent();
            WF_UIIni();
            WF_UIEventIni();
            cProfileDefSetting = cProfileDefSettingTmp;
            // Empties import records left from an earlier session, so OK saves only paths chosen
            // in this one.
            cProfileDefSetting.dicImportRecord_DialogPath.Clear();
            cProfileDefSetting.fnCleandicExEFileNameChange();
        }

        public void WF_UIEventIni()
        {
            this.Load += new EventHandler(WF_File_Load);
            this.FormClosing += new FormClosingEventHandler(WF_File_FormClosing);
            // Every item is cast to ToolStripButton, so a strip item of any other type would throw
            // here.
            foreach (object item in cSkinToolStrip_FileSelect.Items)
            {
                ((ToolStripButton)item).Click += new EventHandler(cskinToolStripButtionFileSelect_Click);
            }
            skinTextBox_FileName.SkinTxt.TextChanged += new EventHandler(SkinTextBox_FileNameSkinTxt_TextChanged);
            skinButton_Search.Click += new EventHandler(SkinButton_Search_Click);
            skinButton_Export.Click += new EventHandler(SkinButton_Export_Click);
            skinButton_Import.Click += new EventHandler(SkinButton_Import_Click);
            skinButton_Cancle.Click += new EventHandler(SkinButton_Cancle_Click);
            skinButton_OK.Click += new EventHandler(SkinButton_OK_Click);
        }

        private void WF_File_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        public void WF_UIIni()
        {
            this.StartPosition = FormStartPosition.CenterParent;
        }

        public void WF_EventHandleIni()
        {
        }

        /// <summary>
        /// The handle exists by Load, which the BeginInvoke calls in the image-state method need.
        /// </summary>
        private void WF_File_Load(object sender, EventArgs e)
        {
            DraraNo.MutiLanguage.MultiLanguage.LoadLanguage(this, this.GetType(), DraraNo.BrateNex.Main.WF_Base.G_sFontFamily);
            toolStripButtonFileSelectUIIni();
        }

        /// <summary>
        /// Parses the strip's Tag string with the "__" separator into an int, which indexes
        /// lsFileName and the per-slot dictionaries.
        /// </summary>
        private int iCurFileIndex
        {
            get
            {
                return Convert.ToInt32(CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv((string)cSkinToolStrip_FileSelect.Tag, "__"));
            }
        }

        private void toolStripButtonFileSelectUIIni()
        {
            // Highlights the button saved in sToolStripButtonName before the two text boxes are
            // filled for the slot.
            toolStripButtonFileSelectIni(cProfileDefSetting.sToolStripButtonName);
            skinTextBox_FileName.Text = cProfileDefSetting.lsFileName[iCurFileIndex];
            skinTextBox_ExeName.Text = cProfileDefSetting.fnGetdicExEFileNameNormal(iCurFileIndex);
        }

        protected void toolStripButtonImageChangeState(string toolStripButtonName, ToolStripButton toolStripButton, string sNormalPicture, string sFocusPicture)
        {
            Bitmap bitmap = (Bitmap)DraraNo.Properties.ResourcesBrateNex.ResourceManager.GetObject(sNormalPicture);
            // Posts the normal image first; BeginInvoke delegates run in order on the UI thread,
            // so the focus image posted below wins for the matching button.
            this.BeginInvoke(new Action(() =>
            {
                toolStripButton.Image = bitmap;
            }));
            if (toolStripButtonName.Equals(toolStripButton.Name))
            {
                this.BeginInvoke(new Action(() =>
                {
                    toolStripButton.Image = (Bitmap)DraraNo.Properties.ResourcesBrateNex.ResourceManager.GetObject(sFocusPicture);
                }));
            }
        }

        /// <summary>
        /// Gives each of the five buttons its normal image and gives the named one its focus image;
        /// returns true once that is done.
        /// </summary>
        private bool toolStripButtonFileSelectIni(string toolStripButtonName)
        {
            // When the helper reports true, no image changes and false is returned, so the click
            // handler skips its refresh.
            if (CToolClassLib.UIControl.CControlDeal.judgeControlSameOperate(cSkinToolStrip_FileSelect, toolStripButtonName))
            {
                return false;
            }
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileOne__0, "One_Normal", "One_Fouse");
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileTow__1, "Tow_Normal", "Tow_Fouse");
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileThree__2, "Three_Normal", "Three_Fouse");
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileFour__3, "Four_Normal", "Four_Fouse");
            toolStripButtonImageChangeState(toolStripButtonName, toolStripButton_FileFive__4, "Five_Normal", "Five_Fouse");
            return true;
        }

        /// <summary>
        /// Renames the current slot as the name box is typed in, or when code sets it.
        /// </summary>
        private void SkinTextBox_FileNameSkinTxt_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(skinTextBox_FileName.Text))
            {
                return;
            }
            int index = Convert.ToInt32(CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv((string)cSkinToolStrip_FileSelect.Tag, "__"));
            // A name already in lsFileName, in any slot, is not applied. A slot switch sets the
            // box to that slot's own name, which is found here, so no rename follows.
            if (cProfileDefSetting.lsFileName.IndexOf(skinTextBox_FileName.Text) >= 0)
            {
                return;
            }
            cProfileDefSetting.Rename(index, skinTextBox_FileName.Text);
        }

        private void cskinToolStripButtionFileSelect_Click(object sender, EventArgs e)
        {
            // Stops when the strip selection helper returns false.
            if (!toolStripButtonFileSelectIni(((ToolStripButton)sender).Name))
            {
                return;
            }
            skinTextBox_FileName.Text = cProfileDefSetting.lsFileName[iCurFileIndex];
            skinTextBox_ExeName.Text = cProfileDefSetting.fnGetdicExEFileNameNormal(iCurFileIndex);
            // Saved so the next opening of the dialog highlights this slot again.
            cProfileDefSetting.sToolStripButtonName = ((ToolStripButton)sender).Name;
        }

        private void SkinButton_Export_Click(object sender, EventArgs e)
        {
            saveFileDialog_Export.FileName = cProfileDefSetting.getNameWithSuffix(iCurFileIndex);
            if (saveFileDialog_Export.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Writes the slot's settings to its profile path first, so the copy below
                    // takes the current data.
                    cProfileDefSetting.cAppFile.ProfileSaveXML(iCurFileIndex, cProfileDefSetting.getPathByFileIndex(iCurFileIndex));
                    CDirectoryDealLib.CDirDeal.copyOneFile(cProfileDefSetting.getPathByName(cProfileDefSetting.lsFileName[iCurFileIndex]), saveFileDialog_Export.FileName);
                }
                catch (Exception ex)
                {
                    // Failures are only logged; the user sees no message.
                    log4net.LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                }
            }
        }

        private void SkinButton_Import_Click(object sender, EventArgs e)
        {
            if (openFileDialog_Import.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // A file the settings object rejects stops the import before any record or
                    // name changes.
                    if (!cProfileDefSetting.judgeFileLegitimate(openFileDialog_Import.FileName))
                    {
                        MessageBox.Show("File Error");
                        return;
                    }
                    // Keeps one import path per slot; a later import for the same slot replaces
                    // the earlier one.
                    if (cProfileDefSetting.dicImportRecord_DialogPath.ContainsKey(iCurFileIndex))
                    {
                        cProfileDefSetting.dicImportRecord_DialogPath[iCurFileIndex] = openFileDialog_Import.FileName;
                    }
                    else
                    {
                        cProfileDefSetting.dicImportRecord_DialogPath.Add(iCurFileIndex, openFileDialog_Import.FileName);
                    }
                    // Setting the text fires the TextChanged handler, which renames the slot
                    // unless another slot already has that name.
                    skinTextBox_FileName.Text = cProfileDefSetting.getFileNameByPath(openFileDialog_Import.FileName);
                    cProfileDefSetting.cAppFile.ProfileLoadXML(iCurFileIndex, openFileDialog_Import.FileName);
                    if (cProfileDefSetting.action != null)
                    {
                        // Lets the caller react to the newly loaded slot, passing its index.
                        cProfileDefSetting.action.Invoke(iCurFileIndex);
                    }
                }
                catch (Exception ex)
                {
                    log4net.LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                }
            }
        }

        private void SkinButton_Cancle_Click(object sender, EventArgs e)
        {
            // Undoes device data, import records and executable changes made while the dialog was
            // open.
            cProfileDefSetting.fnRestoreDeviceData();
            cProfileDefSetting.fnRestore_dicImportRecord_lsFileNamePath();
            cProfileDefSetting.fnCleandicExEFileNameChange();
            cProfileDefSetting.dialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void SkinButton_OK_Click(object sender, EventArgs e)
        {
            // The file name paths are synced first, so an imported file is saved under the name
            // its slot took.
            cProfileDefSetting.fnSync_dicImportRecord_lsFileNamePath();
            cProfileDefSetting.fnSave_dicImportRecord_DialogPath();
            cProfileDefSetting.fnSavedicExEFileNameChange();
            // Stored on the shared object so the caller can read the outcome after Close.
            cProfileDefSetting.dialogResult = DialogResult.OK;
            this.Close();
        }

        private void SkinButton_Search_Click(object sender, EventArgs e)
        {
            // Cleared so the dialog opens with an empty name field and not the last selection or
            // the designer default.
            openFileDialogSearch.FileName = string.Empty;
            if (openFileDialogSearch.ShowDialog() == DialogResult.OK)
            {
                // Accepts only paths the helper recognizes as .exe and records them per slot; they
                // are kept on OK and cleared on Cancel.
                Action<string> applyExePath = (string sPath) =>
                {
                    if (CSeparatorLib.Symbol.CSuffix.judgeIsEXE(sPath))
                    {
                        skinTextBox_ExeName.Text = sPath;
                        if (cProfileDefSetting.dicExEFileNameChange.ContainsKey(iCurFileIndex))
                        {
                            cProfileDefSetting.dicExEFileNameChange[iCurFileIndex] = sPath;
                            return;
                        }
                        cProfileDefSetting.dicExEFileNameChange.Add(iCurFileIndex, sPath);
                        return;
                    }
                    MessageBox.Show("Target Only .exe File");
                };
                try
                {
                    // A shortcut is resolved to its target first, so the .exe check runs on the
                    // target and not on the .lnk file.
                    if (CSeparatorLib.Symbol.CSuffix.judgeIsLNK(openFileDialogSearch.FileName))
                    {
                        string sTargetPath = CDirectoryDealLib.CFilePath.getShortCutTargetPath(openFileDialogSearch.FileName);
                        if (string.IsNullOrEmpty(sTargetPath))
                        {
                            MessageBox.Show("Without Find The File");
                        }
                        else
                        {
                            applyExePath(sTargetPath);
                        }
                    }
                    else
                    {
                        applyExePath(openFileDialogSearch.FileName);
                    }
                }
                catch (Exception ex)
                {
                    log4net.LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                }
            }
        }
    }
}
