/*
 * Runs Form1 against the real HKCU and HKLM registry and drives the modal EditForm and message
 * boxes through timers. Each test gets a fresh random alias, and before anything is written the
 * constructor records which part of the App Paths path each root lacks. OnShown must be armed
 * before the click that opens a dialog, because the click blocks until the dialog closes and only
 * the modal loop's timer ticks can act on it. Dispose removes both alias keys, the stored
 * Edit/Delete data and any App Paths keys the test itself caused to exist.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WinRAliasManager.Tests
{
    // Drives Form1 and EditForm as a user does, and leaves both registry stores as it found them.
    public class AliasTests : IDisposable
    {
        const string AppPaths = "Software\\Microsoft\\Windows\\CurrentVersion\\App Paths";
        /// <summary>
        /// Eight random hex characters keep runs from colliding with real aliases or each other;
        /// tests also use alias + "2" as a second name, which Dispose removes too.
        /// </summary>
        readonly string alias = "winrtest" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// An existing file, so any check that the file exists passes.
        /// </summary>
        readonly string exe = typeof(Form1).Assembly.Location;
        readonly Form1 form = new Form1();
        readonly RegistryKey[] roots = { Registry.CurrentUser, Registry.LocalMachine };
        /// <summary>
        /// One entry per element of roots, in the same order; null where the whole App Paths path
        /// already existed.
        /// </summary>
        readonly string[] missingKeys;
        readonly List<Timer> timers = new List<Timer>();

        public AliasTests()
        {
            // Taken before any test writes, so it reflects the registry as it was.
            missingKeys = roots.Select(FirstMissingKey).ToArray();
        }

        public void Dispose()
        {
            // Timers go first so no pending tick runs a step on a disposed form.
            timers.ForEach(timer => timer.Dispose());
            form.Dispose();
            form.CleanStoredData();
            for (int i = 0; i < roots.Length; i++)
            {
                roots[i].DeleteSubKeyTree(Key(alias), false);
                roots[i].DeleteSubKeyTree(Key(alias + "2"), false);
                // Deleting the topmost missing key also removes every key created beneath it, e.g.
                // only "...\\CurrentVersion\\App Paths" when CurrentVersion already existed.
                if (missingKeys[i] != null)
                    roots[i].DeleteSubKeyTree(missingKeys[i], false);
            }
        }

        // The first key on the way to App Paths that the root lacks before the test.
        static string FirstMissingKey(RegistryKey root)
        {
            // Builds the prefixes "Software", "Software\\Microsoft", ... one part at a time and
            // returns the first one that does not open.
            string path = null;
            foreach (string part in AppPaths.Split('\\'))
            {
                path = path == null ? part : path + "\\" + part;
                using (RegistryKey key = root.OpenSubKey(path))
                    if (key == null)
                        return path;
            }
            return null;
        }

        static string Key(string name)
        {
            return AppPaths + "\\" + name + ".exe";
        }

        static string Value(RegistryKey root, string name, string valueName)
        {
            using (RegistryKey key = root.OpenSubKey(Key(name)))
                return key == null ? null : (string)key.GetValue(valueName);
        }

        AliasData Data(string name, bool systemWide)
        {
            AliasData data = new AliasData();
            data.Alias = name;
            data.FilePath = exe;
            data.SystemWideAlias = systemWide;
            return data;
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches child controls recursively; an absent name makes [0] throw, which fails the
            // test.
            return (T)parent.Controls.Find(name, true)[0];
        }

        static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        static void Save(Form dialog, string name, string filePath)
        {
            // Both fields are filled before the click, so the dialog sees the complete entry.
            Find<TextBox>(dialog, "txtAlias").Text = name;
            Find<TextBox>(dialog, "txtFilePath").Text = filePath;
            Click(dialog, "btnSave");
        }

        string[] Listed()
        {
            // Joins Form1's two columns, subkey name and default value, into one "name.exe path"
            // string.
            return Find<ListView>(form, "lvAliases").Items.Cast<ListViewItem>()
                .Select(item => item.Text + " " + item.SubItems[1].Text).ToArray();
        }

        string Selected()
        {
            // Throws if nothing is selected, so callers also use it to check that some item is
            // selected.
            return Find<ListView>(form, "lvAliases").SelectedItems[0].Text;
        }

        // Once a tick, while a form of that type is open, runs the next step on it (modal loops run the ticks).
        void OnShown(string typeName, params Action<Form>[] steps)
        {
            // The timer is kept in timers so Dispose stops it even when a step never ran.
            Timer timer = new Timer();
            timers.Add(timer);
            int next = 0;
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                // Matches by type name and skips hidden forms, so a dialog that is closing is not
                // picked up again.
                Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typeName && f.Visible);
                if (shown == null)
                    return;
                // Stopped while the step runs, because the step can open another modal form whose
                // loop would otherwise deliver the next tick into the middle of this one.
                timer.Stop();
                // Each appearance consumes one step; a dialog that stays open gets the next step
                // on a later tick, which is how one EditForm receives three steps below.
                steps[next++](shown);
                if (next < steps.Length)
                    timer.Start();
            };
            timer.Start();
        }

        [Fact]
        public void ListsOneScopeAndSwitchesIt()
        {
            // The per-user and system-wide aliases must not appear together in the list, which
            // proves only the chosen root is listed.
            form.CreateAlias(Data(alias, false));
            form.CreateAlias(Data(alias + "2", true));
            form.Show();
            Assert.Contains(alias + ".exe " + exe, Listed());
            Assert.DoesNotContain(alias + "2.exe " + exe, Listed());

            // Setting Checked raises CheckedChanged, which switches lSystemWideAliases and reloads
            // the list.
            Find<CheckBox>(form, "chkSystemWide").Checked = true;
            Assert.True(form.lSystemWideAliases);
            Assert.Contains(alias + "2.exe " + exe, Listed());
            Assert.DoesNotContain(alias + ".exe " + exe, Listed());
        }

        [Fact]
        public void AddsPerUserAliasWithPath()
        {
            form.Show();
            OnShown("EditForm", dialog =>
            {
                Find<CheckBox>(dialog, "chkPath").Checked = true;
                // The quoted path checks that the quotes are stripped before the path is stored.
                Save(dialog, alias, "\"" + exe + "\"");
            });
            // Blocks in the modal loop until the step above saves and closes the dialog.
            Click(form, "btnAdd");
            Assert.Equal(exe, Value(Registry.CurrentUser, alias, ""));
            Assert.Equal(Path.GetDirectoryName(exe), Value(Registry.CurrentUser, alias, "Path"));
            Assert.Null(Value(Registry.LocalMachine, alias, ""));
            Assert.Equal(alias + ".exe", Selected());
        }

        [Fact]
        public void AddsSystemWideAliasWithAdministratorRights()
        {
            // Writing under LocalMachine needs administrator rights.
            Assert.True(form.lAdmin, "run the tests as root: Mono gives administrator rights to root only");
            form.Show();
            OnShown("EditForm", dialog =>
            {
                Find<CheckBox>(dialog, "chkSystemWide").Checked = true;
                Save(dialog, alias, exe);
            });
            Click(form, "btnAdd");
            Assert.Equal(exe, Value(Registry.LocalMachine, alias, ""));
            Assert.Null(Value(Registry.CurrentUser, alias, ""));
            Assert.True(Find<CheckBox>(form, "chkSystemWide").Checked);
            Assert.Equal(alias + ".exe", Selected());
        }

        [Fact]
        public void EditRenamesAliasAndKeepsItsData()
        {
            AliasData data = Data(alias, false);
            data.IsWorkDirRequired = true;
            form.CreateAlias(data);
            form.Show();
            Find<ListView>(form, "lvAliases").Items.Cast<ListViewItem>().First(item => item.Text == alias + ".exe").Selected = true;
            // Keeps the file path the dialog was given and changes only the name.
            OnShown("EditForm", dialog => Save(dialog, alias + "2", Find<TextBox>(dialog, "txtFilePath").Text));
            Click(form, "btnEdit");
            // A rename must remove the old key; the Path value checks that IsWorkDirRequired was
            // read back from the existing key.
            Assert.Null(Value(Registry.CurrentUser, alias, ""));
            Assert.Equal(exe, Value(Registry.CurrentUser, alias + "2", ""));
            Assert.Equal(Path.GetDirectoryName(exe), Value(Registry.CurrentUser, alias + "2", "Path"));
            Assert.Equal(alias + "2.exe", Selected());
        }

        [Fact]
        public void SystemWideStartAppliesTheStoredPair()
        {
            form.CreateAlias(Data(alias, true));
            form.StoreDataForDelete(Data(alias, true));
            AliasData renamed = Data(alias + "2", true);
            renamed.IsWorkDirRequired = true;
            form.StoreDataForEdit(renamed);
            // Runs Main with the flag, which applies the stored Delete pair and then the Edit pair
            // and returns without showing a window.
            typeof(Form1).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "-systemwide" } });
            Assert.Null(Value(Registry.LocalMachine, alias, ""));
            Assert.Equal(exe, Value(Registry.LocalMachine, alias + "2", ""));
            Assert.Equal(Path.GetDirectoryName(exe), Value(Registry.LocalMachine, alias + "2", "Path"));
        }

        [Fact]
        public void DeleteAliasRemovesNothingForAnEmptyAliasOrAMissingKey()
        {
            form.CreateAlias(Data(alias, false));
            // An AliasData with an empty alias, and an alias with no key, must each leave the
            // existing key in place without throwing.
            form.DeleteAlias(new AliasData());
            form.DeleteAlias(Data(alias + "2", false));
            Assert.Equal(exe, Value(Registry.CurrentUser, alias, ""));
        }

        [Fact]
        public void GetFilePathRemovesQuotesAndExpandsVariables()
        {
            Environment.SetEnvironmentVariable("WINRTEST_DIR", "/opt/tools");
            try
            {
                Assert.Equal("/opt/tools/run.exe", form.GetFilePath("\"%WINRTEST_DIR%/run.exe\""));
            }
            finally
            {
                Environment.SetEnvironmentVariable("WINRTEST_DIR", null);
            }
        }

        [Fact]
        public void WrongFilePathOrEmptyAliasKeepsTheDialogOpenAndWritesNothing()
        {
            bool stillOpen = false;
            form.Show();
            // Two message boxes are expected, one for each rejected save; setting DialogResult
            // closes a modal form.
            OnShown("MessageBoxForm", box => box.DialogResult = DialogResult.OK, box => box.DialogResult = DialogResult.OK);
            OnShown("EditForm",
                dialog => Save(dialog, alias, exe + ".missing"),
                dialog => Save(dialog, "", exe),
                dialog => { stillOpen = true; Click(dialog, "btnCancel"); });
            Click(form, "btnAdd");
            Assert.True(stillOpen);
            Assert.Null(Value(Registry.CurrentUser, alias, ""));
        }

        [Fact]
        public void ReplacingAnExistingAliasAsksFirst()
        {
            // A second existing file, so a replacement is visible in the default value.
            string other = typeof(FactAttribute).Assembly.Location;
            string afterNo = null;
            form.CreateAlias(Data(alias, false));
            form.Show();
            OnShown("MessageBoxForm", box => box.DialogResult = DialogResult.No, box => box.DialogResult = DialogResult.Yes);
            OnShown("EditForm",
                dialog => Save(dialog, alias, other),
                dialog => { afterNo = Value(Registry.CurrentUser, alias, ""); Save(dialog, alias, other); });
            Click(form, "btnAdd");
            Assert.Equal(exe, afterNo);
            Assert.Equal(other, Value(Registry.CurrentUser, alias, ""));
        }
    }
}
