using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Winformation.Properties;
using Xunit;

// The forms share one message loop and the user settings, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Winformation.Tests
{
    /// <summary>
    /// Starts the real main window on default settings and a repository the test writes, and
    /// reaches its controls as the designer wires them.
    /// </summary>
    public abstract class Ui : IDisposable
    {
        protected readonly FormWinformation Form;

        protected Ui()
        {
            Settings.Default.Reset();
            string repository = Path.Combine(Path.GetTempPath(), "Winformation.Tests.repository");
            File.WriteAllText(repository, "[Win32_LogicalDisk]\nDeviceID=C:\nVolumeName=\n"
                + "[Win32_LogicalDisk]\nDeviceID=D:\nVolumeName=Data\n"
                + "[Win32_NetworkProtocol]\nName=Tcpip\n[Win32_PhysicalMemory]\nCapacity=1073741824\n");
            Environment.SetEnvironmentVariable("WMI_REPOSITORY", repository);
            Form = new FormWinformation();
            Form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                open.Dispose();
        }

        protected T Get<T>(string name)
        {
            return (T)typeof(FormWinformation).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        protected void Click(string name)
        {
            object item = Get<object>(name);
            if (item is ToolStripItem)
                ((ToolStripItem)item).PerformClick();
            else
                ((Button)item).PerformClick();
        }

        /// <summary>Raises a protected event method, such as OnMouseDown, on a control.</summary>
        protected static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Hands the first form of the given type that opens, a modal one or a message box, to
        /// the action; the modal loop of the call after this one runs it.
        /// </summary>
        protected static void WhenOpen(string typeName, Action<Form> action)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form open = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typeName);
                if (open == null)
                    return;
                timer.Dispose();
                action(open);
            };
            timer.Start();
        }

        /// <summary>Closes the next message box and returns a function that gives its caption.</summary>
        protected static Func<string> CloseMessageBox()
        {
            string caption = null;
            WhenOpen("MessageBoxForm", box =>
            {
                caption = box.Text;
                box.Close();
            });
            return () => caption;
        }

        protected void Display(string category)
        {
            ListBox categories = Get<ListBox>("listBoxCategory");
            categories.SelectedIndex = categories.Items.IndexOf(category);
            Click("buttonDisplay");
        }

        /// <summary>The listed rows, each "Name=Value".</summary>
        protected string[] Rows()
        {
            return Get<ListView>("listViewWMI").Items.Cast<ListViewItem>()
                .Select(item => item.SubItems[0].Text + "=" + item.SubItems[1].Text).ToArray();
        }
    }
}
