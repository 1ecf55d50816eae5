// Replacement for the maker's Exsense library, which cannot be had here: the help window.
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Exsense.Forms
{
    public class FormHelp : Form
    {
        public FormHelp(string productName, string helpFile)
        {
            // Mono's WebBrowser renders nothing, so the page is shown as text with its markup
            // removed: whitespace collapses as in HTML, and block ends become line breaks.
            string text = Regex.Replace(File.ReadAllText(helpFile), @"<head.*?</head>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"\s+", " ");
            text = Regex.Replace(text, @"<(br|/p|/h\d|/li|/dt|/dd)\b[^>]*>", "\r\n", RegexOptions.IgnoreCase);
            text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", ""));

            TextBox textBoxHelp = new TextBox();
            textBoxHelp.Multiline = true;
            textBoxHelp.ReadOnly = true;
            textBoxHelp.ScrollBars = ScrollBars.Vertical;
            textBoxHelp.Dock = DockStyle.Fill;
            textBoxHelp.Text = Regex.Replace(text, @" *\r\n *", "\r\n").Trim();
            // An empty selection keeps the text from being selected all when the box takes focus.
            textBoxHelp.Select(0, 0);
            Controls.Add(textBoxHelp);
            ClientSize = new Size(520, 420);
            StartPosition = FormStartPosition.CenterParent;
            Text = productName;
        }
    }
}
