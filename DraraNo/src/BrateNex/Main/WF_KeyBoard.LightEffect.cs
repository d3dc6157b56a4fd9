/*
 * Lighting controls of the keyboard form: speed and brightness bars, rotation-direction buttons
 * and a stop-time box, all acting on the mode of the currently selected effect in the current
 * profile. Each change handler reads the effect index from the profile config, compares the new
 * value with the value stored for that mode, and returns early when they match. Otherwise it
 * writes the stored value and calls the matching Ini method with true. That method sends the
 * profile's parameters to the device at connection list entry 1, then refreshes the control from
 * the stored value.
 */
using CCWin.SkinControl;
using System;
using System.Drawing;
using System.Windows.Forms;
using DraraNo.BrateNex.App;
using DraraNo.BrateNex.DevUSBEvent;
using DraraNo.BrateNex.Main.KeyBoard;
using DraraNo.BrateNex.Main.KeyBoardKMB;

namespace DraraNo.BrateNex.Main
{
    public partial class WF_KeyBoard : WF_Base, IWinformUIIni, ITDevFile
    {
        void SkinTrackBar_Speed_ValueChanged(object sender, EventArgs e)
        {
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;
            // The value comes from where the cursor is over the bar, converted to the bar's client
            // coordinates, not from the bar's own Value. A cursor left of the bar gives a negative
            // X and the click is ignored.
            int iCursorRelativeX = skinProgressBar.PointToClient(Cursor.Position).X;
            if(iCursorRelativeX < 0)
            {
                return;
            }
            // Maps the pixel offset onto the bar's range, for example X 50, Maximum 100, Width 200
            // gives 50 * 100 / 200 = 25.
            int iSpeedValue1 = (int)Math.Round((double)iCursorRelativeX * (double)skinProgressBar.Maximum / (double)skinProgressBar.Size.Width);
            skinProgressBar_Speed.Value = iSpeedValue1;
            byte bEffect = CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.effect;
            // An unchanged speed leaves here, so no parameter set is sent to the device.
            if (CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.mode[bEffect].get_speed() == (byte)skinProgressBar_Speed.Value)
            {
                return;
            }
            CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.mode[bEffect].set_speed((byte)skinProgressBar_Speed.Value);
            // Calls SkinTrackBar_SpeedIni with true, which is expected to send the parameters and
            // refresh the bar, as the brightness path does.
            SkinTrackBar_SpeedIni((SkinProgressBar)sender, true);
        }

        void SkinTrackBar_BrightnessUIIni(bool bSendCommand)
        {
            SkinTrackBar_BrightnessIni(skinProgressBar_Brightness, bSendCommand);
        }

        void SkinTrackBar_BrightnessIni(SkinProgressBar skinProgressBar, bool bSendCommand)
        {
            if (bSendCommand == true)
            {
                // Only when asked to send: pushes the stored parameters of profile iCurFileIndex
                // to the device at list index 1, before the bar is refreshed.
                CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[1].CUSBDevice_c.ParameterToDevice(iCurFileIndex,false);
            }

            // The effect index is read here, before the queued update runs. The brightness itself
            // is read when the update executes.
            byte _bEffect = CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.effect;
            this.BeginInvoke(new Action(() =>
            {
                skinProgressBar.Value = CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.mode[_bEffect].brightness;
            })); // 当前事件已处理完毕才能被呼叫，这样就不会卡住了；  
        }

        void SkinTrackBar_Brightness_ValueChanged(object sender, EventArgs e)
        {
            SkinProgressBar skinProgressBar = (SkinProgressBar)sender;
            int iCursorRelativeX = skinProgressBar.PointToClient(Cursor.Position).X;
            if (iCursorRelativeX < 0)
            {
                return;
            }
            // Same mapping as for speed: the cursor offset is scaled by Maximum over Width and
            // rounded.
            int iSpeedValue1 = (int)Math.Round((double)iCursorRelativeX * (double)skinProgressBar.Maximum / (double)skinProgressBar.Size.Width);
            skinProgressBar_Brightness.Value = iSpeedValue1;
            byte bEffect = CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.effect;
            if (CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.mode[bEffect].brightness == (byte)skinProgressBar_Brightness.Value)
            {
                return;
            }
            // Stores the rounded bar value as a byte in the current effect's mode, then sends it
            // and refreshes.
            CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.mode[bEffect].brightness = (byte)skinProgressBar_Brightness.Value;
            SkinTrackBar_BrightnessIni((SkinProgressBar)sender, true);
        }

        void SkinButtonUIIni()
        {
            byte bEffect = CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.effect;
            // A stored direction of true selects the counterclockwise button and false the
            // clockwise one, matching what the two click handlers store.
            if (CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.mode[bEffect].get_bool_direction() == true)
            {
                SkinButtonIni(skinButton_Counterclockwise);
            }
            else
            {
                SkinButtonIni(skinButton_Clockwise);
            }
        }

        void SkinButtonIni(SkinButton skinButton)
        {
        }
        
        void SkinButton_Clockwise_Click(object sender, EventArgs e)
        {
            byte bEffect = CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.effect;
            // Clockwise stores false. There is no equality check, so every click sends the
            // parameters again, even when the direction is unchanged.
            CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.mode[bEffect].set_bool_direction(false);
            SkinButtonIni((SkinButton)sender);
            CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[1].CUSBDevice_c.ParameterToDevice(iCurFileIndex, false);
        }

        void SkinButton_Counterclockwise_Click(object sender, EventArgs e)
        {
            byte bEffect = CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.effect;
            // Counterclockwise stores true, then sends the parameters the same way.
            CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.mode[bEffect].set_bool_direction(true);
            SkinButtonIni((SkinButton)sender);
            CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[1].CUSBDevice_c.ParameterToDevice(iCurFileIndex, false);
        }

        void SkinNumericUpDown_StopTimeUIIni(bool bSendCommand)
        {
            SkinNumericUpDown_StopTimeIni(skinNumericUpDown_StopTime, bSendCommand);
        }

        void SkinNumericUpDown_StopTimeIni(SkinNumericUpDown skinNumericUpDown, bool bSendCommand)
        {
            if (bSendCommand == true)
            {
                CUSBHotPlugHIDDeal.CUSBDeviceConnectState_cList[1].CUSBDevice_c.ParameterToDevice(iCurFileIndex, false);
            }
            byte _bEffect = CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.effect;
            // The queued update sets the box from the stored playTime of the current effect's
            // mode.
            this.BeginInvoke(new Action(() =>
            {
                skinNumericUpDown.Value = CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.mode[_bEffect].playTime;
            })); // 当前事件已处理完毕才能被呼叫，这样就不会卡住了；  
        }

        void SkinNumericUpDown_StopTime_ValueChanged(object sender, EventArgs e)
        {
            SkinNumericUpDown skinNumericUpDown = (SkinNumericUpDown)sender;
            byte bEffect = CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.effect;
            // Compares as decimal, so the box's value is matched against the stored ushort without
            // converting it first.
            if (skinNumericUpDown.Value.Equals((decimal)CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.mode[bEffect].playTime))
            {
                return;
            }
            // An explicit decimal-to-ushort conversion drops any fraction. A value outside 0 to
            // 65535 throws OverflowException.
            CTApp_KMBSetting.getInstance().CTApp_KMBFile[iCurFileIndex].device.parameterNvr.set.config.mode[bEffect].playTime = (ushort)skinNumericUpDown.Value;

            SkinNumericUpDown_StopTimeIni((SkinNumericUpDown)sender, true);
        }

        private void skinComboBox_effect_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key press handled blocks typing in the effect combo box, so an effect
            // can only be picked from its list.
            e.Handled = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit Dispose call, not from a finalizer,
            // then lets the base form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
