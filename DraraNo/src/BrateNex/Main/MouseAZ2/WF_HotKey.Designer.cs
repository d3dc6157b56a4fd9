using System.Windows.Forms;

namespace DraraNo.BrateNex.Main.MouseAZ2
{
    partial class WF_HotKey
    {
        /// <summary> 
        /// 必需的設計器變量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的資源。
        /// </summary>
        /// <param name="disposing">如果應釋放托管資源，為 true；否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗體設計器生成的代碼

        /// <summary> 
        /// 設計器支持所需的方法 - 不要
        /// 使用代碼編輯器修改此方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager Resource = new System.ComponentModel.ComponentResourceManager(typeof(WF_HotKey));
            this.checkBoxHotKey__Ctrl = new System.Windows.Forms.CheckBox();
            this.checkBoxHotKey__None = new System.Windows.Forms.CheckBox();
            this.checkBoxHotKey__Alt = new System.Windows.Forms.CheckBox();
            this.checkBoxHotKey__Shift = new System.Windows.Forms.CheckBox();
            this.checkBoxHotKey__Win = new System.Windows.Forms.CheckBox();
            this.labelHotKey__Add = new System.Windows.Forms.Label();
            this.textBoxHotKey__SingleKey = new System.Windows.Forms.TextBox();
            this.labelHotKey__SingleKey = new System.Windows.Forms.Label();
            this.skinButton_OK = new CCWin.SkinControl.SkinButton();
            this.skinButton_Cancle = new CCWin.SkinControl.SkinButton();
            this.skinButton_Clean = new CCWin.SkinControl.SkinButton();
            this.SuspendLayout();
            // 
            // checkBoxHotKey__Ctrl
            // 
            this.checkBoxHotKey__Ctrl.AutoSize = true;
            this.checkBoxHotKey__Ctrl.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxHotKey__Ctrl.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.checkBoxHotKey__Ctrl.ForeColor = System.Drawing.Color.White;
            this.checkBoxHotKey__Ctrl.Location = new System.Drawing.Point(64, 150);
            this.checkBoxHotKey__Ctrl.Name = "checkBoxHotKey__Ctrl";
            this.checkBoxHotKey__Ctrl.Size = new System.Drawing.Size(63, 20);
            this.checkBoxHotKey__Ctrl.TabIndex = 176;
            this.checkBoxHotKey__Ctrl.Text = "Ctrl";
            this.checkBoxHotKey__Ctrl.UseVisualStyleBackColor = false;
            // 
            // checkBoxHotKey__None
            // 
            this.checkBoxHotKey__None.AutoSize = true;
            this.checkBoxHotKey__None.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxHotKey__None.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.checkBoxHotKey__None.ForeColor = System.Drawing.Color.White;
            this.checkBoxHotKey__None.Location = new System.Drawing.Point(64, 105);
            this.checkBoxHotKey__None.Name = "checkBoxHotKey__None";
            this.checkBoxHotKey__None.Size = new System.Drawing.Size(63, 20);
            this.checkBoxHotKey__None.TabIndex = 176;
            this.checkBoxHotKey__None.Text = "None";
            this.checkBoxHotKey__None.UseVisualStyleBackColor = false;
            this.checkBoxHotKey__None.Visible = false;
            // 
            // checkBoxHotKey__Alt
            // 
            this.checkBoxHotKey__Alt.AutoSize = true;
            this.checkBoxHotKey__Alt.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxHotKey__Alt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.checkBoxHotKey__Alt.ForeColor = System.Drawing.Color.White;
            this.checkBoxHotKey__Alt.Location = new System.Drawing.Point(270, 150);
            this.checkBoxHotKey__Alt.Name = "checkBoxHotKey__Alt";
            this.checkBoxHotKey__Alt.Size = new System.Drawing.Size(54, 20);
            this.checkBoxHotKey__Alt.TabIndex = 176;
            this.checkBoxHotKey__Alt.Text = "Alt";
            this.checkBoxHotKey__Alt.UseVisualStyleBackColor = false;
            // 
            // checkBoxHotKey__Shift
            // 
            this.checkBoxHotKey__Shift.AutoSize = true;
            this.checkBoxHotKey__Shift.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxHotKey__Shift.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.checkBoxHotKey__Shift.ForeColor = System.Drawing.Color.White;
            this.checkBoxHotKey__Shift.Location = new System.Drawing.Point(170, 150);
            this.checkBoxHotKey__Shift.Name = "checkBoxHotKey__Shift";
            this.checkBoxHotKey__Shift.Size = new System.Drawing.Size(72, 20);
            this.checkBoxHotKey__Shift.TabIndex = 176;
            this.checkBoxHotKey__Shift.Text = "Shift";
            this.checkBoxHotKey__Shift.UseVisualStyleBackColor = false;
            // 
            // checkBoxHotKey__Win
            // 
            this.checkBoxHotKey__Win.AutoSize = true;
            this.checkBoxHotKey__Win.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxHotKey__Win.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.checkBoxHotKey__Win.ForeColor = System.Drawing.Color.White;
            this.checkBoxHotKey__Win.Location = new System.Drawing.Point(64, 200);
            this.checkBoxHotKey__Win.Name = "checkBoxHotKey__Win";
            this.checkBoxHotKey__Win.Size = new System.Drawing.Size(54, 20);
            this.checkBoxHotKey__Win.TabIndex = 176;
            this.checkBoxHotKey__Win.Text = "Win";
            this.checkBoxHotKey__Win.UseVisualStyleBackColor = false;
            // 
            // labelHotKey__Add
            // 
            this.labelHotKey__Add.AutoSize = true;
            this.labelHotKey__Add.BackColor = System.Drawing.Color.Transparent;
            this.labelHotKey__Add.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelHotKey__Add.ForeColor = System.Drawing.Color.White;
            this.labelHotKey__Add.Location = new System.Drawing.Point(145, 203);
            this.labelHotKey__Add.Name = "labelHotKey__Add";
            this.labelHotKey__Add.Size = new System.Drawing.Size(15, 14);
            this.labelHotKey__Add.TabIndex = 177;
            this.labelHotKey__Add.Text = "+";
            // 
            // textBoxHotKey__SingleKey
            // 
            this.textBoxHotKey__SingleKey.Location = new System.Drawing.Point(184, 199);
            this.textBoxHotKey__SingleKey.Name = "textBoxHotKey__SingleKey";
            this.textBoxHotKey__SingleKey.Size = new System.Drawing.Size(62, 21);
            this.textBoxHotKey__SingleKey.TabIndex = 178;
            // 
            // labelHotKey__SingleKey
            // 
            this.labelHotKey__SingleKey.AutoSize = true;
            this.labelHotKey__SingleKey.BackColor = System.Drawing.Color.Transparent;
            this.labelHotKey__SingleKey.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelHotKey__SingleKey.ForeColor = System.Drawing.Color.White;
            this.labelHotKey__SingleKey.Location = new System.Drawing.Point(254, 202);
            this.labelHotKey__SingleKey.Name = "labelHotKey__SingleKey";
            this.labelHotKey__SingleKey.Size = new System.Drawing.Size(79, 14);
            this.labelHotKey__SingleKey.TabIndex = 179;
            this.labelHotKey__SingleKey.Text = "SingleKey";
            // 
            // skinButton_OK
            // 
            this.skinButton_OK.BackColor = System.Drawing.Color.Transparent;
            this.skinButton_OK.BackgroundImage = ((System.Drawing.Image)(Resource.GetObject("skinButton_OK.BackgroundImage")));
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
            this.skinButton_OK.Location = new System.Drawing.Point(285, 310);
            this.skinButton_OK.MouseBack = null;
            this.skinButton_OK.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_OK.Name = "skinButton_OK";
            this.skinButton_OK.NormlBack = null;
            this.skinButton_OK.Size = new System.Drawing.Size(115, 46);
            this.skinButton_OK.TabIndex = 192;
            this.skinButton_OK.Text = "OK";
            this.skinButton_OK.UseVisualStyleBackColor = false;
            // 
            // skinButton_Cancle
            // 
            this.skinButton_Cancle.BackColor = System.Drawing.Color.Transparent;
            this.skinButton_Cancle.BackgroundImage = ((System.Drawing.Image)(Resource.GetObject("skinButton_Cancle.BackgroundImage")));
            this.skinButton_Cancle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton_Cancle.BaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Cancle.BorderColor = System.Drawing.Color.Transparent;
            this.skinButton_Cancle.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton_Cancle.DownBack = null;
            this.skinButton_Cancle.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Cancle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton_Cancle.ForeColor = System.Drawing.Color.White;
            this.skinButton_Cancle.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButton_Cancle.IsDrawGlass = false;
            this.skinButton_Cancle.Location = new System.Drawing.Point(410, 310);
            this.skinButton_Cancle.MouseBack = null;
            this.skinButton_Cancle.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Cancle.Name = "skinButton_Cancle";
            this.skinButton_Cancle.NormlBack = null;
            this.skinButton_Cancle.Size = new System.Drawing.Size(115, 46);
            this.skinButton_Cancle.TabIndex = 192;
            this.skinButton_Cancle.Text = "Cancel";
            this.skinButton_Cancle.UseVisualStyleBackColor = false;
            // 
            // skinButton_Clean
            // 
            this.skinButton_Clean.BackColor = System.Drawing.Color.Transparent;
            this.skinButton_Clean.BackgroundImage = ((System.Drawing.Image)(Resource.GetObject("skinButton_Clean.BackgroundImage")));
            this.skinButton_Clean.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton_Clean.BaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Clean.BorderColor = System.Drawing.Color.Transparent;
            this.skinButton_Clean.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton_Clean.DownBack = null;
            this.skinButton_Clean.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Clean.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton_Clean.ForeColor = System.Drawing.Color.White;
            this.skinButton_Clean.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinButton_Clean.IsDrawGlass = false;
            this.skinButton_Clean.Location = new System.Drawing.Point(164, 310);
            this.skinButton_Clean.MouseBack = null;
            this.skinButton_Clean.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinButton_Clean.Name = "skinButton_Clean";
            this.skinButton_Clean.NormlBack = null;
            this.skinButton_Clean.Size = new System.Drawing.Size(115, 46);
            this.skinButton_Clean.TabIndex = 193;
            this.skinButton_Clean.Text = "Clean";
            this.skinButton_Clean.UseVisualStyleBackColor = false;
            // 
            // WF_HotKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(589, 400);
            this.Controls.Add(this.skinButton_Clean);
            this.Controls.Add(this.skinButton_Cancle);
            this.Controls.Add(this.skinButton_OK);
            this.Controls.Add(this.labelHotKey__SingleKey);
            this.Controls.Add(this.textBoxHotKey__SingleKey);
            this.Controls.Add(this.labelHotKey__Add);
            this.Controls.Add(this.checkBoxHotKey__None);
            this.Controls.Add(this.checkBoxHotKey__Shift);
            this.Controls.Add(this.checkBoxHotKey__Win);
            this.Controls.Add(this.checkBoxHotKey__Alt);
            this.Controls.Add(this.checkBoxHotKey__Ctrl);
            this.Icon = ((System.Drawing.Icon)(Resource.GetObject("$this.Icon")));
            this.Name = "WF_HotKey";
            this.SkinBack = ((System.Drawing.Image)(Resource.GetObject("$this.SkinBack")));
            this.Text = "WF_Key";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        
        private System.Windows.Forms.CheckBox checkBoxHotKey__Ctrl;
        private System.Windows.Forms.CheckBox checkBoxHotKey__None;
        private System.Windows.Forms.CheckBox checkBoxHotKey__Alt;
        private System.Windows.Forms.CheckBox checkBoxHotKey__Shift;
        private System.Windows.Forms.CheckBox checkBoxHotKey__Win;
        private System.Windows.Forms.Label labelHotKey__Add;
        private System.Windows.Forms.TextBox textBoxHotKey__SingleKey;
        private System.Windows.Forms.Label labelHotKey__SingleKey;
        private CCWin.SkinControl.SkinButton skinButton_OK;
        private CCWin.SkinControl.SkinButton skinButton_Cancle;
        private CCWin.SkinControl.SkinButton skinButton_Clean;
    }
}
