/*
 * Edits one alias record in a dialog whose Owner must be a Form1, because the load, save and
 * checkbox handlers all cast Owner and use its members. Load copies the caller's AliasData into
 * the controls, and Validating strips disallowed characters from the alias. On OK the path, the
 * alias and an optional replace confirmation are checked. Then the old alias is deleted and the
 * new one created through the owner, or, for a system-wide alias without admin rights, both
 * records are stored through the owner and the program is relaunched elevated with "-systemwide".
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace WinRAliasManager
{
    /// <summary>
    /// EditMode chooses the dialog title and locks the system-wide checkbox on load.
    /// </summary>
    public class AliasData
    {
        public string Alias = "";
        public string FilePath = "";
        public bool EditMode = false;
        public bool SystemWideAlias = false;
        public bool IsWorkDirRequired = false;
        public AliasData()
        {
        }
    }

    public partial class EditForm : Form
    {
        private AliasData _AliasData;
        private bool CancelClose;
        const int BCM_FIRST = 0x1600;
        /// <summary>
        /// BCM_SETSHIELD is 0x1600 + 0x0C = 0x160C; lParam 1 shows the elevation shield on a button
        /// and 0 hides it.
        /// </summary>
        const int BCM_SETSHIELD = (BCM_FIRST + 0x000C);

        [DllImport("user32", EntryPoint = "SendMessage")]
        public static extern uint SendMessage(IntPtr hWnd, uint msg, uint wParam, uint lParam);

        private void AddShieldToButton(Button b)
        {
            // The message is sent only to FlatStyle.System buttons, and btnSave is one.
            if (b.FlatStyle == FlatStyle.System)
                SendMessage(b.Handle, BCM_SETSHIELD, 0, 1);
        }

        private void RemoveShieldFromButton(Button b)
        {
            if (b.FlatStyle == FlatStyle.System)
                SendMessage(b.Handle, BCM_SETSHIELD, 0, 0x0);
        }

        public EditForm()
        {
            InitializeComponent();
            _AliasData = new AliasData();
        }

        /// <summary>
        /// The caller's object is kept, not copied, so the Alias assignment after saving is visible
        /// to the caller.
        /// </summary>
        public EditForm(ref AliasData prm)
        {
            InitializeComponent();
            _AliasData = prm;

        }

        private void EditForm_Load(object sender, EventArgs e)
        {
            this.Text = _AliasData.EditMode ? "Edit Item" : "Add New Item";
            txtAlias.Text = _AliasData.Alias;
            txtFilePath.Text = _AliasData.FilePath;
            openFileDialog1.FileName = _AliasData.FilePath;
            chkPath.Checked = _AliasData.IsWorkDirRequired;
            chkSystemWide.Checked = _AliasData.SystemWideAlias;
            // An existing alias cannot change scope, so the checkbox is disabled in edit mode.
            chkSystemWide.Enabled = !(_AliasData.EditMode);
            // When per-user aliases are unsupported, the record is forced to system-wide and the
            // option and its note are hidden.
            if (!(Owner as Form1).lHKCUSupported)
            {
                chkSystemWide.Checked = true;
                _AliasData.SystemWideAlias = true;
                chkSystemWide.Visible = false;
                lblSystemWideNote.Visible = false;
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;

            txtFilePath.Text = openFileDialog1.FileName;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            CancelClose = false;
            // The trimmed text goes through the owner's GetFilePath, and that result is both the
            // value checked for existence and the value saved.
            string filePath = (Owner as Form1).GetFilePath(txtFilePath.Text.Trim());
            string alias = txtAlias.Text.Trim();
            bool sysWide = chkSystemWide.Checked;
            if (!File.Exists(filePath))
            {
                MessageBox.Show("Wrong file path", this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtFilePath.Focus();
                CancelClose = true;
                return;
            }

            if (alias.Length == 0)
            {
                MessageBox.Show("Alias cannot be empty", this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtAlias.Focus();
                CancelClose = true;
                return;
            }

            if ((Owner as Form1).EnableReplaceConfirmation)
            {
                string aliasForCheck = alias;
                // App Paths subkeys end in .exe, so "np" is checked as "np.exe", while "Tool.EXE"
                // stays as it is because the comparison is lowercase.
                if (!(Path.GetExtension(aliasForCheck).ToLower().Equals(".exe")))
                    aliasForCheck += ".exe";
                // The hive follows the checkbox: HKLM for system-wide, HKCU otherwise.
                RegistryKey rootKey = sysWide ? Registry.LocalMachine : Registry.CurrentUser;
                if ((Owner as Form1).SubKeyExists(rootKey,
                    "Software\\Microsoft\\Windows\\CurrentVersion\\App Paths\\" + aliasForCheck))
                    if (MessageBox.Show("Are you sure you want to replace an existing alias?", this.ProductName,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        txtAlias.Focus();
                        CancelClose = true;
                        return;
                    }
            }

            AliasData newData = new AliasData();
            newData.Alias = alias;
            newData.FilePath = filePath;
            newData.SystemWideAlias = sysWide;
            newData.IsWorkDirRequired = chkPath.Checked;
            // A non-admin cannot write the system-wide hive here, so the new record and the old
            // one to delete are handed over through the owner's stored data, which is cleared
            // before and after.
            if (newData.SystemWideAlias & !((Owner as Form1).lAdmin))
            {
                (Owner as Form1).CleanStoredData();
                (Owner as Form1).StoreDataForEdit(newData);
                (Owner as Form1).StoreDataForDelete(_AliasData);
                // If the launch throws, for example when elevation is declined, the exception is
                // swallowed and the dialog still ends with OK.
                try
                {
                    // Restarting the program with elevated privileges to save data to the registry.
                    ProcessStartInfo psi = new ProcessStartInfo();
                    psi.FileName = Application.ExecutablePath;
                    psi.Arguments = "-systemwide";
                    psi.Verb = "runas";
                    Process p = Process.Start(psi);
                    // The dialog blocks until the elevated copy exits, so the stored data is
                    // cleared only after it has been used.
                    p.WaitForExit();
                }
                catch
                {
                }
                (Owner as Form1).CleanStoredData();
            }
            else
            {
                //Deleting old alias and adding new one.
                (Owner as Form1).DeleteAlias(_AliasData);
                (Owner as Form1).CreateAlias(newData);
            }
            (Owner as Form1).lSystemWideAliases = newData.SystemWideAlias;
            // Only Alias is copied back into the caller's object; the other fields keep their old
            // values.
            _AliasData.Alias = newData.Alias;
            // Set here, not by btnSave: Mono raises FormClosing when the button sets it, before this handler can
            // set CancelClose, so the dialog closed on errors; now it closes only here and EditForm_FormClosing is not wired.
            DialogResult = DialogResult.OK;
        }

        private void EditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = CancelClose;
            CancelClose = false;
        }

        private void chkSystemWide_CheckedChanged(object sender, EventArgs e)
        {
            // The shield appears exactly when saving will need the elevated relaunch.
            if (chkSystemWide.Checked & !((Owner as Form1).lAdmin))
                AddShieldToButton(btnSave);
            else
                RemoveShieldFromButton(btnSave);
        }

        private void txtAlias_Validating(object sender, CancelEventArgs e)
        {
            // Any character other than a letter, a digit, '.', '_' or '+' is removed, so " my
            // app!.exe " becomes "myapp.exe"; validation never cancels focus.
            string validCharRegEx = @"[^A-Za-z0-9\._\+]";
            string alias = txtAlias.Text.Trim();
            Regex reg = new Regex(validCharRegEx);
            txtAlias.Text = reg.Replace(alias, "");
        }
    }
}
