// Stand-in for the CSkin skin library (CCWin): plain WinForms controls with the members the code sets.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinClass
{
    public enum ControlState { Normal, Hover, Pressed, Focused }
}

namespace CCWin.SkinControl
{
    public class SkinPanel : Panel
    {
        public CCWin.SkinClass.ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }
}

namespace CCWin.SkinControl
{
    public enum ArtTextStyle { None, Border, Relievo, Forme, Anamorphosis }

    public class SkinLabel : Label
    {
        public ArtTextStyle ArtTextStyle { get; set; }
        public Color BorderColor { get; set; }
    }

    public class SkinButton : Button
    {
        public CCWin.SkinClass.ControlState ControlState { get; set; }
        public Color BaseColor { get; set; }
        public Color BorderColor { get; set; }
        public Color DownBaseColor { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }

    public class SkinPictureBox : PictureBox
    {
        public Color BorderColor { get; set; }
    }

    /// <summary> The text box inside a SkinTextBox, with a hint text shown when it is empty. </summary>
    public class BaseText : TextBox
    {
        public Color WaterColor { get; set; }
        public string WaterText { get; set; }
    }

    /// <summary> A bordered panel around a BaseText; its Text is the inner box's text. </summary>
    public class SkinTextBox : Panel
    {
        public SkinTextBox()
        {
            Controls.Add(SkinTxt);
        }

        public BaseText SkinTxt { get; } = new BaseText();
        public CCWin.SkinClass.ControlState IconMouseState { get; set; }
        public CCWin.SkinClass.ControlState MouseState { get; set; }
        public Color BorderColor { get; set; }
        public Image Icon { get; set; }
        public bool IconIsButton { get; set; }
        public char IsPasswordChat { get => SkinTxt.PasswordChar; set => SkinTxt.PasswordChar = value; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public HorizontalAlignment TextAlign { get => SkinTxt.TextAlign; set => SkinTxt.TextAlign = value; }
        public bool IsSystemPasswordChar { get; set; }
        public string[] Lines { get => SkinTxt.Lines; set => SkinTxt.Lines = value; }
        public int MaxLength { get => SkinTxt.MaxLength; set => SkinTxt.MaxLength = value; }
        public bool Multiline { get => SkinTxt.Multiline; set => SkinTxt.Multiline = value; }
        public bool ReadOnly { get => SkinTxt.ReadOnly; set => SkinTxt.ReadOnly = value; }
        public ScrollBars ScrollBars { get => SkinTxt.ScrollBars; set => SkinTxt.ScrollBars = value; }
        public bool WordWrap { get => SkinTxt.WordWrap; set => SkinTxt.WordWrap = value; }
        public string WaterText { get => SkinTxt.WaterText; set => SkinTxt.WaterText = value; }
        public Color WaterColor { get => SkinTxt.WaterColor; set => SkinTxt.WaterColor = value; }
        public override string Text { get => SkinTxt.Text; set => SkinTxt.Text = value; }
    }
}
