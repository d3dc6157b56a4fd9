/*
 * Defines the numbering of the keyboard's lighting positions as one int enum, nested in an
 * otherwise empty class. M1 is set to 0 and each later member is one more than the line before it.
 * Placeholder members named NULL and NULL0 to NULL3 take indices that no key uses, so the keys
 * after them keep fixed numbers. ZZ_LASTONE ends the list, and the key rectangle constructor in
 * this document uses it as the default for a key with no light.
 */
using DraraNo.BrateNex.Main.Macro;
namespace DraraNo.BrateNex.Main.KeyBoardKMB
{
    public class CKMB_apLedIdxTable_c
    {
        /// <summary>
        /// Only M1 has an explicit value, so inserting, removing or reordering any member shifts
        /// every later index; any number saved from this enum would then map to a different key.
        /// </summary>
        public enum LedRgb_apLedIdxTable : int  //单色灯，每个灯都可以独立控制
        {
            LEDRGB_LED_M1 = 0,
            LEDRGB_LED_M2,
            LEDRGB_LED_M3,
            LEDRGB_LED_M4,
            LEDRGB_LED_M5,

            LEDRGB_LED_ESC,
            LEDRGB_LED_F1,
            LEDRGB_LED_F2,
            LEDRGB_LED_F3,
            LEDRGB_LED_F4,
            LEDRGB_LED_F5,
            LEDRGB_LED_F6,
            LEDRGB_LED_F7,
            LEDRGB_LED_F8,
            LEDRGB_LED_F9,
            LEDRGB_LED_F10,
            LEDRGB_LED_F11,
            LEDRGB_LED_F12,
            LEDRGB_LED_PRINTSCREEN,
            LEDRGB_LED_SCROLLLOCK,
            LEDRGB_LED_PAUSEBREAK,

            LEDRGB_LED_GRAVE_ACCENT,
            LEDRGB_LED_1,
            LEDRGB_LED_2,
            LEDRGB_LED_3,
            LEDRGB_LED_4,
            LEDRGB_LED_5,
            LEDRGB_LED_6,
            LEDRGB_LED_7,
            LEDRGB_LED_8,
            LEDRGB_LED_9,
            LEDRGB_LED_0,
            LEDRGB_LED_DASH,
            LEDRGB_LED_EQU,
            LEDRGB_LED_BACKSPACE,
            LEDRGB_LED_INSERT,
            LEDRGB_LED_HOME,
            LEDRGB_LED_PAGEUP,
            LEDRGB_LED_NUMLOCK,
            LEDRGB_LED_NDIV,
            LEDRGB_LED_NMUL,
            LEDRGB_LED_NSUB,

            LEDRGB_LED_TAB,
            LEDRGB_LED_Q,
            LEDRGB_LED_W,
            LEDRGB_LED_E,
            LEDRGB_LED_R,
            LEDRGB_LED_T,
            LEDRGB_LED_Y,
            LEDRGB_LED_U,
            LEDRGB_LED_I,
            LEDRGB_LED_O,
            LEDRGB_LED_P,
            LEDRGB_LED_LBRACKETS,
            LEDRGB_LED_RBRACKETS,
            LEDRGB_LED_BACK_OBLIQUELINE,
            LEDRGB_LED_DELETE,
            LEDRGB_LED_END,
            LEDRGB_LED_PAGEDOWN,
            LEDRGB_LED_N7,
            LEDRGB_LED_N8,
            LEDRGB_LED_N9,
            LEDRGB_LED_NADD,

            LEDRGB_LED_CAPSLOCK,
            LEDRGB_LED_A,
            LEDRGB_LED_S,
            LEDRGB_LED_D,
            LEDRGB_LED_F,
            LEDRGB_LED_G,
            LEDRGB_LED_H,
            LEDRGB_LED_J,
            LEDRGB_LED_K,
            LEDRGB_LED_L,
            LEDRGB_LED_SEMICOLON,
            LEDRGB_LED_QUOTATION_MARK,
            LEDRGB_LED_ENTER,
            LEDRGB_LED_N4,
            LEDRGB_LED_N5,
            LEDRGB_LED_N6,
            LEDRGB_LED_LSHIFT,
            LEDRGB_LED_Z,
            LEDRGB_LED_X,
            LEDRGB_LED_C,
            LEDRGB_LED_V,
            LEDRGB_LED_B,
            LEDRGB_LED_N,
            LEDRGB_LED_M,
            LEDRGB_LED_COMMA,
            LEDRGB_LED_DOT,
            LEDRGB_LED_OBLIQUELINE,
            LEDRGB_LED_RSHIFT,
            LEDRGB_LED_UP,
            LEDRGB_LED_N1,
            LEDRGB_LED_N2,
            LEDRGB_LED_N3,
            LEDRGB_LED_NENTER,

            LEDRGB_LED_LCTRL,
            LEDRGB_LED_LWIN,
            LEDRGB_LED_LALT,

            LEDRGB_LED_SPACE,
            LEDRGB_LED_RALT,
            LEDRGB_LED_FN,
            LEDRGB_LED_APP,

            /// <summary>
            /// Placeholder at 103 so that RCTRL stays at 104; counting from M1 = 0 through APP
            /// gives 102.
            /// </summary>
            NULL,
            LEDRGB_LED_RCTRL,
            LEDRGB_LED_LEFT,
            LEDRGB_LED_DOWN,
            LEDRGB_LED_RIGHT,

            LEDRGB_LED_N0,
            LEDRGB_LED_NDOT,

            /// <summary>
            /// The trailing 110 matches the count: N0 is 108 and NDOT is 109, so K45 is 110 and
            /// NULL0 fills 111.
            /// </summary>
            LEDRGB_LED_K45,   //K45  110
            NULL0,

            LEDRGB_LED_WIN_LOCK,
            NULL1,

            /// <summary>
            /// MUTE is 114, after WIN_LOCK at 112 and NULL1 at 113; the media keys then run up to
            /// STOP at 119, as its comment states.
            /// </summary>
            LEDRGB_LED_MUTE,
            LEDRGB_LED_LIGHT_MODE,
            LEDRGB_LED_PREV_TRACK,
            LEDRGB_LED_PLAY_PAUSE,
            LEDRGB_LED_NEXT_TRACK,
            LEDRGB_LED_STOP,    //119
            LEDRGB_LED_LIGHT_MODE_CHG,   //切换背光颜色 
            LEDRGB_LED_ON,   //总开关

            LEDRGB_LED_WEB_HOME,
            LEDRGB_LED_DPAD_CHG,

            LEDRGB_LED_MEDIA,   //多媒体功能灯

            LEDRGB_LED_LOGO1,  //LOGO灯  相当于电源LED
            NULL2,

             LEDRGB_LED_K56,
            NULL3,

            /// <summary>
            /// Ends at 129, one past NULL3 at 128, so it equals the number of slots before it and
            /// lies outside every real slot.
            /// </summary>
            ZZ_LASTONE,   //129

        }


    }
}
