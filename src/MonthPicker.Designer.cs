namespace Talranex
{
    partial class MonthPicker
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblDecember = new System.Windows.Forms.Label();
            this.lblNovember = new System.Windows.Forms.Label();
            this.lblOctober = new System.Windows.Forms.Label();
            this.lblSeptember = new System.Windows.Forms.Label();
            this.lblAugust = new System.Windows.Forms.Label();
            this.lblJuly = new System.Windows.Forms.Label();
            this.lblJune = new System.Windows.Forms.Label();
            this.lblMay = new System.Windows.Forms.Label();
            this.lblApril = new System.Windows.Forms.Label();
            this.lblMarch = new System.Windows.Forms.Label();
            this.lblFebruary = new System.Windows.Forms.Label();
            this.lblJanuary = new System.Windows.Forms.Label();
            this.lblNextYear = new System.Windows.Forms.Label();
            this.lblPreviousYear = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblDecember);
            this.groupBox1.Controls.Add(this.lblNovember);
            this.groupBox1.Controls.Add(this.lblOctober);
            this.groupBox1.Controls.Add(this.lblSeptember);
            this.groupBox1.Controls.Add(this.lblAugust);
            this.groupBox1.Controls.Add(this.lblJuly);
            this.groupBox1.Controls.Add(this.lblJune);
            this.groupBox1.Controls.Add(this.lblMay);
            this.groupBox1.Controls.Add(this.lblApril);
            this.groupBox1.Controls.Add(this.lblMarch);
            this.groupBox1.Controls.Add(this.lblFebruary);
            this.groupBox1.Controls.Add(this.lblJanuary);
            this.groupBox1.Controls.Add(this.lblNextYear);
            this.groupBox1.Controls.Add(this.lblPreviousYear);
            this.groupBox1.Controls.Add(this.lblYear);
            this.groupBox1.Location = new System.Drawing.Point(1, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(206, 140);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lblDecember
            // 
            this.lblDecember.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDecember.Location = new System.Drawing.Point(127, 117);
            this.lblDecember.Name = "lblDecember";
            this.lblDecember.Padding = new System.Windows.Forms.Padding(2);
            this.lblDecember.Size = new System.Drawing.Size(70, 20);
            this.lblDecember.TabIndex = 14;
            this.lblDecember.Tag = "12";
            this.lblDecember.Text = "December";
            this.lblDecember.Click += new System.EventHandler(this.month_Click);
            // 
            // lblNovember
            // 
            this.lblNovember.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNovember.Location = new System.Drawing.Point(61, 117);
            this.lblNovember.Name = "lblNovember";
            this.lblNovember.Padding = new System.Windows.Forms.Padding(2);
            this.lblNovember.Size = new System.Drawing.Size(71, 20);
            this.lblNovember.TabIndex = 13;
            this.lblNovember.Tag = "11";
            this.lblNovember.Text = "November";
            this.lblNovember.Click += new System.EventHandler(this.month_Click);
            // 
            // lblOctober
            // 
            this.lblOctober.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOctober.Location = new System.Drawing.Point(6, 117);
            this.lblOctober.Name = "lblOctober";
            this.lblOctober.Padding = new System.Windows.Forms.Padding(2);
            this.lblOctober.Size = new System.Drawing.Size(60, 20);
            this.lblOctober.TabIndex = 12;
            this.lblOctober.Tag = "10";
            this.lblOctober.Text = "October";
            this.lblOctober.Click += new System.EventHandler(this.month_Click);
            // 
            // lblSeptember
            // 
            this.lblSeptember.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSeptember.Location = new System.Drawing.Point(127, 95);
            this.lblSeptember.Name = "lblSeptember";
            this.lblSeptember.Padding = new System.Windows.Forms.Padding(2);
            this.lblSeptember.Size = new System.Drawing.Size(75, 20);
            this.lblSeptember.TabIndex = 11;
            this.lblSeptember.Tag = "9";
            this.lblSeptember.Text = "September";
            this.lblSeptember.Click += new System.EventHandler(this.month_Click);
            // 
            // lblAugust
            // 
            this.lblAugust.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAugust.Location = new System.Drawing.Point(61, 95);
            this.lblAugust.Name = "lblAugust";
            this.lblAugust.Padding = new System.Windows.Forms.Padding(2);
            this.lblAugust.Size = new System.Drawing.Size(62, 22);
            this.lblAugust.TabIndex = 10;
            this.lblAugust.Tag = "8";
            this.lblAugust.Text = "August";
            this.lblAugust.Click += new System.EventHandler(this.month_Click);
            // 
            // lblJuly
            // 
            this.lblJuly.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblJuly.Location = new System.Drawing.Point(6, 95);
            this.lblJuly.Name = "lblJuly";
            this.lblJuly.Padding = new System.Windows.Forms.Padding(2);
            this.lblJuly.Size = new System.Drawing.Size(51, 22);
            this.lblJuly.TabIndex = 9;
            this.lblJuly.Tag = "7";
            this.lblJuly.Text = "July";
            this.lblJuly.Click += new System.EventHandler(this.month_Click);
            // 
            // lblJune
            // 
            this.lblJune.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblJune.Location = new System.Drawing.Point(127, 73);
            this.lblJune.Name = "lblJune";
            this.lblJune.Padding = new System.Windows.Forms.Padding(2);
            this.lblJune.Size = new System.Drawing.Size(70, 20);
            this.lblJune.TabIndex = 8;
            this.lblJune.Tag = "6";
            this.lblJune.Text = "June";
            this.lblJune.Click += new System.EventHandler(this.month_Click);
            // 
            // lblMay
            // 
            this.lblMay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMay.Location = new System.Drawing.Point(61, 73);
            this.lblMay.Name = "lblMay";
            this.lblMay.Padding = new System.Windows.Forms.Padding(2);
            this.lblMay.Size = new System.Drawing.Size(62, 22);
            this.lblMay.TabIndex = 7;
            this.lblMay.Tag = "5";
            this.lblMay.Text = "May";
            this.lblMay.Click += new System.EventHandler(this.month_Click);
            // 
            // lblApril
            // 
            this.lblApril.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblApril.Location = new System.Drawing.Point(6, 73);
            this.lblApril.Name = "lblApril";
            this.lblApril.Padding = new System.Windows.Forms.Padding(2);
            this.lblApril.Size = new System.Drawing.Size(51, 22);
            this.lblApril.TabIndex = 6;
            this.lblApril.Tag = "4";
            this.lblApril.Text = "April";
            this.lblApril.Click += new System.EventHandler(this.month_Click);
            // 
            // lblMarch
            // 
            this.lblMarch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMarch.Location = new System.Drawing.Point(127, 51);
            this.lblMarch.Name = "lblMarch";
            this.lblMarch.Padding = new System.Windows.Forms.Padding(2);
            this.lblMarch.Size = new System.Drawing.Size(70, 20);
            this.lblMarch.TabIndex = 5;
            this.lblMarch.Tag = "3";
            this.lblMarch.Text = "March";
            this.lblMarch.Click += new System.EventHandler(this.month_Click);
            // 
            // lblFebruary
            // 
            this.lblFebruary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFebruary.Location = new System.Drawing.Point(61, 51);
            this.lblFebruary.Name = "lblFebruary";
            this.lblFebruary.Padding = new System.Windows.Forms.Padding(2);
            this.lblFebruary.Size = new System.Drawing.Size(71, 22);
            this.lblFebruary.TabIndex = 4;
            this.lblFebruary.Tag = "2";
            this.lblFebruary.Text = "February";
            this.lblFebruary.Click += new System.EventHandler(this.month_Click);
            // 
            // lblJanuary
            // 
            this.lblJanuary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblJanuary.Location = new System.Drawing.Point(6, 51);
            this.lblJanuary.Name = "lblJanuary";
            this.lblJanuary.Padding = new System.Windows.Forms.Padding(2);
            this.lblJanuary.Size = new System.Drawing.Size(60, 22);
            this.lblJanuary.TabIndex = 3;
            this.lblJanuary.Tag = "1";
            this.lblJanuary.Text = "January";
            this.lblJanuary.Click += new System.EventHandler(this.month_Click);
            // 
            // lblNextYear
            // 
            this.lblNextYear.AutoSize = true;
            this.lblNextYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNextYear.Location = new System.Drawing.Point(180, 16);
            this.lblNextYear.Name = "lblNextYear";
            this.lblNextYear.Size = new System.Drawing.Size(21, 13);
            this.lblNextYear.TabIndex = 2;
            this.lblNextYear.Text = ">>";
            this.lblNextYear.Click += new System.EventHandler(this.lblNextYear_Click);
            // 
            // lblPreviousYear
            // 
            this.lblPreviousYear.AutoSize = true;
            this.lblPreviousYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreviousYear.Location = new System.Drawing.Point(6, 16);
            this.lblPreviousYear.Name = "lblPreviousYear";
            this.lblPreviousYear.Size = new System.Drawing.Size(21, 13);
            this.lblPreviousYear.TabIndex = 1;
            this.lblPreviousYear.Text = "<<";
            this.lblPreviousYear.Click += new System.EventHandler(this.lblPreviousYear_Click);
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYear.Location = new System.Drawing.Point(75, 15);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(49, 20);
            this.lblYear.TabIndex = 0;
            this.lblYear.Text = "0000";
            this.lblYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MonthPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "MonthPicker";
            this.Size = new System.Drawing.Size(208, 146);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblMarch;
        private System.Windows.Forms.Label lblFebruary;
        private System.Windows.Forms.Label lblJanuary;
        private System.Windows.Forms.Label lblNextYear;
        private System.Windows.Forms.Label lblPreviousYear;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Label lblDecember;
        private System.Windows.Forms.Label lblNovember;
        private System.Windows.Forms.Label lblOctober;
        private System.Windows.Forms.Label lblSeptember;
        private System.Windows.Forms.Label lblAugust;
        private System.Windows.Forms.Label lblJuly;
        private System.Windows.Forms.Label lblJune;
        private System.Windows.Forms.Label lblMay;
        private System.Windows.Forms.Label lblApril;
    }
}
