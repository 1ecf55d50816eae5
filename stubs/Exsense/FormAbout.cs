// Replacement for the maker's Exsense library, which cannot be had here: the About box.
using System.Drawing;
using System.Windows.Forms;

namespace Exsense.Forms
{
    public class FormAbout : Form
    {
        public FormAbout(string productName, string version, string year, Image picture, ExsenseLicense license, string text)
        {
            PictureBox pictureBoxIcon = new PictureBox();
            pictureBoxIcon.Image = picture;
            pictureBoxIcon.Location = new Point(12, 12);
            pictureBoxIcon.Size = new Size(48, 48);
            pictureBoxIcon.SizeMode = PictureBoxSizeMode.Zoom;
            Controls.Add(pictureBoxIcon);

            // One line each: name and version, copyright year, licence, and the text if given.
            string[] lines = { productName + " " + version, "Copyright \u00A9 " + year, license + " software", text };
            for (int i = 0; i < lines.Length; i++)
            {
                if (string.IsNullOrEmpty(lines[i]))
                    continue;
                Label label = new Label();
                label.AutoSize = true;
                label.Location = new Point(72, 12 + i * 22);
                label.Text = lines[i];
                Controls.Add(label);
            }

            Button buttonOK = new Button();
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Location = new Point(217, 110);
            buttonOK.Text = "OK";
            Controls.Add(buttonOK);
            AcceptButton = CancelButton = buttonOK;

            ClientSize = new Size(304, 145);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "About " + productName;
        }
    }
}
