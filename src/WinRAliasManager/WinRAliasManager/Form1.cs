/*
 * Lists, creates and removes Run-dialog aliases as App Paths subkeys, under HKCU for per-user
 * aliases and HKLM for system-wide ones; lSystemWideAliases picks which root the list shows and
 * edits. Add and Edit build an AliasData and pass it to EditForm, then reload the list with the
 * saved alias selected. For the elevated restart, StoreData keeps an alias under HKCU as flat
 * values, and Program reads the Delete and Edit pairs back with GetStoredData.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;

namespace WinRAliasManager
{
    public partial class Form1 : Form
    {
        const string AppPathsKey = "Software\\Microsoft\\Windows\\CurrentVersion\\App Paths";
        const string StoredDataKey = "Software\\WinRAliasManager";

        // Per-user App Paths are ignored by Windows older than Windows 7.
        public bool lHKCUSupported = !(Environment.OSVersion.Platform == PlatformID.Win32NT &&
            Environment.OSVersion.Version < new Version(6, 1));
        public bool lAdmin = new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
        public bool lSystemWideAliases;
        public bool EnableReplaceConfirmation = true;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Without per-user support only the system-wide root is usable, so that view is forced
            // and its toggle hidden.
            lSystemWideAliases = !lHKCUSupported;
            chkSystemWide.Visible = lHKCUSupported;
            chkSystemWide.Checked = lSystemWideAliases;
            LoadAliases(null);
        }

        private void LoadAliases(string selectAlias)
        {
            lvAliases.Items.Clear();
            // A root without App Paths leaves the list empty.
            using (RegistryKey key = RootKey(lSystemWideAliases).OpenSubKey(AppPathsKey))
            {
                if (key == null)
                    return;
                foreach (string name in key.GetSubKeyNames())
                    using (RegistryKey aliasKey = key.OpenSubKey(name))
                    {
                        ListViewItem item = lvAliases.Items.Add(name);
                        // Convert.ToString turns a missing default value into an empty string.
                        item.SubItems.Add(Convert.ToString(aliasKey.GetValue("")));
                        // Matching goes through KeyName, case-insensitively, so a selectAlias of
                        // "notepad" selects a "Notepad.exe" entry.
                        if (selectAlias != null && name.Equals(KeyName(selectAlias), StringComparison.OrdinalIgnoreCase))
                        {
                            item.Selected = true;
                            item.EnsureVisible();
                        }
                    }
            }
        }

        private void ShowEditForm(AliasData data)
        {
            // data is passed by ref, so after OK the alias used for selection is the one the
            // dialog left in it.
            if (new EditForm(ref data).ShowDialog(this) != DialogResult.OK)
                return;
            // If this changes the box, CheckedChanged reloads the list first; the reload below
            // then adds the selection.
            chkSystemWide.Checked = lSystemWideAliases;
            LoadAliases(data.Alias);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AliasData data = new AliasData();
            data.SystemWideAlias = lSystemWideAliases;
            ShowEditForm(data);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (lvAliases.SelectedItems.Count == 0)
                return;
            AliasData data = new AliasData();
            data.EditMode = true;
            // The item text is the subkey name, already ending in ".exe", so the key path below
            // needs no KeyName.
            data.Alias = lvAliases.SelectedItems[0].Text;
            data.SystemWideAlias = lSystemWideAliases;
            using (RegistryKey key = RootKey(lSystemWideAliases).OpenSubKey(AppPathsKey + "\\" + data.Alias))
            {
                data.FilePath = Convert.ToString(key.GetValue(""));
                data.IsWorkDirRequired = key.GetValue("Path") != null;
            }
            ShowEditForm(data);
        }

        private void chkSystemWide_CheckedChanged(object sender, EventArgs e)
        {
            lSystemWideAliases = chkSystemWide.Checked;
            LoadAliases(null);
        }

        private static RegistryKey RootKey(bool systemWide)
        {
            return systemWide ? Registry.LocalMachine : Registry.CurrentUser;
        }

        private static string KeyName(string alias)
        {
            // "tool" becomes "tool.exe"; "Tool.EXE" is kept as it is because the extension check
            // ignores case.
            return Path.GetExtension(alias).ToLower().Equals(".exe") ? alias : alias + ".exe";
        }

        public string GetFilePath(string text)
        {
            // Quotes are trimmed from both ends before expansion, e.g. "\"%APPDIR%\\run.exe\""
            // with APPDIR=C:\Tools gives C:\Tools\run.exe.
            return Environment.ExpandEnvironmentVariables(text.Trim('"'));
        }

        public bool SubKeyExists(RegistryKey root, string path)
        {
            using (RegistryKey key = root.OpenSubKey(path))
                return key != null;
        }

        public void CreateAlias(AliasData data)
        {
            // CreateSubKey opens the key when it already exists, so saving an existing alias
            // overwrites its default value.
            using (RegistryKey key = RootKey(data.SystemWideAlias).CreateSubKey(AppPathsKey + "\\" + KeyName(data.Alias)))
            {
                key.SetValue("", data.FilePath);
                if (data.IsWorkDirRequired)
                    key.SetValue("Path", Path.GetDirectoryName(data.FilePath));
            }
        }

        public void DeleteAlias(AliasData data)
        {
            // Skipping an empty alias keeps KeyName("") from yielding ".exe" and deleting a key of
            // that name; a key that is not there is no error.
            if (data.Alias.Length > 0)
                RootKey(data.SystemWideAlias).DeleteSubKeyTree(AppPathsKey + "\\" + KeyName(data.Alias), false);
        }

        // The data of a system-wide alias is kept here for the instance restarted with elevated privileges.
        private void StoreData(string name, AliasData data)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(StoredDataKey + "\\" + name))
            {
                key.SetValue("Alias", data.Alias);
                key.SetValue("FilePath", data.FilePath);
                // Flags are stored as 1 or 0 integers, which GetStoredData turns back into bools.
                key.SetValue("EditMode", data.EditMode ? 1 : 0);
                key.SetValue("SystemWideAlias", data.SystemWideAlias ? 1 : 0);
                key.SetValue("IsWorkDirRequired", data.IsWorkDirRequired ? 1 : 0);
            }
        }

        public AliasData GetStoredData(string name)
        {
            AliasData data = new AliasData();
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(StoredDataKey + "\\" + name))
            {
                // Missing values read back as an empty string or 0, i.e. false.
                data.Alias = Convert.ToString(key.GetValue("Alias"));
                data.FilePath = Convert.ToString(key.GetValue("FilePath"));
                data.EditMode = Convert.ToInt32(key.GetValue("EditMode")) != 0;
                data.SystemWideAlias = Convert.ToInt32(key.GetValue("SystemWideAlias")) != 0;
                data.IsWorkDirRequired = Convert.ToInt32(key.GetValue("IsWorkDirRequired")) != 0;
            }
            return data;
        }

        public void StoreDataForEdit(AliasData data)
        {
            StoreData("Edit", data);
        }

        public void StoreDataForDelete(AliasData data)
        {
            StoreData("Delete", data);
        }

        public void CleanStoredData()
        {
            // Removes the Edit and Delete entries together; no error if none were stored.
            Registry.CurrentUser.DeleteSubKeyTree(StoredDataKey, false);
        }
    }
}
