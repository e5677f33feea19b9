namespace MOSS_Search_Admin
{
    partial class frmAddContentSource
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddContentSource));
            this.tabAddCS = new System.Windows.Forms.TabControl();
            this.tabAddSP = new System.Windows.Forms.TabPage();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSPCSName = new System.Windows.Forms.TextBox();
            this.btnAddSP = new System.Windows.Forms.Button();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.tabAddWeb = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtWebCS = new System.Windows.Forms.TextBox();
            this.btnAddWebCS = new System.Windows.Forms.Button();
            this.txtWebsite = new System.Windows.Forms.TextBox();
            this.tabAddFS = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.txtFSCS = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnAddFSCS = new System.Windows.Forms.Button();
            this.txtFileShare = new System.Windows.Forms.TextBox();
            this.tabAddLN = new System.Windows.Forms.TabPage();
            this.label18 = new System.Windows.Forms.Label();
            this.txtCSEditPage = new System.Windows.Forms.TextBox();
            this.chkBoxAddCustomNotesCS = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtNotesSingleCSName = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAddQPCS = new System.Windows.Forms.Button();
            this.txtQuickPlace = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnAddNotesCS = new System.Windows.Forms.Button();
            this.btnAddSingleNotesCS = new System.Windows.Forms.Button();
            this.txtNotesPassword = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNotesServer = new System.Windows.Forms.TextBox();
            this.listNotesDB = new System.Windows.Forms.ListBox();
            this.btnGetNotesDB = new System.Windows.Forms.Button();
            this.tabAddCustomCS = new System.Windows.Forms.TabPage();
            this.txtCSEdit = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtCustomCSName = new System.Windows.Forms.TextBox();
            this.btnAddCustomCS = new System.Windows.Forms.Button();
            this.txtCustomCS = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.listLogViewer = new System.Windows.Forms.ListBox();
            this.tabAddCS.SuspendLayout();
            this.tabAddSP.SuspendLayout();
            this.tabAddWeb.SuspendLayout();
            this.tabAddFS.SuspendLayout();
            this.tabAddLN.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabAddCustomCS.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabAddCS
            // 
            this.tabAddCS.Controls.Add(this.tabAddSP);
            this.tabAddCS.Controls.Add(this.tabAddWeb);
            this.tabAddCS.Controls.Add(this.tabAddFS);
            this.tabAddCS.Controls.Add(this.tabAddLN);
            this.tabAddCS.Controls.Add(this.tabAddCustomCS);
            this.tabAddCS.Location = new System.Drawing.Point(12, 41);
            this.tabAddCS.Name = "tabAddCS";
            this.tabAddCS.SelectedIndex = 0;
            this.tabAddCS.Size = new System.Drawing.Size(644, 389);
            this.tabAddCS.TabIndex = 0;
            // 
            // tabAddSP
            // 
            this.tabAddSP.Controls.Add(this.label12);
            this.tabAddSP.Controls.Add(this.label11);
            this.tabAddSP.Controls.Add(this.label10);
            this.tabAddSP.Controls.Add(this.txtSPCSName);
            this.tabAddSP.Controls.Add(this.btnAddSP);
            this.tabAddSP.Controls.Add(this.txtAddress);
            this.tabAddSP.Location = new System.Drawing.Point(4, 21);
            this.tabAddSP.Name = "tabAddSP";
            this.tabAddSP.Padding = new System.Windows.Forms.Padding(3);
            this.tabAddSP.Size = new System.Drawing.Size(636, 364);
            this.tabAddSP.TabIndex = 0;
            this.tabAddSP.Text = "SharePoint Site";
            this.tabAddSP.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(18, 285);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(209, 48);
            this.label12.TabIndex = 5;
            this.label12.Text = "Input SharePoint address. Example:\r\nhttp://sharepoint\r\nsps3://sharepoint\r\nhttp://sharepoint:8000";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(18, 19);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(119, 12);
            this.label11.TabIndex = 4;
            this.label11.Text = "SharePoint Address:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(18, 250);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(125, 12);
            this.label10.TabIndex = 3;
            this.label10.Text = "Content Source Name:";
            // 
            // txtSPCSName
            // 
            this.txtSPCSName.Location = new System.Drawing.Point(149, 247);
            this.txtSPCSName.Name = "txtSPCSName";
            this.txtSPCSName.Size = new System.Drawing.Size(186, 21);
            this.txtSPCSName.TabIndex = 2;
            // 
            // btnAddSP
            // 
            this.btnAddSP.Location = new System.Drawing.Point(341, 245);
            this.btnAddSP.Name = "btnAddSP";
            this.btnAddSP.Size = new System.Drawing.Size(135, 23);
            this.btnAddSP.TabIndex = 1;
            this.btnAddSP.Text = "Add Content Source";
            this.btnAddSP.UseVisualStyleBackColor = true;
            this.btnAddSP.Click += new System.EventHandler(this.btnAddSP_Click);
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(20, 44);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(599, 182);
            this.txtAddress.TabIndex = 0;
            // 
            // tabAddWeb
            // 
            this.tabAddWeb.Controls.Add(this.label5);
            this.tabAddWeb.Controls.Add(this.label4);
            this.tabAddWeb.Controls.Add(this.txtWebCS);
            this.tabAddWeb.Controls.Add(this.btnAddWebCS);
            this.tabAddWeb.Controls.Add(this.txtWebsite);
            this.tabAddWeb.Location = new System.Drawing.Point(4, 21);
            this.tabAddWeb.Name = "tabAddWeb";
            this.tabAddWeb.Padding = new System.Windows.Forms.Padding(3);
            this.tabAddWeb.Size = new System.Drawing.Size(636, 364);
            this.tabAddWeb.TabIndex = 1;
            this.tabAddWeb.Text = "Website";
            this.tabAddWeb.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 250);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "Content Source Name:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(149, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "Website start addresses:";
            // 
            // txtWebCS
            // 
            this.txtWebCS.Location = new System.Drawing.Point(149, 247);
            this.txtWebCS.Name = "txtWebCS";
            this.txtWebCS.Size = new System.Drawing.Size(186, 21);
            this.txtWebCS.TabIndex = 2;
            // 
            // btnAddWebCS
            // 
            this.btnAddWebCS.Location = new System.Drawing.Point(341, 245);
            this.btnAddWebCS.Name = "btnAddWebCS";
            this.btnAddWebCS.Size = new System.Drawing.Size(135, 23);
            this.btnAddWebCS.TabIndex = 1;
            this.btnAddWebCS.Text = "Add Content Source";
            this.btnAddWebCS.UseVisualStyleBackColor = true;
            this.btnAddWebCS.Click += new System.EventHandler(this.btnAddWebCS_Click);
            // 
            // txtWebsite
            // 
            this.txtWebsite.Location = new System.Drawing.Point(20, 44);
            this.txtWebsite.Multiline = true;
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.Size = new System.Drawing.Size(599, 182);
            this.txtWebsite.TabIndex = 0;
            // 
            // tabAddFS
            // 
            this.tabAddFS.Controls.Add(this.label7);
            this.tabAddFS.Controls.Add(this.txtFSCS);
            this.tabAddFS.Controls.Add(this.label6);
            this.tabAddFS.Controls.Add(this.btnAddFSCS);
            this.tabAddFS.Controls.Add(this.txtFileShare);
            this.tabAddFS.Location = new System.Drawing.Point(4, 21);
            this.tabAddFS.Name = "tabAddFS";
            this.tabAddFS.Padding = new System.Windows.Forms.Padding(3);
            this.tabAddFS.Size = new System.Drawing.Size(636, 364);
            this.tabAddFS.TabIndex = 2;
            this.tabAddFS.Text = "File Share";
            this.tabAddFS.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(18, 250);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(125, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "Content Source Name:";
            // 
            // txtFSCS
            // 
            this.txtFSCS.Location = new System.Drawing.Point(149, 247);
            this.txtFSCS.Name = "txtFSCS";
            this.txtFSCS.Size = new System.Drawing.Size(186, 21);
            this.txtFSCS.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(167, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "File Share start addresses:";
            // 
            // btnAddFSCS
            // 
            this.btnAddFSCS.Location = new System.Drawing.Point(341, 245);
            this.btnAddFSCS.Name = "btnAddFSCS";
            this.btnAddFSCS.Size = new System.Drawing.Size(135, 23);
            this.btnAddFSCS.TabIndex = 1;
            this.btnAddFSCS.Text = "Add Content Source";
            this.btnAddFSCS.UseVisualStyleBackColor = true;
            this.btnAddFSCS.Click += new System.EventHandler(this.btnAddFSCS_Click);
            // 
            // txtFileShare
            // 
            this.txtFileShare.Location = new System.Drawing.Point(20, 44);
            this.txtFileShare.Multiline = true;
            this.txtFileShare.Name = "txtFileShare";
            this.txtFileShare.Size = new System.Drawing.Size(599, 182);
            this.txtFileShare.TabIndex = 0;
            // 
            // tabAddLN
            // 
            this.tabAddLN.Controls.Add(this.label18);
            this.tabAddLN.Controls.Add(this.txtCSEditPage);
            this.tabAddLN.Controls.Add(this.chkBoxAddCustomNotesCS);
            this.tabAddLN.Controls.Add(this.label16);
            this.tabAddLN.Controls.Add(this.label9);
            this.tabAddLN.Controls.Add(this.txtNotesSingleCSName);
            this.tabAddLN.Controls.Add(this.panel1);
            this.tabAddLN.Controls.Add(this.btnAddNotesCS);
            this.tabAddLN.Controls.Add(this.btnAddSingleNotesCS);
            this.tabAddLN.Controls.Add(this.txtNotesPassword);
            this.tabAddLN.Controls.Add(this.label3);
            this.tabAddLN.Controls.Add(this.label2);
            this.tabAddLN.Controls.Add(this.txtNotesServer);
            this.tabAddLN.Controls.Add(this.listNotesDB);
            this.tabAddLN.Controls.Add(this.btnGetNotesDB);
            this.tabAddLN.Location = new System.Drawing.Point(4, 21);
            this.tabAddLN.Name = "tabAddLN";
            this.tabAddLN.Padding = new System.Windows.Forms.Padding(3);
            this.tabAddLN.Size = new System.Drawing.Size(636, 364);
            this.tabAddLN.TabIndex = 4;
            this.tabAddLN.Text = "Lotus Notes";
            this.tabAddLN.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(236, 142);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(83, 12);
            this.label18.TabIndex = 15;
            this.label18.Text = "CS Edit Page:";
            // 
            // txtCSEditPage
            // 
            this.txtCSEditPage.Enabled = false;
            this.txtCSEditPage.Location = new System.Drawing.Point(330, 139);
            this.txtCSEditPage.Name = "txtCSEditPage";
            this.txtCSEditPage.Size = new System.Drawing.Size(275, 21);
            this.txtCSEditPage.TabIndex = 14;
            this.txtCSEditPage.Text = "http://searchportal.example:90/Default.aspx";
            // 
            // chkBoxAddCustomNotesCS
            // 
            this.chkBoxAddCustomNotesCS.AutoSize = true;
            this.chkBoxAddCustomNotesCS.Location = new System.Drawing.Point(238, 117);
            this.chkBoxAddCustomNotesCS.Name = "chkBoxAddCustomNotesCS";
            this.chkBoxAddCustomNotesCS.Size = new System.Drawing.Size(192, 16);
            this.chkBoxAddCustomNotesCS.TabIndex = 13;
            this.chkBoxAddCustomNotesCS.Text = "Add as custom content source";
            this.chkBoxAddCustomNotesCS.UseVisualStyleBackColor = true;
            this.chkBoxAddCustomNotesCS.CheckedChanged += new System.EventHandler(this.chkBoxAddCustomNotesCS_CheckedChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(236, 88);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 12;
            this.label16.Text = "CS Name:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(19, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 12);
            this.label9.TabIndex = 7;
            this.label9.Text = "Database List";
            // 
            // txtNotesSingleCSName
            // 
            this.txtNotesSingleCSName.Location = new System.Drawing.Point(331, 85);
            this.txtNotesSingleCSName.Name = "txtNotesSingleCSName";
            this.txtNotesSingleCSName.Size = new System.Drawing.Size(148, 21);
            this.txtNotesSingleCSName.TabIndex = 11;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnAddQPCS);
            this.panel1.Controls.Add(this.txtQuickPlace);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Location = new System.Drawing.Point(227, 287);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(378, 55);
            this.panel1.TabIndex = 6;
            // 
            // btnAddQPCS
            // 
            this.btnAddQPCS.Location = new System.Drawing.Point(233, 128);
            this.btnAddQPCS.Name = "btnAddQPCS";
            this.btnAddQPCS.Size = new System.Drawing.Size(75, 23);
            this.btnAddQPCS.TabIndex = 9;
            this.btnAddQPCS.Text = "button1";
            this.btnAddQPCS.UseVisualStyleBackColor = true;
            this.btnAddQPCS.Visible = false;
            this.btnAddQPCS.Click += new System.EventHandler(this.btnAddQPCS_Click);
            // 
            // txtQuickPlace
            // 
            this.txtQuickPlace.Location = new System.Drawing.Point(23, 130);
            this.txtQuickPlace.Name = "txtQuickPlace";
            this.txtQuickPlace.Size = new System.Drawing.Size(183, 21);
            this.txtQuickPlace.TabIndex = 8;
            this.txtQuickPlace.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(359, 180);
            this.label8.TabIndex = 0;
            this.label8.Text = resources.GetString("label8.Text");
            // 
            // btnAddNotesCS
            // 
            this.btnAddNotesCS.Location = new System.Drawing.Point(502, 53);
            this.btnAddNotesCS.Name = "btnAddNotesCS";
            this.btnAddNotesCS.Size = new System.Drawing.Size(103, 23);
            this.btnAddNotesCS.TabIndex = 5;
            this.btnAddNotesCS.Text = "Add Notes CS";
            this.btnAddNotesCS.UseVisualStyleBackColor = true;
            this.btnAddNotesCS.Click += new System.EventHandler(this.btnAddNotesCS_Click);
            // 
            // btnAddSingleNotesCS
            // 
            this.btnAddSingleNotesCS.Location = new System.Drawing.Point(502, 83);
            this.btnAddSingleNotesCS.Name = "btnAddSingleNotesCS";
            this.btnAddSingleNotesCS.Size = new System.Drawing.Size(103, 23);
            this.btnAddSingleNotesCS.TabIndex = 10;
            this.btnAddSingleNotesCS.Text = "Add Single CS";
            this.btnAddSingleNotesCS.UseVisualStyleBackColor = true;
            this.btnAddSingleNotesCS.Click += new System.EventHandler(this.btnAddSingleNotesCS_Click);
            // 
            // txtNotesPassword
            // 
            this.txtNotesPassword.Location = new System.Drawing.Point(331, 53);
            this.txtNotesPassword.Name = "txtNotesPassword";
            this.txtNotesPassword.PasswordChar = '*';
            this.txtNotesPassword.Size = new System.Drawing.Size(149, 21);
            this.txtNotesPassword.TabIndex = 4;
            this.txtNotesPassword.Text = "password";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(236, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "Notes Password:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(236, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "Server Name:";
            // 
            // txtNotesServer
            // 
            this.txtNotesServer.Location = new System.Drawing.Point(331, 20);
            this.txtNotesServer.Name = "txtNotesServer";
            this.txtNotesServer.Size = new System.Drawing.Size(149, 21);
            this.txtNotesServer.TabIndex = 2;
            this.txtNotesServer.Text = "notesserver/exampleorg";
            // 
            // listNotesDB
            // 
            this.listNotesDB.FormattingEnabled = true;
            this.listNotesDB.HorizontalScrollbar = true;
            this.listNotesDB.ItemHeight = 12;
            this.listNotesDB.Location = new System.Drawing.Point(19, 38);
            this.listNotesDB.Name = "listNotesDB";
            this.listNotesDB.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listNotesDB.Size = new System.Drawing.Size(198, 304);
            this.listNotesDB.TabIndex = 1;
            // 
            // btnGetNotesDB
            // 
            this.btnGetNotesDB.Location = new System.Drawing.Point(502, 20);
            this.btnGetNotesDB.Name = "btnGetNotesDB";
            this.btnGetNotesDB.Size = new System.Drawing.Size(103, 24);
            this.btnGetNotesDB.TabIndex = 0;
            this.btnGetNotesDB.Text = "Get Notes DB";
            this.btnGetNotesDB.UseVisualStyleBackColor = true;
            this.btnGetNotesDB.Click += new System.EventHandler(this.btnGetNotesDB_Click);
            // 
            // tabAddCustomCS
            // 
            this.tabAddCustomCS.Controls.Add(this.txtCSEdit);
            this.tabAddCustomCS.Controls.Add(this.label17);
            this.tabAddCustomCS.Controls.Add(this.label15);
            this.tabAddCustomCS.Controls.Add(this.label13);
            this.tabAddCustomCS.Controls.Add(this.label14);
            this.tabAddCustomCS.Controls.Add(this.txtCustomCSName);
            this.tabAddCustomCS.Controls.Add(this.btnAddCustomCS);
            this.tabAddCustomCS.Controls.Add(this.txtCustomCS);
            this.tabAddCustomCS.Location = new System.Drawing.Point(4, 21);
            this.tabAddCustomCS.Name = "tabAddCustomCS";
            this.tabAddCustomCS.Padding = new System.Windows.Forms.Padding(3);
            this.tabAddCustomCS.Size = new System.Drawing.Size(636, 364);
            this.tabAddCustomCS.TabIndex = 5;
            this.tabAddCustomCS.Text = "Custom Content Source";
            this.tabAddCustomCS.UseVisualStyleBackColor = true;
            // 
            // txtCSEdit
            // 
            this.txtCSEdit.Location = new System.Drawing.Point(148, 220);
            this.txtCSEdit.Name = "txtCSEdit";
            this.txtCSEdit.Size = new System.Drawing.Size(327, 21);
            this.txtCSEdit.TabIndex = 12;
            this.txtCSEdit.Text = "http://searchportal.example:90/Default.aspx";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(17, 220);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(83, 12);
            this.label17.TabIndex = 11;
            this.label17.Text = "CS Edit Page:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(17, 284);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(611, 60);
            this.label15.TabIndex = 10;
            this.label15.Text = resources.GetString("label15.Text");
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(17, 252);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(125, 12);
            this.label13.TabIndex = 9;
            this.label13.Text = "Content Source Name:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(17, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(143, 12);
            this.label14.TabIndex = 8;
            this.label14.Text = "Custom start addresses:";
            // 
            // txtCustomCSName
            // 
            this.txtCustomCSName.Location = new System.Drawing.Point(148, 249);
            this.txtCustomCSName.Name = "txtCustomCSName";
            this.txtCustomCSName.Size = new System.Drawing.Size(186, 21);
            this.txtCustomCSName.TabIndex = 7;
            // 
            // btnAddCustomCS
            // 
            this.btnAddCustomCS.Location = new System.Drawing.Point(340, 247);
            this.btnAddCustomCS.Name = "btnAddCustomCS";
            this.btnAddCustomCS.Size = new System.Drawing.Size(135, 23);
            this.btnAddCustomCS.TabIndex = 6;
            this.btnAddCustomCS.Text = "Add Content Source";
            this.btnAddCustomCS.UseVisualStyleBackColor = true;
            this.btnAddCustomCS.Click += new System.EventHandler(this.btnAddCustomCS_Click);
            // 
            // txtCustomCS
            // 
            this.txtCustomCS.Location = new System.Drawing.Point(19, 46);
            this.txtCustomCS.Multiline = true;
            this.txtCustomCS.Name = "txtCustomCS";
            this.txtCustomCS.Size = new System.Drawing.Size(599, 149);
            this.txtCustomCS.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(179, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Select Content Source Type...";
            // 
            // listLogViewer
            // 
            this.listLogViewer.FormattingEnabled = true;
            this.listLogViewer.ItemHeight = 12;
            this.listLogViewer.Location = new System.Drawing.Point(15, 447);
            this.listLogViewer.Name = "listLogViewer";
            this.listLogViewer.Size = new System.Drawing.Size(641, 52);
            this.listLogViewer.TabIndex = 2;
            // 
            // frmAddContentSource
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 512);
            this.Controls.Add(this.listLogViewer);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tabAddCS);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddContentSource";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Content Source";
            this.Load += new System.EventHandler(this.frmAddContentSource_Load);
            this.tabAddCS.ResumeLayout(false);
            this.tabAddSP.ResumeLayout(false);
            this.tabAddSP.PerformLayout();
            this.tabAddWeb.ResumeLayout(false);
            this.tabAddWeb.PerformLayout();
            this.tabAddFS.ResumeLayout(false);
            this.tabAddFS.PerformLayout();
            this.tabAddLN.ResumeLayout(false);
            this.tabAddLN.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabAddCustomCS.ResumeLayout(false);
            this.tabAddCustomCS.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl tabAddCS;
        private System.Windows.Forms.TabPage tabAddSP;
        private System.Windows.Forms.TabPage tabAddWeb;
        private System.Windows.Forms.TabPage tabAddFS;
        private System.Windows.Forms.TabPage tabAddLN;
        private System.Windows.Forms.Button btnAddSP;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSPCSName;
        private System.Windows.Forms.ListBox listNotesDB;
        private System.Windows.Forms.Button btnGetNotesDB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNotesServer;
        private System.Windows.Forms.TextBox txtNotesPassword;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnAddNotesCS;
        private System.Windows.Forms.ListBox listLogViewer;
        private System.Windows.Forms.TextBox txtWebsite;
        private System.Windows.Forms.Button btnAddWebCS;
        private System.Windows.Forms.Button btnAddFSCS;
        private System.Windows.Forms.TextBox txtFileShare;
        private System.Windows.Forms.TextBox txtWebCS;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtFSCS;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnAddQPCS;
        private System.Windows.Forms.TextBox txtQuickPlace;
        private System.Windows.Forms.TabPage tabAddCustomCS;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtCustomCSName;
        private System.Windows.Forms.Button btnAddCustomCS;
        private System.Windows.Forms.TextBox txtCustomCS;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnAddSingleNotesCS;
        private System.Windows.Forms.TextBox txtNotesSingleCSName;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtCSEdit;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox chkBoxAddCustomNotesCS;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtCSEditPage;
    }
}
