/*
 * Modal dialog that asks for one entry of a list. Show preselects the entry equal to selected; OK
 * or a double click on an entry returns true with that entry in selected, Cancel returns false and
 * leaves selected as it was.
 */
using System.Windows.Forms;

namespace RALDEMEX.Ulysses5.Services.Design.UI
{
    public class ListPromptDialog : Form
    {
        private ListBox m_list = new ListBox();

        private ListPromptDialog(string title, string[] items)
        {
            Text = title;
            Width = 480;
            m_list.Dock = DockStyle.Fill;
            m_list.Items.AddRange(items);
            m_list.DoubleClick += delegate { DialogResult = DialogResult.OK; };
            Controls.Add(m_list);
            AddButtons(this);
        }

        /// <summary>
        /// Docks OK and Cancel at the bottom of a prompt, as its accept and cancel buttons.
        /// </summary>
        internal static void AddButtons(Form dialog)
        {
            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.Dock = DockStyle.Bottom;
            Button cancel = new Button();
            cancel.Text = "Cancel";
            cancel.DialogResult = DialogResult.Cancel;
            cancel.Dock = DockStyle.Bottom;
            dialog.Controls.Add(ok);
            dialog.Controls.Add(cancel);
            dialog.AcceptButton = ok;
            dialog.CancelButton = cancel;
        }

        public static bool Show(string title, string[] items, ref string selected)
        {
            using (ListPromptDialog dialog = new ListPromptDialog(title, items))
            {
                dialog.m_list.SelectedItem = selected;
                if (DialogResult.OK != dialog.ShowDialog() || null == dialog.m_list.SelectedItem)
                    return false;
                selected = (string)dialog.m_list.SelectedItem;
                return true;
            }
        }
    }
}
