/*
 * Lists a fixed set of WMI classes, runs "SELECT * FROM" on the chosen one and fills a two-column
 * list with each returned object's property names and values. It also copies those rows to the
 * clipboard as "Name : Value" text. The form has no system frame, so it draws its own white border
 * and resize grip and moves and resizes itself from mouse events. Load restores size, location and
 * list options from the application settings, and FormClosing saves them. The menu shown by the
 * Menu button opens options, help and about windows. Colour banding, separator rows and empty-row
 * filtering are read from settings each time Display runs.
 */
using System;
using System.Drawing;
using System.Management;
using System.Security.Permissions;
using System.Windows.Forms;
using Exsense;
using Exsense.Forms;
using Winformation.Properties;

namespace Winformation
{
    public partial class FormWinformation : Form
    {

        #region " Variables "

        //
        //  Variables
        //

        private string[] StringWMI = { "Win32_Account", "Win32_AssociatedProcessorMemory",
            "Win32_BaseBoard", "Win32_Battery", "Win32_Bios", "Win32_BootConfiguration",
            "Win32_CacheMemory", "Win32_CDROMDrive", "Win32_ComputerSystem", "Win32_ComputerSystemProduct", 
            "Win32_Desktop", "Win32_DesktopMonitor", "Win32_DiskDrive", "Win32_DiskPartition",
            "Win32_DisplayConfiguration", "Win32_DisplayControllerConfiguration", 
            "Win32_DMAChannel", "Win32_Environment", "Win32_Fan", "Win32_FloppyController",
            "Win32_FloppyDrive", "Win32_Group", "Win32_IDEController", "Win32_InfraredDevice",
            "Win32_IRQResource", "Win32_Keyboard", "Win32_LogicalDisk", "Win32_MemoryDevice",
            "Win32_MotherboardDevice", "Win32_NetworkAdapter", "Win32_NetworkAdapterConfiguration",
            "Win32_NetworkClient", "Win32_NetworkConnection", "Win32_NetworkProtocol", "Win32_OnBoardDevice",
            "Win32_OperatingSystem", "Win32_OSRecoveryConfiguration", "Win32_PageFileUsage",
            "Win32_ParallelPort", "Win32_Patch", "Win32_PatchFile", "Win32_PCMCIAController",
            "Win32_PhysicalMemory", "Win32_PhysicalMemoryArray", "Win32_PointingDevice", 
            "Win32_PortableBattery", "Win32_PortConnector", "Win32_PortResource", "Win32_POSTModem",
            "Win32_Printer", "Win32_PrinterConfiguration", "Win32_PrinterController",
            "Win32_PrinterSetting", "Win32_PrintJob", "Win32_Process", "Win32_Processor",
            "Win32_Product", "Win32_Registry", "Win32_SCSIController", "Win32_SerialPort",
            "Win32_SerialPortConfiguration", "Win32_SerialPortSetting", "Win32_Service", 
            "Win32_Share", "Win32_SMBIOSMemory", "Win32_SoundDevice", "Win32_StartupCommand", 
            "Win32_SystemAccount", "Win32_TimeZone", "Win32_UninterruptiblePowerSupply",
            "Win32_USBController", "Win32_UserAccount", "Win32_VideoConfiguration", 
            "Win32_VideoController", "Win32_VideoSettings", "Win32_1394Controller" };

        /// <summary>
        /// Created once in Load and reused by every Display click; only OQuery's query string
        /// changes between runs.
        /// </summary>
        private ManagementObjectSearcher managementObjectSearcher;
        private ObjectQuery OQuery;
        private ListViewItem listviewItemWMI;
        /// <summary>
        /// Working value for the current property, kept as a field between loop steps; a null WMI
        /// value becomes an empty string.
        /// </summary>
        private string DataValue;
        /// <summary>
        /// Counts WMI objects in the current Display run, used for per-object banding when Colorize
        /// is 2; reset to 0 at each run.
        /// </summary>
        private byte CGroupIndex;
        /// <summary>
        /// Counts rows added, separator rows included, used for per-row banding when Colorize is 1.
        /// As a byte it wraps from 255 to 0, and since 256 is even the odd/even alternation carries
        /// on unbroken.
        /// </summary>
        private byte CSingleIndex;

        /// <summary>
        /// Used only by Paint for the border and grip; created in Load.
        /// </summary>
        private Pen PaintWhitePen;

        /// <summary>
        /// Negated cursor position inside the form at the moment a title drag starts; adding it to
        /// the screen cursor gives the new form location.
        /// </summary>
        private Point mouseOffset;
        private Point mousePosition;
        private Boolean IsFormMove;

        /// <summary>
        /// Screen cursor position read on each move while resizing.
        /// </summary>
        private Point mouseSizePosition;
        /// <summary>
        /// Distance from the cursor to the form's bottom-right corner at the press, so the corner
        /// keeps that offset from the cursor while the user drags.
        /// </summary>
        private Point minusSize;
        /// <summary>
        /// True between a left press on the grip and its release; Paint skips drawing and the
        /// controls stay hidden while it is set.
        /// </summary>
        private Boolean IsFormResize;

        #endregion

        #region " Constructor "

        //
        //  Constructor
        //

        public FormWinformation()
        {
            InitializeComponent();
            // form with double buffer but not reize redraw
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // With ResizeRedraw off, a size change does not repaint the whole form, so the border
            // is redrawn only when the resize ends and MouseUp calls Invalidate.
            SetStyle(ControlStyles.ResizeRedraw, false);
        }

        #endregion

        #region " Load And Close "

        //
        //  Load And Close
        //

        private void FormWinformation_Load(object sender, EventArgs e)
        {
            // Layout is restored before the list options are applied; both read the same settings
            // object.
            LoadLayout();
            LoadConfiguration();

            // Selects the first category so Display always has a valid index into StringWMI even
            // if the user never clicks the list.
            listBoxCategory.SelectedIndex = 0;

            IsFormMove = false;
            // Paint depends on this pen, so it must exist before the form is first drawn; Load
            // runs before the form is shown.
            PaintWhitePen = new Pen(Color.White);

            managementObjectSearcher = new ManagementObjectSearcher();
            OQuery = new ObjectQuery();
        }

        private void FormWinformation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for the Close button, the Exit menu item and any other close, so settings are
            // saved on every path that closes the form.
            SaveLayout();
        }

        #endregion

        #region " Form Border "

        //
        //  Form Border Paint And Style
        //

        private void FormWinformation_Paint(object sender, PaintEventArgs e)
        {
            // While resizing, the border is erased and redrawn by MouseUp instead of at every size
            // step.
            if (IsFormResize == true)
                return;

            // Two nested one-pixel rectangles, inset by 1 and 3 pixels, make the double border;
            // the widths shrink by 3 and 7 so the right and bottom edges stay inside the client
            // area.
            e.Graphics.DrawRectangle(PaintWhitePen, 1, 1, this.ClientSize.Width - 3, this.ClientSize.Height - 3);
            e.Graphics.DrawRectangle(PaintWhitePen, 3, 3, this.ClientSize.Width - 7, this.ClientSize.Height - 7);
            // Two diagonal strokes in the bottom-right corner mark the resize grip; they use Size,
            // as the hit test in MouseDown and MouseMove does.
            e.Graphics.DrawLine(PaintWhitePen, this.Size.Width - 15, this.Size.Height - 4, this.Size.Width - 4, this.Size.Height - 15);
            e.Graphics.DrawLine(PaintWhitePen, this.Size.Width - 10, this.Size.Height - 4, this.Size.Width - 4, this.Size.Height - 10);
        }

        protected override CreateParams CreateParams
        {
            [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
            get
            {
                CreateParams createParams = base.CreateParams;
                // Style and ClassStyle are assigned fixed values rather than combined with the
                // base values, so any bits the base class set for them are replaced.
                createParams.Style = 34209792;
                createParams.ClassStyle = 131072;
                return createParams;
            }
        }

        #endregion

        #region " Button And Mouse "

        //
        //  Fomr Button Event
        //

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
        }

        private void buttonMenu_Click(object sender, EventArgs e)
        {
            // Opens the menu directly below the button, aligned with its left edge.
            this.contextMainMenu.Show(buttonMenu, 0, buttonMenu.Height);
        }

        private void listViewWMI_MouseMove(object sender, MouseEventArgs e)
        {
            // The form's cursor may still be the diagonal resize cursor from the grip check in the
            // form's MouseMove, which stops firing once the pointer is over the list, so it is
            // reset here.
            if (Cursor != Cursors.Default)
                Cursor = Cursors.Default;
        }

        private void labelTitlebar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // e.X and e.Y are relative to the label, so the label's Left and Top are added to
                // get the offset inside the form. Example: label at (38, 9), press at (10, 5)
                // gives offset (-48, -14); the cursor at screen (500, 300) then places the form at
                // (452, 286).
                mouseOffset = new Point(-(e.X + labelTitlebar.Left), -(e.Y + labelTitlebar.Top));
                IsFormMove = true;
            }
        }

        private void labelTitlebar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                IsFormMove = false;
        }

        private void labelTitlebar_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsFormMove == true)
            {
                // Reads the screen cursor rather than e.X and e.Y, because the label moves with
                // the form and its relative coordinates would change under the cursor.
                mousePosition = Control.MousePosition;
                mousePosition.Offset(mouseOffset);
                Location = mousePosition;
            }
        }

        private void FormWinformation_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Hit test for the grip: the last 15 pixels in both width and height, measured
                // against the form's Size. At 663 x 415, a press at (655, 410) qualifies.
                if (e.X > (Size.Width - 15) && e.X < Size.Width && e.Y > (Size.Height - 15) && e.Y < Size.Height)
                {
                    IsFormResize = true;
                    // For the press at (655, 410) on a 663 x 415 form this is (8, 5).
                    minusSize = new Point(Size.Width - e.X, Size.Height - e.Y);
                    //invaslidate and remove controller
                    Graphics graphics = Graphics.FromHwnd(this.Handle);
                    // Paint does nothing while IsFormResize is set, so the old border and grip are
                    // drawn over in black here to clear them before the form starts changing size.
                    graphics.DrawRectangle(Pens.Black, 1, 1, this.ClientSize.Width - 3, this.ClientSize.Height - 3);
                    graphics.DrawRectangle(Pens.Black, 3, 3, this.ClientSize.Width - 7, this.ClientSize.Height - 7);
                    graphics.DrawLine(Pens.Black, this.Size.Width - 15, this.Size.Height - 4, this.Size.Width - 4, this.Size.Height - 15);
                    graphics.DrawLine(Pens.Black, this.Size.Width - 10, this.Size.Height - 4, this.Size.Width - 4, this.Size.Height - 10);
                    graphics.Dispose();
                    //invalisate control
                    panelInformation.Visible = panelList.Visible = buttonClose.Visible = buttonDisplay.Visible = buttonMenu.Visible = buttonMinimize.Visible = false;
                }
            }
        }

        /// <summary>
        /// Ends a resize only if one was started on the grip; a left release elsewhere on the form
        /// does nothing.
        /// </summary>
        private void FormWinformation_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && IsFormResize == true)
            {
                IsFormResize = false;
                // Repaints the border at the new size and the panels before showing the hidden
                // controls again.
                this.Invalidate();
                panelList.Invalidate();
                panelTitle.Invalidate();
                panelInformation.Invalidate();
                panelInformation.Visible = panelList.Visible = buttonClose.Visible = buttonDisplay.Visible = buttonMenu.Visible = buttonMinimize.Visible = true;
            }
        }

        private void FormWinformation_MouseMove(object sender, MouseEventArgs e)
        {
            // The cursor stays the diagonal one for the whole drag, even when the pointer leaves
            // the grip square.
            if ((e.X > (Size.Width - 15) && e.X < Size.Width && e.Y > (Size.Height - 15) && e.Y < Size.Height) || IsFormResize == true)
                Cursor = Cursors.SizeNWSE;
            else
                Cursor = Cursors.Default;

            if (IsFormResize == true)
            {
                mouseSizePosition = Control.MousePosition;
                // Values below MinimumSize are clamped here, as Mono's form does not clamp Width
                // and Height to it, so the window cannot shrink under 663 x 415.
                Width = Math.Max(MinimumSize.Width, mouseSizePosition.X - Location.X + minusSize.X);
                // Example: Location.X 100, cursor at screen X 900 and minusSize.X 8 give Width
                // max(663, 808) = 808.
                Height = Math.Max(MinimumSize.Height, mouseSizePosition.Y - Location.Y + minusSize.Y);
            }
        }

        #endregion

        #region " Display & Favorite "

        //
        //  Display Event
        //

        private void buttonDisplay_Click(object sender, EventArgs e)
        {
            // Both banding counters restart, so the colours always begin the same way for each
            // category.
            CGroupIndex = 0;
            CSingleIndex = 0;

            labelCategory.Text = "Please Wait...";
            listViewWMI.BeginUpdate();
            // The list is cleared inside BeginUpdate and refilled before EndUpdate, so it redraws
            // once rather than once per row.
            listViewWMI.Items.Clear();

            // The selected list index indexes StringWMI directly, so StringWMI must stay in the
            // same order as the category names in the designer list.
            OQuery.QueryString = "SELECT * FROM " + StringWMI[listBoxCategory.SelectedIndex];
            managementObjectSearcher.Query = OQuery;
            try
            {
                // Get runs the query; WMI errors raised here or during enumeration go to the catch
                // below, and any rows already added stay in the list.
                foreach (ManagementObject item in managementObjectSearcher.Get())
                {
                    foreach (PropertyData Propd in item.Properties)
                    {
                        if (Propd.Value != null)
                        {
                            DataValue = Propd.Value.ToString();
                        }
                        else
                        {
                            DataValue = "";
                        }

                        // A row is added when its value is non-empty, or when the EmptyRows
                        // setting is false; only setting EmptyRows to true hides empty values.
                        if (!string.IsNullOrEmpty(DataValue) || !Settings.Default.EmptyRows)
                        {
                            CSingleIndex++;
                            this.listviewItemWMI = new ListViewItem(new string[] { Propd.Name, DataValue });
                            // Colorize 2 bands by object: all rows of the first object are light
                            // grey, the next object's rows white, and so on.
                            if (Winformation.Properties.Settings.Default.Colorize == 2)
                            {
                                if (this.CGroupIndex % 2 == 0)
                                    this.listviewItemWMI.BackColor = Color.FromArgb(244, 244, 244);
                                else
                                    this.listviewItemWMI.BackColor = Color.White;
                            }
                            // Colorize 1 bands by row: CSingleIndex is incremented before this
                            // test, so the first row (1) is white and the second (2) grey.
                            if (Winformation.Properties.Settings.Default.Colorize == 1)
                            {
                                if (this.CSingleIndex % 2 == 0)
                                    this.listviewItemWMI.BackColor = Color.FromArgb(244, 244, 244);
                                else
                                    this.listviewItemWMI.BackColor = Color.White;
                            }
                            this.listViewWMI.Items.Add(this.listviewItemWMI);
                        }
                    }
                    // The optional blank row after each object has an empty name, which is how the
                    // Copy and Copy All handlers tell it apart from data rows.
                    if (Winformation.Properties.Settings.Default.Seprator)
                    {
                        this.CSingleIndex++;
                        this.listviewItemWMI = new ListViewItem(new string[] { "", "" });
                        // Separator rows are banded only in per-row mode; in per-object mode they
                        // keep the list's default colour.
                        if (Winformation.Properties.Settings.Default.Colorize == 1)
                        {
                            if (this.CSingleIndex % 2 == 0)
                                this.listviewItemWMI.BackColor = Color.FromArgb(244, 244, 244);
                            else
                                this.listviewItemWMI.BackColor = Color.White;
                        }
                        this.listViewWMI.Items.Add(this.listviewItemWMI);
                    }
                    this.CGroupIndex++;
                }
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }

            // Runs after the catch as well, so the list always leaves update mode and the title
            // shows the category even after a failed query.
            listViewWMI.EndUpdate();
            labelCategory.Text = listBoxCategory.Items[listBoxCategory.SelectedIndex].ToString();
        }

        private void listBoxCategory_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a category has the same effect as pressing Display.
            buttonDisplay.PerformClick();
        }

        #endregion

        #region " Layout & Configuration "

        //
        //  Load And Save
        //

        private void LoadLayout()
        {
            // Restores the location and size saved by SaveLayout; before anything is saved, the
            // settings' default values apply.
            this.DesktopLocation = Winformation.Properties.Settings.Default.Location;
            this.Size = Winformation.Properties.Settings.Default.Size;
        }

        private void SaveLayout()
        {
            // Location and size are stored only in the normal state, so closing while minimized
            // keeps the last normal placement.
            if (this.WindowState == System.Windows.Forms.FormWindowState.Normal)
            {
                Winformation.Properties.Settings.Default.Location = this.DesktopLocation;
                Winformation.Properties.Settings.Default.Size = this.Size;
            }
            // Saves every setting, including those changed in the options dialog, whatever the
            // window state.
            Winformation.Properties.Settings.Default.Save();
        }

        private void LoadConfiguration()
        {
            // Only these two options apply at once; colour banding, separator rows and empty-row
            // hiding take effect at the next Display.
            listViewWMI.FullRowSelect = Settings.Default.FullRowSelect;
            listViewWMI.GridLines = Settings.Default.GridLines;
        }

        #endregion

        #region " Context MainMenu "

        //
        //  Context MainMenu
        //

        private void menuCopy_Click(object sender, EventArgs e)
        {
            if (listViewWMI.Items.Count == 0)
            {
                MessageBox.Show("There is not item, please select a category and press Display", "Empty list",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return;
            }
            // MultiSelect is false, so at most one row is selected and index 0 is that row.
            if (listViewWMI.SelectedItems.Count > 0)
            {
                // Separator rows have an empty name, so selecting one shows a message instead of
                // copying " : ".
                if (!string.IsNullOrEmpty(listViewWMI.SelectedItems[0].SubItems[0].Text))
                {
                    Clipboard.SetText(listViewWMI.SelectedItems[0].SubItems[0].Text + " : "
                        + listViewWMI.SelectedItems[0].SubItems[1].Text);
                }
                else
                {
                    MessageBox.Show("You selected a blank item", "Blank item",
                        MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                }
            }
            else
            {
                MessageBox.Show("Please select a item from list", "not selected item",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        private void menuCopyAll_Click(object sender, EventArgs e)
        {
            if (listViewWMI.Items.Count == 0)
            {
                MessageBox.Show("There is not item, please select a category and press Display", "Empty list",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return;
            }
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // The text starts with the category title and a blank line; separator rows then become
            // empty lines between objects.
            builder.AppendLine(labelCategory.Text);
            builder.AppendLine();
            for (int i = 0; i < listViewWMI.Items.Count; i++)
            {
                if (!string.IsNullOrEmpty(listViewWMI.Items[i].SubItems[0].Text))
                {
                    builder.AppendLine(listViewWMI.Items[i].SubItems[0].Text + " : "
                        + listViewWMI.Items[i].SubItems[1].Text);
                }
                else
                {
                    builder.AppendLine();
                }
            }
            Clipboard.SetText(builder.ToString());
        }

        private void menuOptions_Click(object sender, EventArgs e)
        {
            FormOptions formOptions = new FormOptions();
            // Reapplies list options only when the dialog closes with OK.
            if (formOptions.ShowDialog() == DialogResult.OK)
                LoadConfiguration();
            formOptions.Dispose();
        }

        private void menuHelp_Click(object sender, EventArgs e)
        {
            // The help page is expected in the application's startup folder; the window is
            // modeless and owned by this form.
            new FormHelp(Application.ProductName, Application.StartupPath + @"\Help.htm").Show(this);
        }

        private void menuAbout_Click(object sender, EventArgs e)
        {
            // Shown modally; the form instance is not kept after it closes.
            new FormAbout(Application.ProductName, Application.ProductVersion, "2009", Resources.IconPicture,
                ExsenseLicense.Freeware, "").ShowDialog();
        }

        private void menuWebsite_Click(object sender, EventArgs e)
        {
            ExsenseInternet.ExsenseWebSite();
        }

        private void menuUpdates_Click(object sender, EventArgs e)
        {
            // The string argument is passed to the helper as given.
            ExsenseInternet.ExsenseSoftwaresPages(ExsenseSoftwareType.Freeware, "14-winformation");
        }

        #endregion
    }
}
