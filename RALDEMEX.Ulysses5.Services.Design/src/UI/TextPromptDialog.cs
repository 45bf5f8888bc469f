/*
 * Modal dialog that asks for one line of text. Show starts with text in the box; OK returns true
 * with the box's text in text, Cancel returns false and leaves text as it was.
 */
using System.Windows.Forms;

namespace RALDEMEX.Ulysses5.Services.Design.UI
{
    public class TextPromptDialog : Form
    {
        private TextBox m_text = new TextBox();

        private TextPromptDialog(string title)
        {
            Text = title;
            Width = 480;
            Height = 110;
            m_text.Dock = DockStyle.Top;
            Controls.Add(m_text);
            ListPromptDialog.AddButtons(this);
        }

        public static bool Show(string title, ref string text)
        {
            using (TextPromptDialog dialog = new TextPromptDialog(title))
            {
                dialog.m_text.Text = text;
                if (DialogResult.OK != dialog.ShowDialog())
                    return false;
                text = dialog.m_text.Text;
                return true;
            }
        }
    }
}
