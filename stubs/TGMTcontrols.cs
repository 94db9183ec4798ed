// Stand-in for the maker's TGMTcontrols library: plain WinForms controls with only the members
// that PopupCard sets. Rounding, strokes and icons are not drawn.
using System.Drawing;
using System.Windows.Forms;

namespace TGMTcontrols
{
    /// <summary>
    /// A container holding a TextBox, since a TextBox refuses the Transparent BackColor that
    /// PopupCard gives it.
    /// </summary>
    public class RoundedTextBox : UserControl
    {
        TextBox m_textBox = new TextBox() { Dock = DockStyle.Fill };

        public RoundedTextBox()
        {
            Controls.Add(m_textBox);
        }
        public override string Text
        {
            get { return m_textBox.Text; }
            set { m_textBox.Text = value; }
        }
        public bool Multiline
        {
            get { return m_textBox.Multiline; }
            set { m_textBox.Multiline = value; }
        }
        public bool ReadOnly
        {
            get { return m_textBox.ReadOnly; }
            set { m_textBox.ReadOnly = value; }
        }
        public Color BackgroundColor { get; set; }
        public Color BorderColor { get; set; }
        public int Radius { get; set; }
    }

    /// <summary>
    /// A Button painted in its Inactive2 colour, so its white text reads on PopupCard.
    /// </summary>
    public class DefaultButton : Button
    {
        public Color Active1 { get; set; }
        public Color Active2 { get; set; }
        public Color Inactive1 { get; set; }
        public Color Inactive2
        {
            get { return BackColor; }
            set { BackColor = value; }
        }
        public Image Icon { get; set; }
        public Point ImageLocation { get; set; }
        public Size ImageSize { get; set; }
        public int Radius { get; set; }
        public bool Stroke { get; set; }
        public Color StrokeColor { get; set; }
        public bool Transparency { get; set; }
    }

    public class DangerButton : DefaultButton
    {
    }
}
