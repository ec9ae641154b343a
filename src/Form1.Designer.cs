namespace WindowsFormsApplication1
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.treeViewFiles = new System.Windows.Forms.TreeView();
            this.textBoxFilePath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxReplaceFile = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openRiivolutionXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveRiivolutionXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button2 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.treeViewSimple = new System.Windows.Forms.TreeView();
            this.buttonSimpleRemove = new System.Windows.Forms.Button();
            this.buttonSimpleBrowse = new System.Windows.Forms.Button();
            this.textBoxSimpleExternal = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.checkBoxOcarina = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.buttongctBrowse = new System.Windows.Forms.Button();
            this.textBoxGCTFile = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.pictureBox_Portrait = new System.Windows.Forms.PictureBox();
            this.pictureBox_Icon = new System.Windows.Forms.PictureBox();
            this.pictureBox_Title = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Common5Warning = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Portrait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Title)).BeginInit();
            this.SuspendLayout();
            // 
            // treeViewFiles
            // 
            this.treeViewFiles.CheckBoxes = true;
            this.treeViewFiles.Location = new System.Drawing.Point(6, 6);
            this.treeViewFiles.Name = "treeViewFiles";
            this.treeViewFiles.Size = new System.Drawing.Size(519, 446);
            this.treeViewFiles.TabIndex = 0;
            this.treeViewFiles.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewFiles_BeforeCheck);
            this.treeViewFiles.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewFiles_AfterCheck);
            this.treeViewFiles.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewFiles_AfterSelect);
            this.treeViewFiles.DoubleClick += new System.EventHandler(this.treeViewFiles_DoubleClick);
            // 
            // textBoxFilePath
            // 
            this.textBoxFilePath.Enabled = false;
            this.textBoxFilePath.Location = new System.Drawing.Point(6, 471);
            this.textBoxFilePath.Name = "textBoxFilePath";
            this.textBoxFilePath.Size = new System.Drawing.Size(517, 20);
            this.textBoxFilePath.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 455);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "File Path:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 512);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Replace With:";
            // 
            // textBoxReplaceFile
            // 
            this.textBoxReplaceFile.Enabled = false;
            this.textBoxReplaceFile.Location = new System.Drawing.Point(6, 528);
            this.textBoxReplaceFile.Name = "textBoxReplaceFile";
            this.textBoxReplaceFile.Size = new System.Drawing.Size(517, 20);
            this.textBoxReplaceFile.TabIndex = 4;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(451, 554);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(72, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "Browse";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(837, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openRiivolutionXMLToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveRiivolutionXMLToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openRiivolutionXMLToolStripMenuItem
            // 
            this.openRiivolutionXMLToolStripMenuItem.Name = "openRiivolutionXMLToolStripMenuItem";
            this.openRiivolutionXMLToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.openRiivolutionXMLToolStripMenuItem.Text = "Open Riivolution XML";
            this.openRiivolutionXMLToolStripMenuItem.Click += new System.EventHandler(this.openRiivolutionXMLToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveRiivolutionXMLToolStripMenuItem
            // 
            this.saveRiivolutionXMLToolStripMenuItem.Name = "saveRiivolutionXMLToolStripMenuItem";
            this.saveRiivolutionXMLToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.saveRiivolutionXMLToolStripMenuItem.Text = "Save As";
            this.saveRiivolutionXMLToolStripMenuItem.Click += new System.EventHandler(this.saveRiivolutionXMLToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // button2
            // 
            this.button2.ForeColor = System.Drawing.Color.DarkRed;
            this.button2.Location = new System.Drawing.Point(9, 554);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 6;
            this.button2.Text = "Remove";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 27);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(537, 644);
            this.tabControl1.TabIndex = 7;
            this.tabControl1.Click += new System.EventHandler(this.tabControl1_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.treeViewSimple);
            this.tabPage4.Controls.Add(this.buttonSimpleRemove);
            this.tabPage4.Controls.Add(this.buttonSimpleBrowse);
            this.tabPage4.Controls.Add(this.textBoxSimpleExternal);
            this.tabPage4.Controls.Add(this.label5);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(529, 618);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Simple";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // treeViewSimple
            // 
            this.treeViewSimple.CheckBoxes = true;
            this.treeViewSimple.Location = new System.Drawing.Point(5, 24);
            this.treeViewSimple.Name = "treeViewSimple";
            this.treeViewSimple.Size = new System.Drawing.Size(519, 446);
            this.treeViewSimple.TabIndex = 7;
            this.treeViewSimple.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewSimple_BeforeCheck);
            this.treeViewSimple.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewSimple_AfterCheck);
            this.treeViewSimple.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewSimple_BeforeSelect);
            this.treeViewSimple.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewSimple_AfterSelect);
            // 
            // buttonSimpleRemove
            // 
            this.buttonSimpleRemove.ForeColor = System.Drawing.Color.DarkRed;
            this.buttonSimpleRemove.Location = new System.Drawing.Point(10, 525);
            this.buttonSimpleRemove.Name = "buttonSimpleRemove";
            this.buttonSimpleRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonSimpleRemove.TabIndex = 13;
            this.buttonSimpleRemove.Text = "Remove";
            this.buttonSimpleRemove.UseVisualStyleBackColor = true;
            this.buttonSimpleRemove.Click += new System.EventHandler(this.buttonSimpleRemove_Click);
            // 
            // buttonSimpleBrowse
            // 
            this.buttonSimpleBrowse.Location = new System.Drawing.Point(452, 525);
            this.buttonSimpleBrowse.Name = "buttonSimpleBrowse";
            this.buttonSimpleBrowse.Size = new System.Drawing.Size(72, 23);
            this.buttonSimpleBrowse.TabIndex = 12;
            this.buttonSimpleBrowse.Text = "Browse";
            this.buttonSimpleBrowse.UseVisualStyleBackColor = true;
            this.buttonSimpleBrowse.Click += new System.EventHandler(this.buttonSimpleBrowse_Click);
            // 
            // textBoxSimpleExternal
            // 
            this.textBoxSimpleExternal.Enabled = false;
            this.textBoxSimpleExternal.Location = new System.Drawing.Point(7, 499);
            this.textBoxSimpleExternal.Name = "textBoxSimpleExternal";
            this.textBoxSimpleExternal.Size = new System.Drawing.Size(517, 20);
            this.textBoxSimpleExternal.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 483);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Replace With:";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.treeViewFiles);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.textBoxFilePath);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.textBoxReplaceFile);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(529, 618);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "All Files";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.checkBoxOcarina);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.buttongctBrowse);
            this.tabPage3.Controls.Add(this.textBoxGCTFile);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(529, 618);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Ocarina Codes";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // checkBoxOcarina
            // 
            this.checkBoxOcarina.AutoSize = true;
            this.checkBoxOcarina.Location = new System.Drawing.Point(40, 293);
            this.checkBoxOcarina.Name = "checkBoxOcarina";
            this.checkBoxOcarina.Size = new System.Drawing.Size(132, 17);
            this.checkBoxOcarina.TabIndex = 3;
            this.checkBoxOcarina.Text = "Enable Ocarina Codes";
            this.checkBoxOcarina.UseVisualStyleBackColor = true;
            this.checkBoxOcarina.CheckedChanged += new System.EventHandler(this.checkBoxOcarina_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(37, 251);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "GCT File";
            // 
            // buttongctBrowse
            // 
            this.buttongctBrowse.Location = new System.Drawing.Point(406, 265);
            this.buttongctBrowse.Name = "buttongctBrowse";
            this.buttongctBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttongctBrowse.TabIndex = 1;
            this.buttongctBrowse.Text = "Browse";
            this.buttongctBrowse.UseVisualStyleBackColor = true;
            this.buttongctBrowse.Click += new System.EventHandler(this.buttongctBrowse_Click);
            // 
            // textBoxGCTFile
            // 
            this.textBoxGCTFile.Enabled = false;
            this.textBoxGCTFile.Location = new System.Drawing.Point(37, 267);
            this.textBoxGCTFile.Name = "textBoxGCTFile";
            this.textBoxGCTFile.Size = new System.Drawing.Size(363, 20);
            this.textBoxGCTFile.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.richTextBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(529, 618);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Custom XML";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(6, 6);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(517, 606);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            this.richTextBox1.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
            // 
            // pictureBox_Portrait
            // 
            this.pictureBox_Portrait.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox_Portrait.Location = new System.Drawing.Point(551, 73);
            this.pictureBox_Portrait.Name = "pictureBox_Portrait";
            this.pictureBox_Portrait.Size = new System.Drawing.Size(128, 160);
            this.pictureBox_Portrait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_Portrait.TabIndex = 8;
            this.pictureBox_Portrait.TabStop = false;
            this.pictureBox_Portrait.Click += new System.EventHandler(this.pictureBox_Portrait_Click);
            // 
            // pictureBox_Icon
            // 
            this.pictureBox_Icon.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox_Icon.Location = new System.Drawing.Point(755, 73);
            this.pictureBox_Icon.Name = "pictureBox_Icon";
            this.pictureBox_Icon.Size = new System.Drawing.Size(52, 53);
            this.pictureBox_Icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_Icon.TabIndex = 9;
            this.pictureBox_Icon.TabStop = false;
            this.pictureBox_Icon.Click += new System.EventHandler(this.pictureBox_Icon_Click);
            // 
            // pictureBox_Title
            // 
            this.pictureBox_Title.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox_Title.Location = new System.Drawing.Point(554, 284);
            this.pictureBox_Title.Name = "pictureBox_Title";
            this.pictureBox_Title.Size = new System.Drawing.Size(253, 95);
            this.pictureBox_Title.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_Title.TabIndex = 10;
            this.pictureBox_Title.TabStop = false;
            this.pictureBox_Title.Click += new System.EventHandler(this.pictureBox_Title_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(558, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Portrait";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(551, 268);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Title";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(755, 57);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Icon";
            // 
            // Common5Warning
            // 
            this.Common5Warning.AutoSize = true;
            this.Common5Warning.Location = new System.Drawing.Point(562, 548);
            this.Common5Warning.Name = "Common5Warning";
            this.Common5Warning.Size = new System.Drawing.Size(159, 39);
            this.Common5Warning.TabIndex = 14;
            this.Common5Warning.Text = "Common5.pac file not detected.\r\nAdd it under All Files tab/System\r\nfor images to d" +
    "isplay.";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(837, 683);
            this.Controls.Add(this.Common5Warning);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pictureBox_Title);
            this.Controls.Add(this.pictureBox_Icon);
            this.Controls.Add(this.pictureBox_Portrait);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Brawl File Replacement Tool";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Portrait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Title)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TreeView treeViewFiles;
        private System.Windows.Forms.TextBox textBoxFilePath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxReplaceFile;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openRiivolutionXMLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveRiivolutionXMLToolStripMenuItem;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button buttongctBrowse;
        private System.Windows.Forms.TextBox textBoxGCTFile;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBoxOcarina;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TreeView treeViewSimple;
        private System.Windows.Forms.Button buttonSimpleRemove;
        private System.Windows.Forms.Button buttonSimpleBrowse;
        private System.Windows.Forms.TextBox textBoxSimpleExternal;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox_Portrait;
        private System.Windows.Forms.PictureBox pictureBox_Icon;
        private System.Windows.Forms.PictureBox pictureBox_Title;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label Common5Warning;
    }
}
