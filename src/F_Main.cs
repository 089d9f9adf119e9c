/*
 * Keeps a sorted drop-down of Subversion and Git working copies and starts the matching installed
 * client on the selected one. The constructor prepares the settings and the autorun tick mark.
 * Load finds each client's executable through the registry, removes the menu items of a missing
 * client, and rebuilds the list from three parallel settings collections; FormClosed writes the
 * list back in the same shape. Each toolbar button reads the selected item's Type ("S" picks the
 * Subversion client, anything else the Git client) and passes a command line to StartTortoiseSVN
 * or StartTortoiseGIT. Minimizing hides the window behind the tray icon, and double-clicking the
 * icon shows it again.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using TortoiseCommander.Properties;
using Microsoft.Win32;
using System.Management;
using System.Linq;
using Crc32 = Force.Crc32.Crc32Algorithm;

namespace TortoiseCommander
{
    public partial class F_Main : Form
    {
        /// <summary>
        /// Per-user registry key whose values are started at logon; this form reads and writes the
        /// value named after Application.ProductName there.
        /// </summary>
        private const string RKAutorun = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run";

        /// <summary>
        /// Full path of the Subversion client executable, filled in by Load; it stays null when the
        /// registry entry is absent or the file version check fails, and then the Subversion menu
        /// items are removed.
        /// </summary>
        private string _tortoiseProcPathName = null;
        /// <summary>
        /// Same as the Subversion path, for the Git client, with its own minimum version check in
        /// Load.
        /// </summary>
        private string _tortoiseGITProcPathName = null;

        public F_Main()
        {
            InitializeComponent();

            try
            {
                // The flag is true while the settings have never been upgraded; Upgrade copies
                // values saved by a previous build of the application, Reload refreshes the
                // in-memory copy, and clearing the flag keeps this to a single run.
                if (Settings.Default.UpgradeSettings)
                {
                    Settings.Default.Upgrade();
                    Settings.Default.Reload();
                    Settings.Default.UpgradeSettings = false;
                }
            }
            catch (System.Configuration.ConfigurationErrorsException confex)
            {
                // An unreadable user config stops the application; answering Yes deletes that file
                // so the next start falls back to default settings.
                if (MessageBox.Show(string.Format(Resources.CorruptConfig, confex.Filename), Application.ProductName,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                {
                    File.Delete(confex.Filename);
                }
            
                // The process is ended at once so that no other code runs on settings that could
                // not be loaded.
                Process.GetCurrentProcess().Kill();
            }

            //Autorun
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RKAutorun, false))
            {
                // The tick mark only shows whether a value with this name exists under the Run
                // key; its content is not compared with the current executable path.
                if (key != null)
                    m_AutoStart.Checked = key.GetValue(Application.ProductName) != null;
            }

            Icon = Resources.TortoiseProc;
            NI.Icon = Resources.TortoiseProc;
            // Appends the FreeVersion text to the designer title; btn_insert_Click enforces the
            // matching two-item limit.
            Text += Resources.FreeVersion;
            // Items are WorkingCopy objects, so the combo box shows Name while Path is the value.
            cmb_wc.ComboBox.DisplayMember = "Name";
            cmb_wc.ComboBox.ValueMember = "Path";
        }

        /// <summary>
        /// Sealed because the constructor assigns Text, and a sealed override rules out a derived
        /// override running before the derived constructor.
        /// </summary>
        public override sealed string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        /// <summary>
        /// Minimizing shows the tray icon and hides the form from the taskbar; a return to Normal
        /// removes the icon again. Maximized leaves the icon as it is.
        /// </summary>
        private void frm_Main_Resize(object sender, EventArgs e)
        {
            switch (WindowState)
            {
                case FormWindowState.Minimized:
                    NI.Visible = true;
                    Hide();
                    break;
                
		case FormWindowState.Normal:
                    NI.Visible = false;
                    break;
                    
                default:
                    break;
            }            
        }

        private void NI_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Show must come before the state change: setting Normal raises Resize, which then
            // hides the tray icon.
            Show();
            WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Detects the installed clients, adapts the menus, restores the saved list and selection,
        /// and shrinks the window to the height of its toolbars.
        /// </summary>
        private void frm_Main_Load(object sender, EventArgs e)
        {
            if (Settings.Default.WCListName != null)
            {
                if (Settings.Default.WCListType == null)
                {
                    Settings.Default.WCListType = new System.Collections.Specialized.StringCollection();
                }

                // Pads the type list to the length of the name list; any entry with no type loads
                // as "S", a Subversion copy. Example: 3 names and 1 type gives types [t, "S",
                // "S"].
                while (Settings.Default.WCListType.Count < Settings.Default.WCListName.Count)
                {
                    Settings.Default.WCListType.Add("S");
                }
            }

            try
            {
                FileVersionInfo info = null;

                // Reads the client path from the machine-wide TortoiseSVN key. Any failure,
                // including a path whose file cannot be read, drops into the catch and leaves the
                // path null.
                RegistryKey pRegKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\TortoiseSVN", false);

                if (pRegKey != null)
                {
                    _tortoiseProcPathName = pRegKey.GetValue("ProcPath") as string;
                    pRegKey.Close();
                }

                if (_tortoiseProcPathName != null)
                    info = FileVersionInfo.GetVersionInfo(_tortoiseProcPathName);

                // Rejects the file when its major part is at most 1 and its minor part is below 7.
                // Examples: 1.6 is rejected, while 1.7 and 2.0 are accepted.
                if ((info == null) || (info.FileMajorPart <= 1 && info.FileMinorPart < 7))
                    throw new Exception();
            }
            catch
            {
                _tortoiseProcPathName = null;
            }

            try
            {
                FileVersionInfo info = null;

                 RegistryKey pRegKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\TortoiseGit", false);

                if (pRegKey != null)
                {
                    _tortoiseGITProcPathName = pRegKey.GetValue("ProcPath") as string;
                    pRegKey.Close();
                }

                if (_tortoiseGITProcPathName != null)
                    info = FileVersionInfo.GetVersionInfo(_tortoiseGITProcPathName);

                // Same rule with a minor threshold of 8. Examples: 1.7 is rejected, while 1.8 and
                // 2.3 are accepted.
                if ((info == null) || (info.FileMajorPart <= 1 && info.FileMinorPart < 8))
                    throw new Exception();
            }
            catch
            {
                _tortoiseGITProcPathName = null;
            }

            // Without either client no button could do anything, so the user is told and the
            // application is asked to exit; FormClosed is detached first, because the list is not
            // loaded yet and writing it back would erase the saved working copies.
            if ((_tortoiseProcPathName == null) && (_tortoiseGITProcPathName == null))
            {
                MessageBox.Show(Resources.TortoiseNotFound, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FormClosed -= frm_Main_FormClosed;
                Application.Exit();
            }
    
            // Removes the About and Settings entries of a client that was not found, so those
            // entries never start a process with a null path.
            if (_tortoiseProcPathName == null)
            {
                m_help.DropDownItems.Remove(m_AboutTortoise);
                m_File.DropDownItems.Remove(m_TortoiseSettings);
            }

            if (_tortoiseGITProcPathName == null)
            {
                m_help.DropDownItems.Remove(m_AboutTortoiseGIT);
                m_File.DropDownItems.Remove(m_TortoiseGITSettings);
            }

            if (Settings.Default.WCListName != null)
            {
                string lastUsedPath = Settings.Default.LastUsedPath;

                // The three collections are parallel: index i of WCListName, WCListPath and
                // WCListType describes one working copy, in the order FormClosed wrote them.
                for (int i = 0; i < Settings.Default.WCListName.Count; ++i)
                {
                    var wc = new WorkingCopy()
                    {
                        Name = Settings.Default.WCListName[i],
                        Path = Settings.Default.WCListPath[i],
                        Type = Settings.Default.WCListType[i]
                    };

                    cmb_wc.Items.Add(wc);

                    // The last selected copy is found again by its path, not its index, because
                    // the combo box is sorted and can reorder the items.
                    if (wc.Path == lastUsedPath)
                        cmb_wc.SelectedItem = wc;
                }
            }

            {
                // Sets the client area to end at the bottom of the toolbar, so panel_main gets no
                // visible height. The equal minimum and maximum heights then allow only width
                // changes.
                int y = toolStrip.Location.Y + toolStrip.Height;
                SetClientSizeCore(Size.Width, y);

                MaximumSize = new System.Drawing.Size(100000, Height);
                MinimumSize = new System.Drawing.Size(50, Height);
            }
        }

        /// <summary>
        /// Get a checksum of the CPU ID
        /// </summary>
        public static UInt32 GetComputerId()
        {
            // Stays "Unknown" when WMI is unavailable or returns no processor, so the method
            // always returns a value; only the first processor's ID is used.
            var strCPUID = "Unknown"; 

            try
            {
                var mc = new ManagementClass("win32_processor");
                var moc = mc.GetInstances();

                foreach (ManagementObject mo in moc)
                {
                    strCPUID = mo.Properties["processorID"].Value.ToString();
                    break;
                }
            }
            catch
            {
            }

            // Hashes the UTF-16 bytes of the ID string, so the same processor ID always yields the
            // same number.
            return Crc32.Compute(System.Text.Encoding.Unicode.GetBytes(strCPUID));
        }

        private void frm_Main_Shown(object sender, EventArgs e)
        {
        }

        private void m_findall_Click(object sender, EventArgs e)
        {
            // Shows the NotAvailable message and does nothing else.
            MessageBox.Show(Resources.NotAvailable, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Accepts a path to a .svn folder holding wc.db or a .git folder holding config, and lists
        /// the folder above it. Example: "C:\src\app\.git" adds Name "app", Path "C:\src\app", Type
        /// "G". Returns true even when that path was already listed, in which case nothing is
        /// added; returns false for any other folder.
        /// </summary>
        private bool InsertIfNotExists(string p_path)
        {
            //Validate
            if ((p_path.EndsWith(Path.DirectorySeparatorChar + ".svn") && File.Exists(Path.Combine(p_path, "wc.db"))))
            {
                string parentPath = Directory.GetParent(p_path).ToString();

                // Duplicates are found by exact path string, so the same folder written with a
                // different case or trailing slash counts as a new entry.
                if (cmb_wc.ComboBox.Items.Cast<WorkingCopy>().All(wc => wc.Path != parentPath))
                {
                    cmb_wc.Items.Add(new WorkingCopy()
                    {
                        Name = Path.GetFileName(parentPath),
                        Path = parentPath,
                        Type = "S"
                    });
                }

                return true;
            }
            
            if (p_path.EndsWith(Path.DirectorySeparatorChar + ".git") && File.Exists(Path.Combine(p_path, "config")))
            {
                string parentPath = Directory.GetParent(p_path).ToString();

                if (cmb_wc.ComboBox.Items.Cast<WorkingCopy>().All(wc => wc.Path != parentPath))
                {
                    cmb_wc.Items.Add(new WorkingCopy()
                    {
                        Name = Path.GetFileName(parentPath),
                        Path = parentPath,
                        Type = "G"
                    });
                }

                return true;
            }

            return false;
        }

        private void m_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user asks for confirmation; closes for other reasons,
            // such as Windows shutdown, go through without asking. Both branches ask the same
            // question, so the window state does not change the outcome.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                switch (WindowState)
                {
                    case FormWindowState.Normal:
                        if (MessageBox.Show(Resources.ExitApp, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            e.Cancel = true;
                        break;

                    default:
                        if (MessageBox.Show(Resources.ExitApp, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            e.Cancel = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the three settings collections from scratch in the combo box's order, so their
        /// counts always match. LastUsedPath stays empty when nothing is selected.
        /// </summary>
        private void frm_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            Settings.Default.LastUsedPath = string.Empty;
            Settings.Default.WCListName = new System.Collections.Specialized.StringCollection();
            Settings.Default.WCListPath = new System.Collections.Specialized.StringCollection();
            Settings.Default.WCListType = new System.Collections.Specialized.StringCollection();

            foreach (WorkingCopy wc in cmb_wc.ComboBox.Items)
            {
                Settings.Default.WCListName.Add(wc.Name);
                Settings.Default.WCListPath.Add(wc.Path);
                Settings.Default.WCListType.Add(wc.Type);

                if (cmb_wc.SelectedItem == wc)
                    Settings.Default.LastUsedPath = wc.Path;
            }

            Settings.Default.Save();
        }

        private void btn_insert_Click(object sender, EventArgs e)
        {
            // The list is limited to two working copies; a third insert shows LimitedNumberOfItems
            // and stops.
            if (cmb_wc.Items.Count >= 2)
            {
                MessageBox.Show(Resources.LimitedNumberOfItems, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            int? oldHiddenMode = null;

            try
            {
                // Sets Explorer's Hidden value to 1 for the duration of the folder dialog so
                // hidden folders such as .svn and .git appear in it. Registry errors are ignored
                // and the dialog opens anyway.
                using (RegistryKey pRegKey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Advanced", RegistryKeyPermissionCheck.ReadWriteSubTree))
                {
                    if (pRegKey != null)
                    {
                        oldHiddenMode = pRegKey.GetValue("Hidden") as int?;
                        pRegKey.SetValue("Hidden", 1);
                        pRegKey.Close();
                    }
                }
            }
            catch
            {
            }

            fbd.Description = Resources.SelectSVNFolder;
            DialogResult res = fbd.ShowDialog();

            // The earlier value is written back only if one was read as an integer; if no value
            // could be read, the 1 stays in place.
            if (oldHiddenMode.HasValue)
                try
                {
                    using (RegistryKey pRegKey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Advanced", RegistryKeyPermissionCheck.ReadWriteSubTree))
                    {
                        if (pRegKey != null)
                        {
                            pRegKey.SetValue("Hidden", oldHiddenMode);
                            pRegKey.Close();
                        }
                    }
                }
                catch
                {
                }

            if (res != DialogResult.OK)
                return;

            // The user must pick the .svn or .git folder itself, not the working copy root; any
            // other folder shows BadFolder.
            if (!InsertIfNotExists(fbd.SelectedPath))
                MessageBox.Show(Resources.BadFolder, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btn_remove_wc_Click(object sender, EventArgs e)
        {
            if (cmb_wc.ComboBox.SelectedIndex < 0)
                return;

            var wc = (WorkingCopy)cmb_wc.SelectedItem;

            if (MessageBox.Show(string.Format(Resources.ConfirmRemove, wc.Name), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Removes the item by its index and clears the path label, since no item is then
                // shown as selected.
                cmb_wc.ComboBox.Items.RemoveAt(cmb_wc.ComboBox.SelectedIndex);
                lbl_path.Text = string.Empty;
            }
        }

        private void btn_rename_Click(object sender, EventArgs e)
        {
            if (cmb_wc.ComboBox.SelectedIndex < 0)
                return;
            
            var wc = (WorkingCopy)cmb_wc.SelectedItem;

            // Index 1 is the TextBox whose Text is read after the dialog closes; the Label at
            // index 0 only shows the current name.
            var parameters = new System.Collections.Generic.List<F_PARAM.DlgParam>
            {
                new F_PARAM.DlgParam{ Ctrl = new Label { Text = wc.Name, AutoSize=true }, Label = "Ancien nom" },
                new F_PARAM.DlgParam{ Ctrl = new TextBox { Width = 150 }, Label = "Nouveau nom" }
            };

            var frm = new F_PARAM(Resources.ChangeName, parameters);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // An empty name is ignored, but a name of only spaces is accepted.
                if (!string.IsNullOrEmpty(parameters[1].Ctrl.Text))
                {
                    // A new item is added and the old one removed, rather than the old one being
                    // edited, so the sorted combo box places and displays it under its new name.
                    // Path and Type are copied unchanged.
                    var renamed = new WorkingCopy() { Name = parameters[1].Ctrl.Text, Path = wc.Path, Type = wc.Type };
                    cmb_wc.Items.Add(renamed);
                    cmb_wc.Items.Remove(wc);
                    cmb_wc.SelectedItem = renamed;
                }
            }
        }

        private void cmb_wc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores the change to "no selection" that occurs when an item is removed.
            if (cmb_wc.ComboBox.SelectedIndex < 0)
                return;            

            lbl_path.Text = ((WorkingCopy)cmb_wc.SelectedItem).Path;
            // Labels the button Update for Subversion copies and Pull for Git copies;
            // btn_update_Click makes the same choice.
            btn_update.Text = ((WorkingCopy)cmb_wc.SelectedItem).Type.Equals("S") ? "Update" : "Pull";

            // Push applies only to Git, so the button is hidden for Subversion copies.
            btn_Push.Visible = ((WorkingCopy)cmb_wc.SelectedItem).Type.Equals("G");
        }

        private void m_AboutTortoise_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the default shell start, unlike StartTortoiseSVN; any start error is shown
                // in a message box.
                var startInfo = new ProcessStartInfo
                {
                    FileName = _tortoiseProcPathName,
                    Arguments = "/command:about"
                };

                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void m_AboutTortoiseGIT_Click(object sender, EventArgs e)
        {
            try
            {
                var startInfo = new ProcessStartInfo
                {
                    FileName = _tortoiseGITProcPathName,
                    Arguments = "/command:about"
                };

                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void m_TortoiseSettings_Click(object sender, EventArgs e)
        {
            try
            {
                var startInfo = new ProcessStartInfo
                {
                    FileName = _tortoiseProcPathName,
                    Arguments = "/command:settings"
                };

                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void m_TortoiseGITSettings_Click(object sender, EventArgs e)
        {
            try
            {
                var startInfo = new ProcessStartInfo
                {
                    FileName = _tortoiseGITProcPathName,
                    Arguments = "/command:settings"
                };

                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens F_ABOUT as a modal dialog, so the main form waits until it closes.
        /// </summary>
        private void m_AboutTC_Click(object sender, EventArgs e)
        {
            var frm = new F_ABOUT();            
            frm.ShowDialog();
        }

        private void btn_Explore_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmb_wc.ComboBox.SelectedIndex < 0)
                    return;

                // Starting a folder path opens it in the shell's file browser.
                Process.Start(((WorkingCopy)cmb_wc.SelectedItem).Path);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Logs_Click(object sender, EventArgs e)
        {
            if (cmb_wc.ComboBox.SelectedIndex < 0)
                return;

            // "S" selects the Subversion client; any other Type, including "G", selects the Git
            // client.
            if (((WorkingCopy)cmb_wc.SelectedItem).Type.Equals("S"))
            {
                StartTortoiseSVN("/command:log /path:\"{0}\"", ((WorkingCopy)cmb_wc.SelectedItem).Path);
            }
            else
            {
                StartTortoiseGIT("/command:log /path:\"{0}\"", ((WorkingCopy)cmb_wc.SelectedItem).Path);
            }
        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            if (cmb_wc.ComboBox.SelectedIndex < 0)
                return;

            // The same selected path is sent to Subversion as update and to Git as pull.
            if (((WorkingCopy)cmb_wc.SelectedItem).Type.Equals("S"))
            {
                StartTortoiseSVN("/command:update /path:\"{0}\"", ((WorkingCopy)cmb_wc.SelectedItem).Path);
            }
            else
            {
                StartTortoiseGIT("/command:pull /path:\"{0}\"", ((WorkingCopy)cmb_wc.SelectedItem).Path);
            }
        }

        private void m_UpdateAll_Click(object sender, EventArgs e)
        {
            UpdateAll();
        }

        /// <summary>
        /// Shared by the main menu and the tray menu; it shows the NotAvailable message only.
        /// </summary>
        private void UpdateAll()
        {
            MessageBox.Show(Resources.NotAvailable, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btn_commit_Click(object sender, EventArgs e)
        {
            if (cmb_wc.ComboBox.SelectedIndex < 0)
                return;

            if (((WorkingCopy)cmb_wc.SelectedItem).Type.Equals("S"))
            {
                StartTortoiseSVN("/command:commit /path:\"{0}\"", ((WorkingCopy)cmb_wc.SelectedItem).Path);
            }
            else
            {
                StartTortoiseGIT("/command:commit /path:\"{0}\"", ((WorkingCopy)cmb_wc.SelectedItem).Path);
            }
        }

        private void btn_RepBrowser_Click(object sender, EventArgs e)
        {
            if (cmb_wc.ComboBox.SelectedIndex < 0)
                return;

            if (((WorkingCopy)cmb_wc.SelectedItem).Type.Equals("S"))
            {
                StartTortoiseSVN("/command:repobrowser /path:\"{0}\"", ((WorkingCopy)cmb_wc.SelectedItem).Path);
            }
            else
            {
                StartTortoiseGIT("/command:repobrowser /path:\"{0}\"", ((WorkingCopy)cmb_wc.SelectedItem).Path);
            }
        }

        private void btn_Push_Click(object sender, EventArgs e)
        {
            if (cmb_wc.ComboBox.SelectedIndex < 0)
                return;

            // Push is sent only for Git copies; clicking it on a Subversion copy does nothing.
            if (((WorkingCopy)cmb_wc.SelectedItem).Type.Equals("G"))
            {
                StartTortoiseGIT("/command:push /path:\"{0}\"", ((WorkingCopy)cmb_wc.SelectedItem).Path);
            }
        }

        /// <summary>
        /// Fills the {0} in the command with the working copy path. Example: "/command:log
        /// /path:\"{0}\"" with C:\src\app becomes /command:log /path:"C:\src\app". The executable
        /// runs directly, without the shell, with the working copy as its current directory.
        /// </summary>
        private void StartTortoiseSVN(string command, string path)
        {
            try
            {
                var startInfo = new ProcessStartInfo()
                {
                    FileName = _tortoiseProcPathName,
                    Arguments = string.Format(command, path),
                    WorkingDirectory = path,
                    UseShellExecute = false
                };

                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same as StartTortoiseSVN with the Git client path; a start failure, including one caused
        /// by a missing client path, is shown to the user.
        /// </summary>
        private void StartTortoiseGIT(string command, string path)
        {
            try
            {
                var startInfo = new ProcessStartInfo()
                {
                    FileName = _tortoiseGITProcPathName,
                    Arguments = string.Format(command, path),
                    WorkingDirectory = path,
                    UseShellExecute = false
                };

                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The tray menu's entry, which reaches the same UpdateAll as the main menu.
        /// </summary>
        private void updateallStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateAll();
        }

        private void m_AutoStart_Click(object sender, EventArgs e)
        {
            // CheckOnClick flips Checked before Click fires, so Checked already holds the state
            // the user chose.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RKAutorun, true))
            {
                if (key != null)
                {
                    // Checked stores the executable path followed by /Min under the product name;
                    // unchecked deletes that value, and the false argument means no error is
                    // raised when it is already absent.
                    if (m_AutoStart.Checked)
                        key.SetValue(Application.ProductName, Application.ExecutablePath + " /Min");
                    else
                        key.DeleteValue(Application.ProductName, false);
                }
            }
        }
    }
}
