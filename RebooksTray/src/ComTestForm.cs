/*
 * A test window that runs two ComFuncs word-window helpers on the upper box's text and writes each
 * result into the lower box. Both buttons send the same text and the same 24 and 45 arguments, and
 * differ only in the method called and its boolean flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RebooksTray
{
    public class ComTestForm : Form
    {
        private System.ComponentModel.IContainer components = null;


        private TextBox txtSource;
        private GroupBox grbFunctions;
        private Button btnGetBackWords;
        private TextBox txtDestination;
        private Button btnNextWords;

    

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
            this.txtSource = new System.Windows.Forms.TextBox();
            this.grbFunctions = new System.Windows.Forms.GroupBox();
            this.txtDestination = new System.Windows.Forms.TextBox();
            this.btnGetBackWords = new System.Windows.Forms.Button();
            this.btnNextWords = new System.Windows.Forms.Button();
            this.grbFunctions.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSource
            // 
            this.txtSource.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSource.Location = new System.Drawing.Point(0, 0);
            this.txtSource.Multiline = true;
            this.txtSource.Name = "txtSource";
            this.txtSource.Size = new System.Drawing.Size(446, 106);
            this.txtSource.TabIndex = 0;
            this.txtSource.Text = "KC 10.1 - Kofax Capture PAD Re protocol The syntax is very similar to protocol Th" +
                "e syntax is very similar to ";
            // 
            // grbFunctions
            // 
            this.grbFunctions.Controls.Add(this.btnNextWords);
            this.grbFunctions.Controls.Add(this.btnGetBackWords);
            this.grbFunctions.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbFunctions.Location = new System.Drawing.Point(0, 106);
            this.grbFunctions.Name = "grbFunctions";
            this.grbFunctions.Size = new System.Drawing.Size(446, 100);
            this.grbFunctions.TabIndex = 2;
            this.grbFunctions.TabStop = false;
            this.grbFunctions.Text = "Functions";
            // 
            // txtDestination
            // 
            this.txtDestination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDestination.Location = new System.Drawing.Point(0, 206);
            this.txtDestination.Multiline = true;
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Size = new System.Drawing.Size(446, 167);
            this.txtDestination.TabIndex = 3;
            // 
            // btnGetBackWords
            // 
            this.btnGetBackWords.Location = new System.Drawing.Point(3, 16);
            this.btnGetBackWords.Name = "btnGetBackWords";
            this.btnGetBackWords.Size = new System.Drawing.Size(75, 23);
            this.btnGetBackWords.TabIndex = 0;
            this.btnGetBackWords.Text = "BackWords";
            this.btnGetBackWords.UseVisualStyleBackColor = true;
            this.btnGetBackWords.Click += new System.EventHandler(this.btnGetBackWords_Click);
            // 
            // btnNextWords
            // 
            this.btnNextWords.Location = new System.Drawing.Point(84, 16);
            this.btnNextWords.Name = "btnNextWords";
            this.btnNextWords.Size = new System.Drawing.Size(75, 23);
            this.btnNextWords.TabIndex = 1;
            this.btnNextWords.Text = "NextWords";
            this.btnNextWords.UseVisualStyleBackColor = true;
            this.btnNextWords.Click += new System.EventHandler(this.btnNextWords_Click);
            // 
            // ComTestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 373);
            this.Controls.Add(this.txtDestination);
            this.Controls.Add(this.grbFunctions);
            this.Controls.Add(this.txtSource);
            this.Name = "ComTestForm";
            this.Text = "ComTestForm";
            this.grbFunctions.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public ComTestForm()
        {
            InitializeComponent();
        }

        private void btnGetBackWords_Click(object sender, EventArgs e)
        {
            int iS, iE;

            // Only the returned text is shown; the two out positions are required by the call and
            // then dropped.
            txtDestination.Text = ComFuncs.GetBackWordsInLimitSize(txtSource.Text, 24, true, 45, out iS, out iE);
        }

        private void btnNextWords_Click(object sender, EventArgs e)
        {
            int iS, iE;

            txtDestination.Text = ComFuncs.GetNextWordsInLimitSize(txtSource.Text, 24, false, 45, out iS, out iE);
        }
    }
}
