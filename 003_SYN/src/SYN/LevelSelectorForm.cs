// The level choice before an export with viewpoints: OK puts the ticked level names into the caller's list.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SYN
{
    public class LevelSelectorForm : Form
    {
        /// <summary>
        /// Public, so code outside the form can fill Items with level names before showing it;
        /// CheckOnClick ticks an item with a single click.
        /// </summary>
        public CheckedListBox checkedListBoxLevels = new CheckedListBox { Location = new Point(10, 10), Size = new Size(260, 184), CheckOnClick = true };

        public LevelSelectorForm(ref List<string> selectedLevels)
        {
            // The lambda captures this local, which refers to the caller's list object, because a
            // ref parameter cannot be captured; additions therefore reach the caller.
            List<string> levels = selectedLevels;
            Button buttonOK = new Button { Text = "OK", Location = new Point(114, 202), Size = new Size(76, 23) };
            Button buttonCancel = new Button { Text = "Cancel", Location = new Point(194, 202), Size = new Size(76, 23), DialogResult = DialogResult.Cancel };
            buttonOK.Click += (s, e) =>
            {
                // Ticked names are appended to whatever the list already held.
                foreach (object item in checkedListBoxLevels.CheckedItems)
                {
                    levels.Add(item.ToString());
                }
                // Assigning DialogResult closes the modal form; Cancel closes through its own
                // DialogResult and leaves the list untouched.
                DialogResult = DialogResult.OK;
            };
            Text = "Select Levels";
            ClientSize = new Size(280, 235);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            Controls.AddRange(new Control[] { checkedListBoxLevels, buttonOK, buttonCancel });
        }
    }
}
