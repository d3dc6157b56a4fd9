/*
 * Defines a small message dialog with a centered label and a Yes button. The constructor first
 * builds the controls. It then centers the dialog on its parent, sets the control-box colors,
 * makes Yes return DialogResult.OK and loads localized texts with the optional font. When the form
 * loads, its opacity is set from the shared G-Menu settings.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using CCWin.SkinControl;
using CCWin.SkinClass;
using CCWin;
using log4net;
using DraraNo.MutiLanguage;

namespace DraraNo {
    public class MessageForm : CCSkinMain {
        private IContainer components;
        private Button MessageFormbutton_Yes;
        private SkinLabel MessageFormskinLabel_Reset;

        #region 蒙版窗口初始化
        public MessageForm(FontFamily sFontFamily = null) {
            InitializeComponent();
            MessageFormEventIni(sFontFamily);
        }
        private void MessageFormEventIni(FontFamily sFontFamily = null) {
            StartPosition = FormStartPosition.CenterParent;
            ControlBoxActive = Color.Gray;
            ControlBoxDeactive = Color.Gray;
            // When the dialog is shown with ShowDialog, clicking Yes closes it and returns OK.
            MessageFormbutton_Yes.DialogResult = System.Windows.Forms.DialogResult.OK;
            // Runs after InitializeComponent so the controls already exist when their texts are
            // replaced.
            DraraNo.MutiLanguage.MultiLanguage.LoadLanguage(this, typeof(MessageForm), sFontFamily);
        }
        #endregion

        #region 蒙板窗口销毁处理
        /// <summary>
        /// 蒙板窗口销毁处理
        /// </summary>
        private void MessageForm_FormClosed(object sender, EventArgs e) {
        }
        #endregion

        #region 窗口加载
        /// <summary>
        /// 窗口加载
        /// </summary>
        private void MessageForm_Load(object sender, EventArgs e) {
            // BeginInvoke queues the opacity change to run after the Load handler has returned.
            BeginInvoke(new Action(OpacityDeal));
        }
        #endregion

        /// <summary>
        /// 设置透明度
        /// </summary>
        private void OpacityDeal() {
            // The same configured value is applied to both Opacity and SkinOpacity.
            Opacity = SkinOpacity = GMenuSetting.CGMenuSetting.getInstance().CGMenuConfig.Opacity;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MessageForm));
            MessageFormbutton_Yes = new Button();
            MessageFormskinLabel_Reset = new SkinLabel();
            SuspendLayout();
            // 
            // MessageFormbutton_Yes
            // 
            MessageFormbutton_Yes.Location = new Point(98, 72);
            MessageFormbutton_Yes.Name = "MessageFormbutton_Yes";
            MessageFormbutton_Yes.Size = new Size(75, 23);
            MessageFormbutton_Yes.TabIndex = 0;
            MessageFormbutton_Yes.Text = "Yes";
            MessageFormbutton_Yes.UseVisualStyleBackColor = true;
            // 
            // MessageFormskinLabel_Reset
            // 
            MessageFormskinLabel_Reset.BackColor = Color.Transparent;
            MessageFormskinLabel_Reset.BorderColor = Color.White;
            MessageFormskinLabel_Reset.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            MessageFormskinLabel_Reset.Location = new Point(71, 47);
            MessageFormskinLabel_Reset.Name = "MessageFormskinLabel_Reset";
            MessageFormskinLabel_Reset.RightToLeft = RightToLeft.No;
            MessageFormskinLabel_Reset.Size = new Size(127, 14);
            MessageFormskinLabel_Reset.TabIndex = 1;
            MessageFormskinLabel_Reset.Text = "skinLabel1";
            MessageFormskinLabel_Reset.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // MessageForm
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Gainsboro;
            CaptionFont = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            ClientSize = new Size(284, 120);
            ControlBoxActive = Color.Silver;
            ControlBoxDeactive = Color.Silver;
            Controls.Add(MessageFormskinLabel_Reset);
            Controls.Add(MessageFormbutton_Yes);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MessageForm";
            RoundStyle = RoundStyle.None;
            ShowDrawIcon = false;
            Text = "G-Menu";
            Load += new EventHandler(MessageForm_Load);
            ResumeLayout(false);
        }
    }
}
