/*
 * Sets layout, fonts, images and text for the form's lighting, eco-mode and display controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CCWin;
using CCWin.SkinClass;
namespace DraraNo
{
    public partial class GMenu : CCSkinMain
    {
        #region  탤埣瞳⽣

        /// <summary>
        /// No control is constructed here, so every referenced field must already exist before this
        /// runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GMenu));
            this.tableLayoutPanelLightFXMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFXMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFXMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFXMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFXMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFXMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFXMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFXMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFXMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFXMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFXMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFXMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFXMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanelLightFXMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanelLightFXMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanelLightFXMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanelLightFXMode.Size = new System.Drawing.Size(200, 467);
            this.tableLayoutPanelLightFXMode.TabIndex = 84;
            // 
            // skinLabel__LightFXMode
            // 
            this.skinLabel__LightFXMode.AutoSize = true;
            this.skinLabel__LightFXMode.Font = new System.Drawing.Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel__LightFXMode.Location = new System.Drawing.Point(3, 0);
            this.skinLabel__LightFXMode.Name = "skinLabel__LightFXMode";
            this.skinLabel__LightFXMode.Size = new System.Drawing.Size(116, 16);
            this.skinLabel__LightFXMode.TabIndex = 88;
            this.skinLabel__LightFXMode.Text = "LightFX Mode";
            // 
            // radioButton__LightFXMode_Audio
            // 
            this.radioButton__LightFXMode_Audio.AutoSize = true;
            this.radioButton__LightFXMode_Audio.Font = new System.Drawing.Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.radioButton__LightFXMode_Audio.Location = new System.Drawing.Point(3, 33);
            this.radioButton__LightFXMode_Audio.Name = "radioButton__LightFXMode_Audio";
            this.radioButton__LightFXMode_Audio.Size = new System.Drawing.Size(65, 18);
            this.radioButton__LightFXMode_Audio.TabIndex = 43;
            this.radioButton__LightFXMode_Audio.TabStop = true;
            this.radioButton__LightFXMode_Audio.Text = "Audio";
            this.radioButton__LightFXMode_Audio.UseVisualStyleBackColor = true;
            // 
            // radioButton__LightFXMode_Static
            // 
            this.radioButton__LightFXMode_Static.AutoSize = true;
            this.radioButton__LightFXMode_Static.Font = new System.Drawing.Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.radioButton__LightFXMode_Static.Location = new System.Drawing.Point(3, 63);
            this.radioButton__LightFXMode_Static.Name = "radioButton__LightFXMode_Static";
            this.radioButton__LightFXMode_Static.Size = new System.Drawing.Size(73, 18);
            this.radioButton__LightFXMode_Static.TabIndex = 44;
            this.radioButton__LightFXMode_Static.TabStop = true;
            this.radioButton__LightFXMode_Static.Text = "Static";
            this.radioButton__LightFXMode_Static.UseVisualStyleBackColor = true;
            // 
            // radioButton__LightFXMode_SimpleShift
            // 
            this.radioButton__LightFXMode_SimpleShift.AutoSize = true;
            this.radioButton__LightFXMode_SimpleShift.Font = new System.Drawing.Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.radioButton__LightFXMode_SimpleShift.Location = new System.Drawing.Point(3, 93);
            this.radioButton__LightFXMode_SimpleShift.Name = "radioButton__LightFXMode_SimpleShift";
            this.radioButton__LightFXMode_SimpleShift.Size = new System.Drawing.Size(121, 18);
            this.radioButton__LightFXMode_SimpleShift.TabIndex = 45;
            this.radioButton__LightFXMode_SimpleShift.TabStop = true;
            this.radioButton__LightFXMode_SimpleShift.Text = "Simple Shift";
            this.radioButton__LightFXMode_SimpleShift.UseVisualStyleBackColor = true;
            // 
            // radioButton__LightFXMode_GradientShift
            // 
            this.radioButton__LightFXMode_GradientShift.AutoSize = true;
            this.radioButton__LightFXMode_GradientShift.Font = new System.Drawing.Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.radioButton__LightFXMode_GradientShift.Location = new System.Drawing.Point(3, 123);
            this.radioButton__LightFXMode_GradientShift.Name = "radioButton__LightFXMode_GradientShift";
            this.radioButton__LightFXMode_GradientShift.Size = new System.Drawing.Size(137, 18);
            this.radioButton__LightFXMode_GradientShift.TabIndex = 47;
            this.radioButton__LightFXMode_GradientShift.TabStop = true;
            this.radioButton__LightFXMode_GradientShift.Text = "Gradient Shift";
            this.radioButton__LightFXMode_GradientShift.UseVisualStyleBackColor = true;
            // 
            // radioButton__LightFXMode_SimpleFilling
            // 
            this.radioButton__LightFXMode_SimpleFilling.AutoSize = true;
            this.radioButton__LightFXMode_SimpleFilling.Font = new System.Drawing.Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.radioButton__LightFXMode_SimpleFilling.Location = new System.Drawing.Point(3, 153);
            this.radioButton__LightFXMode_SimpleFilling.Name = "radioButton__LightFXMode_SimpleFilling";
            this.radioButton__LightFXMode_SimpleFilling.Size = new System.Drawing.Size(137, 18);
            this.radioButton__LightFXMode_SimpleFilling.TabIndex = 48;
            this.radioButton__LightFXMode_SimpleFilling.TabStop = true;
            this.radioButton__LightFXMode_SimpleFilling.Text = "Simple Filling";
            this.radioButton__LightFXMode_SimpleFilling.UseVisualStyleBackColor = true;
            // 
            // radioButton__LightFXMode_1WayFilling
            // 
            this.radioButton__LightFXMode_1WayFilling.AutoSize = true;
            this.radioButton__LightFXMode_1WayFilling.Font = new System.Drawing.Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.radioButton__LightFXMode_1WayFilling.Location = new System.Drawing.Point(3, 183);
            this.radioButton__LightFXMode_1WayFilling.Name = "radioButton__LightFXMode_1WayFilling";
            this.radioButton__LightFXMode_1WayFilling.Size = new System.Drawing.Size(129, 18);
            this.radioButton__LightFXMode_1WayFilling.TabIndex = 49;
            this.radioButton__LightFXMode_1WayFilling.TabStop = true;
            this.radioButton__LightFXMode_1WayFilling.Text = "1 Way Filling";
            this.radioButton__LightFXMode_1WayFilling.UseVisualStyleBackColor = true;
            // 
            // radioButton__LightFXMode_2WayFilling
            // 
            this.radioButton__LightFXMode_2WayFilling.AutoSize = true;
            this.radioButton__LightFXMode_2WayFilling.Font = new System.Drawing.Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.radioButton__LightFXMode_2WayFilling.Location = new System.Drawing.Point(3, 213);
            this.radioButton__LightFXMode_2WayFilling.Name = "radioButton__LightFXMode_2WayFilling";
            this.radioButton__LightFXMode_2WayFilling.Size = new System.Drawing.Size(129, 18);
            this.radioButton__LightFXMode_2WayFilling.TabIndex = 50;
            this.radioButton__LightFXMode_2WayFilling.TabStop = true;
            this.radioButton__LightFXMode_2WayFilling.Text = "2 Way Filling";
            this.radioButton__LightFXMode_2WayFilling.UseVisualStyleBackColor = true;
            // 
            // radioButton__LightFXMode_Breathing
            // 
            this.radioButton__LightFXMode_Breathing.AutoSize = true;
            this.radioButton__LightFXMode_Breathing.Font = new System.Drawing.Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.radioButton__LightFXMode_Breathing.Location = new System.Drawing.Point(3, 243);
            this.radioButton__LightFXMode_Breathing.Name = "radioButton__LightFXMode_Breathing";
            this.radioButton__LightFXMode_Breathing.Size = new System.Drawing.Size(97, 18);
            this.radioButton__LightFXMode_Breathing.TabIndex = 51;
            this.radioButton__LightFXMode_Breathing.TabStop = true;
            this.radioButton__LightFXMode_Breathing.Text = "Breathing";
            this.radioButton__LightFXMode_Breathing.UseVisualStyleBackColor = true;
            // 
            // radioButton__LightFXMode_MotionPoint
            // 
            this.radioButton__LightFXMode_MotionPoint.AutoSize = true;
            this.radioButton__LightFXMode_MotionPoint.Font = new System.Drawing.Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.radioButton__LightFXMode_MotionPoint.Location = new System.Drawing.Point(3, 273);
            this.radioButton__LightFXMode_MotionPoint.Name = "radioButton__LightFXMode_MotionPoint";
            this.radioButton__LightFXMode_MotionPoint.Size = new System.Drawing.Size(121, 18);
            this.radioButton__LightFXMode_MotionPoint.TabIndex = 52;
            this.radioButton__LightFXMode_MotionPoint.TabStop = true;
            this.radioButton__LightFXMode_MotionPoint.Text = "Motion Point";
            this.radioButton__LightFXMode_MotionPoint.UseVisualStyleBackColor = true;
            // 
            // radioButton__LightFXMode_Zoom
            // 
            this.radioButton__LightFXMode_Zoom.AutoSize = true;
            this.radioButton__LightFXMode_Zoom.Font = new System.Drawing.Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.radioButton__LightFXMode_Zoom.Location = new System.Drawing.Point(3, 303);
            this.radioButton__LightFXMode_Zoom.Name = "radioButton__LightFXMode_Zoom";
            this.radioButton__LightFXMode_Zoom.Size = new System.Drawing.Size(57, 18);
            this.radioButton__LightFXMode_Zoom.TabIndex = 53;
            this.radioButton__LightFXMode_Zoom.TabStop = true;
            this.radioButton__LightFXMode_Zoom.Text = "Zoom";
            this.radioButton__LightFXMode_Zoom.UseVisualStyleBackColor = true;
            // 
            // radioButton__LightFXMode_Discolor
            // 
            this.radioButton__LightFXMode_Discolor.AutoSize = true;
            this.radioButton__LightFXMode_Discolor.Font = new System.Drawing.Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.radioButton__LightFXMode_Discolor.Location = new System.Drawing.Point(3, 333);
            this.radioButton__LightFXMode_Discolor.Name = "radioButton__LightFXMode_Discolor";
            this.radioButton__LightFXMode_Discolor.Size = new System.Drawing.Size(89, 18);
            this.radioButton__LightFXMode_Discolor.TabIndex = 54;
            this.radioButton__LightFXMode_Discolor.TabStop = true;
            this.radioButton__LightFXMode_Discolor.Text = "Discolor";
            this.radioButton__LightFXMode_Discolor.UseVisualStyleBackColor = true;
            // 
            // radioButton__LightFXMode_WaterWave
            // 
            this.radioButton__LightFXMode_WaterWave.AutoSize = true;
            this.radioButton__LightFXMode_WaterWave.Font = new System.Drawing.Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.radioButton__LightFXMode_WaterWave.Location = new System.Drawing.Point(3, 363);
            this.radioButton__LightFXMode_WaterWave.Name = "radioButton__LightFXMode_WaterWave";
            this.radioButton__LightFXMode_WaterWave.Size = new System.Drawing.Size(105, 18);
            this.radioButton__LightFXMode_WaterWave.TabIndex = 55;
            this.radioButton__LightFXMode_WaterWave.TabStop = true;
            this.radioButton__LightFXMode_WaterWave.Text = "Water Wave";
            this.radioButton__LightFXMode_WaterWave.UseVisualStyleBackColor = true;
            // 
            // radioButton__LightFXMode_Flashing
            // 
            this.radioButton__LightFXMode_Flashing.AutoSize = true;
            this.radioButton__LightFXMode_Flashing.Font = new System.Drawing.Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.radioButton__LightFXMode_Flashing.Location = new System.Drawing.Point(3, 393);
            this.radioButton__LightFXMode_Flashing.Name = "radioButton__LightFXMode_Flashing";
            this.radioButton__LightFXMode_Flashing.Size = new System.Drawing.Size(89, 18);
            this.radioButton__LightFXMode_Flashing.TabIndex = 56;
            this.radioButton__LightFXMode_Flashing.TabStop = true;
            this.radioButton__LightFXMode_Flashing.Text = "Flashing";
            this.radioButton__LightFXMode_Flashing.UseVisualStyleBackColor = true;
            // 
            // radioButton__LightFXMode_Demo
            // 
            this.radioButton__LightFXMode_Demo.AutoSize = true;
            this.radioButton__LightFXMode_Demo.Font = new System.Drawing.Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.radioButton__LightFXMode_Demo.Location = new System.Drawing.Point(3, 423);
            this.radioButton__LightFXMode_Demo.Name = "radioButton__LightFXMode_Demo";
            this.radioButton__LightFXMode_Demo.Size = new System.Drawing.Size(57, 18);
            this.radioButton__LightFXMode_Demo.TabIndex = 57;
            this.radioButton__LightFXMode_Demo.TabStop = true;
            this.radioButton__LightFXMode_Demo.Text = "Demo";
            this.radioButton__LightFXMode_Demo.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelLightFX
            // 
            this.tableLayoutPanelLightFX.ColumnCount = 1;
            this.tableLayoutPanelLightFX.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelLightFX.Controls.Add(this.radioButton__LightFX_Off, 0, 1);
            this.tableLayoutPanelLightFX.Controls.Add(this.skinLabel__LightFX, 0, 0);
            this.tableLayoutPanelLightFX.Controls.Add(this.radioButton__LightFX_Strong, 0, 4);
            this.tableLayoutPanelLightFX.Controls.Add(this.radioButton__LightFX_Low, 0, 2);
            this.tableLayoutPanelLightFX.Controls.Add(this.radioButton__LightFX_Medium, 0, 3);
            this.tableLayoutPanelLightFX.Location = new System.Drawing.Point(36, 173);
            this.tableLayoutPanelLightFX.Name = "tableLayoutPanelLightFX";
            this.tableLayoutPanelLightFX.RowCount = 6;
            this.tableLayoutPanelLightFX.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFX.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFX.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFX.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFX.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelLightFX.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanelLightFX.Size = new System.Drawing.Size(198, 152);
            this.tableLayoutPanelLightFX.TabIndex = 83;
            // 
            // radioButton__LightFX_Off
            // 
            this.radioButton__LightFX_Off.AutoSize = true;
            this.radioButton__LightFX_Off.Font = new System.Drawing.Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.radioButton__LightFX_Off.Location = new System.Drawing.Point(3, 33);
            this.radioButton__LightFX_Off.Name = "radioButton__CG_LightFX_Off";
            this.radioButton__LightFX_Off.Size = new System.Drawing.Size(49, 18);
            this.radioButton__LightFX_Off.TabIndex = 79;
            this.radioButton__LightFX_Off.TabStop = true;
            this.radioButton__LightFX_Off.Text = "Off";
            this.radioButton__LightFX_Off.UseVisualStyleBackColor = true;
            // 
            // skinLabel__LightFX
            // 
            this.skinLabel__LightFX.AutoSize = true;
            this.skinLabel__LightFX.Font = new System.Drawing.Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel__LightFX.Location = new System.Drawing.Point(3, 0);
            this.skinLabel__LightFX.Name = "skinLabel__LightFX";
            this.skinLabel__LightFX.Size = new System.Drawing.Size(80, 16);
            this.skinLabel__LightFX.TabIndex = 88;
            this.skinLabel__LightFX.Text = "Light FX";
            // 
            // radioButton__LightFX_Strong
            // 
            this.radioButton__LightFX_Strong.AutoSize = true;
            this.radioButton__LightFX_Strong.Font = new System.Drawing.Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.radioButton__LightFX_Strong.Location = new System.Drawing.Point(3, 123);
            this.radioButton__LightFX_Strong.Name = "radioButton__LightFX_Strong";
            this.radioButton__LightFX_Strong.Size = new System.Drawing.Size(73, 18);
            this.radioButton__LightFX_Strong.TabIndex = 78;
            this.radioButton__LightFX_Strong.TabStop = true;
            this.radioButton__LightFX_Strong.Text = "Strong";
            this.radioButton__LightFX_Strong.UseVisualStyleBackColor = true;
            // 
            // radioButton__LightFX_Low
            // 
            this.radioButton__LightFX_Low.AutoSize = true;
            this.radioButton__LightFX_Low.Font = new System.Drawing.Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.radioButton__LightFX_Low.Location = new System.Drawing.Point(3, 63);
            this.radioButton__LightFX_Low.Name = "radioButton__LightFX_Low";
            this.radioButton__LightFX_Low.Size = new System.Drawing.Size(49, 18);
            this.radioButton__LightFX_Low.TabIndex = 76;
            this.radioButton__LightFX_Low.TabStop = true;
            this.radioButton__LightFX_Low.Text = "Low";
            this.radioButton__LightFX_Low.UseVisualStyleBackColor = true;
            // 
            // radioButton__LightFX_Medium
            // 
            this.radioButton__LightFX_Medium.AutoSize = true;
            this.radioButton__LightFX_Medium.Font = new System.Drawing.Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.radioButton__LightFX_Medium.Location = new System.Drawing.Point(3, 93);
            this.radioButton__LightFX_Medium.Name = "radioButton__LightFX_Medium";
            this.radioButton__LightFX_Medium.Size = new System.Drawing.Size(73, 18);
            this.radioButton__LightFX_Medium.TabIndex = 77;
            this.radioButton__LightFX_Medium.TabStop = true;
            this.radioButton__LightFX_Medium.Text = "Medium";
            this.radioButton__LightFX_Medium.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelLEDColor
            // 
            this.tableLayoutPanelLEDColor.ColumnCount = 1;
            this.tableLayoutPanelLEDColor.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelLEDColor.Controls.Add(this.radioButtonLightFX__LEDColor_Red, 0, 1);
            this.tableLayoutPanelLEDColor.Controls.Add(this.skinLabelLightFX__LEDColor, 0, 0);
            this.tableLayoutPanelLEDColor.Controls.Add(this.radioButtonLightFX__LEDColor_Green, 0, 2);
            this.tableLayoutPanelLEDColor.Controls.Add(this.radioButtonLightFX__LEDColor_Blue, 0, 3);
            this.tableLayoutPanelLEDColor.Location = new System.Drawing.Point(36, 21);
            this.tableLayoutPanelLEDColor.Name = "tableLayoutPanelLEDColor";
            this.tableLayoutPanelLEDColor.RowCount = 5;
            this.tableLayoutPanelLEDColor.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelLEDColor.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelLEDColor.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelLEDColor.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelLEDColor.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanelLEDColor.Size = new System.Drawing.Size(198, 131);
            this.tableLayoutPanelLEDColor.TabIndex = 82;
            // 
            // radioButtonLightFX__LEDColor_Red
            // 
            this.radioButtonLightFX__LEDColor_Red.AutoSize = true;
            this.radioButtonLightFX__LEDColor_Red.Font = new System.Drawing.Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonLightFX__LEDColor_Red.Location = new System.Drawing.Point(3, 33);
            this.radioButtonLightFX__LEDColor_Red.Name = "radioButtonLightFX__LEDColor_Red";
            this.radioButtonLightFX__LEDColor_Red.Size = new System.Drawing.Size(49, 18);
            this.radioButtonLightFX__LEDColor_Red.TabIndex = 39;
            this.radioButtonLightFX__LEDColor_Red.TabStop = true;
            this.radioButtonLightFX__LEDColor_Red.Text = "Red";
            this.radioButtonLightFX__LEDColor_Red.UseVisualStyleBackColor = true;
            // 
            // skinLabelLightFX__LEDColor
            // 
            this.skinLabelLightFX__LEDColor.AutoSize = true;
            this.skinLabelLightFX__LEDColor.Font = new System.Drawing.Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelLightFX__LEDColor.Location = new System.Drawing.Point(3, 0);
            this.skinLabelLightFX__LEDColor.Name = "skinLabelLightFX__LEDColor";
            this.skinLabelLightFX__LEDColor.Size = new System.Drawing.Size(89, 16);
            this.skinLabelLightFX__LEDColor.TabIndex = 87;
            this.skinLabelLightFX__LEDColor.Text = "LED Color";
            // 
            // radioButtonLightFX__LEDColor_Green
            // 
            this.radioButtonLightFX__LEDColor_Green.AutoSize = true;
            this.radioButtonLightFX__LEDColor_Green.Font = new System.Drawing.Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonLightFX__LEDColor_Green.Location = new System.Drawing.Point(3, 63);
            this.radioButtonLightFX__LEDColor_Green.Name = "radioButtonLightFX__LEDColor_Green";
            this.radioButtonLightFX__LEDColor_Green.Size = new System.Drawing.Size(65, 18);
            this.radioButtonLightFX__LEDColor_Green.TabIndex = 40;
            this.radioButtonLightFX__LEDColor_Green.TabStop = true;
            this.radioButtonLightFX__LEDColor_Green.Text = "Green";
            this.radioButtonLightFX__LEDColor_Green.UseVisualStyleBackColor = true;
            // 
            // radioButtonLightFX__LEDColor_Blue
            // 
            this.radioButtonLightFX__LEDColor_Blue.AutoSize = true;
            this.radioButtonLightFX__LEDColor_Blue.Font = new System.Drawing.Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonLightFX__LEDColor_Blue.Location = new System.Drawing.Point(3, 93);
            this.radioButtonLightFX__LEDColor_Blue.Name = "radioButtonLightFX__LEDColor_Blue";
            this.radioButtonLightFX__LEDColor_Blue.Size = new System.Drawing.Size(57, 18);
            this.radioButtonLightFX__LEDColor_Blue.TabIndex = 41;
            this.radioButtonLightFX__LEDColor_Blue.TabStop = true;
            this.radioButtonLightFX__LEDColor_Blue.Text = "Blue";
            this.radioButtonLightFX__LEDColor_Blue.UseVisualStyleBackColor = true;
            // 
            // skinLine5
            // 
            this.skinLine5.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.skinLine5.BackColor = Color.Transparent;
            this.skinLine5.LineColor =System.Drawing.Color.Red;
            this.skinLine5.LineHeight = 1;
            this.skinLine5.Location = new System.Drawing.Point(0, 0);
            this.skinLine5.Name = "skinLine5";
            this.skinLine5.Size = new System.Drawing.Size(956, 2);
            this.skinLine5.TabIndex = 7;
            this.skinLine5.Text = "skinLine5";
            // 
            // skinTabPageEcoMode
            // 
            this.skinTabPageEcoMode.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (34)))), ((int) (((byte) (34))))
            );
            this.skinTabPageEcoMode.Controls.Add(this.buttonECOMode__ExtendedECO);
            this.skinTabPageEcoMode.Controls.Add(this.skinToolStrip_ECOModeUp);
            this.skinTabPageEcoMode.Controls.Add(this.skinToolStrip_ECOModeDown);
            this.skinTabPageEcoMode.Controls.Add(this.skinLine7);
            this.skinTabPageEcoMode.Dock = DockStyle.Fill;
            this.skinTabPageEcoMode.Location = new Point(0, 38);
            this.skinTabPageEcoMode.Name = "skinTabPageEcoMode";
            this.skinTabPageEcoMode.Size = new Size(951, 546);
            this.skinTabPageEcoMode.TabIndex = 5;
            this.skinTabPageEcoMode.TabItemImage = null;
            this.skinTabPageEcoMode.Text = "Eco Modes";
            // 
            // buttonECOMode__ExtendedECO
            // 
            this.buttonECOMode__ExtendedECO.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonECOMode__ExtendedECO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonECOMode__ExtendedECO.Location = new System.Drawing.Point(364, 504);
            this.buttonECOMode__ExtendedECO.Name = "buttonECOMode__ExtendedECO";
            this.buttonECOMode__ExtendedECO.Size = new System.Drawing.Size(206, 36);
            this.buttonECOMode__ExtendedECO.TabIndex = 47;
            this.buttonECOMode__ExtendedECO.Text = "Extended ECO";
            this.buttonECOMode__ExtendedECO.UseVisualStyleBackColor = true;
            // 
            // skinToolStrip_ECOModeUp
            // 
            this.skinToolStrip_ECOModeUp.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.skinToolStrip_ECOModeUp.Arrow = Color.Black;
            this.skinToolStrip_ECOModeUp.AutoSize = false;
            this.skinToolStrip_ECOModeUp.Back = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (34)))), ((int) (((byte) (34))))
            );
            this.skinToolStrip_ECOModeUp.BackColor =System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64))))
            );
            this.skinToolStrip_ECOModeUp.BackRadius = 4;
            this.skinToolStrip_ECOModeUp.BackRectangle = new Rectangle(10, 10, 10, 10);
            this.skinToolStrip_ECOModeUp.Base = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (34)))), ((int) (((byte) (34))))
            );
            this.skinToolStrip_ECOModeUp.BaseFore =System.Drawing.Color.White;
            this.skinToolStrip_ECOModeUp.BaseForeAnamorphosis = false;
            this.skinToolStrip_ECOModeUp.BaseForeAnamorphosisBorder = 4;
            this.skinToolStrip_ECOModeUp.BaseForeAnamorphosisColor = Color.Empty;
            this.skinToolStrip_ECOModeUp.BaseForeOffset = new Point(0, 0);
            this.skinToolStrip_ECOModeUp.BaseHoverFore = Color.Gray;
            this.skinToolStrip_ECOModeUp.BaseItemAnamorphosis = false;
            this.skinToolStrip_ECOModeUp.BaseItemBorder = Color.Empty;
            this.skinToolStrip_ECOModeUp.BaseItemBorderShow = true;
            this.skinToolStrip_ECOModeUp.BaseItemDown = null;
            this.skinToolStrip_ECOModeUp.BaseItemHover = Color.Empty;
            this.skinToolStrip_ECOModeUp.BaseItemMouse = null;
            this.skinToolStrip_ECOModeUp.BaseItemNorml = null;
            this.skinToolStrip_ECOModeUp.BaseItemPressed = Color.Empty;
            this.skinToolStrip_ECOModeUp.BaseItemRadius = 4;
            this.skinToolStrip_ECOModeUp.BaseItemRadiusStyle =RoundStyle.All;
            this.skinToolStrip_ECOModeUp.BaseItemSplitter = System.Drawing.Color.FromArgb(((int) (((byte) (60)))), ((int) (((byte) (148)))), ((int) (((byte) (212))))
            );
            this.skinToolStrip_ECOModeUp.BindTabControl = null;
            this.skinToolStrip_ECOModeUp.Dock = DockStyle.None;
            this.skinToolStrip_ECOModeUp.DropDownImageSeparator =
            System.Drawing.Color.FromArgb(((int) (((byte) (197)))), ((int) (((byte) (197)))), ((int) (((byte) (197))))
            );
            this.skinToolStrip_ECOModeUp.Font =
            new System.Drawing.Font("宋体", 12F, 
            System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.skinToolStrip_ECOModeUp.Fore = System.Drawing.Color.Black;
            this.skinToolStrip_ECOModeUp.GripMargin = new Padding(0);
            this.skinToolStrip_ECOModeUp.GripStyle = ToolStripGripStyle.Hidden;
            this.skinToolStrip_ECOModeUp.HoverFore = Color.Empty;
            this.skinToolStrip_ECOModeUp.ImageScalingSize = new Size(60, 60);
            this.skinToolStrip_ECOModeUp.ItemAnamorphosis = true;
            this.skinToolStrip_ECOModeUp.ItemBorder = System.Drawing.Color.FromArgb(((int) (((byte) (60)))), ((int) (((byte) (148)))), ((int) (((byte) (212))))
            );
            this.skinToolStrip_ECOModeUp.ItemBorderShow = false;
            this.skinToolStrip_ECOModeUp.ItemHover = System.Drawing.Color.FromArgb(((int) (((byte) (60)))), ((int) (((byte) (148)))), ((int) (((byte) (212))))
            );
            this.skinToolStrip_ECOModeUp.ItemPressed = System.Drawing.Color.FromArgb(((int) (((byte) (60)))), ((int) (((byte) (148)))), ((int) (((byte) (212))))
            );
            this.skinToolStrip_ECOModeUp.ItemRadius = 4;
            this.skinToolStrip_ECOModeUp.ItemRadiusStyle =RoundStyle.All;
            this.skinToolStrip_ECOModeUp.Items.AddRange(
            new ToolStripItem[]
            {
            this.toolStripButtonECOMStandard,this.toolStripButtonECOMText,this.toolStripButtonECOMInternet});
            this.skinToolStrip_ECOModeUp.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.skinToolStrip_ECOModeUp.Location = new System.Drawing.Point(161, 66);
            this.skinToolStrip_ECOModeUp.Name = "skinToolStrip_ECOModeUp";
            this.skinToolStrip_ECOModeUp.Padding = new Padding(0);
            this.skinToolStrip_ECOModeUp.RadiusStyle =RoundStyle.None;
            this.skinToolStrip_ECOModeUp.Size = new System.Drawing.Size(604, 181);
            this.skinToolStrip_ECOModeUp.SkinAllColor = true;
            this.skinToolStrip_ECOModeUp.TabIndex = 45;
            this.skinToolStrip_ECOModeUp.Text = "skinToolStrip6";
            this.skinToolStrip_ECOModeUp.TitleAnamorphosis = false;
            this.skinToolStrip_ECOModeUp.TitleColor = System.Drawing.Color.FromArgb(((int) (((byte) (209)))), ((int) (((byte) (228)))), ((int) (((byte) (236))))
            );
            this.skinToolStrip_ECOModeUp.TitleRadius = 4;
            this.skinToolStrip_ECOModeUp.TitleRadiusStyle =RoundStyle.None;
            // 
            // toolStripButtonECOMStandard
            // 
            this.toolStripButtonECOMStandard.AutoSize = false;
            this.toolStripButtonECOMStandard.AutoToolTip = false;
            this.toolStripButtonECOMStandard.Font =
            new System.Drawing.Font("宋体", 12F, 
            System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.toolStripButtonECOMStandard.Image = (Image) DraraNo.Properties.Resources.stander_normal;
            this.toolStripButtonECOMStandard.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonECOMStandard.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonECOMStandard.Margin = new Padding(0);
            this.toolStripButtonECOMStandard.MergeIndex = 0;
            this.toolStripButtonECOMStandard.Name = "toolStripButtonECOMStandard";
            this.toolStripButtonECOMStandard.Size = new Size(200, 180);
            this.toolStripButtonECOMStandard.Text = "Standard";
            this.toolStripButtonECOMStandard.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolStripButtonECOMStandard.TextImageRelation =TextImageRelation.ImageAboveText;
            // 
            // toolStripButtonECOMText
            // 
            this.toolStripButtonECOMText.AutoSize = false;
            this.toolStripButtonECOMText.AutoToolTip = false;
            this.toolStripButtonECOMText.Font =
            new System.Drawing.Font("宋体", 12F, 
            System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.toolStripButtonECOMText.Image = (Image) DraraNo.Properties.Resources.energy_normal;
            this.toolStripButtonECOMText.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonECOMText.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonECOMText.Margin = new Padding(0);
            this.toolStripButtonECOMText.Name = "toolStripButtonECOMText";
            this.toolStripButtonECOMText.Size = new Size(200, 180);
            this.toolStripButtonECOMText.Text = "Text";
            this.toolStripButtonECOMText.TextImageRelation =TextImageRelation.ImageAboveText;
            // 
            // toolStripButtonECOMInternet
            // 
            this.toolStripButtonECOMInternet.AutoSize = false;
            this.toolStripButtonECOMInternet.AutoToolTip = false;
            this.toolStripButtonECOMInternet.Font =
            new System.Drawing.Font("宋体", 12F, 
            System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.toolStripButtonECOMInternet.Image = (Image) DraraNo.Properties.Resources.network_normal;
            this.toolStripButtonECOMInternet.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonECOMInternet.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonECOMInternet.Name = "toolStripButtonECOMInternet";
            this.toolStripButtonECOMInternet.Size = new Size(200, 180);
            this.toolStripButtonECOMInternet.Text = "Internet";
            this.toolStripButtonECOMInternet.TextImageRelation =TextImageRelation.ImageAboveText;
            // 
            // skinToolStrip_ECOModeDown
            // 
            this.skinToolStrip_ECOModeDown.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.skinToolStrip_ECOModeDown.Arrow = Color.Black;
            this.skinToolStrip_ECOModeDown.AutoSize = false;
            this.skinToolStrip_ECOModeDown.Back = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (34)))), ((int) (((byte) (34))))
            );
            this.skinToolStrip_ECOModeDown.BackColor =System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64))))
            );
            this.skinToolStrip_ECOModeDown.BackRadius = 4;
            this.skinToolStrip_ECOModeDown.BackRectangle = new Rectangle(10, 10, 10, 10);
            this.skinToolStrip_ECOModeDown.Base = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (34)))), ((int) (((byte) (34))))
            );
            this.skinToolStrip_ECOModeDown.BaseFore =System.Drawing.Color.White;
            this.skinToolStrip_ECOModeDown.BaseForeAnamorphosis = false;
            this.skinToolStrip_ECOModeDown.BaseForeAnamorphosisBorder = 4;
            this.skinToolStrip_ECOModeDown.BaseForeAnamorphosisColor = Color.Empty;
            this.skinToolStrip_ECOModeDown.BaseForeOffset = new Point(0, 0);
            this.skinToolStrip_ECOModeDown.BaseHoverFore = Color.Gray;
            this.skinToolStrip_ECOModeDown.BaseItemAnamorphosis = false;
            this.skinToolStrip_ECOModeDown.BaseItemBorder = Color.Empty;
            this.skinToolStrip_ECOModeDown.BaseItemBorderShow = true;
            this.skinToolStrip_ECOModeDown.BaseItemDown = null;
            this.skinToolStrip_ECOModeDown.BaseItemHover = Color.Empty;
            this.skinToolStrip_ECOModeDown.BaseItemMouse = null;
            this.skinToolStrip_ECOModeDown.BaseItemNorml = null;
            this.skinToolStrip_ECOModeDown.BaseItemPressed = Color.Empty;
            this.skinToolStrip_ECOModeDown.BaseItemRadius = 4;
            this.skinToolStrip_ECOModeDown.BaseItemRadiusStyle =RoundStyle.All;
            this.skinToolStrip_ECOModeDown.BaseItemSplitter = System.Drawing.Color.FromArgb(((int) (((byte) (60)))), ((int) (((byte) (148)))), ((int) (((byte) (212))))
            );
            this.skinToolStrip_ECOModeDown.BindTabControl = null;
            this.skinToolStrip_ECOModeDown.Dock = DockStyle.None;
            this.skinToolStrip_ECOModeDown.DropDownImageSeparator =
            System.Drawing.Color.FromArgb(((int) (((byte) (197)))), ((int) (((byte) (197)))), ((int) (((byte) (197))))
            );
            this.skinToolStrip_ECOModeDown.Font =
            new System.Drawing.Font("宋体", 12F, 
            System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.skinToolStrip_ECOModeDown.Fore = System.Drawing.Color.Black;
            this.skinToolStrip_ECOModeDown.GripMargin = new Padding(0);
            this.skinToolStrip_ECOModeDown.GripStyle = ToolStripGripStyle.Hidden;
            this.skinToolStrip_ECOModeDown.HoverFore = Color.Empty;
            this.skinToolStrip_ECOModeDown.ImageScalingSize = new Size(60, 60);
            this.skinToolStrip_ECOModeDown.ItemAnamorphosis = true;
            this.skinToolStrip_ECOModeDown.ItemBorder = System.Drawing.Color.FromArgb(((int) (((byte) (60)))), ((int) (((byte) (148)))), ((int) (((byte) (212))))
            );
            this.skinToolStrip_ECOModeDown.ItemBorderShow = false;
            this.skinToolStrip_ECOModeDown.ItemHover = System.Drawing.Color.FromArgb(((int) (((byte) (60)))), ((int) (((byte) (148)))), ((int) (((byte) (212))))
            );
            this.skinToolStrip_ECOModeDown.ItemPressed = System.Drawing.Color.FromArgb(((int) (((byte) (60)))), ((int) (((byte) (148)))), ((int) (((byte) (212))))
            );
            this.skinToolStrip_ECOModeDown.ItemRadius = 4;
            this.skinToolStrip_ECOModeDown.ItemRadiusStyle =RoundStyle.All;
            this.skinToolStrip_ECOModeDown.Items.AddRange(
            new ToolStripItem[]
            {
            this.toolStripButtonECOMGame,this.toolStripButtonECOMMovie,this.toolStripButtonECOMSports,this.toolStripButton__ECOMReading});
            this.skinToolStrip_ECOModeDown.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.skinToolStrip_ECOModeDown.Location = new System.Drawing.Point(68, 273);
            this.skinToolStrip_ECOModeDown.Name = "skinToolStrip_ECOModeDown";
            this.skinToolStrip_ECOModeDown.Padding = new Padding(0);
            this.skinToolStrip_ECOModeDown.RadiusStyle =RoundStyle.None;
            this.skinToolStrip_ECOModeDown.Size = new System.Drawing.Size(826, 183);
            this.skinToolStrip_ECOModeDown.SkinAllColor = true;
            this.skinToolStrip_ECOModeDown.TabIndex = 46;
            this.skinToolStrip_ECOModeDown.Text = "skinToolStrip7";
            this.skinToolStrip_ECOModeDown.TitleAnamorphosis = false;
            this.skinToolStrip_ECOModeDown.TitleColor = System.Drawing.Color.FromArgb(((int) (((byte) (209)))), ((int) (((byte) (228)))), ((int) (((byte) (236))))
            );
            this.skinToolStrip_ECOModeDown.TitleRadius = 4;
            this.skinToolStrip_ECOModeDown.TitleRadiusStyle =RoundStyle.None;
            // 
            // toolStripButtonECOMGame
            // 
            this.toolStripButtonECOMGame.AutoSize = false;
            this.toolStripButtonECOMGame.AutoToolTip = false;
            this.toolStripButtonECOMGame.Font =
            new System.Drawing.Font("宋体", 12F,
            System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.toolStripButtonECOMGame.Image = (Image) DraraNo.Properties.Resources.game_normal;
            this.toolStripButtonECOMGame.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonECOMGame.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonECOMGame.Margin = new Padding(0);
            this.toolStripButtonECOMGame.MergeIndex = 0;
            this.toolStripButtonECOMGame.Name = "toolStripButtonECOMGame";
            this.toolStripButtonECOMGame.Size = new Size(200, 180);
            this.toolStripButtonECOMGame.Text = "Game";
            this.toolStripButtonECOMGame.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolStripButtonECOMGame.TextImageRelation =TextImageRelation.ImageAboveText;
            // 
            // toolStripButtonECOMMovie
            // 
            this.toolStripButtonECOMMovie.AutoSize = false;
            this.toolStripButtonECOMMovie.AutoToolTip = false;
            this.toolStripButtonECOMMovie.Font =
            new System.Drawing.Font("宋体", 12F, 
            System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.toolStripButtonECOMMovie.Image = (Image) DraraNo.Properties.Resources.movie_normal;
            this.toolStripButtonECOMMovie.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonECOMMovie.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonECOMMovie.Margin = new Padding(0);
            this.toolStripButtonECOMMovie.Name = "toolStripButtonECOMMovie";
            this.toolStripButtonECOMMovie.Size = new Size(200, 180);
            this.toolStripButtonECOMMovie.Text = "Movie";
            this.toolStripButtonECOMMovie.TextImageRelation =TextImageRelation.ImageAboveText;
            // 
            // toolStripButtonECOMSports
            // 
            this.toolStripButtonECOMSports.AutoSize = false;
            this.toolStripButtonECOMSports.AutoToolTip = false;
            this.toolStripButtonECOMSports.Font =
            new System.Drawing.Font("宋体", 12F, 
            System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.toolStripButtonECOMSports.Image = (Image) DraraNo.Properties.Resources.sport_normal;
            this.toolStripButtonECOMSports.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonECOMSports.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonECOMSports.Name = "toolStripButtonECOMSports";
            this.toolStripButtonECOMSports.Size = new Size(200, 180);
            this.toolStripButtonECOMSports.Text = "Sports";
            this.toolStripButtonECOMSports.TextImageRelation =TextImageRelation.ImageAboveText;
            // 
            // toolStripButton__ECOMReading
            // 
            this.toolStripButton__ECOMReading.AutoSize = false;
            this.toolStripButton__ECOMReading.AutoToolTip = false;
            this.toolStripButton__ECOMReading.Image =
            (Image) resources.GetObject("toolStripButton__ECOMReading.Image");
            this.toolStripButton__ECOMReading.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton__ECOMReading.ImageTransparentColor = Color.Magenta;
            this.toolStripButton__ECOMReading.Name = "toolStripButton__ECOMReading";
            this.toolStripButton__ECOMReading.Size = new Size(200, 180);
            this.toolStripButton__ECOMReading.Text = "Reading";
            this.toolStripButton__ECOMReading.TextImageRelation =TextImageRelation.ImageAboveText;
            // 
            // skinLine7
            // 
            this.skinLine7.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.skinLine7.BackColor = Color.Transparent;
            this.skinLine7.LineColor =System.Drawing.Color.Red;
            this.skinLine7.LineHeight = 1;
            this.skinLine7.Location = new System.Drawing.Point(-5, 0);
            this.skinLine7.Name = "skinLine7";
            this.skinLine7.Size = new System.Drawing.Size(956, 2);
            this.skinLine7.TabIndex = 8;
            this.skinLine7.Text = "skinLine7";
            // 
            // skinTabPageDisPlay
            // 
            this.skinTabPageDisPlay.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (34)))), ((int) (((byte) (34))))
            );
            this.skinTabPageDisPlay.Controls.Add(this.buttonDisplay_HDR);
            this.skinTabPageDisPlay.Controls.Add(this.skinLabelDisplay_MonitorName);
            this.skinTabPageDisPlay.Controls.Add(this.skinLabelDisplay__Resolution);
            this.skinTabPageDisPlay.Controls.Add(this.skinLabelDisplay__Orientation);
            this.skinTabPageDisPlay.Controls.Add(this.skinLabelDisplay_Version);
            this.skinTabPageDisPlay.Controls.Add(this.skinLabelDisplay_ModelName);
            this.skinTabPageDisPlay.Controls.Add(this.skinLabelDisplay_Manufacturer);
            this.skinTabPageDisPlay.Controls.Add(this.skinLabelDisplay_SerialNumber);
            this.skinTabPageDisPlay.Controls.Add(this.skinLabelDisplay_Transparence);
            this.skinTabPageDisPlay.Controls.Add(this.skinLabelDisplay_DDCCI);
            this.skinTabPageDisPlay.Controls.Add(this.tableLayoutPanel_ImageRatio);
            this.skinTabPageDisPlay.Controls.Add(this.tableLayoutPanelDisplay_Midle);
            this.skinTabPageDisPlay.Controls.Add(this.buttonDisplay_TechSupport);
            this.skinTabPageDisPlay.Controls.Add(this.buttonDisplay_Upgrade);
            this.skinTabPageDisPlay.Controls.Add(this.buttonDisplay_Reset);
            this.skinTabPageDisPlay.Controls.Add(this.skinComboBoxDispaly__Orientation);
            this.skinTabPageDisPlay.Controls.Add(this.checkBoxDisplay__SyncMessage);
            this.skinTabPageDisPlay.Controls.Add(this.checkBoxDisplay__USBCharging);
            this.skinTabPageDisPlay.Controls.Add(this.checkBoxTashTrayMenu);
            this.skinTabPageDisPlay.Controls.Add(this.checkBoxDisplay__RightClickMenu);
            this.skinTabPageDisPlay.Controls.Add(this.checkBoxDisplay__AlwaysOnTop);
            this.skinTabPageDisPlay.Controls.Add(this.checkBoxDisplay__RunAtStartup);
            this.skinTabPageDisPlay.Controls.Add(this.skinLine9);
            this.skinTabPageDisPlay.Controls.Add(this.skinTrackBarDisplay__Transparence);
            this.skinTabPageDisPlay.Controls.Add(this.skinLabel7);
            this.skinTabPageDisPlay.Controls.Add(this.skinComboBoxDisplay__Resolution);
            this.skinTabPageDisPlay.Dock = DockStyle.Fill;
            this.skinTabPageDisPlay.Location = new Point(0, 38);
            this.skinTabPageDisPlay.Name = "skinTabPageDisPlay";
            this.skinTabPageDisPlay.Size = new Size(951, 546);
            this.skinTabPageDisPlay.TabIndex = 6;
            this.skinTabPageDisPlay.TabItemImage = null;
            this.skinTabPageDisPlay.Text = "DisPlay";
            // 
            // buttonDisplay_HDR
            // 
            this.buttonDisplay_HDR.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonDisplay_HDR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDisplay_HDR.Location = new System.Drawing.Point(33, 147);
            this.buttonDisplay_HDR.Name = "buttonDisplay_HDR";
            this.buttonDisplay_HDR.Size = new System.Drawing.Size(142, 35);
            this.buttonDisplay_HDR.TabIndex = 98;
            this.buttonDisplay_HDR.Text = "HDR Setting";
            this.buttonDisplay_HDR.UseVisualStyleBackColor = true;
            // 
            // skinLabelDisplay_MonitorName
            // 
            this.skinLabelDisplay_MonitorName.AutoSize = true;
            this.skinLabelDisplay_MonitorName.Font = new System.Drawing.Font("宋体", 12F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.skinLabelDisplay_MonitorName.Location = new System.Drawing.Point(602, 69);
            this.skinLabelDisplay_MonitorName.Name = "skinLabelDisplay_MonitorName";
            this.skinLabelDisplay_MonitorName.Size = new System.Drawing.Size(116, 16);
            this.skinLabelDisplay_MonitorName.TabIndex = 96;
            this.skinLabelDisplay_MonitorName.Text = "MonitorName:";
            // 
            // skinLabelDisplay__Resolution
            // 
            this.skinLabelDisplay__Resolution.AutoSize = true;
            this.skinLabelDisplay__Resolution.Font = new System.Drawing.Font("宋体", 12F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.skinLabelDisplay__Resolution.Location = new System.Drawing.Point(33, 248);
            this.skinLabelDisplay__Resolution.Name = "skinLabelDisplay__Resolution";
            this.skinLabelDisplay__Resolution.Size = new System.Drawing.Size(98, 16);
            this.skinLabelDisplay__Resolution.TabIndex = 95;
            this.skinLabelDisplay__Resolution.Text = "Resolution";
            // 
            // skinLabelDisplay__Orientation
            // 
            this.skinLabelDisplay__Orientation.AutoSize = true;
            this.skinLabelDisplay__Orientation.Font = new System.Drawing.Font("宋体", 12F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.skinLabelDisplay__Orientation.Location = new System.Drawing.Point(33, 307);
            this.skinLabelDisplay__Orientation.Name = "skinLabelDisplay__Orientation";
            this.skinLabelDisplay__Orientation.Size = new System.Drawing.Size(107, 16);
            this.skinLabelDisplay__Orientation.TabIndex = 94;
            this.skinLabelDisplay__Orientation.Text = "Orientation";
            // 
            // skinLabelDisplay_Version
            // 
            this.skinLabelDisplay_Version.AutoSize = true;
            this.skinLabelDisplay_Version.Font = new System.Drawing.Font("宋体", 12F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.skinLabelDisplay_Version.Location = new System.Drawing.Point(602, 169);
            this.skinLabelDisplay_Version.Name = "skinLabelDisplay_Version";
            this.skinLabelDisplay_Version.Size = new System.Drawing.Size(88, 16);
            this.skinLabelDisplay_Version.TabIndex = 93;
            this.skinLabelDisplay_Version.Text = "Version：";
            // 
            // skinLabelDisplay_ModelName
            // 
            this.skinLabelDisplay_ModelName.AutoSize = true;
            this.skinLabelDisplay_ModelName.Font = new System.Drawing.Font("宋体", 12F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.skinLabelDisplay_ModelName.Location = new System.Drawing.Point(602, 115);
            this.skinLabelDisplay_ModelName.Name = "skinLabelDisplay_ModelName";
            this.skinLabelDisplay_ModelName.Size = new System.Drawing.Size(106, 16);
            this.skinLabelDisplay_ModelName.TabIndex = 92;
            this.skinLabelDisplay_ModelName.Text = "ModelName：";
            this.skinLabelDisplay_ModelName.Visible = false;
            // 
            // skinLabelDisplay_Manufacturer
            // 
            this.skinLabelDisplay_Manufacturer.AutoSize = true;
            this.skinLabelDisplay_Manufacturer.Font = new System.Drawing.Font("宋体", 12F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.skinLabelDisplay_Manufacturer.Location = new System.Drawing.Point(602, 47);
            this.skinLabelDisplay_Manufacturer.Name = "skinLabelDisplay_Manufacturer";
            this.skinLabelDisplay_Manufacturer.Size = new System.Drawing.Size(133, 16);
            this.skinLabelDisplay_Manufacturer.TabIndex = 91;
            this.skinLabelDisplay_Manufacturer.Text = "Manufacturer：";
            // 
            // skinLabelDisplay_SerialNumber
            // 
            this.skinLabelDisplay_SerialNumber.AutoSize = true;
            this.skinLabelDisplay_SerialNumber.Font = new System.Drawing.Font("宋体", 12F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.skinLabelDisplay_SerialNumber.Location = new System.Drawing.Point(602, 93);
            this.skinLabelDisplay_SerialNumber.Name = "skinLabelDisplay_SerialNumber";
            this.skinLabelDisplay_SerialNumber.Size = new System.Drawing.Size(125, 16);
            this.skinLabelDisplay_SerialNumber.TabIndex = 90;
            this.skinLabelDisplay_SerialNumber.Text = "SerialNumber:";
            // 
            // skinLabelDisplay_Transparence
            // 
            this.skinLabelDisplay_Transparence.AutoSize = true;
            this.skinLabelDisplay_Transparence.Font = new System.Drawing.Font("宋体", 12F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.skinLabelDisplay_Transparence.Location = new System.Drawing.Point(602, 267);
            this.skinLabelDisplay_Transparence.Name = "skinLabelDisplay_Transparence";
            this.skinLabelDisplay_Transparence.Size = new System.Drawing.Size(116, 16);
            this.skinLabelDisplay_Transparence.TabIndex = 89;
            this.skinLabelDisplay_Transparence.Text = "Transparence";
            // 
            // skinLabelDisplay_DDCCI
            // 
            this.skinLabelDisplay_DDCCI.AutoSize = true;
            this.skinLabelDisplay_DDCCI.BackColor = Color.Transparent;
            this.skinLabelDisplay_DDCCI.BorderColor =System.Drawing.Color.White;
            this.skinLabelDisplay_DDCCI.Font = new System.Drawing.Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.skinLabelDisplay_DDCCI.ForeColorSuit = true;
            this.skinLabelDisplay_DDCCI.Location = new System.Drawing.Point(602, 230);
            this.skinLabelDisplay_DDCCI.Name = "skinLabelDisplay_DDCCI";
            this.skinLabelDisplay_DDCCI.Size = new System.Drawing.Size(70, 16);
            this.skinLabelDisplay_DDCCI.TabIndex = 66;
            this.skinLabelDisplay_DDCCI.Text = "DDCCI：";
            // 
            // tableLayoutPanel_ImageRatio
            // 
            this.tableLayoutPanel_ImageRatio.ColumnCount = 1;
            this.tableLayoutPanel_ImageRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_ImageRatio.Controls.Add(this.skinLabelDisplay__ImageRatio, 0, 0);
            this.tableLayoutPanel_ImageRatio.Controls.Add(this.skinComboBoxDisplay__ImageRatio, 0, 1);
            this.tableLayoutPanel_ImageRatio.Location = new System.Drawing.Point(30, 363);
            this.tableLayoutPanel_ImageRatio.Name = "tableLayoutPanel_ImageRatio";
            this.tableLayoutPanel_ImageRatio.RowCount = 2;
            this.tableLayoutPanel_ImageRatio.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel_ImageRatio.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_ImageRatio.Size = new System.Drawing.Size(234, 67);
            this.tableLayoutPanel_ImageRatio.TabIndex = 65;
            // 
            // skinLabelDisplay__ImageRatio
            // 
            this.skinLabelDisplay__ImageRatio.AutoSize = true;
            this.skinLabelDisplay__ImageRatio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinLabelDisplay__ImageRatio.Font = new System.Drawing.Font("宋体", 12F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.skinLabelDisplay__ImageRatio.Location = new System.Drawing.Point(3, 0);
            this.skinLabelDisplay__ImageRatio.Name = "skinLabelDisplay__ImageRatio";
            this.skinLabelDisplay__ImageRatio.Size = new System.Drawing.Size(228, 30);
            this.skinLabelDisplay__ImageRatio.TabIndex = 94;
            this.skinLabelDisplay__ImageRatio.Text = "Image Ratio";
            // 
            // skinComboBoxDisplay__ImageRatio
            // 
            this.skinComboBoxDisplay__ImageRatio.ArrowColor =System.Drawing.Color.White;
            this.skinComboBoxDisplay__ImageRatio.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (34)))), ((int) (((byte) (34))))
            );
            this.skinComboBoxDisplay__ImageRatio.BaseColor = System.Drawing.Color.FromArgb(((int) (((byte) (24)))), ((int) (((byte) (24)))), ((int) (((byte) (24))))
            );
            this.skinComboBoxDisplay__ImageRatio.BorderColor =System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64))))
            );
            this.skinComboBoxDisplay__ImageRatio.DrawMode = DrawMode.OwnerDrawFixed;
            this.skinComboBoxDisplay__ImageRatio.DropBackColor =System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64))))
            );
            this.skinComboBoxDisplay__ImageRatio.FlatStyle = FlatStyle.System;
            this.skinComboBoxDisplay__ImageRatio.ForeColor = System.Drawing.Color.White;
            this.skinComboBoxDisplay__ImageRatio.FormattingEnabled = true;
            this.skinComboBoxDisplay__ImageRatio.ItemBorderColor =System.Drawing.Color.White;
            this.skinComboBoxDisplay__ImageRatio.Location = new System.Drawing.Point(3, 33);
            this.skinComboBoxDisplay__ImageRatio.MouseColor = System.Drawing.Color.Silver;
            this.skinComboBoxDisplay__ImageRatio.MouseGradientColor = System.Drawing.Color.Silver;
            this.skinComboBoxDisplay__ImageRatio.Name = "skinComboBoxDisplay__ImageRatio";
            this.skinComboBoxDisplay__ImageRatio.Size = new System.Drawing.Size(228, 24);
            this.skinComboBoxDisplay__ImageRatio.TabIndex = 57;
            this.skinComboBoxDisplay__ImageRatio.WaterColor =System.Drawing.Color.White;
            this.skinComboBoxDisplay__ImageRatio.WaterText = "";
            // 
            // tableLayoutPanelDisplay_Midle
            // 
            this.tableLayoutPanelDisplay_Midle.ColumnCount = 2;
            this.tableLayoutPanelDisplay_Midle.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelDisplay_Midle.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 39F));
            this.tableLayoutPanelDisplay_Midle.Controls.Add(this.skinLabelDisplay__Volume, 1, 1);
            this.tableLayoutPanelDisplay_Midle.Controls.Add(this.tableLayoutPanel2, 0, 0);
        }
        #endregion
    }
}
