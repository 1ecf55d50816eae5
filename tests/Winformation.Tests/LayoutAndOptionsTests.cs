/*
 * Checks the main window's saved layout and list options. Start reads the location, size and list
 * options from the settings, the Options dialog loads and saves five values, and Exit or Close
 * write the layout back. Dialogs are driven by a timer armed with WhenOpen before the click that
 * opens them, because the modal loop keeps that click from returning until the dialog closes.
 * Settings.Default.Reload after a save checks what was stored, not just what is held in memory.
 * The title drag and the corner grip are exercised by calling the protected mouse methods at set
 * cursor positions.
 */
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Winformation.Properties;
using Xunit;

namespace Winformation.Tests
{
    public class LayoutAndOptionsTests : Ui
    {
        [Fact]
        public void StartTakesTheSavedLayoutAndListOptionsAndSelectsTheFirstCategory()
        {
            // The base constructor has already opened a form on the reset settings. It is disposed
            // so that the new form reads the values set below when it starts.
            Form.Dispose();
            Settings.Default.Location = new Point(40, 30);
            Settings.Default.Size = new Size(700, 450);
            Settings.Default.FullRowSelect = false;
            Settings.Default.GridLines = false;
            FormWinformation form = new FormWinformation();
            form.Show();

            Assert.Equal(new Point(40, 30), form.DesktopLocation);
            Assert.Equal(new Size(700, 450), form.Size);
            ListView list = (ListView)form.Controls.Find("listViewWMI", true)[0];
            Assert.False(list.FullRowSelect);
            Assert.False(list.GridLines);
            Assert.Equal(0, ((ListBox)form.Controls.Find("listBoxCategory", true)[0]).SelectedIndex);
        }

        [Fact]
        public void OptionsShowTheSavedSettingsAndOkSavesAllFiveAndAppliesTheListOnes()
        {
            // These two values are set before the dialog opens. The expected shown array is then
            // FullRowSelect and GridLines true from the reset defaults, Seprator true from here,
            // EmptyRows false, and the single-row colour button checked for Colorize 1.
            Settings.Default.Seprator = true;
            Settings.Default.Colorize = 1;
            bool[] shown = null;
            // The dialog's modal loop runs this action. It flips every box, picks group colouring
            // and presses OK, which closes the dialog so that Click returns.
            WhenOpen("FormOptions", options =>
            {
                CheckBox[] boxes = { Find<CheckBox>(options, "checkBoxFullRowSelect"), Find<CheckBox>(options, "checkBoxShowGrid"),
                    Find<CheckBox>(options, "checkBoxSeprator"), Find<CheckBox>(options, "checkBoxEmptyRows") };
                shown = new bool[] { boxes[0].Checked, boxes[1].Checked, boxes[2].Checked, boxes[3].Checked,
                    Find<RadioButton>(options, "radioButtonColorizeSingle").Checked };
                foreach (CheckBox box in boxes)
                    box.Checked = !box.Checked;
                Find<RadioButton>(options, "radioButtonColorizeGroup").Checked = true;
                Find<Button>(options, "buttonOK").PerformClick();
            });
            Click("menuOptions");

            Assert.Equal(new bool[] { true, true, true, false, true }, shown);
            // Reload rereads the stored settings. Colorize 2 is the value saved for the group
            // button.
            Settings.Default.Reload();
            Assert.False(Settings.Default.FullRowSelect);
            Assert.False(Settings.Default.GridLines);
            Assert.False(Settings.Default.Seprator);
            Assert.True(Settings.Default.EmptyRows);
            Assert.Equal(2, Settings.Default.Colorize);
            // The list options are also applied to the open main form straight away.
            Assert.False(Get<ListView>("listViewWMI").FullRowSelect);
            Assert.False(Get<ListView>("listViewWMI").GridLines);
        }

        [Fact]
        public void OptionsCancelChangesNothing()
        {
            WhenOpen("FormOptions", options =>
            {
                Find<CheckBox>(options, "checkBoxFullRowSelect").Checked = false;
                Find<RadioButton>(options, "radioButtonColorizeGroup").Checked = true;
                Find<Button>(options, "buttonCancel").PerformClick();
            });
            Click("menuOptions");

            // After Cancel, the reset defaults remain: FullRowSelect true and Colorize 0.
            Assert.True(Settings.Default.FullRowSelect);
            Assert.Equal(0, Settings.Default.Colorize);
            Assert.True(Get<ListView>("listViewWMI").FullRowSelect);
        }

        [Fact]
        public void ExitSavesTheLayoutAndSettingsForTheNextStart()
        {
            // EmptyRows is changed only in memory, so the assert after Reload shows that Exit
            // saves the whole settings object, not just the layout.
            Form.DesktopLocation = new Point(55, 66);
            Form.Size = new Size(720, 480);
            Settings.Default.EmptyRows = true;
            Click("menuExit");

            Settings.Default.Reload();
            Assert.Equal(new Point(55, 66), Settings.Default.Location);
            Assert.Equal(new Size(720, 480), Settings.Default.Size);
            Assert.True(Settings.Default.EmptyRows);
        }

        [Fact]
        public void MinimizeThenExitKeepsTheLastNormalLayout()
        {
            // Only a window manager minimizes a window; Xvfb has none of its own.
            using (Process windowManager = Process.Start("jwm"))
            {
                // The pause gives jwm time to start managing the window before it is asked to
                // minimize.
                Thread.Sleep(1000);
                Form.Size = new Size(720, 480);
                Click("menuMinimize");
                // Polls for up to 100 times 20 ms, which is two seconds. DoEvents is called so the
                // window manager's state change reaches the form.
                for (int i = 0; i < 100 && Form.WindowState != FormWindowState.Minimized; i++)
                {
                    Thread.Sleep(20);
                    Application.DoEvents();
                }
                // The state is read before Close, because the form is gone once Close runs.
                FormWindowState state = Form.WindowState;
                Click("buttonClose");
                // Killing jwm before the assert keeps a failing assert from leaving it running.
                windowManager.Kill();

                Assert.Equal(FormWindowState.Minimized, state);
            }
            Settings.Default.Reload();
            // The saved size is 663 by 415, which is not the 720 by 480 set before minimizing.
            Assert.Equal(new Size(663, 415), Settings.Default.Size);
        }

        [Fact]
        public void DraggingTheTitleMovesTheWindow()
        {
            Label title = Get<Label>("labelTitlebar");
            Form.DesktopLocation = new Point(10, 10);
            // With the form at 10,10, the cursor sits at offset 20,5 inside the title. This
            // matches the mouse event's coordinates.
            Cursor.Position = new Point(10 + title.Left + 20, 10 + title.Top + 5);
            Raise(title, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 20, 5, 0));
            Cursor.Position = new Point(200 + title.Left + 20, 150 + title.Top + 5);
            // The cursor moves by 190,140, so the form goes from 10,10 to 200,150.
            Raise(title, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 20, 5, 0));
            Raise(title, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 20, 5, 0));
            Cursor.Position = new Point(300, 300);
            // After MouseUp, a move with no button held must leave the form where it is.
            Raise(title, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 20, 5, 0));

            Assert.Equal(new Point(200, 150), Form.Location);
        }

        [Fact]
        public void DraggingTheGripResizesNoSmallerThanTheMinimumAndShowsThePanelsAgain()
        {
            Form.DesktopLocation = new Point(0, 0);
            // The press at 660,410 lands on the grip and starts a resize, which hides the list
            // panel while it lasts.
            Raise(Form, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 660, 410, 0));
            Assert.False(Get<Control>("panelList").Visible);
            Cursor.Position = new Point(797, 495);
            Raise(Form, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0));
            // With the form at 0,0, the cursor at 797,495 gives 800 by 500. The size is the cursor
            // plus 3 and 5, the press point's distance from a 663 by 415 corner.
            Assert.Equal(new Size(800, 500), Form.Size);
            Cursor.Position = new Point(100, 100);
            Raise(Form, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0));
            // The cursor at 100,100 would give 103 by 105, but the size stops at 663 by 415.
            Assert.Equal(new Size(663, 415), Form.Size);
            Raise(Form, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

            Assert.True(Get<Control>("panelList").Visible);
            Assert.True(Get<Control>("panelInformation").Visible);
        }

        /// <summary>
        /// Searches a dialog's nested controls by name. The main form's controls are reached
        /// through its fields with Get instead.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }
    }
}
