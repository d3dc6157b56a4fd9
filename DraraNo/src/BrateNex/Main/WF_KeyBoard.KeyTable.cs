/*
 * Holds the fixed on-screen layout of the keyboard as a jagged array of CRectangle entries, with
 * one inner array per visual row, running from the top strip of special buttons down to the Ctrl
 * row. Each entry carries a key name, an x and y position, a width and height, a display label and
 * an LED index value, and most ordinary keys add a trailing integer. Rows have different lengths,
 * so an index within a row is not a column. Paired keys reuse one name: both Shift keys, both Ctrl
 * keys, both Alt keys and both Enter keys. Within each pair, the keys differ only by position,
 * label, LED index and trailing number.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DraraNo.BrateNex.App;
using DraraNo.BrateNex.Main;
using DraraNo.BrateNex.Main.KeyBoardKMB;

namespace DraraNo.BrateNex.Main
{
    /// <summary>
    /// 键盘界面
    /// </summary>
    public partial class WF_KeyBoard : WF_Base, IWinformUIIni, ITDevFile
    {
        /// <summary>
        /// GetCurrentMethod is evaluated during the type's static field initialization, so its
        /// DeclaringType is WF_KeyBoard itself rather than a caller's type. The field therefore
        /// holds the type object for this class. Despite the name, it is a Type and not a string.
        /// </summary>
        private static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;

        // 键盘键区域的N数组 横向排序, 用最单纯的模式来制作这个数组,便于维护
        public static CRectangle[][] anKeyBoardCRectangle = new CRectangle[][]
                {
                    new CRectangle[]{ new CRectangle("WEBHOMEPAGE",  223, 31, 20, 20, "WEBHOMEPAGE", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_WEB_HOME) ,
                                      new CRectangle("DPAD",  251, 31, 20, 20, "DPAD", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_DPAD_CHG) ,
                                      new CRectangle(Keys.SelectMedia.ToString(),  280, 31, 20, 20, "Media", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_MEDIA) ,
                                      new CRectangle("BACKLIGHT",  377, 31, 20, 20, "BACKLIGHT", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_ON)  ,
                                      new CRectangle("KEYBOARDLIGHTMODE",  407, 31, 20, 20, "KEYBOARDLIGHTMODE" , CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_LIGHT_MODE_CHG) ,
                                      new CRectangle("WINLOCK",  433, 31, 20, 20, "WINLOCK", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_WIN_LOCK) ,
                                      new CRectangle("SPEAKERMUTE",  642, 31, 20, 20, "SPEAKERMUTE" , CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_MUTE)
                          }
                        // Esc 键所在行
                    , new CRectangle[]{new CRectangle("Mode",  8, 62, 20, 20, "`Mode", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.ZZ_LASTONE) ,
                                       new CRectangle(Keys.Escape.ToString(),  38, 59, 20, 20, "ESC", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_ESC, 41) ,
                                       new CRectangle(Keys.F1.ToString(),  95, 59, 20, 20, "F1", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_F1, 58) ,
                                       new CRectangle(Keys.F2.ToString(),  124, 59, 20, 20, "F2", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_F2, 59) ,
                                       new CRectangle(Keys.F3.ToString(),  152, 59, 20, 20, "F3", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_F3, 60) ,
                                       new CRectangle(Keys.F4.ToString(),  180, 59, 20, 20, "F4", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_F4, 61) ,
                                       new CRectangle(Keys.F5.ToString(),  222, 59, 20, 20, "F5", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_F5, 62) ,
                                       new CRectangle(Keys.F6.ToString(),  251, 59, 20, 20, "F6", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_F6, 63) ,
                                       new CRectangle(Keys.F7.ToString(),  280, 59, 20, 20, "F7", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_F7, 64) ,
                                       new CRectangle(Keys.F8.ToString(),  309, 59, 20, 20, "F8", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_F8, 65) ,
                                       new CRectangle(Keys.F9.ToString(),  352, 59, 20, 20, "F9", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_F9, 66) ,
                                       new CRectangle(Keys.F10.ToString(),  381, 59, 20, 20, "F10", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_F10, 67) ,
                                       new CRectangle(Keys.F11.ToString(),  410, 59, 20, 20, "F11", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_F11, 68) ,
                                       new CRectangle(Keys.F12.ToString(),  437, 59, 20, 20, "F12", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_F12, 69) ,
                                       new CRectangle(Keys.Snapshot.ToString(),  471, 59, 20, 20, "PrintScreen", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_PRINTSCREEN, 70) ,
                                       new CRectangle(Keys.Scroll.ToString(),  500, 59, 20, 20, "Scroll", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_SCROLLLOCK, 71) ,
                                       new CRectangle(Keys.Pause.ToString(),  529, 59, 20, 20, "`Pause", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_PAUSEBREAK, 72) ,
                                       new CRectangle(Keys.MediaPreviousTrack.ToString(),  563, 59, 20, 20, "<<", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_PREV_TRACK) ,
                                       new CRectangle(Keys.MediaNextTrack.ToString(),  591, 59, 20, 20, ">>", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_NEXT_TRACK) ,
                                       new CRectangle(Keys.MediaPlayPause.ToString(),  620, 59, 20, 20, ">||", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_PLAY_PAUSE) ,
                                       new CRectangle(Keys.MediaStop.ToString(),  649, 59, 20, 20, "∎", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_STOP)  }
                        // Tilde 键所在行
                    , new CRectangle[]{new CRectangle("G1", 9, 97, 20, 20, "G1", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_M1),
                                       new CRectangle(Keys.Oemtilde.ToString(), 37, 94, 20, 20, "`~", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_GRAVE_ACCENT, 50) ,
                                       new CRectangle(Keys.D1.ToString(),  66, 94, 20, 20, "1!", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_1, 30) ,
                                       new CRectangle(Keys.D2.ToString(),  95, 94, 20, 20, "2@", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_2, 31) ,
                                       new CRectangle(Keys.D3.ToString(),  123, 94, 20, 20, "3#", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_3, 32) ,
                                       new CRectangle(Keys.D4.ToString(),  152, 94, 20, 20, "4$", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_4, 33) ,
                                       new CRectangle(Keys.D5.ToString(),  180, 94, 20, 20, "5%", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_5, 34) ,
                                       new CRectangle(Keys.D6.ToString(),  209, 94, 20, 20, "6^", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_6, 35) ,
                                       new CRectangle(Keys.D7.ToString(),  237, 94, 20, 20, "7&", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_7, 36) ,
                                       new CRectangle(Keys.D8.ToString(),  265, 94, 20, 20, "8*", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_8, 37) ,
                                       new CRectangle(Keys.D9.ToString(),  294, 94, 20, 20, "9(", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_9, 38) ,
                                       new CRectangle(Keys.D0.ToString(),  323, 94, 20, 20, "0)", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_0, 39) ,
                                       new CRectangle(Keys.OemMinus.ToString(),  352, 94, 20, 20, "-_", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_DASH, 45) ,
                                       new CRectangle(Keys.Oemplus.ToString(),  380, 94, 20, 20, "=+", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_EQU, 46) ,
                                       new CRectangle(Keys.Back.ToString(),  410, 94, 45, 20, "<--", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_BACKSPACE, 42),
                                       new CRectangle(Keys.Insert.ToString(),  471, 94, 20, 20, "Insert", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_INSERT, 73) ,
                                       new CRectangle(Keys.Home.ToString(),  500, 94, 20, 20, "Home", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_HOME, 74) ,
                                       new CRectangle(Keys.Prior.ToString(),  529, 94, 20, 20, "PageUp", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_PAGEUP, 75) ,
                                       new CRectangle(Keys.NumLock.ToString(),  563, 94, 20, 20, "NumLock", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_NUMLOCK, 83) ,
                                       new CRectangle(Keys.Divide.ToString(),  591, 94, 20, 20, "/", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_NDIV, 84) ,
                                       new CRectangle(Keys.Multiply.ToString(),  620, 94, 20, 20, "*", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_NMUL, 85) ,
                                       new CRectangle(Keys.Subtract.ToString(),  649, 94, 20, 20, "-", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_NSUB, 86)  }
                        // Tab 键所在行
                    , new CRectangle[]{new CRectangle("G2", 9, 126, 20, 20, "G2", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_M2),
                                       new CRectangle(Keys.Tab.ToString(), 39, 122, 35, 20, "-->TAB", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_TAB, 43),
                                       new CRectangle(Keys.Q.ToString(),  80, 122, 20, 20, "Q", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_Q, 20) ,
                                       new CRectangle(Keys.W.ToString(),  108, 122, 20, 20, "W", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_W,26) ,
                                       new CRectangle(Keys.E.ToString(),  137, 122, 20, 20, "E", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_E, 8) ,
                                       new CRectangle(Keys.R.ToString(),  165, 122, 20, 20, "R", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_R, 21) ,
                                       new CRectangle(Keys.T.ToString(),  193, 122, 20, 20, "T", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_T, 23) ,
                                       new CRectangle(Keys.Y.ToString(),  223, 122, 20, 20, "Y", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_Y, 28) ,
                                       new CRectangle(Keys.U.ToString(),  251, 122, 20, 20, "U", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_U,24) ,
                                       new CRectangle(Keys.I.ToString(),  279, 122, 20, 20, "I", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_I,12) ,
                                       new CRectangle(Keys.O.ToString(),  308, 122, 20, 20, "O", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_O, 18) ,
                                       new CRectangle(Keys.P.ToString(),  336, 122, 20, 20, "P)", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_P, 19) ,
                                       new CRectangle(Keys.OemOpenBrackets.ToString(), 365, 122, 20, 20, "{[", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_LBRACKETS, 47) ,
                                       new CRectangle(Keys.OemCloseBrackets.ToString(), 394, 122, 20, 20, "]}", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_RBRACKETS, 48) ,
                                       new CRectangle(Keys.OemPipe.ToString(), 424, 122, 32, 20, "|", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_BACK_OBLIQUELINE, 49),
                                       new CRectangle(Keys.Delete.ToString(),  470, 122, 20, 20, "Delete", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_DELETE, 76),
                                       new CRectangle(Keys.End.ToString(),  500, 122, 20, 20, "End", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_END, 77) ,
                                       new CRectangle(Keys.Next.ToString(), 529, 122, 20, 20, "PageDown", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_PAGEDOWN, 78),
                                       new CRectangle(Keys.NumPad7.ToString(), 563, 122, 20, 20, "7", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_N7, 95) ,
                                       new CRectangle(Keys.NumPad8.ToString(),  592, 122, 20, 20, "8", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_N8, 96) ,
                                       new CRectangle(Keys.NumPad9.ToString(),  621, 122, 20, 20, "9", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_N9, 97) ,
                                       new CRectangle(Keys.Add.ToString(),  648, 122, 20, 47, "+", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_NADD, 87) }
                        // Caps lock 键所在行
                    , new CRectangle[]{new CRectangle("G3", 9, 154, 20, 20, "G3", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_M3),
                                       new CRectangle(Keys.Capital.ToString(), 39, 150, 40, 20, "CAPSLOCK", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_CAPSLOCK, 57) ,
                                       new CRectangle(Keys.A.ToString(),  89, 150, 20, 20, "A", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_A,4) ,
                                       new CRectangle(Keys.S.ToString(), 118, 150, 20, 20, "S", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_S,22) ,
                                       new CRectangle(Keys.D.ToString(), 145, 150, 20, 20, "D", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_D,7) ,
                                       new CRectangle(Keys.F.ToString(),  174, 150, 20, 20, "F", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_F,9) ,
                                       new CRectangle(Keys.G.ToString(),  202, 150, 20, 20, "G", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_G,10) ,
                                       new CRectangle(Keys.H.ToString(),  231, 150, 20, 20, "H^", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_H,11) ,
                                       new CRectangle(Keys.J.ToString(),  259, 150, 20, 20, "J", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_J,13),
                                       new CRectangle(Keys.K.ToString(),  288, 150, 20, 20, "K", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_K,14) ,
                                       new CRectangle(Keys.L.ToString(),  316, 150, 20, 20, "L", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_L, 15),
                                       new CRectangle(Keys.OemSemicolon.ToString(),  345, 150, 20, 20, ":;", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_SEMICOLON,51) ,
                                       new CRectangle(Keys.OemQuotes.ToString(),  373, 150, 20, 20, "'", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_QUOTATION_MARK,52) ,
                                       new CRectangle(Keys.Return.ToString(),  401, 150, 55, 20, "ENTER", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_ENTER,40) ,
                                       new CRectangle(Keys.NumPad4.ToString(),  563, 150, 20, 20, "4", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_N4, 92) ,
                                       new CRectangle(Keys.NumPad5.ToString(),  592, 150, 20, 20, "5", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_N5, 93) ,
                                       new CRectangle(Keys.NumPad6.ToString(),  621, 150, 20, 20, "6", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_N6, 94) }
                        // Shift 键所在行
                    ,new CRectangle[]{new CRectangle("G4", 9, 182, 20, 20, "G4", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_M4),
                                       new CRectangle(Keys.ShiftKey.ToString(), 39, 179, 52, 20, "LSHIFT", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_LSHIFT, 225) ,
                                       new CRectangle(Keys.Z.ToString(),  103, 179, 20, 20, "Z", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_Z , 29) ,
                                       new CRectangle(Keys.X.ToString(), 131, 179, 20, 20, "X", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_X , 27) ,
                                       new CRectangle(Keys.C.ToString(), 160, 179, 20, 20, "C", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_C , 6) ,
                                       new CRectangle(Keys.V.ToString(), 188, 179, 20, 20, "V", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_V , 25) ,
                                       new CRectangle(Keys.B.ToString(), 217, 179, 20, 20, "B", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_B , 5) ,
                                       new CRectangle(Keys.N.ToString(), 245, 179, 20, 20, "N", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_N , 17) ,
                                       new CRectangle(Keys.M.ToString(), 273, 179, 20, 20, "M", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_M , 16) ,
                                       new CRectangle(Keys.Oemcomma.ToString(), 302, 179, 20, 20, "<,", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_COMMA , 54) ,
                                       new CRectangle(Keys.OemPeriod.ToString(), 331, 179, 20, 20, ">.", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_DOT , 55) ,
                                       new CRectangle(Keys.OemQuestion.ToString(), 359, 179, 20, 20, "?/", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_OBLIQUELINE , 56) ,
                                       new CRectangle(Keys.ShiftKey.ToString(), 387, 179, 70, 20, "RSHIFT", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_RSHIFT, 229) ,
                                       new CRectangle(Keys.Up.ToString(), 500, 179, 20, 20, "UP", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_UP, 82) ,
                                       new CRectangle(Keys.NumPad1.ToString(), 563, 179, 20, 20, "1End", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_N1, 89) ,
                                       new CRectangle(Keys.NumPad2.ToString(), 591, 179, 20, 20, "2", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_N2, 90) ,
                                       new CRectangle(Keys.NumPad3.ToString(), 620, 179, 20, 20, "3", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_N3, 91) ,
                                       new CRectangle(Keys.Return.ToString(), 648, 179, 20, 47, "ENTER", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_NENTER, 88)}
                        // Ctrl 键所在行
                    , new CRectangle[]{new CRectangle("G5", 9, 209, 20, 20, "G5", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_M5),
                                       new CRectangle(Keys.ControlKey.ToString(), 39, 207, 28, 20, "LCTRL", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_LCTRL, 224) ,
                                       new CRectangle(Keys.LWin.ToString(), 74, 207, 28, 20, "WINDOWS", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_LWIN, 227),
                                       new CRectangle(Keys.Menu.ToString(), 110, 207, 28, 20, "LALT", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_LALT, 226) ,
                                       new CRectangle(Keys.Space.ToString(), 146, 207, 168, 20, "SPACE", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_SPACE,44) ,
                                       new CRectangle(Keys.Menu.ToString(), 324, 207, 25, 20, "RALT", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_RALT, 230),
                                       new CRectangle("Function", 360, 207, 25, 20, "FN", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_FN),
                                       new CRectangle(Keys.Apps.ToString(), 395, 207, 25, 20, "APP", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_APP) ,
                                       new CRectangle(Keys.ControlKey.ToString(), 430, 207, 28, 20, "RCTRL", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_RCTRL, 228) ,
                                       new CRectangle(Keys.Left.ToString(), 472, 207, 20, 20, "LEFT", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_LEFT, 80),
                                       new CRectangle(Keys.Down.ToString(), 500, 207, 20, 20, "DOWN", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_DOWN, 81) ,
                                       new CRectangle(Keys.Right.ToString(), 529, 207, 20, 20, "RIGHT", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_RIGHT, 79),
                                       new CRectangle(Keys.NumPad0.ToString(), 563, 207, 48, 20, "0", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_N0, 98) ,
                                       new CRectangle(Keys.Decimal.ToString(), 620, 207, 20, 20, ".", CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.LEDRGB_LED_NDOT, 99)}

                };
    }
}
