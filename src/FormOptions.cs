/*
 * Dialog that shows and edits the list display settings kept in the application's Settings. On
 * Load it copies the stored values into the check boxes and checks one of three radio buttons from
 * the Colorize number 0, 1 or 2. OK writes the controls back, saves and closes with DialogResult
 * OK, while Cancel closes without writing anything. The Paint handler draws a double white frame
 * inside the client area.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Winformation.Components;
using Winformation.Properties;

namespace Winformation
{
    public partial class FormOptions : Form
    {
        private Pen PaintWhitePen;

        public FormOptions()
        {
            InitializeComponent();
        }

        private void FormOptions_Load(object sender, EventArgs e)
        {
            // Created in Load so the pen exists before the first Paint that uses it.
            PaintWhitePen = new Pen(Color.White);
            checkBoxFullRowSelect.Checked = Settings.Default.FullRowSelect;
            checkBoxShowGrid.Checked = Settings.Default.GridLines;
            checkBoxSeprator.Checked = Settings.Default.Seprator;
            checkBoxEmptyRows.Checked = Settings.Default.EmptyRows;
            // A Colorize value outside 0 to 2 leaves all three radio buttons unchecked.
            switch (Settings.Default.Colorize)
            {
                case 0: radioButtonDontColorize.Checked = true; break;
                case 1: radioButtonColorizeSingle.Checked = true; break;
                case 2: radioButtonColorizeGroup.Checked = true; break;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Settings.Default.FullRowSelect = checkBoxFullRowSelect.Checked;
            Settings.Default.GridLines = checkBoxShowGrid.Checked;
            Settings.Default.Seprator = checkBoxSeprator.Checked;
            Settings.Default.EmptyRows = checkBoxEmptyRows.Checked;
            // If no radio button is checked, Colorize keeps its stored value.
            if (radioButtonDontColorize.Checked)
                Settings.Default.Colorize = 0;
            else if (radioButtonColorizeSingle.Checked)
                Settings.Default.Colorize = 1;
            else if (radioButtonColorizeGroup.Checked)
                Settings.Default.Colorize = 2;
            // Save persists the values; setting DialogResult then closes the modal dialog.
            Settings.Default.Save();
            DialogResult = DialogResult.OK;
        }

        private void FormOptions_Paint(object sender, PaintEventArgs e)
        {
            // Frames sit 1 and 3 pixels in, and the sizes shrink by 3 and 7 because the outline
            // extends one pixel past width and height; for a 320 by 289 client the outer frame
            // spans x 1 to 318.
            e.Graphics.DrawRectangle(PaintWhitePen, 1, 1, ClientSize.Width - 3, ClientSize.Height - 3);
            e.Graphics.DrawRectangle(PaintWhitePen, 3, 3, ClientSize.Width - 7, ClientSize.Height - 7);
        }
    }
}
