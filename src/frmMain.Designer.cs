namespace MOSS_Search_Admin
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnUnsuspendSchedules = new System.Windows.Forms.Button();
            this.btnSuspendSchedules = new System.Windows.Forms.Button();
            this.btnSchedule = new System.Windows.Forms.Button();
            this.listCS = new System.Windows.Forms.ListBox();
            this.btnModify = new System.Windows.Forms.Button();
            this.btnAddCS = new System.Windows.Forms.Button();
            this.btnDeleteCS = new System.Windows.Forms.Button();
            this.btnGetCS = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnAbout = new System.Windows.Forms.Button();
            this.btnResumeCrawl = new System.Windows.Forms.Button();
            this.btnStopCrawl = new System.Windows.Forms.Button();
            this.btnPauseCrawl = new System.Windows.Forms.Button();
            this.btnIncrCrawl = new System.Windows.Forms.Button();
            this.btnStartFullCrawl = new System.Windows.Forms.Button();
            this.btnRemoveCrawlRule = new System.Windows.Forms.Button();
            this.txtSPSite = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.listLogViewer = new System.Windows.Forms.ListBox();
            this.btnBestbets = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Location = new System.Drawing.Point(12, 62);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(438, 362);
            this.panel1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnUnsuspendSchedules);
            this.groupBox2.Controls.Add(this.btnSuspendSchedules);
            this.groupBox2.Controls.Add(this.btnSchedule);
            this.groupBox2.Controls.Add(this.listCS);
            this.groupBox2.Controls.Add(this.btnModify);
            this.groupBox2.Controls.Add(this.btnAddCS);
            this.groupBox2.Controls.Add(this.btnDeleteCS);
            this.groupBox2.Location = new System.Drawing.Point(3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(432, 355);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Content Sources";
            // 
            // btnUnsuspendSchedules
            // 
            this.btnUnsuspendSchedules.Location = new System.Drawing.Point(337, 290);
            this.btnUnsuspendSchedules.Name = "btnUnsuspendSchedules";
            this.btnUnsuspendSchedules.Size = new System.Drawing.Size(89, 44);
            this.btnUnsuspendSchedules.TabIndex = 7;
            this.btnUnsuspendSchedules.Text = "Unsuspend All Schedules";
            this.btnUnsuspendSchedules.UseVisualStyleBackColor = true;
            this.btnUnsuspendSchedules.Click += new System.EventHandler(this.btnUnsuspendSchedules_Click);
            // 
            // btnSuspendSchedules
            // 
            this.btnSuspendSchedules.Location = new System.Drawing.Point(337, 235);
            this.btnSuspendSchedules.Name = "btnSuspendSchedules";
            this.btnSuspendSchedules.Size = new System.Drawing.Size(89, 49);
            this.btnSuspendSchedules.TabIndex = 6;
            this.btnSuspendSchedules.Text = "Suspend All Schedules";
            this.btnSuspendSchedules.UseVisualStyleBackColor = true;
            this.btnSuspendSchedules.Click += new System.EventHandler(this.btnSuspendSchedules_Click);
            // 
            // btnSchedule
            // 
            this.btnSchedule.Location = new System.Drawing.Point(337, 132);
            this.btnSchedule.Name = "btnSchedule";
            this.btnSchedule.Size = new System.Drawing.Size(89, 36);
            this.btnSchedule.TabIndex = 5;
            this.btnSchedule.Text = "Schedule";
            this.btnSchedule.UseVisualStyleBackColor = true;
            this.btnSchedule.Click += new System.EventHandler(this.btnSchedule_Click);
            // 
            // listCS
            // 
            this.listCS.FormattingEnabled = true;
            this.listCS.HorizontalScrollbar = true;
            this.listCS.ItemHeight = 12;
            this.listCS.Location = new System.Drawing.Point(13, 30);
            this.listCS.Name = "listCS";
            this.listCS.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listCS.Size = new System.Drawing.Size(318, 304);
            this.listCS.TabIndex = 1;
            // 
            // btnModify
            // 
            this.btnModify.Location = new System.Drawing.Point(337, 186);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(89, 34);
            this.btnModify.TabIndex = 4;
            this.btnModify.Text = "Modify";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Visible = false;
            // 
            // btnAddCS
            // 
            this.btnAddCS.Location = new System.Drawing.Point(337, 40);
            this.btnAddCS.Name = "btnAddCS";
            this.btnAddCS.Size = new System.Drawing.Size(89, 30);
            this.btnAddCS.TabIndex = 1;
            this.btnAddCS.Text = "Add";
            this.btnAddCS.UseVisualStyleBackColor = true;
            this.btnAddCS.Click += new System.EventHandler(this.btnAddCS_Click);
            // 
            // btnDeleteCS
            // 
            this.btnDeleteCS.Location = new System.Drawing.Point(337, 85);
            this.btnDeleteCS.Name = "btnDeleteCS";
            this.btnDeleteCS.Size = new System.Drawing.Size(89, 31);
            this.btnDeleteCS.TabIndex = 2;
            this.btnDeleteCS.Text = "Delete";
            this.btnDeleteCS.UseVisualStyleBackColor = true;
            this.btnDeleteCS.Click += new System.EventHandler(this.btnDeleteCS_Click);
            // 
            // btnGetCS
            // 
            this.btnGetCS.Location = new System.Drawing.Point(399, 22);
            this.btnGetCS.Name = "btnGetCS";
            this.btnGetCS.Size = new System.Drawing.Size(166, 21);
            this.btnGetCS.TabIndex = 0;
            this.btnGetCS.Text = "Get SharePoint SSP Site Data";
            this.btnGetCS.UseVisualStyleBackColor = true;
            this.btnGetCS.Click += new System.EventHandler(this.btnGetCS_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Location = new System.Drawing.Point(454, 62);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(146, 362);
            this.panel2.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnBestbets);
            this.groupBox1.Controls.Add(this.btnAbout);
            this.groupBox1.Controls.Add(this.btnResumeCrawl);
            this.groupBox1.Controls.Add(this.btnStopCrawl);
            this.groupBox1.Controls.Add(this.btnPauseCrawl);
            this.groupBox1.Controls.Add(this.btnIncrCrawl);
            this.groupBox1.Controls.Add(this.btnStartFullCrawl);
            this.groupBox1.Controls.Add(this.btnRemoveCrawlRule);
            this.groupBox1.Location = new System.Drawing.Point(2, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(144, 356);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tools";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // btnAbout
            // 
            this.btnAbout.Location = new System.Drawing.Point(14, 280);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(121, 23);
            this.btnAbout.TabIndex = 13;
            this.btnAbout.Text = "About MSA";
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // btnResumeCrawl
            // 
            this.btnResumeCrawl.Location = new System.Drawing.Point(14, 198);
            this.btnResumeCrawl.Name = "btnResumeCrawl";
            this.btnResumeCrawl.Size = new System.Drawing.Size(121, 23);
            this.btnResumeCrawl.TabIndex = 12;
            this.btnResumeCrawl.Text = "Resume Crawl";
            this.btnResumeCrawl.UseVisualStyleBackColor = true;
            this.btnResumeCrawl.Click += new System.EventHandler(this.btnResumeCrawl_Click);
            // 
            // btnStopCrawl
            // 
            this.btnStopCrawl.Location = new System.Drawing.Point(14, 236);
            this.btnStopCrawl.Name = "btnStopCrawl";
            this.btnStopCrawl.Size = new System.Drawing.Size(121, 23);
            this.btnStopCrawl.TabIndex = 11;
            this.btnStopCrawl.Text = "Stop Crawl";
            this.btnStopCrawl.UseVisualStyleBackColor = true;
            this.btnStopCrawl.Click += new System.EventHandler(this.btnStopCrawl_Click);
            // 
            // btnPauseCrawl
            // 
            this.btnPauseCrawl.Location = new System.Drawing.Point(14, 160);
            this.btnPauseCrawl.Name = "btnPauseCrawl";
            this.btnPauseCrawl.Size = new System.Drawing.Size(121, 23);
            this.btnPauseCrawl.TabIndex = 10;
            this.btnPauseCrawl.Text = "Pause Crawl";
            this.btnPauseCrawl.UseVisualStyleBackColor = true;
            this.btnPauseCrawl.Click += new System.EventHandler(this.btnPauseCrawl_Click);
            // 
            // btnIncrCrawl
            // 
            this.btnIncrCrawl.Location = new System.Drawing.Point(14, 121);
            this.btnIncrCrawl.Name = "btnIncrCrawl";
            this.btnIncrCrawl.Size = new System.Drawing.Size(121, 23);
            this.btnIncrCrawl.TabIndex = 9;
            this.btnIncrCrawl.Text = "Start Incr Crawl";
            this.btnIncrCrawl.UseVisualStyleBackColor = true;
            this.btnIncrCrawl.Click += new System.EventHandler(this.btnIncrCrawl_Click);
            // 
            // btnStartFullCrawl
            // 
            this.btnStartFullCrawl.Location = new System.Drawing.Point(14, 81);
            this.btnStartFullCrawl.Name = "btnStartFullCrawl";
            this.btnStartFullCrawl.Size = new System.Drawing.Size(121, 23);
            this.btnStartFullCrawl.TabIndex = 6;
            this.btnStartFullCrawl.Text = "Start Full Crawl";
            this.btnStartFullCrawl.UseVisualStyleBackColor = true;
            this.btnStartFullCrawl.Click += new System.EventHandler(this.btnStartFullCrawl_Click);
            // 
            // btnRemoveCrawlRule
            // 
            this.btnRemoveCrawlRule.Location = new System.Drawing.Point(14, 42);
            this.btnRemoveCrawlRule.Name = "btnRemoveCrawlRule";
            this.btnRemoveCrawlRule.Size = new System.Drawing.Size(121, 23);
            this.btnRemoveCrawlRule.TabIndex = 8;
            this.btnRemoveCrawlRule.Text = "Remove CrawlRule";
            this.btnRemoveCrawlRule.UseVisualStyleBackColor = true;
            this.btnRemoveCrawlRule.Click += new System.EventHandler(this.btnRemoveCrawlRule_Click);
            // 
            // txtSPSite
            // 
            this.txtSPSite.Location = new System.Drawing.Point(134, 22);
            this.txtSPSite.Name = "txtSPSite";
            this.txtSPSite.Size = new System.Drawing.Size(245, 21);
            this.txtSPSite.TabIndex = 2;
            this.txtSPSite.Text = "http://searchserver.example";
            this.txtSPSite.Enter += new System.EventHandler(this.txtSPSite_Enter);
            this.txtSPSite.MouseHover += new System.EventHandler(this.txtSPSite_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "SharePoint SSP Site";
            // 
            // listLogViewer
            // 
            this.listLogViewer.FormattingEnabled = true;
            this.listLogViewer.ItemHeight = 12;
            this.listLogViewer.Location = new System.Drawing.Point(15, 427);
            this.listLogViewer.Name = "listLogViewer";
            this.listLogViewer.Size = new System.Drawing.Size(582, 64);
            this.listLogViewer.TabIndex = 4;
            // 
            // btnBestbets
            // 
            this.btnBestbets.Location = new System.Drawing.Point(14, 311);
            this.btnBestbets.Name = "btnBestbets";
            this.btnBestbets.Size = new System.Drawing.Size(121, 23);
            this.btnBestbets.TabIndex = 14;
            this.btnBestbets.Text = "BestBets";
            this.btnBestbets.UseVisualStyleBackColor = true;
            this.btnBestbets.Click += new System.EventHandler(this.btnBestbets_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 504);
            this.Controls.Add(this.listLogViewer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSPSite);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnGetCS);
            this.Name = "frmMain";
            this.Text = "MOSS Search Admin";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListBox listCS;
        private System.Windows.Forms.Button btnGetCS;
        private System.Windows.Forms.Button btnAddCS;
        private System.Windows.Forms.Button btnDeleteCS;
        private System.Windows.Forms.Button btnSchedule;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnRemoveCrawlRule;
        private System.Windows.Forms.TextBox txtSPSite;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnStartFullCrawl;
        private System.Windows.Forms.Button btnIncrCrawl;
        private System.Windows.Forms.Button btnStopCrawl;
        private System.Windows.Forms.Button btnPauseCrawl;
        private System.Windows.Forms.Button btnResumeCrawl;
        private System.Windows.Forms.ListBox listLogViewer;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.Button btnUnsuspendSchedules;
        private System.Windows.Forms.Button btnSuspendSchedules;
        private System.Windows.Forms.Button btnBestbets;
    }
}
