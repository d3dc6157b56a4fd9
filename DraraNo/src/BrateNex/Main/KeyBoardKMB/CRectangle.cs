/*
 * Models one key drawn on the keyboard image: its name and shown label, its screen rectangle, the
 * lighting slot and usage page it maps to, a function record, and a display state. The constructor
 * fixes the rectangle from position and size. judgePointInX and judgePointInY test a mouse point
 * against it one axis at a time, so a caller checks both to know the point is inside. Three static
 * pens, shared by every key, give the hover, click and action outlines.
 */
using System.Drawing;
using DraraNo.BrateNex.Main.Macro;
namespace DraraNo.BrateNex.Main.KeyBoardKMB
{//显示矩形框的
    public class CRectangle
    {
        public string sKeyName = string.Empty;
        string sKeyLook = string.Empty;//显示的Key值
        const int iPenWidth = 1;

        public enum KeyState_E : int
        {
            A0_Normal = 0,
            A1_Hover,
            A2_Click,
            A3_Action,
            ZZ_LastOne,
        }

        /// <summary>
        /// ZZ_LastOne is not a real state, so a new key is in none of hover, click or action until
        /// code sets one.
        /// </summary>
        public KeyState_E keyState_e = KeyState_E.ZZ_LastOne;//初始化的状态是全部的枚举值


        /// <summary>
        /// byRecordLedRgb_apLedIdxTable stores a lighting index plus one, and this 0 means the key
        /// has no light recorded.
        /// </summary>
        public const byte byRecordLedRgb_apLedIdxTableDefult = 0;//0代表不启用
        public byte byRecordLedRgb_apLedIdxTable;

        public  CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable eLedRgb_apLedIdxTable;


        public Macro.CFunctionRecord cFunctionRecord = new Macro.CFunctionRecord();
        
        
        public Point cRectanglePointStart;
        public Point cRectanglePointEnd;
        /// <summary>
        /// Static, so one pen object is shared by every key; disposing or changing it affects all
        /// of them.
        /// </summary>
        public static Pen penHover = new Pen(Color.White, iPenWidth);
        public static Pen penClick = new Pen(Color.Green, iPenWidth);
        public static Pen penAction = new Pen(Color.Yellow, iPenWidth);

        public ushort uUsagePageID
        {
            get;
            set;
        }

        public Rectangle rectangleRegion { get; set; }

        /// <summary>
        /// Turns the stored value back into a zero-based index: stored 5 returns 4 and stored 1
        /// returns 0. Stored 0 also returns 0, so callers that must tell "no light" from slot 0
        /// should compare the field with the default first.
        /// </summary>
        public byte fnGetbyRecordLedRgb_apLedIdxTable()
        {
            if (byRecordLedRgb_apLedIdxTable != byRecordLedRgb_apLedIdxTableDefult)
            {
                return (byte)(byRecordLedRgb_apLedIdxTable-1);
            }
            else 
            {
                return (byte)(byRecordLedRgb_apLedIdxTableDefult);
            }
        }

        #region 矩形的构造函数
        /// <summary>
        /// 矩形的构造函数
        /// </summary>
        /// <param name="sKeyNameTmp">键值</param>
        public CRectangle(string sKeyNameTmp, int x, int y, int w, int h, string  sKeyLookTmp
            , CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable eLedRgb_apLedIdxTableTmp = CKMB_apLedIdxTable_c.LedRgb_apLedIdxTable.ZZ_LASTONE
            , ushort uUsagePageIDTmp = 0)
        {
            sKeyName = sKeyNameTmp;
            // A null label falls back to the key name; an empty string is kept as given.
            if (sKeyLookTmp != null)
            {
                sKeyLook = sKeyLookTmp;
            }
            else
            {
                sKeyLook = sKeyName;
            }
            cRectanglePointStart = new Point(x, y);
            // The end point is the opposite corner: x=10, y=31, w=20, h=20 gives (30, 51).
            cRectanglePointEnd   = new Point(x + w, y + h);
            rectangleRegion = new Rectangle(cRectanglePointStart, new Size(w, h));

            eLedRgb_apLedIdxTable = eLedRgb_apLedIdxTableTmp;

            uUsagePageID = uUsagePageIDTmp; 
        }
        #endregion
        #region X y判断函数
        /// <summary>
        /// X坐标判断
        /// </summary>
        /// <param name="mouseCurPoint"></param>
        /// <returns></returns>
        public bool judgePointInX(Point mouseCurPoint)
        {
            bool retBool = false;
            // Both bounds are strict, so edge pixels are outside: with X=10 and Width=20, X values
            // 11 to 29 return true while 10 and 30 return false.
            if (rectangleRegion.X < mouseCurPoint.X)
            {
                if (mouseCurPoint.X < (rectangleRegion.X + rectangleRegion.Width))
                {
                    retBool = true;
                }
            }
            return retBool;
        }
        public const int iKeyBoardFirstLine_Y = 31;//第一行操作改进
        /// <summary>
        /// Y坐标判断
        /// </summary>
        /// <param name="mouseCurPoint"></param>
        /// <returns></returns>
        public bool judgePointInY(Point mouseCurPoint)
        {
            bool retBool = false;
            // The same strict test on the vertical axis: a key at Y=31 with Height=20 accepts Y
            // from 32 to 50.
            if (mouseCurPoint.Y > rectangleRegion.Y)
            {
                if (mouseCurPoint.Y < (rectangleRegion.Y + rectangleRegion.Height))
                {
                    retBool = true;
                }
            }
            return retBool;
        }
        #endregion

    }
}
