/*
 * Runs the lighting page of the mouse form. Three channel bars, their text boxes and a colour
 * panel are kept showing one colour, and each change is written into the profile's light data and
 * then pushed to the first connected device through ParameterToDevice. Colour edits go through the
 * tlight2 rgb entries of the profile picked by iCurFileIndex in the active parameter group.
 * Brightness and speed go through tlight on the cTApp_AZ2Profile field. Each edit handler compares
 * against the stored value first, so nothing is sent when nothing changed, while the UIIni methods
 * work the other way and load stored values into the controls on the UI thread.
 */
using System; // 导入基本系统类库
using System.Collections; // 导入集合类
using System.Drawing; // 导入图形相关的类，如颜色、大小等
using System.IO; // 导入文件和流相关的类
using System.Linq; // 导入LINQ查询相关的类
using System.Runtime.InteropServices; // 导入与非托管代码互相调用的类
using System.Text; // 导入文本相关的类，如颜色编码、字符串处理等
using System.Threading; // 导入线程相关的类，用于多线程编程
using System.Windows.Forms; // 导入Windows窗体应用程序类
using CCWin; // 导入CCWin库，用于美化Windows窗体应用程序
using CCWin.SkinControl; // 导入CCWin的皮肤控件
using CSeparatorLib; // 导入CSeparator库，调制管理
using CToolClassLib; // 导入CTool类库，调制管理
using ILoggerLib; // 导入ILogger库，用于日志管理
using USBHIDControl;
using static USBHIDControl.WindowsUSBAPI; // 导入USB HID控制库
using DraraNo.BrateNex.DevUSBEvent; // 导入滚轮装置USB事件类
using DraraNo.BrateNex.Main.MouseAZ2.File;
using static System.Net.Mime.MediaTypeNames; // 导入MediaType类命名空间

namespace DraraNo.BrateNex.Main // 定义命名空间
{
    // 定义一个继承自WF_Base类的WF_Mouse类，实现IWinformUIIni接口
    public partial class WF_Mouse : WF_Base, IWinformUIIni
    {
        /// <summary>
        /// 改变RGB的值
        /// </summary>
        /// <param name="R">红色的值</param>
        /// <param name="G">绿色的值</param>
        /// <param name="B">蓝色的值</param>
        private void ChangeRGB(int R, int G, int B)
        {
            // 设置R、G、B三个颜色的新值
            this.skinProgressBar_R.Value = R;
            // The bars are set before any comparison below, and the later checks read the colour
            // back from the bars rather than from R, G and B; when stored, each bar value is
            // narrowed to a byte, so a stored channel always holds 0 to 255.
            this.skinTextBox_R.SkinTxt.Text = R.ToString();
            this.skinProgressBar_G.Value = G;
            this.skinTextBox_G.SkinTxt.Text = G.ToString();
            this.skinProgressBar_B.Value = B;
            this.skinTextBox_B.SkinTxt.Text = B.ToString();

            // 将当前颜色选择框的颜色值取出
            byte r = skinColorSelectPanelLightEffect.SelectedColor.R;
            // R is read as a byte and G and B as int, but all three are compared as integers with
            // the bar values, so the mixed types give the same result.
            int g = skinColorSelectPanelLightEffect.SelectedColor.G;
            int b = skinColorSelectPanelLightEffect.SelectedColor.B;

            // 如果设置的颜色和当前颜色选择框中的颜色不同，则更新颜色选择框中的颜色
            if (r != skinProgressBar_R.Value || g != skinProgressBar_G.Value || b != this.skinProgressBar_B.Value)
            {
                // The panel is reassigned only when a channel differs, so a call whose values
                // already match the panel, such as the one made from the panel's own change
                // handler, leaves the panel as it is.
                skinColorSelectPanelLightEffect.SelectedColor = Color.FromArgb(skinProgressBar_R.Value, skinProgressBar_G.Value, skinProgressBar_B.Value);
            }

            // The profile comes from the settings singleton at iCurFileIndex, but the parameter
            // group index comes from the cTApp_AZ2Profile field; within row fnGetRGBRow(), index 0
            // is red, 1 green and 2 blue. Example: bars 255,0,0 against stored 255,0,16 differ in
            // blue, so the block runs.
            if (skinProgressBar_R.Value != CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight2.fnGet_rgb(fnGetRGBRow(), 0) ||
                skinProgressBar_G.Value != CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight2.fnGet_rgb(fnGetRGBRow(), 1) ||
                skinProgressBar_B.Value != CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight2.fnGet_rgb(fnGetRGBRow(), 2))
            {
                // All three channels are rewritten even when only one differed, and the parameters
                // are then sent once for the whole colour.
                CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight2.fnSet_rgb(fnGetRGBRow(), 0, (byte)skinProgressBar_R.Value);
                CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight2.fnSet_rgb(fnGetRGBRow(), 1, (byte)skinProgressBar_G.Value);
                CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight2.fnSet_rgb(fnGetRGBRow(), 2, (byte)skinProgressBar_B.Value);
                // BeginInvoke queues the send on the form's UI thread and returns at once, so the
                // store is already updated when ParameterToDevice runs; the target is always entry
                // 0 of the connected-device list.
                BeginInvoke(new Action(() => { CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[0].CUSBDevice_c.ParameterToDevice(iCurFileIndex, false); }));
            }
        }

        /// <summary>
        /// 设置默认颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinbutton_black_Click(object sender, EventArgs e)
        {
            // TLightRGB is called with zeros first; each bar and text box below is then zeroed
            // only where it is not already zero.
            TLightRGB(0, 0, 0);

            if (this.skinProgressBar_R.Value != 0)
            {
                this.skinProgressBar_R.Value = 0;
                this.skinTextBox_R.SkinTxt.Text = "0";
            }

            if (this.skinProgressBar_G.Value != 0)
            {
                this.skinProgressBar_G.Value = 0;
                this.skinTextBox_G.SkinTxt.Text = "0";
            }

            if (this.skinProgressBar_B.Value != 0)
            {
                this.skinProgressBar_B.Value = 0;
                this.skinTextBox_B.SkinTxt.Text = "0";
            }

            // 将当前颜色选择框的颜色值取出
            byte r = skinColorSelectPanelLightEffect.SelectedColor.R;
            int g = skinColorSelectPanelLightEffect.SelectedColor.G;
            int b = skinColorSelectPanelLightEffect.SelectedColor.B;

            // 如果设置的颜色和当前颜色选择框中的颜色不同，则更新颜色选择框中的颜色
            if (r != skinProgressBar_R.Value || g != skinProgressBar_G.Value || b != skinProgressBar_B.Value)
            {
                skinColorSelectPanelLightEffect.SelectedColor = Color.FromArgb(skinProgressBar_R.Value, skinProgressBar_G.Value, skinProgressBar_B.Value);
            }

            // With every bar now at zero, the store is rewritten and the device sent parameters
            // only if the stored colour for this row is not already 0,0,0, so a second press in a
            // row sends nothing.
            if (skinProgressBar_R.Value != CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight2.fnGet_rgb(fnGetRGBRow(), 0) ||
                skinProgressBar_G.Value != CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight2.fnGet_rgb(fnGetRGBRow(), 1) ||
                skinProgressBar_B.Value != CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight2.fnGet_rgb(fnGetRGBRow(), 2))
            {
                CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight2.fnSet_rgb(fnGetRGBRow(), 0, (byte)skinProgressBar_R.Value);
                CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight2.fnSet_rgb(fnGetRGBRow(), 1, (byte)skinProgressBar_G.Value);
                CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight2.fnSet_rgb(fnGetRGBRow(), 2, (byte)skinProgressBar_B.Value);
                // The send is queued on the UI thread the same way as in ChangeRGB, after all
                // three stored channels are zero.
                BeginInvoke(new Action(() => { CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[0].CUSBDevice_c.ParameterToDevice(iCurFileIndex, false); }));
            }
        }

        /// <summary>
        /// 这是一个用于处理“滚动滚动选择器”上“选择颜色更改”事件的回调函数。
        /// 该函数的作用是在用户改变滚动滚动选择器上的颜色时，更新相应的控件以及其它必要操作。
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">事件相关参数</param>
        private void skinColorSelectPanelLightFx_SelectedColorChanged(object sender, EventArgs e)
        {
            // Compares the text with the panel's channel as strings, so only a channel that
            // differs is rewritten. ChangeRGB then stores the colour and sends it to the mouse.
            if (this.skinTextBox_R.SkinTxt.Text != skinColorSelectPanelLightEffect.SelectedColor.R.ToString())
            {
                this.skinProgressBar_R.Value = Convert.ToInt32(skinColorSelectPanelLightEffect.SelectedColor.R);
                this.skinTextBox_R.SkinTxt.Text = skinColorSelectPanelLightEffect.SelectedColor.R.ToString();
            }
            if (this.skinTextBox_G.SkinTxt.Text != skinColorSelectPanelLightEffect.SelectedColor.G.ToString())
            {
                this.skinProgressBar_G.Value = Convert.ToInt32(skinColorSelectPanelLightEffect.SelectedColor.G);
                this.skinTextBox_G.SkinTxt.Text = skinColorSelectPanelLightEffect.SelectedColor.G.ToString();
            }
            if (this.skinTextBox_B.SkinTxt.Text != skinColorSelectPanelLightEffect.SelectedColor.B.ToString())
            {
                this.skinProgressBar_B.Value = Convert.ToInt32(skinColorSelectPanelLightEffect.SelectedColor.B);
                this.skinTextBox_B.SkinTxt.Text = skinColorSelectPanelLightEffect.SelectedColor.B.ToString();
            }
            // ChangeRGB gets the panel's own channels, and the bars now hold those same numbers,
            // so its panel check finds no difference and only the comparison with the store
            // decides whether the device is sent anything.
            ChangeRGB(skinColorSelectPanelLightEffect.SelectedColor.R, skinColorSelectPanelLightEffect.SelectedColor.G, skinColorSelectPanelLightEffect.SelectedColor.B);
        }

        /// <summary>
        /// 处理颜色的读或者写的情况
        /// </summary>
        private void SkinTrackBarColorUIIni()
        {
            // The whole refresh is queued with BeginInvoke, so the controls change on the UI
            // thread after the caller returns; the bars and boxes are loaded first and the panel
            // is set last, built from the bars just loaded, and nothing is sent to the device
            // here.
            BeginInvoke(new Action(() => {  
                this.skinProgressBar_R.Value = CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight2.fnGet_rgb(fnGetRGBRow(), 0);
                this.skinTextBox_R.SkinTxt.Text = this.skinProgressBar_R.Value.ToString();
                this.skinProgressBar_G.Value = CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight2.fnGet_rgb(fnGetRGBRow(), 1);
                this.skinTextBox_G.SkinTxt.Text = this.skinProgressBar_G.Value.ToString();
                this.skinProgressBar_B.Value = CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight2.fnGet_rgb(fnGetRGBRow(), 2);
                this.skinTextBox_B.SkinTxt.Text = this.skinProgressBar_B.Value.ToString();
                skinColorSelectPanelLightEffect.SelectedColor = Color.FromArgb(skinProgressBar_R.Value, skinProgressBar_G.Value, skinProgressBar_B.Value);
            }));
        }

        /// <summary>
        /// 这是一个用于滚动处理“滚动”“颜色R值”事件的回调函数。
        /// 该函数的作用是在用户改变“滚动”“颜色R值”时，更新相应的控件以及其它必要操作。
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">事件参数</param>
        private void skinTrackBar_R_ValueChanged(object sender, EventArgs e)
        {
            // The sender must be a SkinProgressBar; a plain cast is used, so any other sender
            // raises InvalidCastException.
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;

            // The new value is taken from where the cursor is, not from the value the bar reports:
            // the screen cursor position is turned into the bar's own client x coordinate.
            int iX = skinProgressBar.PointToClient(Cursor.Position).X;
            // A cursor left of the bar gives a negative x, and the handler then returns without
            // changing the bar, the panel or the store.
            if (iX < 0)
            {
                return;
            }

            // The x position is scaled to the bar's range. Example: width 200, Maximum 255, x 100
            // gives 100*255/200 = 127.5, which Math.Round's default to-even rounding makes 128; x
            // 0 gives 0 and x equal to the width gives Maximum.
            int a = (int)Math.Round(((double)iX * skinProgressBar.Maximum) / skinProgressBar.Size.Width, 0);
            skinProgressBar.Value = a;
            // The panel is rebuilt from all three bars only when red differs, and the text box
            // then shows the panel's red, which is the bar value just set.
            if (skinProgressBar_R.Value != Convert.ToInt32(skinColorSelectPanelLightEffect.SelectedColor.R))
            {
                skinColorSelectPanelLightEffect.SelectedColor = Color.FromArgb(skinProgressBar_R.Value, skinProgressBar_G.Value, skinProgressBar_B.Value);
                skinTextBox_R.SkinTxt.Text = skinColorSelectPanelLightEffect.SelectedColor.R.ToString();
            }

            // Only channel 0 is compared and written here, and the send is queued on the UI thread
            // as in ChangeRGB.
            if (skinProgressBar_R.Value != CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight2.fnGet_rgb(fnGetRGBRow(), 0))
            {
                CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight2.fnSet_rgb(fnGetRGBRow(), 0, (byte)skinProgressBar_R.Value);
                BeginInvoke(new Action(() => { CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[0].CUSBDevice_c.ParameterToDevice(iCurFileIndex, false); }));
            }
        }

        /// <summary>
        /// 这是一个用于滚动处理“滚动”“颜色G值”事件的回调函数。
        /// 该函数的作用是在用户改变“滚动”“颜色G值”时，更新相应的控件以及其它必要操作。
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">事件参数</param>
        private void skinTrackBar_G_ValueChanged(object sender, EventArgs e)
        {
            // Same steps as the red handler, applied to green: cursor x scaled to the bar range,
            // panel and text synced, then channel 1 stored and sent if it changed.
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;

            int iX = skinProgressBar.PointToClient(Cursor.Position).X;
            if (iX < 0)
            {
                return;
            }

            // Same rounding as the red bar: round(x * Maximum / width), with to-even rounding at
            // .5.
            int a = (int)Math.Round(((double)iX * skinProgressBar.Maximum) / skinProgressBar.Size.Width, 0);
            skinProgressBar.Value = a;
            if (skinProgressBar_G.Value != Convert.ToInt32(skinColorSelectPanelLightEffect.SelectedColor.G))
            {
                skinColorSelectPanelLightEffect.SelectedColor = Color.FromArgb(skinProgressBar_R.Value, skinProgressBar_G.Value, skinProgressBar_B.Value);
                skinTextBox_G.SkinTxt.Text = skinColorSelectPanelLightEffect.SelectedColor.G.ToString();
            }

            // Only channel 1 is compared and written, so red and blue in the store keep their
            // values.
            if (skinProgressBar_G.Value != CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight2.fnGet_rgb(fnGetRGBRow(), 1))
            {
                CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight2.fnSet_rgb(fnGetRGBRow(), 1, (byte)skinProgressBar_G.Value);
                BeginInvoke(new Action(() => { CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[0].CUSBDevice_c.ParameterToDevice(iCurFileIndex, false); }));
            }
        }

        /// <summary>
        /// 这是一个用于滚动处理“滚动”“颜色B值”事件的回调函数。
        /// 该函数的作用是在用户改变“滚动”“颜色B值”时，更新相应的控件以及其它必要操作。
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">事件参数</param>
        private void skinTrackBar_B_ValueChanged(object sender, EventArgs e)
        {
            // Same steps as the red handler, applied to blue and channel 2.
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;

            int iX = skinProgressBar.PointToClient(Cursor.Position).X;
            if (iX < 0)
            {
                return;
            }

            int a = (int)Math.Round(((double)iX * skinProgressBar.Maximum) / skinProgressBar.Size.Width, 0);
            skinProgressBar.Value = a;
            if (skinProgressBar_B.Value != Convert.ToInt32(skinColorSelectPanelLightEffect.SelectedColor.B))
            {
                skinColorSelectPanelLightEffect.SelectedColor = Color.FromArgb(skinProgressBar_R.Value, skinProgressBar_G.Value, skinProgressBar_B.Value);
                // The text is taken from the bar rather than the panel; both hold the same number
                // because the panel was just built from the bars.
                skinTextBox_B.SkinTxt.Text = Convert.ToString(skinProgressBar_B.Value);
            }

            if (skinProgressBar_B.Value != CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight2.fnGet_rgb(fnGetRGBRow(), 2))
            {
                // Only channel 2 is written before the queued send.
                CTApp_AZ2Setting.getInstance().CTApp_AZ2Profile[iCurFileIndex].device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight2.fnSet_rgb(fnGetRGBRow(), 2, (byte)skinProgressBar_B.Value);
                BeginInvoke(new Action(() => { CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[0].CUSBDevice_c.ParameterToDevice(iCurFileIndex, false); }));
            }
        }

        /// <summary>
        /// 处理亮度的读或者写
        /// </summary>
        private void SkinTrackBarLightEffect_BrightnessUIIni()
        {
            // Passing false only loads the stored brightness into the controls and sends nothing
            // to the device.
            SkinTrackBarLightEffect_BrightnessIni(false);
        }

        /// <summary>
        /// 处理亮度的切换
        /// </summary>
        /// <param name="bCommand">true=需要下发指令;false=不需要下发指令</param>
        private void SkinTrackBarLightEffect_BrightnessIni(bool bCommand)
        {
            // When bCommand is true the send runs at once on the calling thread, before the
            // refresh is queued, unlike the colour handlers which queue the send itself.
            if(bCommand)
            {
                CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[0].CUSBDevice_c.ParameterToDevice(iCurFileIndex, false);
            }
            BeginInvoke(new Action(() => { 
                // The bar and label are loaded from the store, not from the bar, so after an edit
                // they show the value that was actually stored.
                int iBrightness = cTApp_AZ2Profile.device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight.fnGet_brightness();
                this.skinProgressBarLightEffect_Brightness.Value = iBrightness;
                this.skinLabel__Num__Brightness.Text = iBrightness.ToString();
            }));
        }

        /// <summary>
        /// 这是一个用于滚动处理“滚动”“亮度”事件的回调函数。
        /// 该函数的作用是在用户改变“滚动”“亮度”时，更新相应的控件以及其它必要操作。
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">事件参数</param>
        private void SkinTrackBarLightEffect_Brightness_ValueChanged(object sender, EventArgs e)
        {
            // The sender must be a SkinProgressBar, and its value comes from the cursor position
            // as with the colour bars.
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;

            int iX = skinProgressBar.PointToClient(Cursor.Position).X;
            if (iX < 0)
            {
                return;
            }

            // Example: width 150, Maximum 100, x 75 gives 75*100/150 = 50.
            int a = (int)Math.Round(((double)iX * skinProgressBar.Maximum) / skinProgressBar.Size.Width, 0);
            skinProgressBar.Value = a;

            // When the new value equals the stored brightness the handler stops, so moving within
            // one step stores and sends nothing.
            if (skinProgressBar.Value == cTApp_AZ2Profile.device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight.fnGet_brightness())
            {
                return;
            }

            // The store is written before BrightnessIni(true), so the send happens after the
            // change and the queued refresh reads the new brightness back.
            cTApp_AZ2Profile.device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight.fnSet_brightness(skinProgressBar.Value);
            this.SkinTrackBarLightEffect_BrightnessIni(true);
        }

        /// <summary>
        /// 处理效果速度的读或者写
        /// </summary>
        private void SkinTrackBarLightEffect_SpeedUIIni()
        {
            // Passing false only loads the stored speed into the controls and sends nothing.
            SkinTrackBarLightEffect_SpeedIni(false);
        }

        /// <summary>
        /// 处理灯光速度的切换
        /// </summary>
        /// <param name="bCommand">true=需要下发指令;false=不需要下发指令</param>
        private void SkinTrackBarLightEffect_SpeedIni(bool bCommand)
        {
            // As with brightness, a true flag sends right away on the calling thread before the
            // control refresh is queued.
            if (bCommand)
            {
                CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[0].CUSBDevice_c.ParameterToDevice(iCurFileIndex, false);
            }
            BeginInvoke(new Action(() =>{
                // The speed shown is read back from the store after any send, not copied from the
                // bar.
                int iSpeed = cTApp_AZ2Profile.device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight.fnGet_speed();
                this.skinProgressBarLightEffect_Speed.Value = iSpeed;
                this.skinLabel_Num__Speed.Text = iSpeed.ToString();
            }));
        }

        /// <summary>
        /// 这是一个用于滚动处理“滚动”“速度”事件的回调函数。
        /// 该函数的作用是在用户改变“滚动”“速度”时，更新相应的控件以及其它必要操作。
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">事件参数</param>
        private void SkinTrackBarLightEffect_Speed_ValueChanged(object sender, EventArgs e)
        {
            // The cursor position is applied to the sender, while the comparison and write below
            // read the skinProgressBarLightEffect_Speed field.
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;

            int iX = skinProgressBar.PointToClient(Cursor.Position).X;
            if (iX < 0)
            {
                return;
            }

            int a = (int)Math.Round(((double)iX * skinProgressBar.Maximum) / skinProgressBar.Size.Width, 0);
            skinProgressBar.Value = a;

            // An unchanged stored speed returns early, so nothing is stored or sent.
            if (skinProgressBarLightEffect_Speed.Value == cTApp_AZ2Profile.device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight.fnGet_speed())
            {
                return;
            }

            // Storing before SpeedIni(true) means the send follows the change and the queued
            // refresh shows the stored speed.
            cTApp_AZ2Profile.device.parameterNvr[cTApp_AZ2Profile.device.golbal.bParamterGroupIdx].set.tlight.fnSet_speed(this.skinProgressBarLightEffect_Speed.Value);
            this.SkinTrackBarLightEffect_SpeedIni(true);
        }

        /// <summary>
        /// 鼠标断开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void usbHID_DeviceRemoved(object sender, EventArgs e)
        {
            // The cast through object runs before the thread check, so it happens both on the
            // first call and on the marshalled one; a Report is required or InvalidCastException
            // is raised.
            Report report = (Report)(object)e;
            if (InvokeRequired)
            {
                // Invoke blocks until the same handler has run again on the UI thread, where
                // InvokeRequired is false and nothing further is done.
                Invoke(new EventHandler(usbHID_DeviceRemoved), new object[] { sender, e });
            }
        }

        /// <summary>
        /// 发送报文后，返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void usbHID_DataReceived(object sender, EventArgs e)
        {
            // As with removal, the event data must be a Report, and the cast runs on both passes.
            Report report = (Report)(object)e;

            if (InvokeRequired)
            {
                // Invoke waits for the UI-thread call to finish; on the UI thread itself the
                // handler takes no further action.
                Invoke(new EventHandler(usbHID_DataReceived), new object[] { sender, e });
            }
        }

        /// <summary>
        /// 关闭keypress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinComboBox_effect_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key press as handled stops typed characters from reaching the combo
            // box, so its value changes only by picking from the list.
            e.Handled = true;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，则为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true and it exists, and
            // base.Dispose is always called after, whichever way this is called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
