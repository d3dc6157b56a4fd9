// Stand-in for the CSkin skin library: the controls of CCWin.SkinControl. Each derives from its
// WinForms twin; colours and images are plain properties, used where that is cheap.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin.SkinControl
{
    /// <summary>
    /// Declares the CCWin.SkinControl controls, each derived from its WinForms counterpart, with
    /// most skin colours, images and states kept as plain auto-properties that nothing in this file
    /// reads. Only a few members act. SkinLabel paints its image and its aligned, clipped text.
    /// SkinLine fills a centred band LineHeight pixels high. SkinColorSelectPanel paints a hue
    /// spectrum that fades to white and takes the colour under a mouse press as SelectedColor.
    /// SkinComboBox draws each item's text. SkinTextBox forwards its text properties to an inner
    /// WaterTextBox, and the NormlBack setters of SkinButton and SkinPanel also set
    /// BackgroundImage. When a SkinToolStrip item whose Tag parses as an integer is clicked, that
    /// page of BindTabControl is selected.
    /// </summary>
    public enum AnimationType
    {
        HorizSlide,
    }

    public enum ArtTextStyle
    {
        None,
        Anamorphosis,
    }

    public enum HSLTrackBarStyle
    {
        BarDot,
        Lightness,
        Red2Blue,
        WhiteRed,
    }

    public static class GeneralUtil
    {
        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }

    public class SkinLabel : Label
    {
        public ArtTextStyle ArtTextStyle { get; set; }
        public Color BorderColor { get; set; }
        public bool ForeColorSuit { get; set; }

        /// <summary>
        /// Draws the text clipped to the label, as a skinned label does; Mono's Label leaves out a
        /// line that is taller than the label.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Image != null)
                e.Graphics.DrawImage(Image, ClientRectangle);
            int iAlign = (int)TextAlign;
            using (StringFormat format = new StringFormat())
            using (SolidBrush brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
            {
                // ContentAlignment counts 1, 2, 4 along the top row, then 16.. and 256.. for the
                // middle and bottom rows.
                format.Alignment = (iAlign & 0x111) != 0 ? StringAlignment.Near : (iAlign & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Far;
                format.LineAlignment = iAlign < 0x10 ? StringAlignment.Near : iAlign < 0x100 ? StringAlignment.Center : StringAlignment.Far;
                e.Graphics.DrawString(Text, Font, brush, ClientRectangle, format);
            }
        }
    }

    public class SkinButton : Button
    {
        private Image normlBack;

        public Color BaseColor { get; set; }
        public Color BorderColor { get; set; }
        public Color DownBaseColor { get; set; }
        public Color MouseBaseColor { get; set; }
        public Color GlowColor { get; set; }
        public Color InnerBorderColor { get; set; }
        public bool FadeGlow { get; set; }
        public bool IsDrawGlass { get; set; }
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }

        /// <summary>The image drawn in the normal state: shown as the background image.</summary>
        public Image NormlBack
        {
            get { return normlBack; }
            set { normlBack = value; if (value != null) BackgroundImage = value; }
        }
    }

    public class SkinCheckBox : CheckBox
    {
        public Color BaseColor { get; set; }
        public ControlState ControlState { get; set; }
        public int DefaultCheckButtonWidth { get; set; }
        public bool LightEffect { get; set; }
        public Color LightEffectBack { get; set; }
        public Image NormlBack { get; set; }
        public Image MouseBack { get; set; }
        public Image DownBack { get; set; }
        public Image SelectedNormlBack { get; set; }
        public Image SelectedMouseBack { get; set; }
        public Image SelectedDownBack { get; set; }
    }

    public class SkinRadioButton : RadioButton
    {
        public Color BaseColor { get; set; }
        public ControlState ControlState { get; set; }
        public int DefaultRadioButtonWidth { get; set; }
        public bool LightEffect { get; set; }
        public Color LightEffectBack { get; set; }
        public Image NormlBack { get; set; }
        public Image MouseBack { get; set; }
        public Image DownBack { get; set; }
        public Image SelectedNormlBack { get; set; }
        public Image SelectedMouseBack { get; set; }
        public Image SelectedDownBack { get; set; }
    }

    public class SkinComboBox : ComboBox
    {
        public Color ArrowColor { get; set; }
        public Color BaseColor { get; set; }
        public Color BorderColor { get; set; }
        public Color DropBackColor { get; set; }
        public Color ItemBorderColor { get; set; }
        public Color MouseColor { get; set; }
        public Color MouseGradientColor { get; set; }
        public Color WaterColor { get; set; }
        public string WaterText { get; set; }

        /// <summary>
        /// The program makes its lists owner-drawn, for the skin to draw: each item's text on the
        /// list's colours.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            base.OnDrawItem(e);
        }
    }

    public class SkinNumericUpDown : NumericUpDown
    {
        public Color ArrowColor { get; set; }
        public Color BaseColor { get; set; }
        public Color BorderColor { get; set; }
    }

    public class SkinPanel : Panel
    {
        private Image normlBack;

        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }

        /// <summary>The image drawn in the normal state: shown as the background image.</summary>
        public Image NormlBack
        {
            get { return normlBack; }
            set { normlBack = value; if (value != null) BackgroundImage = value; }
        }
    }

    public class SkinPictureBox : PictureBox
    {
        public SkinPictureBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

    }

    /// <summary>A line across the control, LineHeight pixels thick.</summary>
    public class SkinLine : Control
    {
        private Color lineColor = Color.Black;
        private int lineHeight = 1;

        public SkinLine()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
        }

        public Color LineColor
        {
            get { return lineColor; }
            set { lineColor = value; Invalidate(); }
        }

        public int LineHeight
        {
            get { return lineHeight; }
            set { lineHeight = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (SolidBrush brush = new SolidBrush(lineColor))
                e.Graphics.FillRectangle(brush, 0, (Height - lineHeight) / 2, Width, lineHeight);
        }
    }

    public class SkinTrackBar : TrackBar
    {
        /// <summary>
        /// A skinned track bar runs from 0 to 100 unless the designer says otherwise.
        /// </summary>
        public SkinTrackBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Maximum = 100;
        }

        public Image Bar { get; set; }
        public Image Track { get; set; }
        public HSLTrackBarStyle BarStyle { get; set; }
        public Color BaseColor { get; set; }
    }

    public class SkinProgressBar : ProgressBar
    {
        public SkinProgressBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public enum TxtFormat
        {
            None,
            Normal,
            Number,
        }

        public Image Back { get; set; }
        public Image BarBack { get; set; }
        public bool BarGlass { get; set; }
        public int BarRadius { get; set; }
        public RoundStyle BarRadiusStyle { get; set; }
        public Color Border { get; set; }
        public string FormatString { get; set; }
        public bool Glass { get; set; }
        public Color InnerBorder { get; set; }
        public int Radius { get; set; }
        public RoundStyle RadiusStyle { get; set; }
        public TxtFormat TextFormat { get; set; }
        public Color TrackBack { get; set; }
        public Color TrackFore { get; set; }
    }

    /// <summary>A colour spectrum: a click picks the colour under the mouse as SelectedColor.</summary>
    public class SkinColorSelectPanel : Panel
    {
        private static readonly Color[] hues = { Color.Red, Color.Yellow, Color.Lime, Color.Cyan, Color.Blue, Color.Magenta, Color.Red };
        private Color selectedColor = Color.Red;

        public SkinColorSelectPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Color SelectedColor
        {
            get { return selectedColor; }
            set { selectedColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = ClientRectangle;
            if (area.Width <= 0 || area.Height <= 0)
                return;
            using (LinearGradientBrush brush = new LinearGradientBrush(area, Color.Red, Color.Red, LinearGradientMode.Horizontal))
            {
                ColorBlend blend = new ColorBlend(hues.Length);
                blend.Colors = hues;
                for (int i = 0; i < hues.Length; i++)
                    blend.Positions[i] = (float)i / (hues.Length - 1);
                brush.InterpolationColors = blend;
                e.Graphics.FillRectangle(brush, area);
            }
            using (LinearGradientBrush shade = new LinearGradientBrush(area, Color.FromArgb(0, Color.White), Color.FromArgb(255, Color.White), LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(shade, area);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            selectedColor = ColorAt(e.X, e.Y);
            base.OnMouseDown(e);
        }

        /// <summary>The hue runs left to right; towards the bottom the colour fades to white.</summary>
        private Color ColorAt(int x, int y)
        {
            double position = Math.Max(0, Math.Min(1, (double)x / Math.Max(1, Width - 1))) * (hues.Length - 1);
            int index = Math.Min((int)position, hues.Length - 2);
            double t = position - index;
            double white = Math.Max(0, Math.Min(1, (double)y / Math.Max(1, Height - 1)));
            Func<int, int, int> mix = (a, b) => (int)Math.Round((a + (b - a) * t) * (1 - white) + 255 * white);
            Color from = hues[index], to = hues[index + 1];
            return Color.FromArgb(mix(from.R, to.R), mix(from.G, to.G), mix(from.B, to.B));
        }
    }

    /// <summary>The text box inside SkinTextBox, with a watermark text.</summary>
    public class WaterTextBox : TextBox
    {
        public Color WaterColor { get; set; }
        public string WaterText { get; set; }
    }

    /// <summary>A framed text box: the text itself lives in SkinTxt.</summary>
    public class SkinTextBox : Panel
    {
        private readonly WaterTextBox skinTxt = new WaterTextBox();

        public SkinTextBox()
        {
            skinTxt.Name = "BaseText";
            skinTxt.Dock = DockStyle.Fill;
            Controls.Add(skinTxt);
        }

        public WaterTextBox SkinTxt
        {
            get { return skinTxt; }
        }

        public override string Text
        {
            get { return skinTxt.Text; }
            set { skinTxt.Text = value; }
        }

        public string[] Lines
        {
            get { return skinTxt.Lines; }
            set { skinTxt.Lines = value; }
        }

        public int MaxLength
        {
            get { return skinTxt.MaxLength; }
            set { skinTxt.MaxLength = value; }
        }

        public bool Multiline
        {
            get { return skinTxt.Multiline; }
            set { skinTxt.Multiline = value; }
        }

        public bool ReadOnly
        {
            get { return skinTxt.ReadOnly; }
            set { skinTxt.ReadOnly = value; }
        }

        public ScrollBars ScrollBars
        {
            get { return skinTxt.ScrollBars; }
            set { skinTxt.ScrollBars = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return skinTxt.TextAlign; }
            set { skinTxt.TextAlign = value; }
        }

        public bool WordWrap
        {
            get { return skinTxt.WordWrap; }
            set { skinTxt.WordWrap = value; }
        }

        public char IsPasswordChat
        {
            get { return skinTxt.PasswordChar; }
            set { skinTxt.PasswordChar = value; }
        }

        public bool IsSystemPasswordChar
        {
            get { return skinTxt.UseSystemPasswordChar; }
            set { skinTxt.UseSystemPasswordChar = value; }
        }

        public Color WaterColor
        {
            get { return skinTxt.WaterColor; }
            set { skinTxt.WaterColor = value; }
        }

        public string WaterText
        {
            get { return skinTxt.WaterText; }
            set { skinTxt.WaterText = value; }
        }

        public Image Icon { get; set; }
        public bool IconIsButton { get; set; }
        public ControlState IconMouseState { get; set; }
        public ControlState MouseState { get; set; }
        public Image NormlBack { get; set; }
        public Image MouseBack { get; set; }
        public Image DownBack { get; set; }
    }

    public class SkinDataGridView : DataGridView
    {
        public Color AlternatingCellBackColor { get; set; }
        public Font ColumnFont { get; set; }
        public Color ColumnForeColor { get; set; }
        public Color ColumnSelectBackColor { get; set; }
        public Color ColumnSelectForeColor { get; set; }
        public Color DefaultCellBackColor { get; set; }
        public Font HeadFont { get; set; }
        public Color HeadForeColor { get; set; }
        public Color HeadSelectBackColor { get; set; }
        public Color HeadSelectForeColor { get; set; }
        public Color LineNumberForeColor { get; set; }
        public Color MouseCellBackColor { get; set; }
        public Color SkinGridColor { get; set; }
        public Image TitleBack { get; set; }
        public Color TitleBackColorBegin { get; set; }
        public Color TitleBackColorEnd { get; set; }
    }

    public class SkinTabPage : TabPage
    {
        public SkinTabPage()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public Image TabItemImage { get; set; }
    }

    public class SkinTabControl : TabControl
    {
        public enum ePageImagePosition
        {
            Left,
            Right,
        }

        public AnimationType AnimatorType { get; set; }
        public Color ArrowBaseColor { get; set; }
        public Color ArrowBorderColor { get; set; }
        public Color ArrowColor { get; set; }
        public Rectangle CloseRect { get; set; }
        public Image HeadBack { get; set; }
        public Point ImgTxtOffset { get; set; }
        public Image PageArrowDown { get; set; }
        public Image PageArrowHover { get; set; }
        public Color PageBaseColor { get; set; }
        public Color PageBorderColor { get; set; }
        public Image PageCloseHover { get; set; }
        public Image PageCloseNormal { get; set; }
        public Image PageDown { get; set; }
        public Color PageDownTxtColor { get; set; }
        public Image PageHover { get; set; }
        public Color PageHoverTxtColor { get; set; }
        public ePageImagePosition PageImagePosition { get; set; }
        public Image PageNorml { get; set; }
        public Color PageNormlTxtColor { get; set; }
    }

    /// <summary>The menu colours of SkinToolStrip and SkinContextMenuStrip.</summary>
    public class SkinToolStrip : ToolStrip
    {
        public SkinToolStrip()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// A click on an item whose Tag is a page index (PerformClick too) shows that page of
        /// BindTabControl, before the item's other Click handlers run.
        /// </summary>
        protected override void OnItemAdded(ToolStripItemEventArgs e)
        {
            base.OnItemAdded(e);
            e.Item.Click += (sender, args) =>
            {
                int iPage;
                if ((BindTabControl != null) && int.TryParse(((ToolStripItem)sender).Tag as string, out iPage))
                {
                    BindTabControl.SelectedIndex = iPage;
                }
            };
        }

        public Color Arrow { get; set; }
        public Color Back { get; set; }
        public int BackRadius { get; set; }
        public Rectangle BackRectangle { get; set; }
        public Color Base { get; set; }
        public Color BaseFore { get; set; }
        public bool BaseForeAnamorphosis { get; set; }
        public int BaseForeAnamorphosisBorder { get; set; }
        public Color BaseForeAnamorphosisColor { get; set; }
        public Point BaseForeOffset { get; set; }
        public Color BaseHoverFore { get; set; }
        public bool BaseItemAnamorphosis { get; set; }
        public Color BaseItemBorder { get; set; }
        public bool BaseItemBorderShow { get; set; }
        public Image BaseItemDown { get; set; }
        public Color BaseItemHover { get; set; }
        public Image BaseItemMouse { get; set; }
        public Image BaseItemNorml { get; set; }
        public Color BaseItemPressed { get; set; }
        public int BaseItemRadius { get; set; }
        public RoundStyle BaseItemRadiusStyle { get; set; }
        public Color BaseItemSplitter { get; set; }
        public TabControl BindTabControl { get; set; }
        public Color DropDownImageSeparator { get; set; }
        public Color Fore { get; set; }
        public Color HoverFore { get; set; }
        public bool ItemAnamorphosis { get; set; }
        public Color ItemBorder { get; set; }
        public bool ItemBorderShow { get; set; }
        public Color ItemHover { get; set; }
        public Color ItemPressed { get; set; }
        public int ItemRadius { get; set; }
        public RoundStyle ItemRadiusStyle { get; set; }
        public RoundStyle RadiusStyle { get; set; }
        public bool SkinAllColor { get; set; }
        public bool TitleAnamorphosis { get; set; }
        public Color TitleColor { get; set; }
        public int TitleRadius { get; set; }
        public RoundStyle TitleRadiusStyle { get; set; }
    }

    public class SkinContextMenuStrip : ContextMenuStrip
    {
        public Color Arrow { get; set; }
        public Color Back { get; set; }
        public int BackRadius { get; set; }
        public Color Base { get; set; }
        public Color DropDownImageSeparator { get; set; }
        public Color Fore { get; set; }
        public Color HoverFore { get; set; }
        public bool ItemAnamorphosis { get; set; }
        public Color ItemBorder { get; set; }
        public bool ItemBorderShow { get; set; }
        public Color ItemHover { get; set; }
        public Color ItemPressed { get; set; }
        public int ItemRadius { get; set; }
        public RoundStyle ItemRadiusStyle { get; set; }
        public Color ItemSplitter { get; set; }
        public RoundStyle RadiusStyle { get; set; }
        public bool SkinAllColor { get; set; }
        public bool TitleAnamorphosis { get; set; }
        public Color TitleColor { get; set; }
        public int TitleRadius { get; set; }
        public RoundStyle TitleRadiusStyle { get; set; }
    }
}
