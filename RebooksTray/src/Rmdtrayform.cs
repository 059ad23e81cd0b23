/*
 * Shows and edits document entries kept in an RmdConfig key-value store. Each document's key ID
 * sits under a numbered index key, and its fields are read and written under keys made of that key
 * ID plus a suffix from ConstDefines. ShowConfigInfors fills the checked list from the index,
 * skipping entries flagged as removed, and shows the first checked document's details; selecting a
 * name looks its key ID up again by name. Adding, removing and checking documents write straight
 * into the store, and SaveConfig is called only when the Close button is clicked. Checking an item
 * unchecks the item that was checked before it.
 */
using System;
using System.Windows.Forms;

namespace RebooksTray
{
    public partial class Rmdtrayform : Form
    {
        /// <summary>
        /// Config store shared by every handler. It is created on the first ShowConfigInfors call,
        /// which the constructor makes, so all the handlers rely on that call having already run.
        /// </summary>
        private RmdConfig m_pRmdConfig;
        /// <summary>
        /// False while ShowConfigInfors rebuilds the list. This keeps the SetItemChecked calls made
        /// during loading from running Chklstb_ItemCheck's writes back into the store.
        /// </summary>
        private bool m_bAfterShowConfigInfors;
        /// <summary>
        /// Key ID and name of the first checked, not removed, document found by ShowConfigInfors.
        /// Both stay empty when there is no such document.
        /// </summary>
        public string m_sFirstCheckedDocKeyID = "";
        public string m_sFirstCheckedDocName = "";
        /// <summary>
        /// InitializeComponent has to run first, because ShowConfigInfors fills the controls it
        /// creates.
        /// </summary>
        public Rmdtrayform()
        {
            InitializeComponent();
            ShowConfigInfors();
        }
        private void btnSetupDocClose_Click(object sender, EventArgs e)
        {
            // This is the only SaveConfig call in this class, so edits made by add, remove and
            // check reach it only when the dialog closes.
            m_pRmdConfig.SaveConfig();
            // Read again, so that the two fields name the document checked when the dialog closes.
            m_sFirstCheckedDocKeyID = m_sFirstCheckedDocName = "";
            ShowConfigInfors();
            this.Close();
        }

        /// <summary>
        /// Rebuilds the document list from the store. Index keys 0 to total-1 are read in order,
        /// and an entry with an empty key ID or a remove flag of 1 is skipped. Because of that,
        /// list positions and index numbers drift apart once documents are removed: with index 1
        /// removed, index 2 lands at list position 1. This is why iListIndex counts only the items
        /// actually added.
        /// </summary>
        private void ShowConfigInfors()
        {
            string sDocKeyID = "";
            string sDocKeyIndex = "";
            string sKeyValue = "";
            bool bValueChecked;
            string sDocName;
            m_bAfterShowConfigInfors = false;
            if (m_pRmdConfig == null)
            {
                m_pRmdConfig = new RmdConfig();
            }
            Chklstb.Items.Clear();             
            int iListIndex = 0;
            for (int i = 0; i < m_pRmdConfig.GetIntValue(ConstDefines.m_scTotalDocKey); i++)
            {
                sDocKeyIndex = ConstDefines.m_scPrefixDocKeyID + i.ToString();
                sDocKeyID = m_pRmdConfig.GetStrValue(sDocKeyIndex);
                //Skip the removed docment
                if (sDocKeyID != "" && 
                    m_pRmdConfig.GetIntValue(sDocKeyID + ConstDefines.m_sDocRemoveFlagValue) != 1)
                {
                    sDocName = m_pRmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_scDocNameField);
                    Chklstb.Items.Add(sDocName);
                    // Any nonzero stored value counts as checked; Chklstb_ItemCheck writes 1 or 0.
                    if(m_pRmdConfig.GetIntValue(sDocKeyID+ ConstDefines.m_scDocCheckedField) != 0)
                    {
                        bValueChecked = true;
                    }
                    else
                    {
                        bValueChecked = false;
                    }
                    Chklstb.SetItemChecked(iListIndex, bValueChecked);
                    // Only the first checked document found is recorded. Later checked ones keep
                    // their check mark but their details are not shown.
                    if ( sKeyValue == "")
                    {
                        if (bValueChecked)
                        {
                            sKeyValue = sDocKeyID;
                            m_sFirstCheckedDocName = sDocName;
                        }
                    }
                    iListIndex++;
                }
            }
            // With no checked document, the detail controls keep whatever they held before and the
            // public fields are not set.
            if (sKeyValue != "")
            {
                ShowSelectedDocInfors(sKeyValue);
                m_sFirstCheckedDocKeyID = sKeyValue;
            }
            m_bAfterShowConfigInfors = true;

        }
        /// <summary>
        /// Copies one document's stored fields into the detail controls. Each lookup key is the key
        /// ID followed by a ConstDefines suffix, the same keys btnDocumentAdd_Click writes.
        /// </summary>
        private void ShowSelectedDocInfors(string sDocKeyID)
        {
            string sKeyValue;
            sKeyValue = m_pRmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_sDocCrrStatus);
            // When a status is stored, the label shows it after the key ID, separated by an arrow.
            if (sKeyValue != "")
            {
                lblDocumentKeyID.Text = sDocKeyID + " --> " + sKeyValue;
            }
            else
            {
                lblDocumentKeyID.Text = sDocKeyID;
            }
            txtStoragedFolder.Text = m_pRmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_sDocStoragedFolder);
            // Each file type is stored as an int flag. btnDocumentAdd_Click writes 1 or 0, and any
            // nonzero value checks the box.
            if (m_pRmdConfig.GetIntValue(sDocKeyID + ConstDefines.m_sPrefixFileTypes_txt) != 0)
            {
                chkbIndexFile_txt.Checked = true;
            }
            else
            {
                chkbIndexFile_txt.Checked = false;
            }
            if (m_pRmdConfig.GetIntValue(sDocKeyID + ConstDefines.m_sPrefixFileTypes_html) != 0)
            {
                chkbIndexFile_html.Checked = true;
            }
            else
            {
                chkbIndexFile_html.Checked = false;
            }
            if (m_pRmdConfig.GetIntValue(sDocKeyID + ConstDefines.m_sPrefixFileTypes_chm) != 0)
            {
                chkbIndexFile_chm.Checked = true;
            }
            else
            {
                chkbIndexFile_chm.Checked = false;
            }
            if (m_pRmdConfig.GetIntValue(sDocKeyID + ConstDefines.m_sPrefixFileTypes_pdf) != 0)
            {
                chkbIndexFile_pdf.Checked = true;
            }
            else
            {
                chkbIndexFile_pdf.Checked = false;
            }
            if (m_pRmdConfig.GetIntValue(sDocKeyID + ConstDefines.m_sPrefixFileTypes_docx) != 0)
            {
                chkbIndexFile_docx.Checked = true;
            }
            else
            {
                chkbIndexFile_docx.Checked = false;
            }
            // The three tests are independent. A value other than the three names checks no button
            // here, so the group keeps its previous selection.
            sKeyValue = m_pRmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_sPrefixResourceSizeSelected);
            if (sKeyValue == "Default")
            {
                rdoResourceSizeDefault.Checked = true;
            }
            if (sKeyValue == "Large")
            {
                rdoResourceSizeLarge.Checked = true;
            }
            if (sKeyValue == "Hug")
            {
                rdoResourceSizeHug.Checked = true;
            }
            // Folders are stored as a count plus one key per index. Empty entries are skipped, so
            // the list may hold fewer items than the count.
            int iResultCount = m_pRmdConfig.GetIntValue(
                sDocKeyID + ConstDefines.m_sIndexFolderOfDocCount);
            lstbIndexedFolders.Items.Clear();
            for (int i = 0; i < iResultCount; i++)
            {
                sKeyValue = m_pRmdConfig.GetStrValue(
                    sDocKeyID + ConstDefines.m_sPrefixIndexFolderOfDoc + i.ToString());
                if (sKeyValue != "")
                {
                    lstbIndexedFolders.Items.Add(sKeyValue);
                }
            }

            txtIPOfDoc.Text= m_pRmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_sDocIPField);
            txtPortOfIP.Text = m_pRmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_sDocPortField);
            txtPortOfIPExtractor.Text = m_pRmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_sDocPortFieldExtract);
            txtbAuthorInfors.Text = m_pRmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_sDocAuthor);
            txtDocDesc.Text = m_pRmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_sDocDescrip);
            txtMACAddress.Text = m_pRmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_iMACAddress);
            txtUserName.Text = m_pRmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_sUserLogonName);
            txtPass.Text = m_pRmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_sUserLogonPass);
            
            // Any value other than "idle" or "concurrent" selects mix mode, including the
            // "mixmode" written on add and an empty value.
            sKeyValue = m_pRmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_sIndexOptionPlan);
            if (sKeyValue == "idle")
            {
                rdbIndexAtIdle.Checked = true;
            }
            else if (sKeyValue == "concurrent")
            {
                rdbIndexAtConcurrent.Checked = true;
            }
            else
            {
                rdbIndexMixMode.Checked = true;
            }

        }

        /// <summary>
        /// Opens DocumentFrm for a new document with suggested endpoint values and, on OK, appends
        /// it to the index and writes all its fields. Ports are handed out in pairs: with a stored
        /// last port of 9000 the dialog gets port 9000 and extract port 9001, and 9002 is stored
        /// for the next document. A stored value of zero or less falls back to
        /// ConstDefines.m_iStartPortEachDoc.
        /// </summary>
        private void btnDocumentAdd_Click(object sender, EventArgs e)
        {

            int iLastPortOfIP;
            string sTmpIP;
            string sTmpPort;
            string sTmpPortExtract;
            iLastPortOfIP = m_pRmdConfig.GetIntValue(ConstDefines.m_scLastPortOfIP);
            if(iLastPortOfIP <= 0)
            {
                iLastPortOfIP = ConstDefines.m_iStartPortEachDoc;
            }
            sTmpPort = iLastPortOfIP.ToString();
            sTmpPortExtract = ( iLastPortOfIP + 1).ToString();
            sTmpIP = "localhost";
            DocumentFrm tmpFrm = new DocumentFrm(
                sTmpIP, sTmpPort, sTmpPortExtract);
            if (tmpFrm.ShowDialog() == DialogResult.OK)
            {
                // The other handlers identify documents by name, so a name already shown in the
                // list is rejected. This return comes before anything is written, including the
                // port counter.
                for(int i = 0; i < Chklstb.Items.Count;i++)
                {
                    if(tmpFrm.txtDocumentName.Text == Chklstb.Items[i].ToString())
                    {
                        MessageBox.Show("Douple document name, please resetup a once.", "Douple document name");
                        return;
                    }
                }
                m_pRmdConfig.AddKeyValue(ConstDefines.m_scLastPortOfIP, iLastPortOfIP + 2);
                // The checked field is not written for the new document, and the new list item
                // starts unchecked.
                Chklstb.Items.Add(tmpFrm.txtDocumentName.Text);
                //添加文本文档信息设置；
                int iTmpCount;
                // The new key ID goes into the next index slot and the total is raised: with a
                // total of 3 it is stored at index 3 and the total becomes 4. Removed documents
                // keep their slots, so the total counts them too.
                iTmpCount = m_pRmdConfig.GetIntValue(ConstDefines.m_scTotalDocKey);
                string sTmpDocKeyID;
                sTmpDocKeyID = tmpFrm.lblDocumentKeyID.Text;
                m_pRmdConfig.AddKeyValue(ConstDefines.m_scPrefixDocKeyID + iTmpCount.ToString(),
                    sTmpDocKeyID);
                iTmpCount++;
                m_pRmdConfig.AddKeyValue(ConstDefines.m_scTotalDocKey, iTmpCount);
                
                string sTmpDocName;
                sTmpDocName = tmpFrm.txtDocumentName.Text;
                m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_scDocNameField,
                    sTmpDocName);

                string sTmpStoragedFolder;
                sTmpStoragedFolder = tmpFrm.txtStoragedFolder.Text;
                m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_sDocStoragedFolder,
                    sTmpStoragedFolder);
                // iCountFileType counts the checked types and is stored beside the per-type 1/0
                // flags; with txt and pdf checked it is 2.
                int iCountFileType;
                iCountFileType = 0;
                if (tmpFrm.chkbIndexFile_txt.Checked)
                {
                    iCountFileType++;
                    m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_sPrefixFileTypes_txt, 1);
                }
                else
                {
                    m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_sPrefixFileTypes_txt, 0);
                }
                if (tmpFrm.chkbIndexFile_html.Checked)
                {
                    iCountFileType++;
                    m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_sPrefixFileTypes_html, 1);
                }
                else
                {
                    m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_sPrefixFileTypes_html, 0);
                }
                if (tmpFrm.chkbIndexFile_chm.Checked)
                {
                    iCountFileType++;
                    m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_sPrefixFileTypes_chm, 1);
                }
                else
                {
                    m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_sPrefixFileTypes_chm, 0);
                }
                if (tmpFrm.chkbIndexFile_pdf.Checked)
                {
                    iCountFileType++;
                    m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_sPrefixFileTypes_pdf, 1);
                }
                else
                {
                    m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_sPrefixFileTypes_pdf, 0);
                }
                if (tmpFrm.chkbIndexFile_docx.Checked)
                {
                    iCountFileType++;
                    m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_sPrefixFileTypes_docx, 1);
                }
                else
                {
                    m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_sPrefixFileTypes_docx, 0);
                }
                m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_ciCountOfCheckedFileTypes,
                    iCountFileType);

                // The checks run in order, so if several buttons were checked the last one wins.
                // With none checked an empty string is stored, which ShowSelectedDocInfors matches
                // to no button.
                string sResourceSize;
                sResourceSize = "";
                if (tmpFrm.rdoResourceSizeDefault.Checked)
                    sResourceSize = "Default";
                if (tmpFrm.rdoResourceSizeLarge.Checked)
                    sResourceSize = "Large";
                if (tmpFrm.rdoResourceSizeHug.Checked)
                    sResourceSize = "Hug";
                m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_sPrefixResourceSizeSelected, sResourceSize);

                // The count is written first and the folders follow under keys 0 to count-1, the
                // layout ShowSelectedDocInfors reads back.
                int iCountOfListBox;
                iCountOfListBox = tmpFrm.lstbIndexedFolders.Items.Count;
                m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_sIndexFolderOfDocCount, iCountOfListBox);
                for(int i = 0; i < iCountOfListBox; i++)
                {
                    m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_sPrefixIndexFolderOfDoc + i.ToString(),
                        tmpFrm.lstbIndexedFolders.Items[i].ToString());
                }


                // The endpoint is read back from the dialog rather than taken from the suggested
                // values, so whatever the dialog holds on OK is what gets stored.
                sTmpIP = tmpFrm.txtIPOfDoc.Text;
                sTmpPort = tmpFrm.txtPortOfIP.Text;
                sTmpPortExtract = tmpFrm.txtPortOfIPExtractor.Text;
                m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_sDocIPField, sTmpIP);
                m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_sDocPortField, sTmpPort);
                m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_sDocPortFieldExtract, sTmpPortExtract);

                m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_sDocAuthor,
                    tmpFrm.txtbAuthorInfors.Text);
                m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_sDocDescrip,
                    tmpFrm.txtDocDesc.Text);
                m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_iMACAddress,
                    tmpFrm.txtMACAddress.Text);
                m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_sUserLogonName,
                    tmpFrm.txtUserName.Text);
                m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_sUserLogonPass,
                    tmpFrm.txtPass.Text);

                // These three strings are the values ShowSelectedDocInfors compares against when
                // it picks the index-plan button.
                if (tmpFrm.rdbIndexAtIdle.Checked)
                {
                    m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_sIndexOptionPlan,
                        "idle");
                }
                else if (tmpFrm.rdbIndexAtConcurrent.Checked)
                {
                    m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_sIndexOptionPlan,
                        "concurrent");
                }
                else
                {
                    m_pRmdConfig.AddKeyValue(sTmpDocKeyID + ConstDefines.m_sIndexOptionPlan,
                        "mixmode");
                }
            }
        }

        /// <summary>
        /// Marks the selected document removed rather than deleting its keys. The first non-removed
        /// entry with the selected name gets a remove flag of 1, which every index loop except
        /// Chklstb_ItemCheck's then skips. Its index slot and the total stay as they were. With no
        /// selection nothing happens.
        /// </summary>
        private void btnDocumentRemove_Click(object sender, EventArgs e)
        {
            if (Chklstb.SelectedIndex < 0)
            {
                return;
            }
            string sTmpValue;
            sTmpValue = Chklstb.Items[Chklstb.SelectedIndex].ToString();
            string sDocKeyID = "";
            string sDocKeyIndex = "";
            for (int i = 0; i < m_pRmdConfig.GetIntValue(ConstDefines.m_scTotalDocKey); i++)
            {
                sDocKeyIndex = ConstDefines.m_scPrefixDocKeyID + i.ToString();
                sDocKeyID = m_pRmdConfig.GetStrValue(sDocKeyIndex); 
                // Removed documents are skipped, as in the list, since a later one may reuse the
                // name.
                if (sDocKeyID != "" &&
                    m_pRmdConfig.GetIntValue(sDocKeyID + ConstDefines.m_sDocRemoveFlagValue) != 1)
                {
                    string sDocName;
                    sDocName = m_pRmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_scDocNameField);
                    if (sTmpValue == sDocName)
                    {
                        //删除对应的键值。
                        m_pRmdConfig.AddKeyValue(sDocKeyID + ConstDefines.m_sDocRemoveFlagValue, 1);
                        break;
                    }
                }
            }
            // The list item is removed even when no matching entry was found in the store.
            Chklstb.Items.RemoveAt(Chklstb.SelectedIndex);
        }

        /// <summary>
        /// Finds the key ID of the document, not removed, whose stored name equals the selected text
        /// and shows its details. With no matching name, an empty key ID is passed.
        /// </summary>
        private void Chklstb_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sDocKeyID = "";
            string sDocKeyIndex = "";
            string sFoundDocKeyID = "";
            for (int i = 0; i < m_pRmdConfig.GetIntValue(ConstDefines.m_scTotalDocKey); i++)
            {
                sDocKeyIndex = ConstDefines.m_scPrefixDocKeyID + i.ToString();
                sDocKeyID = m_pRmdConfig.GetStrValue(sDocKeyIndex); 
                if (sDocKeyID != "" &&
                    m_pRmdConfig.GetIntValue(sDocKeyID + ConstDefines.m_sDocRemoveFlagValue) != 1)
                {
                    string sDocName;
                    sDocName = m_pRmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_scDocNameField);
                    if (Chklstb.Text  == sDocName)
                    {
                        sFoundDocKeyID = sDocKeyID;
                        break;
                    }
                }
            }
            ShowSelectedDocInfors(sFoundDocKeyID);
        }

        /// <summary>
        /// Writes the item's new check state to the store, then unchecks the item that was checked
        /// before. It does nothing while ShowConfigInfors is loading. ItemCheck is raised before
        /// the state changes, so CheckedIndices still shows the old state throughout this handler.
        /// </summary>
        private void Chklstb_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (m_bAfterShowConfigInfors)
            {
                {
                    string sDocKeyID = "";
                    string sDocKeyIndex = "";
                    for (int i = 0; i < m_pRmdConfig.GetIntValue(ConstDefines.m_scTotalDocKey); i++)
                    {
                        sDocKeyIndex = ConstDefines.m_scPrefixDocKeyID + i.ToString();
                        sDocKeyID = m_pRmdConfig.GetStrValue(sDocKeyIndex);
                        // Unlike the other index loops, this one does not skip removed entries and
                        // does not stop at a match, so every entry whose stored name equals the
                        // item's text gets the flag.
                        if (sDocKeyID != "")
                        {
                            string sDocName;
                            sDocName = m_pRmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_scDocNameField);
                            string sCrrChecked;
                            sCrrChecked = Chklstb.Items[e.Index].ToString();
                            if (sCrrChecked == sDocName)
                            {
                                // NewValue is a CheckState. Only the name Checked writes 1;
                                // Unchecked and Indeterminate both write 0.
                                if (e.NewValue.ToString().Equals("Checked"))
                                {
                                    m_pRmdConfig.AddKeyValue(sDocKeyID + ConstDefines.m_scDocCheckedField,
                                        1);
                                }
                                else
                                {
                                    m_pRmdConfig.AddKeyValue(sDocKeyID + ConstDefines.m_scDocCheckedField,
                                        0);
                                }
                            }
                        }
                    }
                }
                // If item 0 is checked and the user checks item 2, CheckedIndices[0] is 0, so item
                // 0 is unchecked. That raises ItemCheck for item 0, which writes 0 for its
                // document and stops there, because CheckedIndices[0] then equals its own index.
                // Unchecking the only checked item leaves the other items alone.
                if (Chklstb.CheckedIndices.Count > 0 && Chklstb.CheckedIndices[0] != e.Index)
                {
                    Chklstb.SetItemChecked(Chklstb.CheckedIndices[0], false);
                }
            }
        }

        private void btnAddFolderForDoc_Click(object sender, EventArgs e)
        {

        }

        private void btnRemoveFolderForDoc_Click(object sender, EventArgs e)
        {

        }

        private void btnStoragedFolderSelecter_Click(object sender, EventArgs e)
        {

        }

        private void btnCancelModify_Click(object sender, EventArgs e)
        {

        }

        private void btnApplyModify_Click(object sender, EventArgs e)
        {

        }
    }
}
