using CCWin;
using DraraNo.GMenuSetting;
using DraraNo.MutiLanguage;

namespace DraraNo
{
    public partial class MessageForm : CCSkinMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button MessageFormbutton_Yes;
        private CCWin.SkinControl.SkinLabel MessageFormskinLabel_Reset;
        public MessageForm(System.Drawing.FontFamily sFontFamily = null)
        {
            this.InitializeComponent();
            MessageFormEventIni(sFontFamily);
        }
        private void MessageFormEventIni(System.Drawing.FontFamily sFontFamily = null)
        {
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ControlBoxActive = System.Drawing.Color.Gray;
            this.ControlBoxDeactive = System.Drawing.Color.Gray;
            this.MessageFormbutton_Yes.DialogResult = System.Windows.Forms.DialogResult.OK;
            MultiLanguage.LoadLanguage(this, typeof(MessageForm), sFontFamily);
        }
        private void MessageForm_FormClosed(object sender, System.EventArgs e)
        {
        }
        private void MessageForm_Load(object sender, System.EventArgs e)
        {
            this.BeginInvoke(new System.Action(DelayForm));
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageForm));
            this.MessageFormbutton_Yes = new System.Windows.Forms.Button();
            this.MessageFormskinLabel_Reset = new CCWin.SkinControl.SkinLabel();
            this.SuspendLayout();
            // 
            // MessageFormbutton_Yes
            // 
            this.MessageFormbutton_Yes.Location = new System.Drawing.Point(98, 72);
            this.MessageFormbutton_Yes.Name = "MessageFormbutton_Yes";
            this.MessageFormbutton_Yes.Size = new System.Drawing.Size(75, 23);
            this.MessageFormbutton_Yes.TabIndex = 0;
            this.MessageFormbutton_Yes.Text = "Yes";
            this.MessageFormbutton_Yes.UseVisualStyleBackColor = true;
            // 
            // MessageFormskinLabel_Reset
            // 
            this.MessageFormskinLabel_Reset.BackColor = System.Drawing.Color.Transparent;
            this.MessageFormskinLabel_Reset.BorderColor = System.Drawing.Color.White;
            this.MessageFormskinLabel_Reset.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MessageFormskinLabel_Reset.Location = new System.Drawing.Point(71, 47);
            this.MessageFormskinLabel_Reset.Name = "MessageFormskinLabel_Reset";
            this.MessageFormskinLabel_Reset.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MessageFormskinLabel_Reset.Size = new System.Drawing.Size(127, 14);
            this.MessageFormskinLabel_Reset.TabIndex = 1;
            this.MessageFormskinLabel_Reset.Text = "skinLabel1";
            this.MessageFormskinLabel_Reset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MessageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.CaptionFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientSize = new System.Drawing.Size(284, 120);
            this.ControlBoxActive = System.Drawing.Color.Silver;
            this.ControlBoxDeactive = System.Drawing.Color.Silver;
            this.Controls.Add(this.MessageFormskinLabel_Reset);
            this.Controls.Add(this.MessageFormbutton_Yes);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageForm";
            this.RoundStyle = CCWin.SkinClass.RoundStyle.None;
            this.ShowDrawIcon = false;
            this.Text = "G-Menu";
            this.Load += new System.EventHandler(this.MessageForm_Load);
            this.ResumeLayout(false);

        }
        private void DelayForm()
        {
            this.Opacity = this.SkinOpacity = CGMenuSetting.getInstance().CGMenuConfig.Opacity;
        }

        #endregion
    }
}
