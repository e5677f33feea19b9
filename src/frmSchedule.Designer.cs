namespace MOSS_Search_Admin
{
    partial class frmSchedule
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
            this.label1 = new System.Windows.Forms.Label();
            this.lblSource = new System.Windows.Forms.Label();
            this.chkFull = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpFullBegin = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.numFullHour = new System.Windows.Forms.NumericUpDown();
            this.numFullMinute = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numFullDays = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkIncr = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpIncrBegin = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.numIncrHour = new System.Windows.Forms.NumericUpDown();
            this.numIncrMinute = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numIncrDays = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFullHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFullMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFullDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIncrHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIncrMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIncrDays)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Content Source:";
            // 
            // lblSource
            // 
            this.lblSource.AutoSize = true;
            this.lblSource.Location = new System.Drawing.Point(113, 15);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(0, 12);
            this.lblSource.TabIndex = 1;
            // 
            // chkFull
            // 
            this.chkFull.AutoSize = true;
            this.chkFull.Location = new System.Drawing.Point(12, 20);
            this.chkFull.Name = "chkFull";
            this.chkFull.Size = new System.Drawing.Size(78, 16);
            this.chkFull.TabIndex = 0;
            this.chkFull.Text = "Scheduled";
            this.chkFull.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "Begin date:";
            // 
            // dtpFullBegin
            // 
            this.dtpFullBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFullBegin.Location = new System.Drawing.Point(90, 44);
            this.dtpFullBegin.Name = "dtpFullBegin";
            this.dtpFullBegin.Size = new System.Drawing.Size(120, 21);
            this.dtpFullBegin.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "Start time:";
            // 
            // numFullHour
            // 
            this.numFullHour.Location = new System.Drawing.Point(90, 72);
            this.numFullHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numFullHour.Name = "numFullHour";
            this.numFullHour.Size = new System.Drawing.Size(45, 21);
            this.numFullHour.TabIndex = 4;
            // 
            // numFullMinute
            // 
            this.numFullMinute.Location = new System.Drawing.Point(140, 72);
            this.numFullMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numFullMinute.Name = "numFullMinute";
            this.numFullMinute.Size = new System.Drawing.Size(45, 21);
            this.numFullMinute.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(210, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "Every N days:";
            // 
            // numFullDays
            // 
            this.numFullDays.Location = new System.Drawing.Point(285, 72);
            this.numFullDays.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.numFullDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numFullDays.Name = "numFullDays";
            this.numFullDays.Size = new System.Drawing.Size(45, 21);
            this.numFullDays.TabIndex = 7;
            this.numFullDays.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numFullDays);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.numFullMinute);
            this.groupBox1.Controls.Add(this.numFullHour);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dtpFullBegin);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.chkFull);
            this.groupBox1.Location = new System.Drawing.Point(12, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(342, 104);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Full Crawl";
            // 
            // chkIncr
            // 
            this.chkIncr.AutoSize = true;
            this.chkIncr.Location = new System.Drawing.Point(12, 20);
            this.chkIncr.Name = "chkIncr";
            this.chkIncr.Size = new System.Drawing.Size(78, 16);
            this.chkIncr.TabIndex = 0;
            this.chkIncr.Text = "Scheduled";
            this.chkIncr.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "Begin date:";
            // 
            // dtpIncrBegin
            // 
            this.dtpIncrBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpIncrBegin.Location = new System.Drawing.Point(90, 44);
            this.dtpIncrBegin.Name = "dtpIncrBegin";
            this.dtpIncrBegin.Size = new System.Drawing.Size(120, 21);
            this.dtpIncrBegin.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "Start time:";
            // 
            // numIncrHour
            // 
            this.numIncrHour.Location = new System.Drawing.Point(90, 72);
            this.numIncrHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numIncrHour.Name = "numIncrHour";
            this.numIncrHour.Size = new System.Drawing.Size(45, 21);
            this.numIncrHour.TabIndex = 4;
            // 
            // numIncrMinute
            // 
            this.numIncrMinute.Location = new System.Drawing.Point(140, 72);
            this.numIncrMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numIncrMinute.Name = "numIncrMinute";
            this.numIncrMinute.Size = new System.Drawing.Size(45, 21);
            this.numIncrMinute.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(210, 76);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "Every N days:";
            // 
            // numIncrDays
            // 
            this.numIncrDays.Location = new System.Drawing.Point(285, 72);
            this.numIncrDays.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.numIncrDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numIncrDays.Name = "numIncrDays";
            this.numIncrDays.Size = new System.Drawing.Size(45, 21);
            this.numIncrDays.TabIndex = 7;
            this.numIncrDays.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.numIncrDays);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.numIncrMinute);
            this.groupBox2.Controls.Add(this.numIncrHour);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.dtpIncrBegin);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.chkIncr);
            this.groupBox2.Location = new System.Drawing.Point(12, 152);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(342, 104);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Incremental Crawl";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(279, 266);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmSchedule
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 301);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSchedule";
            this.Text = "Crawl Schedule";
            this.Load += new System.EventHandler(this.frmSchedule_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFullHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFullMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFullDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIncrHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIncrMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIncrDays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.CheckBox chkFull;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpFullBegin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numFullHour;
        private System.Windows.Forms.NumericUpDown numFullMinute;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numFullDays;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkIncr;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpIncrBegin;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numIncrHour;
        private System.Windows.Forms.NumericUpDown numIncrMinute;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numIncrDays;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnSave;
    }
}
