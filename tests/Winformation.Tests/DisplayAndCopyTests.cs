/*
 * Drives the main form through the designer's fields, using the repository the Ui base writes: two
 * logical disks, one network protocol and one memory bank. A test picks a category, clicks
 * Display, then reads back the rows as "Name=Value" and their background colours. The copy
 * commands are checked against the clipboard. Message boxes are closed by a timer armed before the
 * call that opens them, and the box's caption is read after that call returns.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Winformation.Properties;
using Xunit;

namespace Winformation.Tests
{
    public class DisplayAndCopyTests : Ui
    {
        /// <summary>
        /// The test reads a row whose BackColor is neither this grey nor white as uncoloured.
        /// </summary>
        private static readonly Color Grey = Color.FromArgb(244, 244, 244);

        // Row colours: '-' uncoloured, 'g' grey, 'w' white.
        [Theory]
        [InlineData(0, false, false, "DeviceID=C:|VolumeName=|DeviceID=D:|VolumeName=Data", "----")]
        [InlineData(1, true, true, "DeviceID=C:|=|DeviceID=D:|VolumeName=Data|=", "wgwgw")]
        [InlineData(2, false, true, "DeviceID=C:|VolumeName=|=|DeviceID=D:|VolumeName=Data|=", "gg-ww-")]
        public void DisplayListsEachPropertyOfEachInstanceAsTheOptionsSay(int colorize, bool emptyRows, bool separator, string rows, string colours)
        {
            // The three cases trace the options. With EmptyRows true, the empty VolumeName row is
            // left out. With Seprator true, a blank row follows each instance. Colorize 1
            // alternates white and grey row by row. Colorize 2 colours whole instances: the first
            // disk's rows are grey, the second disk's are white, and the separators stay
            // uncoloured.
            Settings.Default.Colorize = colorize;
            Settings.Default.EmptyRows = emptyRows;
            Settings.Default.Seprator = separator;
            Display("Logical Disk");

            // A blank separator row reads as "=" because both of its subitems are empty.
            Assert.Equal(rows.Split('|'), Rows());
            ListView list = Get<ListView>("listViewWMI");
            Assert.Equal(colours, new string(list.Items.Cast<ListViewItem>().Select(item =>
                item.BackColor == Grey ? 'g' : item.BackColor == Color.White ? 'w' : '-').ToArray()));
            Assert.Equal("Logical Disk", Get<Label>("labelCategory").Text);
        }

        [Theory]
        [InlineData("Network Protocol", "Name=Tcpip")]
        [InlineData("Physical Memory", "Capacity=1073741824")]
        public void DoubleClickOnACategoryDisplaysItsClass(string category, string row)
        {
            ListBox categories = Get<ListBox>("listBoxCategory");
            categories.SelectedIndex = categories.Items.IndexOf(category);
            // OnDoubleClick is protected, so it is raised by reflection. The fixture gives each of
            // these classes one instance with one property, hence a single row.
            Raise(categories, "OnDoubleClick", System.EventArgs.Empty);

            Assert.Equal(new[] { row }, Rows());
        }

        [Fact]
        public void DisplayOfAClassTheRepositoryLacksShowsTheErrorAndRestoresTheCaption()
        {
            Display("Logical Disk");
            // This must be armed before Display, because the error box is modal and Display
            // returns only after the box closes. The timer runs inside the box's loop.
            Func<string> caption = CloseMessageBox();
            // The repository has no Win32_Bios instance, so the searcher throws and the list is
            // left empty.
            Display("Bios");

            Assert.Equal("Error", caption());
            Assert.Empty(Rows());
            Assert.Equal("Bios", Get<Label>("labelCategory").Text);
        }

        [Fact]
        public void CopyPutsTheSelectedRowOnTheClipboard()
        {
            Display("Logical Disk");
            // With the default settings, the rows are C:, the empty VolumeName and D:, so index 2
            // is the second disk's DeviceID.
            Get<ListView>("listViewWMI").Items[2].Selected = true;
            Click("menuCopy");

            Assert.Equal("DeviceID : D:", Clipboard.GetText());
        }

        [Fact]
        public void CopyAllPutsTheCaptionAndEveryRowOnTheClipboard()
        {
            Settings.Default.Seprator = true;
            Display("Logical Disk");
            Click("menuCopyAll");

            // The expected text is the caption, a blank line, then "Name : Value" rows, with each
            // separator becoming an empty line. Turning Environment.NewLine into \r\n lets one
            // expected string match on any platform.
            Assert.Equal("Logical Disk\r\n\r\nDeviceID : C:\r\nVolumeName : \r\n\r\nDeviceID : D:\r\nVolumeName : Data\r\n\r\n",
                Clipboard.GetText().Replace(System.Environment.NewLine, "\r\n"));
        }

        [Theory]
        [InlineData("menuCopy", false, -1, "Empty list")]
        [InlineData("menuCopyAll", false, -1, "Empty list")]
        [InlineData("menuCopy", true, 2, "Blank item")]
        [InlineData("menuCopy", true, -1, "not selected item")]
        public void CopyWarnsWhenThereIsNothingToCopy(string menu, bool display, int selected, string expected)
        {
            // With separators on, index 2 is the blank row after disk C:.
            Settings.Default.Seprator = true;
            if (display)
                Display("Logical Disk");
            if (selected >= 0)
                Get<ListView>("listViewWMI").Items[selected].Selected = true;
            // Setting "before" first proves that a warning leaves the clipboard untouched.
            Clipboard.SetText("before");
            Func<string> caption = CloseMessageBox();
            Click(menu);

            Assert.Equal(expected, caption());
            Assert.Equal("before", Clipboard.GetText());
        }
    }
}
