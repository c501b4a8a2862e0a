namespace WinRAliasManager
{
    partial class EditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox grpAlias;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblAlias;
        private System.Windows.Forms.GroupBox grpFilePath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.Label lblFilePath;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GroupBox grpAdditional;
        private System.Windows.Forms.CheckBox chkSystemWide;
        private System.Windows.Forms.CheckBox chkPath;
        private System.Windows.Forms.Label lblPathNote;
        private System.Windows.Forms.Label lblSystemWideNote;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox txtAlias;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAlias = new System.Windows.Forms.GroupBox();
            this.txtAlias = new System.Windows.Forms.TextBox();
            this.lblAlias = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpFilePath = new System.Windows.Forms.GroupBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.lblFilePath = new System.Windows.Forms.Label();
            this.grpAdditional = new System.Windows.Forms.GroupBox();
            this.lblSystemWideNote = new System.Windows.Forms.Label();
            this.lblPathNote = new System.Windows.Forms.Label();
            this.chkPath = new System.Windows.Forms.CheckBox();
            this.chkSystemWide = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.grpAlias.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpFilePath.SuspendLayout();
            this.grpAdditional.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAlias
            // 
            this.grpAlias.Controls.Add(this.txtAlias);
            this.grpAlias.Controls.Add(this.lblAlias);
            this.grpAlias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAlias.ForeColor = System.Drawing.Color.SteelBlue;
            this.grpAlias.Location = new System.Drawing.Point(3, 3);
            this.grpAlias.Name = "grpAlias";
            this.grpAlias.Size = new System.Drawing.Size(385, 62);
            this.grpAlias.TabIndex = 0;
            this.grpAlias.TabStop = false;
            this.grpAlias.Text = "Alias";
            // 
            // txtAlias
            // 
            this.txtAlias.Location = new System.Drawing.Point(9, 32);
            this.txtAlias.Name = "txtAlias";
            this.txtAlias.Size = new System.Drawing.Size(301, 20);
            this.txtAlias.TabIndex = 5;
            this.txtAlias.Validating += new System.ComponentModel.CancelEventHandler(this.txtAlias_Validating);
            // 
            // lblAlias
            // 
            this.lblAlias.AutoSize = true;
            this.lblAlias.ForeColor = System.Drawing.Color.Black;
            this.lblAlias.Location = new System.Drawing.Point(6, 16);
            this.lblAlias.Name = "lblAlias";
            this.lblAlias.Size = new System.Drawing.Size(236, 13);
            this.lblAlias.TabIndex = 0;
            this.lblAlias.Text = "Enter the alias which will be used to run software";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpAlias, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpFilePath, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpAdditional, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 10);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 127F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(391, 304);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // grpFilePath
            // 
            this.grpFilePath.Controls.Add(this.btnBrowse);
            this.grpFilePath.Controls.Add(this.txtFilePath);
            this.grpFilePath.Controls.Add(this.lblFilePath);
            this.grpFilePath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFilePath.ForeColor = System.Drawing.Color.SteelBlue;
            this.grpFilePath.Location = new System.Drawing.Point(3, 71);
            this.grpFilePath.Name = "grpFilePath";
            this.grpFilePath.Size = new System.Drawing.Size(385, 65);
            this.grpFilePath.TabIndex = 1;
            this.grpFilePath.TabStop = false;
            this.grpFilePath.Text = "File Path";
            // 
            // btnBrowse
            // 
            this.btnBrowse.ForeColor = System.Drawing.Color.Black;
            this.btnBrowse.Location = new System.Drawing.Point(316, 32);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(63, 24);
            this.btnBrowse.TabIndex = 4;
            this.btnBrowse.Text = "B&rowse...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtFilePath.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.txtFilePath.Location = new System.Drawing.Point(9, 34);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(301, 20);
            this.txtFilePath.TabIndex = 3;
            // 
            // lblFilePath
            // 
            this.lblFilePath.AutoSize = true;
            this.lblFilePath.ForeColor = System.Drawing.Color.Black;
            this.lblFilePath.Location = new System.Drawing.Point(6, 18);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(100, 13);
            this.lblFilePath.TabIndex = 2;
            this.lblFilePath.Text = "Executable file path";
            // 
            // grpAdditional
            // 
            this.grpAdditional.Controls.Add(this.lblSystemWideNote);
            this.grpAdditional.Controls.Add(this.lblPathNote);
            this.grpAdditional.Controls.Add(this.chkPath);
            this.grpAdditional.Controls.Add(this.chkSystemWide);
            this.grpAdditional.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAdditional.ForeColor = System.Drawing.Color.SteelBlue;
            this.grpAdditional.Location = new System.Drawing.Point(3, 142);
            this.grpAdditional.Name = "grpAdditional";
            this.grpAdditional.Size = new System.Drawing.Size(385, 121);
            this.grpAdditional.TabIndex = 2;
            this.grpAdditional.TabStop = false;
            this.grpAdditional.Text = "Additional Settings";
            // 
            // lblSystemWideNote
            // 
            this.lblSystemWideNote.ForeColor = System.Drawing.Color.Gray;
            this.lblSystemWideNote.Location = new System.Drawing.Point(27, 85);
            this.lblSystemWideNote.Name = "lblSystemWideNote";
            this.lblSystemWideNote.Size = new System.Drawing.Size(352, 29);
            this.lblSystemWideNote.TabIndex = 3;
            this.lblSystemWideNote.Text = "Use this option to make your alias available for all Windows users. This option r" +
                "equires elevated rights.";
            // 
            // lblPathNote
            // 
            this.lblPathNote.ForeColor = System.Drawing.Color.Gray;
            this.lblPathNote.Location = new System.Drawing.Point(27, 38);
            this.lblPathNote.Name = "lblPathNote";
            this.lblPathNote.Size = new System.Drawing.Size(352, 29);
            this.lblPathNote.TabIndex = 2;
            this.lblPathNote.Text = "You should set this option if you know that the application requires it. This is n" +
                "ot necessary in most cases.";
            // 
            // chkPath
            // 
            this.chkPath.AutoSize = true;
            this.chkPath.ForeColor = System.Drawing.Color.Black;
            this.chkPath.Location = new System.Drawing.Point(9, 20);
            this.chkPath.Name = "chkPath";
            this.chkPath.Size = new System.Drawing.Size(237, 17);
            this.chkPath.TabIndex = 1;
            this.chkPath.Text = "The full path to the executable file is required";
            this.chkPath.UseVisualStyleBackColor = true;
            // 
            // chkSystemWide
            // 
            this.chkSystemWide.AutoSize = true;
            this.chkSystemWide.ForeColor = System.Drawing.Color.Black;
            this.chkSystemWide.Location = new System.Drawing.Point(9, 68);
            this.chkSystemWide.Name = "chkSystemWide";
            this.chkSystemWide.Size = new System.Drawing.Size(204, 17);
            this.chkSystemWide.TabIndex = 0;
            this.chkSystemWide.Text = "System-wide alias (otherwise per-user)";
            this.chkSystemWide.UseVisualStyleBackColor = true;
            this.chkSystemWide.CheckedChanged += new System.EventHandler(this.chkSystemWide_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 269);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(385, 37);
            this.panel1.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Location = new System.Drawing.Point(216, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(105, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSave.Location = new System.Drawing.Point(63, 7);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(105, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&OK";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "*.exe|*.exe|*.*|*.*";
            this.openFileDialog1.SupportMultiDottedExtensions = true;
            this.openFileDialog1.Title = "Open a file";
            // 
            // EditForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(411, 324);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditForm";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EditForm";
            this.Load += new System.EventHandler(this.EditForm_Load);
            this.grpAlias.ResumeLayout(false);
            this.grpAlias.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grpFilePath.ResumeLayout(false);
            this.grpFilePath.PerformLayout();
            this.grpAdditional.ResumeLayout(false);
            this.grpAdditional.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
