// Stand-in for the CCWin skin library, which no package registry serves. It holds only the
// members that the two programs use. The look-only members (colours, back images, radius, round
// style, glass, glow, control state, caption font, border) are plain properties: nothing is
// skinned or custom painted, and each control draws as the WinForms control it derives from.
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin.SkinClass
{
    public enum RoundStyle { None, All }

    public enum ControlState { Normal, Hover, Pressed, Focused }
}

namespace CCWin
{
    public class Skin_Mac : Form
    {
        public bool ShowBorder { get; set; } = true;
        public Color BorderColor { get; set; }
        public Rectangle BorderRectangle { get; set; }
        public Font CaptionFont { get; set; }
        public int EffectWidth { get; set; }
        public int Radius { get; set; }
    }
}

namespace CCWin.SkinControl
{
    public class SkinButton : Button
    {
        public Color BaseColor { get; set; }
        public Color BorderColor { get; set; }
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Color DownBaseColor { get; set; }
        public bool FadeGlow { get; set; }
        public bool IsDrawBorder { get; set; }
        public bool IsDrawGlass { get; set; }
        public Image MouseBack { get; set; }
        public Color MouseBaseColor { get; set; }
        public Image NormlBack { get; set; }
        public int Radius { get; set; }
        public RoundStyle RoundStyle { get; set; }
        public Color InnerBorderColor { get; set; }
        public Color GlowColor { get; set; }
        public Size ImageSize { get; set; }
        public Size BorderInflate { get; set; }
    }

    public class SkinLabel : Label
    {
        public Color BorderColor { get; set; }
    }

    public class SkinPanel : Panel
    {
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }

    public class SkinProgressBar : ProgressBar
    {
        public enum TxtFormat { Percentage, Proportion }

        public SkinProgressBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public Image Back { get; set; }
        public Image BarBack { get; set; }
        public RoundStyle BarRadiusStyle { get; set; }
        public RoundStyle RadiusStyle { get; set; }
        public Color TrackFore { get; set; }
        /// <summary>
        /// FormatString and TextFormat are only stored, so this bar shows no percentage or
        /// proportion text, unlike CCWin, whose progress bar draws that text on itself.
        /// </summary>
        public string FormatString { get; set; }
        public TxtFormat TextFormat { get; set; }
    }

    /// <summary>
    /// The text box inside SkinTextBox; the water text is the hint shown while it is empty.
    /// </summary>
    public class WaterTextBox : TextBox
    {
        public Color WaterColor { get; set; }
        /// <summary>
        /// WaterText is only stored, so an empty box shows no hint in this stub, unlike CCWin,
        /// which paints the hint while the box is empty.
        /// </summary>
        public string WaterText { get; set; }
    }

    /// <summary>
    /// A frame around the real text box SkinTxt; the text members act on SkinTxt.
    /// </summary>
    public class SkinTextBox : UserControl
    {
        private readonly WaterTextBox skinTxt = new WaterTextBox();

        public SkinTextBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Controls.Add(skinTxt);
        }

        public WaterTextBox SkinTxt { get { return skinTxt; } }

        public override string Text
        {
            get { return skinTxt.Text; }
            set { skinTxt.Text = value; }
        }

        public string[] Lines { get { return skinTxt.Lines; } set { skinTxt.Lines = value; } }
        public bool Multiline { get { return skinTxt.Multiline; } set { skinTxt.Multiline = value; } }
        public bool ReadOnly { get { return skinTxt.ReadOnly; } set { skinTxt.ReadOnly = value; } }
        public int MaxLength { get { return skinTxt.MaxLength; } set { skinTxt.MaxLength = value; } }
        public ScrollBars ScrollBars { get { return skinTxt.ScrollBars; } set { skinTxt.ScrollBars = value; } }
        public HorizontalAlignment TextAlign { get { return skinTxt.TextAlign; } set { skinTxt.TextAlign = value; } }
        public bool WordWrap { get { return skinTxt.WordWrap; } set { skinTxt.WordWrap = value; } }
        public char IsPasswordChat { get { return skinTxt.PasswordChar; } set { skinTxt.PasswordChar = value; } }
        public bool IsSystemPasswordChar { get { return skinTxt.UseSystemPasswordChar; } set { skinTxt.UseSystemPasswordChar = value; } }
        public Color WaterColor { get { return skinTxt.WaterColor; } set { skinTxt.WaterColor = value; } }
        public string WaterText { get { return skinTxt.WaterText; } set { skinTxt.WaterText = value; } }

        public Image DownBack { get; set; }
        public Image Icon { get; set; }
        public bool IconIsButton { get; set; }
        public ControlState IconMouseState { get; set; }
        public Image MouseBack { get; set; }
        public ControlState MouseState { get; set; }
        public Image NormlBack { get; set; }
    }
}
