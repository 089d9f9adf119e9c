/*
 * Tests F_Main by showing it for real, seeding Settings.Default before its Load handler reads
 * them, and reading or calling its private members through reflection. Copy builds throwaway
 * working copies under a per-test temp root, Answer dismisses the modal boxes a click opens and
 * reports their text, and Logged checks what the client program registered under
 * HKEY_LOCAL_MACHINE wrote to calls.log beside its exe. Settings.Default and the registry are
 * shared by every test in the process, so tests that change registry values put them back in a
 * finally block. Dispose closes the form and deletes the temp root after each test.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using TortoiseCommander.Properties;
using Xunit;

namespace TortoiseCommander.Tests
{
    /// <summary>
    /// Drives F_Main as the program joins it: the settings it reads, the stand-in clients that
    /// stubs/register.sh wrote into the registry, and clicks on its menu items and buttons.
    /// </summary>
    public class F_MainTests : IDisposable
    {
        /// <summary>
        /// The current user's autostart key. The autostart test looks under it for a value named
        /// ProductName.
        /// </summary>
        private const string RKAutorun = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run";

        /// <summary>
        /// Application.ProductName as F_Main reads it; in this test host it names the calling
        /// assembly, so the tests' own would differ.
        /// </summary>
        private const string ProductName = "TortoiseCommander";

        /// <summary>
        /// A fresh GUID folder for each test instance. Dispose deletes it recursively, so every
        /// copy made by Copy goes with it.
        /// </summary>
        private readonly string m_root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        /// <summary>
        /// Assigned only by Start, so it stays null in tests that never show the form, such as the
        /// computer id test.
        /// </summary>
        private F_Main m_main;

        public void Dispose()
        {
            // Close runs inside Answer so that a message box opened by closing is answered Yes
            // instead of blocking. A form that already closed itself, as in the no-client test, is
            // skipped.
            if (m_main != null && !m_main.IsDisposed)
                Answer(DialogResult.Yes, m_main.Close);

            Directory.Delete(m_root, true);
        }

        /// <summary>
        /// Creates a working copy folder under the test's root holding a .svn or .git folder.
        /// </summary>
        private WorkingCopy Copy(string name, string type)
        {
            var path = Path.Combine(m_root, name);
            // Only "G" gives a .git folder. Any other type, null included, gives .svn, so
            // Copy("alpha", null) creates a Subversion folder while the returned WorkingCopy keeps
            // a null Type.
            var admin = Path.Combine(path, type == "G" ? ".git" : ".svn");

            Directory.CreateDirectory(admin);
            // Puts an empty file inside the admin folder: config for Git, wc.db for Subversion.
            File.WriteAllText(Path.Combine(admin, type == "G" ? "config" : "wc.db"), string.Empty);

            return new WorkingCopy { Name = name, Path = path, Type = type };
        }

        /// <summary>
        /// Puts the copies in the settings as FormClosed does (a null Type is left out of
        /// WCListType) after the constructor, whose first-run Upgrade and Reload would replace
        /// them, then shows the form, which loads them.
        /// </summary>
        private void Start(string lastUsedPath, params WorkingCopy[] copies)
        {
            m_main = new F_Main();

            // New collections replace whatever an earlier test or the constructor left, because
            // Settings.Default is shared across tests.
            Settings.Default.WCListName = new StringCollection();
            Settings.Default.WCListPath = new StringCollection();
            Settings.Default.WCListType = new StringCollection();
            Settings.Default.LastUsedPath = lastUsedPath;

            foreach (var wc in copies)
            {
                Settings.Default.WCListName.Add(wc.Name);
                Settings.Default.WCListPath.Add(wc.Path);

                // Skipping null leaves WCListType shorter than the other two lists. For zeta ("G")
                // then alpha (null), the lists are [zeta, alpha] and [G], and the sorted-list test
                // expects alpha to come back as "S".
                if (wc.Type != null)
                    Settings.Default.WCListType.Add(wc.Type);
            }

            m_main.Show();
            // Handles the messages that showing the form queued before a test reads its controls.
            Application.DoEvents();
        }

        private T Get<T>(string field)
        {
            // Reflection on a private instance field of F_Main. A misspelt name makes GetField
            // return null and throw on GetValue, and a wrong T throws on the cast.
            return (T)typeof(F_Main).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m_main);
        }

        private void Click(string item)
        {
            // PerformClick raises Click as a user click would. A modal box opened by the handler
            // blocks until answered, so calls that expect one are wrapped in Answer.
            Get<ToolStripItem>(item).PerformClick();
        }

        private ToolStripItem[] Entries(string menu)
        {
            // A snapshot of the menu's current items. Entries F_Main removed from the menu are
            // absent, which the missing-client test checks.
            return Get<ToolStripMenuItem>(menu).DropDownItems.Cast<ToolStripItem>().ToArray();
        }

        private ToolStripComboBox Combo
        {
            get { return Get<ToolStripComboBox>("cmb_wc"); }
        }

        /// <summary>
        /// Runs the action while a timer waits for the modal window it opens, lets fill act on
        /// it, then closes it with the answer. Returns the message of a MessageBox (Mono keeps
        /// it in msgbox_text), the title of another form, or null when none opened.
        /// </summary>
        private static string Answer(DialogResult answer, Action action, Action<Form> fill = null)
        {
            string text = null;
            // A Windows Forms timer ticks through the UI thread's message loop, so it still fires
            // while the modal's own loop runs inside action.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };

            timer.Tick += (s, e) =>
            {
                // The main form is not modal. While no dialog is open this finds nothing, and the
                // tick retries 100 ms later.
                var modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);

                if (modal == null)
                    return;

                // Stopping first means one call answers a single dialog. A second modal opened by
                // the same action would stay open.
                timer.Stop();
                fill?.Invoke(modal);
                var field = modal.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                // Without msgbox_text the caption is returned. For F_PARAM that is the title
                // passed to its constructor, such as Resources.ChangeName in the rename test.
                text = field != null ? (string)field.GetValue(modal) : modal.Text;
                // Setting DialogResult on a modal form closes it, and its ShowDialog returns this
                // answer.
                modal.DialogResult = answer;
            };

            timer.Start();
            action();
            // Stopped again for the case where no modal opened, so a pending tick cannot answer a
            // dialog from a later step.
            timer.Stop();
            timer.Dispose();

            return text;
        }

        /// <summary>
        /// Pumps the form's messages until the condition holds, for ten seconds at most.
        /// </summary>
        private static bool Until(Func<bool> condition)
        {
            // 200 rounds of a 50 ms sleep give about ten seconds, plus the time DoEvents takes.
            // The loop ends early once the condition holds.
            for (int i = 0; i < 200 && !condition(); ++i)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }

            // Checked once more after the last pump, so a timeout returns false.
            return condition();
        }

        /// <summary>
        /// Waits for the stand-in client's log beside its registered ProcPath to hold the line
        /// made of these tab-separated fields.
        /// </summary>
        private static bool Logged(string client, params string[] fields)
        {
            using (var key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\" + client))
            {
                // calls.log sits in the folder of the exe named by ProcPath, which appends one
                // tab-separated line per run.
                var log = Path.Combine(Path.GetDirectoryName((string)key.GetValue("ProcPath")), "calls.log");

                // Only an exact whole line matches, so the order of the fields matters: exe name,
                // arguments, working directory.
                return Until(() => File.Exists(log) && File.ReadAllLines(log).Contains(string.Join("\t", fields)));
            }
        }

        [Fact]
        public void StartShowsTheFreeVersionTitleAndUpgradesTheSettingsOnce()
        {
            Start("");

            Assert.Equal("Tortoise Commander" + Resources.FreeVersion, m_main.Text);
            Assert.NotNull(m_main.Icon);
            // False after Start shows that the constructor's first-run upgrade cleared the flag.
            Assert.False(Settings.Default.UpgradeSettings);
        }

        [Fact]
        public void BothRegisteredClientsKeepTheirMenuEntries()
        {
            Start("");

            Assert.Contains(Get<ToolStripItem>("m_AboutTortoise"), Entries("m_help"));
            Assert.Contains(Get<ToolStripItem>("m_AboutTortoiseGIT"), Entries("m_help"));
            Assert.Contains(Get<ToolStripItem>("m_TortoiseGITSettings"), Entries("m_File"));
        }

        [Fact]
        public void AClientWhoseFileIsMissingLosesItsMenuEntries()
        {
            using (var key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\TortoiseGit", true))
            {
                // The original value is restored in finally, so later tests see the client again
                // even if Start throws.
                var procPath = key.GetValue("ProcPath");

                try
                {
                    key.SetValue("ProcPath", Path.Combine(m_root, "missing.exe"));
                    Start("");
                }
                finally
                {
                    key.SetValue("ProcPath", procPath);
                }
            }

            // The menus are read after the registry is restored. Entries F_Main removed while
            // starting stay removed.
            var help = Entries("m_help");

            Assert.DoesNotContain(Get<ToolStripItem>("m_AboutTortoiseGIT"), help);
            Assert.DoesNotContain(Get<ToolStripItem>("m_TortoiseGITSettings"), Entries("m_File"));
            Assert.Contains(Get<ToolStripItem>("m_AboutTortoise"), help);
        }

        [Fact]
        public void NeitherClientShowsTortoiseNotFoundAndKeepsTheSavedList()
        {
            var wc = Copy("app", "S");

            using (var svn = Registry.LocalMachine.OpenSubKey("SOFTWARE\\TortoiseSVN", true))
            using (var git = Registry.LocalMachine.OpenSubKey("SOFTWARE\\TortoiseGit", true))
            {
                var svnPath = svn.GetValue("ProcPath");
                var gitPath = git.GetValue("ProcPath");

                try
                {
                    svn.DeleteValue("ProcPath");
                    git.DeleteValue("ProcPath");
                    // Start runs inside Answer because the message appears while the form is being
                    // shown. Answer returns that message.
                    Assert.Equal(Resources.TortoiseNotFound, Answer(DialogResult.OK, () => Start(wc.Path, wc)));
                }
                finally
                {
                    svn.SetValue("ProcPath", svnPath);
                    git.SetValue("ProcPath", gitPath);
                }
            }

            // After OK the form closes itself. Until pumps messages until it is disposed.
            Assert.True(Until(() => m_main.IsDisposed));
            // The saved list still holds app, so shutting down without a client does not lose it.
            Assert.Equal(new[] { "app" }, Settings.Default.WCListName.Cast<string>());
        }

        [Fact]
        public void TheSavedListLoadsSortedWithTheLastSelectionAndMissingTypesAsSubversion()
        {
            var zeta = Copy("zeta", "G");
            var alpha = Copy("alpha", null);

            // Passed as zeta then alpha. The combo box must sort them by Name, which
            // WorkingCopy.ToString returns.
            Start(alpha.Path, zeta, alpha);

            Assert.Equal(new[] { "alpha", "zeta" }, Combo.Items.Cast<WorkingCopy>().Select(wc => wc.Name));
            Assert.Equal("S", ((WorkingCopy)Combo.SelectedItem).Type);
            // LastUsedPath equal to alpha's folder makes alpha the selection, and the label shows
            // its path.
            Assert.Equal(alpha.Path, Get<ToolStripLabel>("lbl_path").Text);
        }

        [Fact]
        public void InsertTakesSvnAndGitFoldersOnceAndRefusesOthers()
        {
            var git = Copy("app", "G");
            var svn = Copy("lib", "S");
            Start("");
            // InsertIfNotExists is private, so it is called by reflection; Invoke returns the bool
            // boxed.
            var insert = typeof(F_Main).GetMethod("InsertIfNotExists", BindingFlags.NonPublic | BindingFlags.Instance);

            Assert.True((bool)insert.Invoke(m_main, new object[] { Path.Combine(git.Path, ".git") }));
            // A second insert of the same folder still returns true, yet the final list holds app
            // only once.
            Assert.True((bool)insert.Invoke(m_main, new object[] { Path.Combine(git.Path, ".git") }));
            Assert.True((bool)insert.Invoke(m_main, new object[] { Path.Combine(svn.Path, ".svn") }));
            // The copy's own folder, rather than its .git or .svn folder, is refused.
            Assert.False((bool)insert.Invoke(m_main, new object[] { git.Path }));

            // Each name comes from the folder that holds the admin folder, and each type from
            // whether that folder is .git or .svn.
            Assert.Equal(new[] { "app|" + git.Path + "|G", "lib|" + svn.Path + "|S" },
                         Combo.Items.Cast<WorkingCopy>().Select(wc => wc.Name + "|" + wc.Path + "|" + wc.Type));
        }

        [Fact]
        public void InsertBeyondTwoCopiesShowsTheLimitAndNoDialog()
        {
            Start("", Copy("a", "S"), Copy("b", "G"));

            // With two copies loaded, the insert item shows the limit message instead of a folder
            // dialog.
            Assert.Equal(Resources.LimitedNumberOfItems, Answer(DialogResult.OK, () => Click("m_InsertProject")));
            Assert.Equal(2, Combo.Items.Count);
        }

        [Fact]
        public void RenameReplacesTheCopyUnderItsNewNameAndIgnoresAnEmptyName()
        {
            var old = Copy("old", "G");
            Start(old.Path, old);

            // This dialog is closed with OK and its text box left untouched, and the copy keeps
            // the name old.
            Assert.Equal(Resources.ChangeName, Answer(DialogResult.OK, () => Click("m_Renameproject")));
            Assert.Equal("old", ((WorkingCopy)Combo.SelectedItem).Name);

            // fill types new into the single TextBox inside the dialog's TableLayoutPanel before
            // the OK answer.
            Answer(DialogResult.OK, () => Click("m_Renameproject"), f => f.Controls.OfType<TableLayoutPanel>().Single().Controls.OfType<TextBox>().Single().Text = "new");

            var renamed = (WorkingCopy)Combo.SelectedItem;
            // The renamed copy replaces the old entry instead of being added beside it.
            Assert.Single(Combo.Items);
            Assert.Equal("new|" + old.Path + "|G", renamed.Name + "|" + renamed.Path + "|" + renamed.Type);
        }

        [Fact]
        public void RemoveAnsweredYesDropsTheCopyAndClearsThePath()
        {
            var wc = Copy("app", "S");
            Start(wc.Path, wc);

            // The confirmation text is ConfirmRemove formatted with the copy's Name.
            Assert.Equal(string.Format(Resources.ConfirmRemove, "app"), Answer(DialogResult.Yes, () => Click("m_removeproject")));
            Assert.Empty(Combo.Items);
            Assert.Equal(string.Empty, Get<ToolStripLabel>("lbl_path").Text);
        }

        [Fact]
        public void SelectingACopyShowsItsPathAndItsClientsButtons()
        {
            var git = Copy("app", "G");
            var svn = Copy("lib", "S");
            Start("", git, svn);

            // Setting SelectedItem runs F_Main's selection handler before the next line.
            Combo.SelectedItem = Combo.Items.Cast<WorkingCopy>().First(wc => wc.Type == "G");
            Assert.Equal(git.Path, Get<ToolStripLabel>("lbl_path").Text);
            Assert.Equal("Pull", Get<ToolStripButton>("btn_update").Text);
            // Available is the item's own show or hide state, unlike Visible, which also depends
            // on whether its parent is displayed.
            Assert.True(Get<ToolStripButton>("btn_Push").Available);

            Combo.SelectedItem = Combo.Items.Cast<WorkingCopy>().First(wc => wc.Type == "S");
            Assert.Equal("Update", Get<ToolStripButton>("btn_update").Text);
            Assert.False(Get<ToolStripButton>("btn_Push").Available);
        }

        [Fact]
        public void CommitOnAGitCopyStartsTheGitClientInTheCopy()
        {
            // The space in the name puts a space in the path passed to the client.
            var wc = Copy("my app", "G");
            Start(wc.Path, wc);

            Click("btn_commit");

            // The last field is the working directory, so the Git client must be started inside
            // the copy's folder.
            Assert.True(Logged("TortoiseGit", "TortoiseGitProc.exe", "/command:commit", "/path:" + wc.Path, wc.Path));
        }

        [Fact]
        public void ExploreShowsTheShellsFailure()
        {
            var wc = Copy("app", "S");
            Start(wc.Path, wc);

            // Only checks that some error text was shown, since the shell's exact message is not
            // fixed.
            Assert.NotEmpty(Answer(DialogResult.OK, () => Click("btn_Explore")));
        }

        [Fact]
        public void AboutTortoiseSvnStartsTheSubversionClient()
        {
            Start("");

            Click("m_AboutTortoise");

            // With no copy selected, the client runs in the test process's current directory.
            Assert.True(Logged("TortoiseSVN", "TortoiseProc.exe", "/command:about", Environment.CurrentDirectory));
        }

        [Fact]
        public void AboutTortoiseCommanderShowsTheProductName()
        {
            Start("");
            string shown = null;

            // fill joins the text of every Label on the about box. F_ABOUT puts ProductName and
            // ProductVersion in one of them.
            Answer(DialogResult.OK, () => Click("m_AboutTC"), f => shown = string.Join(" ", f.Controls.OfType<Label>().Select(l => l.Text)));

            Assert.Contains(ProductName, shown);
        }

        [Fact]
        public void AddAllAndTheTraysUpdateAllAreNotAvailable()
        {
            Start("");

            Assert.Equal(Resources.NotAvailable, Answer(DialogResult.OK, () => Click("m_FindAll")));
            Assert.Equal(Resources.NotAvailable, Answer(DialogResult.OK, () => Click("updateallStripMenuItem")));
        }

        [Fact]
        public void AutostartTickWritesAndDeletesTheRunValue()
        {
            using (var key = Registry.CurrentUser.OpenSubKey(RKAutorun, true))
                key.DeleteValue(ProductName, false);

            Start("");

            Click("m_AutoStart");
            using (var key = Registry.CurrentUser.OpenSubKey(RKAutorun))
                Assert.Equal(Application.ExecutablePath + " /Min", key.GetValue(ProductName));

            Click("m_AutoStart");
            using (var key = Registry.CurrentUser.OpenSubKey(RKAutorun))
                Assert.Null(key.GetValue(ProductName));
        }

        [Fact]
        public void MinimizingMovesTheWindowToTheTrayAndADoubleClickBringsItBack()
        {
            Start("");
            // NI is F_Main's private tray icon.
            var tray = Get<NotifyIcon>("NI");

            m_main.WindowState = FormWindowState.Minimized;
            Assert.True(Until(() => tray.Visible && !m_main.Visible));

            // The double-click handler is called directly with a left-button, two-click event,
            // because a tray icon cannot be clicked from a test.
            typeof(F_Main).GetMethod("NI_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                          .Invoke(m_main, new object[] { tray, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
            Assert.True(Until(() => m_main.WindowState == FormWindowState.Normal && !tray.Visible));
        }

        [Fact]
        public void ExitAnsweredNoKeepsTheWindowAndACloseSavesTheList()
        {
            var wc = Copy("app", "G");
            Start(wc.Path, wc);

            Assert.Equal(Resources.ExitApp, Answer(DialogResult.No, () => Click("m_exit")));
            Assert.True(m_main.Visible);

            // Clearing these first proves that the close itself writes the list and LastUsedPath
            // back.
            Settings.Default.WCListName = null;
            Settings.Default.LastUsedPath = string.Empty;
            Answer(DialogResult.Yes, () => Click("m_exit"));

            Assert.Equal(new[] { "app" }, Settings.Default.WCListName.Cast<string>());
            Assert.Equal(new[] { wc.Path }, Settings.Default.WCListPath.Cast<string>());
            Assert.Equal(new[] { "G" }, Settings.Default.WCListType.Cast<string>());
            Assert.Equal(wc.Path, Settings.Default.LastUsedPath);
        }

        [Fact]
        public void ComputerIdIsTheCrcOfTheProcessorIdWhichMonoLeavesUnknown()
        {
            // GetComputerId is public and static, so it needs no form. The expected value is fixed
            // in the test.
            Assert.Equal(2871152044u, F_Main.GetComputerId());
        }
    }
}
