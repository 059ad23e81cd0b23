using System;
using System.Windows.Forms;

namespace RebooksTray
{
    /// <summary>
    /// The new-document dialog. Rmdtrayform.btnDocumentAdd_Click reads its public controls after OK.
    /// </summary>
    public partial class DocumentFrm : Form
    {
        public DocumentFrm(string sIP, string sPort, string sPortExtract)
        {
            InitializeComponent();
            txtIPOfDoc.Text = sIP;
            txtPortOfIP.Text = sPort;
            txtPortOfIPExtractor.Text = sPortExtract;
            lblDocumentKeyID.Text = System.Guid.NewGuid().ToString();
            txtMACAddress.Text = NetworkUtils.GetPrimaryMAC();
            txtStoragedFolder.Text = ComFuncs.AutoDetectPath();
        }

        private void btnStoragedFolderSelecter_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.SelectedPath = txtStoragedFolder.Text;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    txtStoragedFolder.Text = dlg.SelectedPath;
                }
            }
        }

        private void btnAddFolderForDoc_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    lstbIndexedFolders.Items.Add(dlg.SelectedPath);
                }
            }
        }

        private void btnRemoveFolderForDoc_Click(object sender, EventArgs e)
        {
            if (lstbIndexedFolders.SelectedIndex >= 0)
            {
                lstbIndexedFolders.Items.RemoveAt(lstbIndexedFolders.SelectedIndex);
            }
        }
    }
}
