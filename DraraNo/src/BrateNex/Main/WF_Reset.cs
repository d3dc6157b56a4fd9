/*
 * Confirms a factory reset with OK and Cancel buttons and records the choice in a static field
 * shared by every instance. The constructor builds the controls, loads the translated texts and
 * hooks both buttons. Each button stores its answer, then closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinControl;

using DraraNo.MutiLanguage;

namespace DraraNo.BrateNex.Main
{
    /// <summary>
    /// Asks the user to confirm a factory reset. The answer is left in the static dialogResult, not
    /// in Form.DialogResult.
    /// </summary>
    public class WF_Reset : CCWin.SkinMain, IWinformUIIni
    {
        private System.ComponentModel.IContainer components = null;
        private SkinButton skinButton_OK;
        private SkinLabel skinLabel_RepeatDelayTime;
        private SkinButton skinButton_Cancel;

        public WF_Reset()
        {
            // This must come before WF_UIEventIni, which translates and hooks the controls created
            // here.
            InitializeComponent();
            // dialogResult is static and shared by all instances, so each new dialog resets it.
            // Closing any way other than OK leaves Cancel.
            dialogResult = DialogResult.Cancel;
            WF_UIEventIni();
            WF_UIIni();
        }
        //委托
        public void WF_UIEventIni()
        {
            //--多语言加载
            MultiLanguage.LoadLanguage(this, this.GetType(), WF_Base.G_sFontFamily);

            this.skinButton_OK.Click += new EventHandler(SkinButton_OK_Click);
            this.skinButton_Cancel.Click += new EventHandler(SkinButton_Cancel_Click);

        }

        private void SkinButton_Cancel_Click(object sender, EventArgs e)
        {
            dialogResult = DialogResult.Cancel;
            // This matches the constructor's default, so Cancel and closing from the title bar
            // leave the same answer.
            this.Close();
        }

        /// <summary>
        /// Callers read this after the dialog closes. Opening a new WF_Reset clears an earlier OK.
        /// </summary>
        public static DialogResult dialogResult = DialogResult.Cancel;

        private void SkinButton_OK_Click(object sender, EventArgs e)
        {
            // The answer is stored before Close, so it is already in place once the dialog has
            // closed.
            dialogResult = DialogResult.OK;
            this.Close();
        }

        public void WF_UIIni()
        {
            this.StartPosition = FormStartPosition.CenterParent;
        }

        public void WF_EventHandleIni()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WF_Reset));
            this.skinButton_OK = new SkinButton();
            this.skinLabel_RepeatDelayTime = new SkinLabel();
            this.skinButton_Cancel = new SkinButton();
            this.SuspendLayout();
            // 
            // skinButton_OK
            // 
            this.skinButton_OK.BackColor = System.Drawing.Color.Transparent;
            this.skinButton_OK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton_OK.BackgroundImage")));
            this.skinButton_OK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton_OK.BaseColor = System.Drawing.Color.Transparent;
            this.skinButton_OK.BorderColor = System.Drawing.Color.Transparent;
            this.skinButton_OK.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton_OK.DownBack = null;
            this.skinButton_OK.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_OK.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton_OK.ForeColor = System.Drawing.Color.White;
            this.skinButton_OK.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButton_OK.IsDrawGlass = false;
            this.skinButton_OK.Location = new System.Drawing.Point(112, 227);
            this.skinButton_OK.MouseBack = null;
            this.skinButton_OK.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_OK.Name = "skinButton_OK";
            this.skinButton_OK.NormlBack = null;
            this.skinButton_OK.Size = new System.Drawing.Size(107, 47);
            this.skinButton_OK.TabIndex = 49;
            this.skinButton_OK.Text = "OK";
            this.skinButton_OK.UseVisualStyleBackColor = false;
            // 
            // skinLabel_RepeatDelayTime
            // 
            this.skinLabel_RepeatDelayTime.ArtTextStyle = ArtTextStyle.None;
            this.skinLabel_RepeatDelayTime.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel_RepeatDelayTime.BorderColor = System.Drawing.Color.White;
            this.skinLabel_RepeatDelayTime.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel_RepeatDelayTime.ForeColor = System.Drawing.Color.White;
            this.skinLabel_RepeatDelayTime.Location = new System.Drawing.Point(52, 153);
            this.skinLabel_RepeatDelayTime.Name = "skinLabel_RepeatDelayTime";
            this.skinLabel_RepeatDelayTime.Size = new System.Drawing.Size(381, 22);
            this.skinLabel_RepeatDelayTime.TabIndex = 50;
            this.skinLabel_RepeatDelayTime.Text = "Reset To Factory Default Settings";
            this.skinLabel_RepeatDelayTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // skinButton_Cancel
            // 
            this.skinButton_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.skinButton_Cancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton_Cancel.BackgroundImage")));
            this.skinButton_Cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton_Cancel.BaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Cancel.BorderColor = System.Drawing.Color.Transparent;
            this.skinButton_Cancel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton_Cancel.DownBack = null;
            this.skinButton_Cancel.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Cancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton_Cancel.ForeColor = System.Drawing.Color.White;
            this.skinButton_Cancel.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButton_Cancel.IsDrawGlass = false;
            this.skinButton_Cancel.Location = new System.Drawing.Point(243, 227);
            this.skinButton_Cancel.MouseBack = null;
            this.skinButton_Cancel.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Cancel.Name = "skinButton_Cancel";
            this.skinButton_Cancel.NormlBack = null;
            this.skinButton_Cancel.Size = new System.Drawing.Size(107, 47);
            this.skinButton_Cancel.TabIndex = 51;
            this.skinButton_Cancel.Text = "Cancel";
            this.skinButton_Cancel.UseVisualStyleBackColor = false;
            // 
            // WF_Reset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 336);
            this.Controls.Add(this.skinButton_Cancel);
            this.Controls.Add(this.skinLabel_RepeatDelayTime);
            this.Controls.Add(this.skinButton_OK);
            this.Name = "WF_Reset";
            this.SkinBack = ((System.Drawing.Image)(resources.GetObject("$this.SkinBack")));
            this.Text = "WF_Reset";
            this.ResumeLayout(false);
        }
    }
}
