namespace MOSS_Search_Admin
{
    partial class frmBestbet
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
            this.lstKeywords = new System.Windows.Forms.ListBox();
            this.txtSynonym = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rtxtDEF = new System.Windows.Forms.RichTextBox();
            this.lstBestbets = new System.Windows.Forms.ListBox();
            this.btnAddKw = new System.Windows.Forms.Button();
            this.btnRemoveKw = new System.Windows.Forms.Button();
            this.btnAddBB = new System.Windows.Forms.Button();
            this.btnRemoveBB = new System.Windows.Forms.Button();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.btnBackup = new System.Windows.Forms.Button();
            this.btnRestore = new System.Windows.Forms.Button();
            this.btnRemoveAll = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstKeywords
            // 
            this.lstKeywords.FormattingEnabled = true;
            this.lstKeywords.ItemHeight = 12;
            this.lstKeywords.Location = new System.Drawing.Point(6, 16);
            this.lstKeywords.Name = "lstKeywords";
            this.lstKeywords.Size = new System.Drawing.Size(151, 412);
            this.lstKeywords.TabIndex = 0;
            this.lstKeywords.SelectedValueChanged += new System.EventHandler(this.lstKeywords_SelectedValueChanged);
            // 
            // txtSynonym
            // 
            this.txtSynonym.Location = new System.Drawing.Point(8, 32);
            this.txtSynonym.Name = "txtSynonym";
            this.txtSynonym.Size = new System.Drawing.Size(310, 21);
            this.txtSynonym.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "Synonym";
            // 
            // rtxtDEF
            // 
            this.rtxtDEF.Location = new System.Drawing.Point(8, 78);
            this.rtxtDEF.Name = "rtxtDEF";
            this.rtxtDEF.Size = new System.Drawing.Size(310, 86);
            this.rtxtDEF.TabIndex = 4;
            this.rtxtDEF.Text = "";
            // 
            // lstBestbets
            // 
            this.lstBestbets.FormattingEnabled = true;
            this.lstBestbets.ItemHeight = 12;
            this.lstBestbets.Location = new System.Drawing.Point(8, 20);
            this.lstBestbets.Name = "lstBestbets";
            this.lstBestbets.Size = new System.Drawing.Size(202, 64);
            this.lstBestbets.TabIndex = 5;
            this.lstBestbets.SelectedIndexChanged += new System.EventHandler(this.lstBestbets_SelectedIndexChanged);
            // 
            // btnAddKw
            // 
            this.btnAddKw.Location = new System.Drawing.Point(163, 31);
            this.btnAddKw.Name = "btnAddKw";
            this.btnAddKw.Size = new System.Drawing.Size(75, 23);
            this.btnAddKw.TabIndex = 6;
            this.btnAddKw.Text = "Add";
            this.btnAddKw.UseVisualStyleBackColor = true;
            this.btnAddKw.Click += new System.EventHandler(this.btnAddKw_Click);
            // 
            // btnRemoveKw
            // 
            this.btnRemoveKw.Location = new System.Drawing.Point(164, 74);
            this.btnRemoveKw.Name = "btnRemoveKw";
            this.btnRemoveKw.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveKw.TabIndex = 7;
            this.btnRemoveKw.Text = "Remove";
            this.btnRemoveKw.UseVisualStyleBackColor = true;
            this.btnRemoveKw.Click += new System.EventHandler(this.btnRemoveKw_Click);
            // 
            // btnAddBB
            // 
            this.btnAddBB.Location = new System.Drawing.Point(216, 20);
            this.btnAddBB.Name = "btnAddBB";
            this.btnAddBB.Size = new System.Drawing.Size(102, 23);
            this.btnAddBB.TabIndex = 8;
            this.btnAddBB.Text = "Add Bestbet";
            this.btnAddBB.UseVisualStyleBackColor = true;
            this.btnAddBB.Click += new System.EventHandler(this.btnAddBB_Click);
            // 
            // btnRemoveBB
            // 
            this.btnRemoveBB.Location = new System.Drawing.Point(216, 61);
            this.btnRemoveBB.Name = "btnRemoveBB";
            this.btnRemoveBB.Size = new System.Drawing.Size(102, 23);
            this.btnRemoveBB.TabIndex = 9;
            this.btnRemoveBB.Text = "Remove Bestbet";
            this.btnRemoveBB.UseVisualStyleBackColor = true;
            this.btnRemoveBB.Click += new System.EventHandler(this.btnRemoveBB_Click);
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(8, 112);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(310, 21);
            this.txtTitle.TabIndex = 10;
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(8, 162);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(310, 70);
            this.txtContent.TabIndex = 11;
            // 
            // btnBackup
            // 
            this.btnBackup.Location = new System.Drawing.Point(164, 116);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(75, 23);
            this.btnBackup.TabIndex = 12;
            this.btnBackup.Text = "Backup";
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.Location = new System.Drawing.Point(164, 158);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(75, 23);
            this.btnRestore.TabIndex = 13;
            this.btnRestore.Text = "Restore";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.Location = new System.Drawing.Point(164, 196);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveAll.TabIndex = 14;
            this.btnRemoveAll.Text = "Remove All";
            this.btnRemoveAll.UseVisualStyleBackColor = true;
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lstKeywords);
            this.groupBox1.Controls.Add(this.btnRemoveAll);
            this.groupBox1.Controls.Add(this.btnRestore);
            this.groupBox1.Controls.Add(this.btnAddKw);
            this.groupBox1.Controls.Add(this.btnBackup);
            this.groupBox1.Controls.Add(this.btnRemoveKw);
            this.groupBox1.Location = new System.Drawing.Point(3, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(258, 446);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Keywords";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtSynonym);
            this.groupBox2.Controls.Add(this.rtxtDEF);
            this.groupBox2.Location = new System.Drawing.Point(271, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(331, 181);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detail";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.btnAddBB);
            this.groupBox3.Controls.Add(this.lstBestbets);
            this.groupBox3.Controls.Add(this.txtContent);
            this.groupBox3.Controls.Add(this.btnRemoveBB);
            this.groupBox3.Controls.Add(this.txtTitle);
            this.groupBox3.Location = new System.Drawing.Point(271, 208);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(331, 249);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Best Bets";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "Definition";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "Title";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 140);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 12);
            this.label4.TabIndex = 13;
            this.label4.Text = "Description";
            // 
            // frmBestbet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 469);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmBestbet";
            this.Text = "BestBets Management";
            this.Load += new System.EventHandler(this.frmBestbet_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lstKeywords;
        private System.Windows.Forms.TextBox txtSynonym;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RichTextBox rtxtDEF;
        private System.Windows.Forms.ListBox lstBestbets;
        private System.Windows.Forms.Button btnAddKw;
        private System.Windows.Forms.Button btnRemoveKw;
        private System.Windows.Forms.Button btnAddBB;
        private System.Windows.Forms.Button btnRemoveBB;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.TextBox txtContent;
        private System.Windows.Forms.Button btnBackup;
        private System.Windows.Forms.Button btnRestore;
        private System.Windows.Forms.Button btnRemoveAll;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
    }
}
