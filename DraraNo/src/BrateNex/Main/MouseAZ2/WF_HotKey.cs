/*
 * Lets the user edit a hot key made of Ctrl, Shift, Alt and Win check boxes plus one single key,
 * and returns it as a "+"-joined string. The constructor parses the incoming string into the
 * controls. Each later check box click or key press rebuilds both the string and the key list held
 * in the shared CHotKeyString instance. Callers read sHotKeyString and dialogResult after the form
 * closes.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using CCWin;
using System.Linq;
using System.Reflection;

using log4net;

using CToolClassLib.StrDeal;
using DraraNo.BrateNex.Main.HotKey;
using CToolClassLib.ClassDeal;
using DraraNo.BrateNex.Main.KeyBoard;

namespace DraraNo.BrateNex.Main.MouseAZ2
{
    public partial class WF_HotKey : SkinMain, IWinformUIIni
    {
        // 獲取當前方法的類型
        static private Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;

        /// <summary>
        /// Holds the key text passed in, is rebuilt on each edit, and is emptied on Cancel, so
        /// callers see an empty string after a cancel.
        /// </summary>
        public string sHotKeyString = string.Empty;
        /// <summary>
        /// Starts as Cancel, so closing the window any way other than OK reports Cancel.
        /// </summary>
        public DialogResult dialogResult = DialogResult.Cancel;

        private string sKeySave = string.Empty;

        /// <summary>
        /// Event wiring runs before CheckBoxUIIni, but setting Checked in code does not raise
        /// Click, so loading the initial string does not rebuild it.
        /// </summary>
        public WF_HotKey(string sHotKeyStringTmp)
        {
            InitializeComponent();

            this.sHotKeyString = sHotKeyStringTmp;
            this.WF_UIEventIni();
            this.WF_UIIni();
            this.CheckBoxUIIni();
        }

        public virtual void WF_UIIni()
        {
            this.StartPosition = FormStartPosition.CenterParent;
        }

        public virtual void WF_UIEventIni()
        {
            // Only direct children whose type is exactly CheckBox are wired, which includes the
            // hidden None box.
            foreach (Control control in Controls)
            {
                if (control.GetType() == typeof(CheckBox))
                {
                    control.Click += new EventHandler(this.CheckBox_Click);
                }
            }

            this.textBoxHotKey__SingleKey.KeyDown += new KeyEventHandler(this.TextBoxHotKey__SingleKey_KeyDown);
            this.textBoxHotKey__SingleKey.KeyPress += new KeyPressEventHandler(this.TextBoxHotKey__SingleKey_KeyPress);
            this.skinButton_Clean.Click += new EventHandler(this.SkinButton_Clean_Click);
            this.skinButton_OK.Click += new EventHandler(this.SkinButton_OK_Click);
            this.skinButton_Cancle.Click += new EventHandler(this.SkinButton_Cancle_Click);
        }

        public virtual void WF_EventHandleIni()
        {

        }

        /// <summary>
        /// Rebuilds the shared key list and the display string from scratch, adding keys in the
        /// fixed order Ctrl, Shift, Alt, Win, then the single key; dataCnt++ gives each added key
        /// the next slot.
        /// </summary>
        private void fnHotKeyStringIni()
        {
            // CHotKeyString.fnGetcHotKeyString().tMain_ParameterItem 使用了單例模式
            // 防止對上次的快捷鍵記憶
            CHotKeyString.fnGetcHotKeyString().tMain_ParameterItem = CToolClassLib.ClassDeal.CClassCopy.DeepCopyWithXmlSerializer<CMainDefine.TMain_ParameterItem>(CButtonTable.getcButtonTable().ButtonTable_hotKey);
            // The string is rebuilt by appending through the ref parameter, so it must start empty
            // here.
            this.sHotKeyString = string.Empty;

            if (this.checkBoxHotKey__Ctrl.Checked == true)
            {
                CHotKeyString.fnGetcHotKeyString().tMain_ParameterItem.fnSetdataMAIN_PARAMETER_DATA_TYPE_KEY(0, 0, CHotKeyString.fnGetcHotKeyString().tMain_ParameterItem.dataCnt++, WF_KeyBoard.anKeyBoardCRectangleFindUsageIDByName(Keys.ControlKey.ToString()));
                CHotKeyString.fnGetcHotKeyString().fnHotKeyTextShow(ref this.sHotKeyString, CHotKeyString.fnGetcHotKeyString().fnGetdicHotKeyValue(Keys.ControlKey.ToString()));
            }

            if (this.checkBoxHotKey__Shift.Checked == true)
            {
                CHotKeyString.fnGetcHotKeyString().tMain_ParameterItem.fnSetdataMAIN_PARAMETER_DATA_TYPE_KEY(0, 0, CHotKeyString.fnGetcHotKeyString().tMain_ParameterItem.dataCnt++, WF_KeyBoard.anKeyBoardCRectangleFindUsageIDByName(Keys.ShiftKey.ToString()));
                CHotKeyString.fnGetcHotKeyString().fnHotKeyTextShow(ref this.sHotKeyString, CHotKeyString.fnGetcHotKeyString().fnGetdicHotKeyValue(Keys.ShiftKey.ToString()));
            }

            if (this.checkBoxHotKey__Alt.Checked == true)
            {
                // Alt is looked up under the Keys.Menu name, and Win under Keys.LWin.
                CHotKeyString.fnGetcHotKeyString().tMain_ParameterItem.fnSetdataMAIN_PARAMETER_DATA_TYPE_KEY(0, 0, CHotKeyString.fnGetcHotKeyString().tMain_ParameterItem.dataCnt++, WF_KeyBoard.anKeyBoardCRectangleFindUsageIDByName(Keys.Menu.ToString()));
                CHotKeyString.fnGetcHotKeyString().fnHotKeyTextShow(ref this.sHotKeyString, CHotKeyString.fnGetcHotKeyString().fnGetdicHotKeyValue(Keys.Menu.ToString()));
            }

            if (this.checkBoxHotKey__Win.Checked == true)
            {
                CHotKeyString.fnGetcHotKeyString().tMain_ParameterItem.fnSetdataMAIN_PARAMETER_DATA_TYPE_KEY(0, 0, CHotKeyString.fnGetcHotKeyString().tMain_ParameterItem.dataCnt++, WF_KeyBoard.anKeyBoardCRectangleFindUsageIDByName(Keys.LWin.ToString()));
                CHotKeyString.fnGetcHotKeyString().fnHotKeyTextShow(ref this.sHotKeyString, CHotKeyString.fnGetcHotKeyString().fnGetdicHotKeyValue(Keys.LWin.ToString()));
            }

            // The single key uses its raw text for display, while modifiers go through
            // fnGetdicHotKeyValue.
            if (!string.IsNullOrEmpty(this.textBoxHotKey__SingleKey.Text))
            {
                CHotKeyString.fnGetcHotKeyString().tMain_ParameterItem.fnSetdataMAIN_PARAMETER_DATA_TYPE_KEY(0, 0, CHotKeyString.fnGetcHotKeyString().tMain_ParameterItem.dataCnt++, WF_KeyBoard.anKeyBoardCRectangleFindUsageIDByName(this.textBoxHotKey__SingleKey.Text));
                CHotKeyString.fnGetcHotKeyString().fnHotKeyTextShow(ref this.sHotKeyString, this.textBoxHotKey__SingleKey.Text);
            }
        }

        /// <summary>
        /// Splits the incoming string on "+" and ticks each check box whose name suffix after "__"
        /// matches a token, removing that token.
        /// </summary>
        private void CheckBoxUIIni()
        {
            if (!string.IsNullOrEmpty(this.sHotKeyString))
            {
                try
                {
                    // 數據解析 判斷所有項目
                    List<string> splisthost = sHotKeyString.Split(new string[] { "+" }, StringSplitOptions.RemoveEmptyEntries).ToList();

                    // For "Ctrl+Shift+A", the Ctrl and Shift boxes are ticked and only "A" is
                    // left.
                    foreach (Control control in Controls)
                    {
                        if (control.GetType() == typeof(CheckBox))
                        {
                            foreach (String hostTmp in splisthost)
                            {
                                String checkBoxName = StringDeal.ControlValueAfterStrDiv(control.Name, "__");

                                if (splisthost.Contains(checkBoxName))
                                {
                                    ((CheckBox)control).Checked = true;
                                    // Removing one occurrence and breaking right away means each
                                    // box consumes at most one token.
                                    splisthost.Remove(checkBoxName);

                                    break;
                                }
                            }
                        }
                    }

                    // The leftover token becomes the single key only when exactly one remains;
                    // with two or more unmatched tokens the text box stays empty.
                    if (splisthost.Count == 1)
                    {
                        this.textBoxHotKey__SingleKey.Text = splisthost[0];
                    }
                }
                catch (Exception ex)
                {
                    LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                }
            }
        }

        private void CheckBox_Click(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            this.fnHotKeyStringIni();
        }

        /// <summary>
        /// Accepts a key only if the keyboard table gives it a usage ID above zero; the text box
        /// then shows the key's name, such as "F5", and the hot key is rebuilt.
        /// </summary>
        private void TextBoxHotKey__SingleKey_KeyDown(object sender, KeyEventArgs e)
        {
            if(WF_KeyBoard.anKeyBoardCRectangleFindUsageIDByName(e.KeyCode.ToString()) > 0)
            {
                this.textBoxHotKey__SingleKey.Text = e.KeyCode.ToString();
                this.fnHotKeyStringIni();
            }
        }


        private void TextBoxHotKey__SingleKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Suppresses typed characters, so the text box only ever holds the name set in
            // KeyDown.
            e.Handled = true;
        }

        /// <summary>
        /// Unchecking in code raises no Click, so the string, the text box and the shared key list
        /// are each reset directly here.
        /// </summary>
        private void SkinButton_Clean()
        {
            foreach (Control control in Controls)
            {
                if (control.GetType() == typeof(CheckBox))
                {
                    ((CheckBox)control).Checked = false;
                }
            }

            this.sHotKeyString = this.textBoxHotKey__SingleKey.Text = string.Empty;
            // A fresh deep copy keeps the base table itself from being changed by later edits.
            CHotKeyString.fnGetcHotKeyString().tMain_ParameterItem = CToolClassLib.ClassDeal.CClassCopy.DeepCopyWithXmlSerializer<CMainDefine.TMain_ParameterItem>(CButtonTable.getcButtonTable().ButtonTable_hotKey);
        }

        private void SkinButton_Clean_Click(object sender, EventArgs e)
        {
            SkinButton_Clean();
        }

        private void SkinButton_OK_Click(object sender, EventArgs e)
        {
            // sHotKeyString keeps the last built value for the caller.
            dialogResult = DialogResult.OK;
            this.Close();
        }

        private void SkinButton_Cancle_Click(object sender, EventArgs e)
        {
            this.sHotKeyString = string.Empty;
            dialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
