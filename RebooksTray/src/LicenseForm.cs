using System;
using System.Windows.Forms;

namespace RebooksTray
{
    /// <summary>
    /// Shows the licence information that ComFuncs.ExtractLicInfors read from the engine.
    /// </summary>
    public class LicenseForm : Form
    {
        private Label lblPreProduce;
        private Label lblTotalIndexedVects;
        private Label lblQueryBlockCounting;
        private Label lblVolumeIndexLicense;
        private Label lblVolumeQueryLicense;
        private Button btnOK;

        private void InitializeComponent()
        {
            this.lblPreProduce = new System.Windows.Forms.Label();
            this.lblTotalIndexedVects = new System.Windows.Forms.Label();
            this.lblQueryBlockCounting = new System.Windows.Forms.Label();
            this.lblVolumeIndexLicense = new System.Windows.Forms.Label();
            this.lblVolumeQueryLicense = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            Label[] lblRows = { this.lblPreProduce, this.lblTotalIndexedVects, this.lblQueryBlockCounting,
                                this.lblVolumeIndexLicense, this.lblVolumeQueryLicense };
            for (int i = 0; i < lblRows.Length; i++)
            {
                lblRows[i].AutoSize = true;
                lblRows[i].Location = new System.Drawing.Point(12, 15 + 25 * i);
                this.Controls.Add(lblRows[i]);
            }
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(217, 145);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // LicenseForm
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(304, 180);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rebooks License";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public LicenseForm(string sPreProduce, int iTotalIndexedVects, int iQueryBlockCounting, int iVolumeIndexLicense, int iVolumeQueryLicense)
        {
            InitializeComponent();
            this.lblPreProduce.Text = "License: " + sPreProduce;
            this.lblTotalIndexedVects.Text = "Total indexed vectors: " + iTotalIndexedVects;
            this.lblQueryBlockCounting.Text = "Query block count: " + iQueryBlockCounting;
            this.lblVolumeIndexLicense.Text = "Index volume license: " + iVolumeIndexLicense;
            this.lblVolumeQueryLicense.Text = "Query volume license: " + iVolumeQueryLicense;
        }
    }
}
