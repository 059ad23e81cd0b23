namespace RebooksTray
{
    partial class Rmdtrayform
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rmdtrayform));
            this.grbDocuments = new System.Windows.Forms.GroupBox();
            this.btnDocumentRemove = new System.Windows.Forms.Button();
            this.btnDocumentAdd = new System.Windows.Forms.Button();
            this.Chklstb = new System.Windows.Forms.CheckedListBox();
            this.grpbGlobalSetting = new System.Windows.Forms.GroupBox();
            this.grbDocumentOptions = new System.Windows.Forms.GroupBox();
            this.rdiUseConfigDoc = new System.Windows.Forms.RadioButton();
            this.rdiUseDefaultDoc = new System.Windows.Forms.RadioButton();
            this.lblKeyStrokeUri = new System.Windows.Forms.Label();
            this.btnSetupDocClose = new System.Windows.Forms.Button();
            this.tbctrol = new System.Windows.Forms.TabControl();
            this.tbpGeneral = new System.Windows.Forms.TabPage();
            this.flpnelDocInfors = new System.Windows.Forms.FlowLayoutPanel();
            this.grpbDocName = new System.Windows.Forms.GroupBox();
            this.lblDocumentKeyID = new System.Windows.Forms.Label();
            this.grpbStoragedFolder = new System.Windows.Forms.GroupBox();
            this.btnStoragedFolderSelecter = new System.Windows.Forms.Button();
            this.txtStoragedFolder = new System.Windows.Forms.TextBox();
            this.grpbFileTypes = new System.Windows.Forms.GroupBox();
            this.chkbIndexFile_docx = new System.Windows.Forms.CheckBox();
            this.chkbIndexFile_pdf = new System.Windows.Forms.CheckBox();
            this.chkbIndexFile_chm = new System.Windows.Forms.CheckBox();
            this.chkbIndexFile_html = new System.Windows.Forms.CheckBox();
            this.chkbIndexFile_txt = new System.Windows.Forms.CheckBox();
            this.grpbDocumentSize = new System.Windows.Forms.GroupBox();
            this.rdoResourceSizeHug = new System.Windows.Forms.RadioButton();
            this.rdoResourceSizeLarge = new System.Windows.Forms.RadioButton();
            this.rdoResourceSizeDefault = new System.Windows.Forms.RadioButton();
            this.grpbIndexFolders = new System.Windows.Forms.GroupBox();
            this.btnRemoveFolderForDoc = new System.Windows.Forms.Button();
            this.btnAddFolderForDoc = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.lstbIndexedFolders = new System.Windows.Forms.ListBox();
            this.grpbIpPort = new System.Windows.Forms.GroupBox();
            this.txtPortOfIPExtractor = new System.Windows.Forms.TextBox();
            this.txtPortOfIP = new System.Windows.Forms.TextBox();
            this.txtIPOfDoc = new System.Windows.Forms.TextBox();
            this.tbpAuthors = new System.Windows.Forms.TabPage();
            this.grbUserPass = new System.Windows.Forms.GroupBox();
            this.txtPass = new System.Windows.Forms.TextBox();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.grbMACAddress = new System.Windows.Forms.GroupBox();
            this.txtMACAddress = new System.Windows.Forms.TextBox();
            this.grpbDocDescription = new System.Windows.Forms.GroupBox();
            this.txtDocDesc = new System.Windows.Forms.TextBox();
            this.grbAuthorInfs = new System.Windows.Forms.GroupBox();
            this.txtbAuthorInfors = new System.Windows.Forms.TextBox();
            this.tbpIndexPlan = new System.Windows.Forms.TabPage();
            this.grpbIndexOption = new System.Windows.Forms.GroupBox();
            this.rdbIndexMixMode = new System.Windows.Forms.RadioButton();
            this.rdbIndexAtConcurrent = new System.Windows.Forms.RadioButton();
            this.rdbIndexAtIdle = new System.Windows.Forms.RadioButton();
            this.btnApplyModify = new System.Windows.Forms.Button();
            this.btnCancelModify = new System.Windows.Forms.Button();
            this.toolTipSetup = new System.Windows.Forms.ToolTip(this.components);
            this.grbDocuments.SuspendLayout();
            this.grpbGlobalSetting.SuspendLayout();
            this.grbDocumentOptions.SuspendLayout();
            this.tbctrol.SuspendLayout();
            this.tbpGeneral.SuspendLayout();
            this.flpnelDocInfors.SuspendLayout();
            this.grpbDocName.SuspendLayout();
            this.grpbStoragedFolder.SuspendLayout();
            this.grpbFileTypes.SuspendLayout();
            this.grpbDocumentSize.SuspendLayout();
            this.grpbIndexFolders.SuspendLayout();
            this.grpbIpPort.SuspendLayout();
            this.tbpAuthors.SuspendLayout();
            this.grbUserPass.SuspendLayout();
            this.grbMACAddress.SuspendLayout();
            this.grpbDocDescription.SuspendLayout();
            this.grbAuthorInfs.SuspendLayout();
            this.tbpIndexPlan.SuspendLayout();
            this.grpbIndexOption.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbDocuments
            // 
            this.grbDocuments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grbDocuments.Controls.Add(this.btnDocumentRemove);
            this.grbDocuments.Controls.Add(this.btnDocumentAdd);
            this.grbDocuments.Controls.Add(this.Chklstb);
            this.grbDocuments.Location = new System.Drawing.Point(0, 4);
            this.grbDocuments.Name = "grbDocuments";
            this.grbDocuments.Size = new System.Drawing.Size(178, 368);
            this.grbDocuments.TabIndex = 0;
            this.grbDocuments.TabStop = false;
            this.grbDocuments.Text = "Documents:";
            // 
            // btnDocumentRemove
            // 
            this.btnDocumentRemove.Location = new System.Drawing.Point(48, 337);
            this.btnDocumentRemove.Name = "btnDocumentRemove";
            this.btnDocumentRemove.Size = new System.Drawing.Size(62, 23);
            this.btnDocumentRemove.TabIndex = 2;
            this.btnDocumentRemove.Text = "&Remove";
            this.toolTipSetup.SetToolTip(this.btnDocumentRemove, "Remove selected document");
            this.btnDocumentRemove.UseVisualStyleBackColor = true;
            this.btnDocumentRemove.Click += new System.EventHandler(this.btnDocumentRemove_Click);
            // 
            // btnDocumentAdd
            // 
            this.btnDocumentAdd.Location = new System.Drawing.Point(116, 337);
            this.btnDocumentAdd.Name = "btnDocumentAdd";
            this.btnDocumentAdd.Size = new System.Drawing.Size(55, 23);
            this.btnDocumentAdd.TabIndex = 1;
            this.btnDocumentAdd.Text = "&Add";
            this.toolTipSetup.SetToolTip(this.btnDocumentAdd, "Add new document");
            this.btnDocumentAdd.UseVisualStyleBackColor = true;
            this.btnDocumentAdd.Click += new System.EventHandler(this.btnDocumentAdd_Click);
            // 
            // Chklstb
            // 
            this.Chklstb.FormattingEnabled = true;
            this.Chklstb.Location = new System.Drawing.Point(11, 16);
            this.Chklstb.Name = "Chklstb";
            this.Chklstb.Size = new System.Drawing.Size(160, 319);
            this.Chklstb.TabIndex = 0;
            this.toolTipSetup.SetToolTip(this.Chklstb, "Only selected checked document will be used at same time");
            this.Chklstb.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklstb_ItemCheck);
            this.Chklstb.SelectedIndexChanged += new System.EventHandler(this.Chklstb_SelectedIndexChanged);
            // 
            // grpbGlobalSetting
            // 
            this.grpbGlobalSetting.Controls.Add(this.grbDocumentOptions);
            this.grpbGlobalSetting.Controls.Add(this.lblKeyStrokeUri);
            this.grpbGlobalSetting.Location = new System.Drawing.Point(0, 379);
            this.grpbGlobalSetting.Name = "grpbGlobalSetting";
            this.grpbGlobalSetting.Size = new System.Drawing.Size(596, 60);
            this.grpbGlobalSetting.TabIndex = 5;
            this.grpbGlobalSetting.TabStop = false;
            this.grpbGlobalSetting.Text = "Global Setting";
            // 
            // grbDocumentOptions
            // 
            this.grbDocumentOptions.Controls.Add(this.rdiUseConfigDoc);
            this.grbDocumentOptions.Controls.Add(this.rdiUseDefaultDoc);
            this.grbDocumentOptions.Dock = System.Windows.Forms.DockStyle.Right;
            this.grbDocumentOptions.Location = new System.Drawing.Point(440, 16);
            this.grbDocumentOptions.Name = "grbDocumentOptions";
            this.grbDocumentOptions.Size = new System.Drawing.Size(153, 41);
            this.grbDocumentOptions.TabIndex = 19;
            this.grbDocumentOptions.TabStop = false;
            this.grbDocumentOptions.Text = "Document Using Option:";
            // 
            // rdiUseConfigDoc
            // 
            this.rdiUseConfigDoc.AutoSize = true;
            this.rdiUseConfigDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdiUseConfigDoc.Location = new System.Drawing.Point(62, 16);
            this.rdiUseConfigDoc.Name = "rdiUseConfigDoc";
            this.rdiUseConfigDoc.Size = new System.Drawing.Size(88, 22);
            this.rdiUseConfigDoc.TabIndex = 1;
            this.rdiUseConfigDoc.Text = "Configured";
            this.toolTipSetup.SetToolTip(this.rdiUseConfigDoc, "Used once of above documents");
            this.rdiUseConfigDoc.UseVisualStyleBackColor = true;
            // 
            // rdiUseDefaultDoc
            // 
            this.rdiUseDefaultDoc.AutoSize = true;
            this.rdiUseDefaultDoc.Checked = true;
            this.rdiUseDefaultDoc.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdiUseDefaultDoc.Location = new System.Drawing.Point(3, 16);
            this.rdiUseDefaultDoc.Name = "rdiUseDefaultDoc";
            this.rdiUseDefaultDoc.Size = new System.Drawing.Size(59, 22);
            this.rdiUseDefaultDoc.TabIndex = 0;
            this.rdiUseDefaultDoc.TabStop = true;
            this.rdiUseDefaultDoc.Text = "&Default";
            this.toolTipSetup.SetToolTip(this.rdiUseDefaultDoc, "Automatically configured document");
            this.rdiUseDefaultDoc.UseVisualStyleBackColor = true;
            // 
            // lblKeyStrokeUri
            // 
            this.lblKeyStrokeUri.AutoSize = true;
            this.lblKeyStrokeUri.Location = new System.Drawing.Point(12, 26);
            this.lblKeyStrokeUri.Name = "lblKeyStrokeUri";
            this.lblKeyStrokeUri.Size = new System.Drawing.Size(156, 13);
            this.lblKeyStrokeUri.TabIndex = 18;
            this.lblKeyStrokeUri.Text = "Show Suggestion Form: Ctrl + C";
            this.toolTipSetup.SetToolTip(this.lblKeyStrokeUri, "After invoke Suggestion, if press ctrl + c keyboard, suggestion from will be appeared");
            // 
            // btnSetupDocClose
            // 
            this.btnSetupDocClose.Location = new System.Drawing.Point(359, 447);
            this.btnSetupDocClose.Name = "btnSetupDocClose";
            this.btnSetupDocClose.Size = new System.Drawing.Size(75, 23);
            this.btnSetupDocClose.TabIndex = 7;
            this.btnSetupDocClose.Text = "Close";
            this.btnSetupDocClose.UseVisualStyleBackColor = true;
            this.btnSetupDocClose.Click += new System.EventHandler(this.btnSetupDocClose_Click);
            // 
            // tbctrol
            // 
            this.tbctrol.Controls.Add(this.tbpGeneral);
            this.tbctrol.Controls.Add(this.tbpAuthors);
            this.tbctrol.Controls.Add(this.tbpIndexPlan);
            this.tbctrol.Location = new System.Drawing.Point(182, 10);
            this.tbctrol.Name = "tbctrol";
            this.tbctrol.SelectedIndex = 0;
            this.tbctrol.Size = new System.Drawing.Size(418, 362);
            this.tbctrol.TabIndex = 11;
            // 
            // tbpGeneral
            // 
            this.tbpGeneral.Controls.Add(this.flpnelDocInfors);
            this.tbpGeneral.Location = new System.Drawing.Point(4, 22);
            this.tbpGeneral.Name = "tbpGeneral";
            this.tbpGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tbpGeneral.Size = new System.Drawing.Size(410, 336);
            this.tbpGeneral.TabIndex = 0;
            this.tbpGeneral.Text = "General";
            this.tbpGeneral.UseVisualStyleBackColor = true;
            // 
            // flpnelDocInfors
            // 
            this.flpnelDocInfors.Controls.Add(this.grpbDocName);
            this.flpnelDocInfors.Controls.Add(this.grpbStoragedFolder);
            this.flpnelDocInfors.Controls.Add(this.grpbFileTypes);
            this.flpnelDocInfors.Controls.Add(this.grpbDocumentSize);
            this.flpnelDocInfors.Controls.Add(this.grpbIndexFolders);
            this.flpnelDocInfors.Controls.Add(this.grpbIpPort);
            this.flpnelDocInfors.Enabled = false;
            this.flpnelDocInfors.Location = new System.Drawing.Point(0, 0);
            this.flpnelDocInfors.Name = "flpnelDocInfors";
            this.flpnelDocInfors.Size = new System.Drawing.Size(410, 337);
            this.flpnelDocInfors.TabIndex = 8;
            // 
            // grpbDocName
            // 
            this.grpbDocName.Controls.Add(this.lblDocumentKeyID);
            this.grpbDocName.Location = new System.Drawing.Point(3, 3);
            this.grpbDocName.Name = "grpbDocName";
            this.grpbDocName.Size = new System.Drawing.Size(398, 37);
            this.grpbDocName.TabIndex = 3;
            this.grpbDocName.TabStop = false;
            this.grpbDocName.Text = "Document name(Key ID):";
            // 
            // lblDocumentKeyID
            // 
            this.lblDocumentKeyID.AutoSize = true;
            this.lblDocumentKeyID.Location = new System.Drawing.Point(12, 17);
            this.lblDocumentKeyID.Name = "lblDocumentKeyID";
            this.lblDocumentKeyID.Size = new System.Drawing.Size(0, 13);
            this.lblDocumentKeyID.TabIndex = 5;
            // 
            // grpbStoragedFolder
            // 
            this.grpbStoragedFolder.Controls.Add(this.btnStoragedFolderSelecter);
            this.grpbStoragedFolder.Controls.Add(this.txtStoragedFolder);
            this.grpbStoragedFolder.Location = new System.Drawing.Point(3, 46);
            this.grpbStoragedFolder.Name = "grpbStoragedFolder";
            this.grpbStoragedFolder.Size = new System.Drawing.Size(399, 37);
            this.grpbStoragedFolder.TabIndex = 4;
            this.grpbStoragedFolder.TabStop = false;
            this.grpbStoragedFolder.Text = "Storaged Folder:";
            // 
            // btnStoragedFolderSelecter
            // 
            this.btnStoragedFolderSelecter.Location = new System.Drawing.Point(318, 12);
            this.btnStoragedFolderSelecter.Name = "btnStoragedFolderSelecter";
            this.btnStoragedFolderSelecter.Size = new System.Drawing.Size(75, 23);
            this.btnStoragedFolderSelecter.TabIndex = 1;
            this.btnStoragedFolderSelecter.Text = "&Browser";
            this.btnStoragedFolderSelecter.UseVisualStyleBackColor = true;
            this.btnStoragedFolderSelecter.Click += new System.EventHandler(this.btnStoragedFolderSelecter_Click);
            // 
            // txtStoragedFolder
            // 
            this.txtStoragedFolder.BackColor = System.Drawing.SystemColors.Control;
            this.txtStoragedFolder.Enabled = false;
            this.txtStoragedFolder.Location = new System.Drawing.Point(6, 14);
            this.txtStoragedFolder.Name = "txtStoragedFolder";
            this.txtStoragedFolder.ReadOnly = true;
            this.txtStoragedFolder.Size = new System.Drawing.Size(306, 20);
            this.txtStoragedFolder.TabIndex = 0;
            // 
            // grpbFileTypes
            // 
            this.grpbFileTypes.Controls.Add(this.chkbIndexFile_docx);
            this.grpbFileTypes.Controls.Add(this.chkbIndexFile_pdf);
            this.grpbFileTypes.Controls.Add(this.chkbIndexFile_chm);
            this.grpbFileTypes.Controls.Add(this.chkbIndexFile_html);
            this.grpbFileTypes.Controls.Add(this.chkbIndexFile_txt);
            this.grpbFileTypes.Location = new System.Drawing.Point(3, 89);
            this.grpbFileTypes.Name = "grpbFileTypes";
            this.grpbFileTypes.Size = new System.Drawing.Size(399, 32);
            this.grpbFileTypes.TabIndex = 5;
            this.grpbFileTypes.TabStop = false;
            this.grpbFileTypes.Text = "Indexed file types:";
            // 
            // chkbIndexFile_docx
            // 
            this.chkbIndexFile_docx.AutoSize = true;
            this.chkbIndexFile_docx.Checked = true;
            this.chkbIndexFile_docx.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbIndexFile_docx.Location = new System.Drawing.Point(327, 11);
            this.chkbIndexFile_docx.Name = "chkbIndexFile_docx";
            this.chkbIndexFile_docx.Size = new System.Drawing.Size(51, 17);
            this.chkbIndexFile_docx.TabIndex = 4;
            this.chkbIndexFile_docx.Text = "*.doc";
            this.chkbIndexFile_docx.UseVisualStyleBackColor = true;
            // 
            // chkbIndexFile_pdf
            // 
            this.chkbIndexFile_pdf.AutoSize = true;
            this.chkbIndexFile_pdf.Checked = true;
            this.chkbIndexFile_pdf.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbIndexFile_pdf.Location = new System.Drawing.Point(273, 11);
            this.chkbIndexFile_pdf.Name = "chkbIndexFile_pdf";
            this.chkbIndexFile_pdf.Size = new System.Drawing.Size(48, 17);
            this.chkbIndexFile_pdf.TabIndex = 3;
            this.chkbIndexFile_pdf.Text = "*.pdf";
            this.chkbIndexFile_pdf.UseVisualStyleBackColor = true;
            // 
            // chkbIndexFile_chm
            // 
            this.chkbIndexFile_chm.AutoSize = true;
            this.chkbIndexFile_chm.Checked = true;
            this.chkbIndexFile_chm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbIndexFile_chm.Location = new System.Drawing.Point(214, 11);
            this.chkbIndexFile_chm.Name = "chkbIndexFile_chm";
            this.chkbIndexFile_chm.Size = new System.Drawing.Size(53, 17);
            this.chkbIndexFile_chm.TabIndex = 2;
            this.chkbIndexFile_chm.Text = "*.chm";
            this.chkbIndexFile_chm.UseVisualStyleBackColor = true;
            // 
            // chkbIndexFile_html
            // 
            this.chkbIndexFile_html.AutoSize = true;
            this.chkbIndexFile_html.Checked = true;
            this.chkbIndexFile_html.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbIndexFile_html.Location = new System.Drawing.Point(156, 11);
            this.chkbIndexFile_html.Name = "chkbIndexFile_html";
            this.chkbIndexFile_html.Size = new System.Drawing.Size(50, 17);
            this.chkbIndexFile_html.TabIndex = 1;
            this.chkbIndexFile_html.Text = "*.htm";
            this.chkbIndexFile_html.UseVisualStyleBackColor = true;
            // 
            // chkbIndexFile_txt
            // 
            this.chkbIndexFile_txt.AutoSize = true;
            this.chkbIndexFile_txt.Location = new System.Drawing.Point(106, 11);
            this.chkbIndexFile_txt.Name = "chkbIndexFile_txt";
            this.chkbIndexFile_txt.Size = new System.Drawing.Size(44, 17);
            this.chkbIndexFile_txt.TabIndex = 0;
            this.chkbIndexFile_txt.Text = "*.txt";
            this.chkbIndexFile_txt.UseVisualStyleBackColor = true;
            // 
            // grpbDocumentSize
            // 
            this.grpbDocumentSize.Controls.Add(this.rdoResourceSizeHug);
            this.grpbDocumentSize.Controls.Add(this.rdoResourceSizeLarge);
            this.grpbDocumentSize.Controls.Add(this.rdoResourceSizeDefault);
            this.grpbDocumentSize.Location = new System.Drawing.Point(3, 127);
            this.grpbDocumentSize.Name = "grpbDocumentSize";
            this.grpbDocumentSize.Size = new System.Drawing.Size(398, 30);
            this.grpbDocumentSize.TabIndex = 7;
            this.grpbDocumentSize.TabStop = false;
            this.grpbDocumentSize.Text = "Resource size:";
            // 
            // rdoResourceSizeHug
            // 
            this.rdoResourceSizeHug.AutoSize = true;
            this.rdoResourceSizeHug.Location = new System.Drawing.Point(292, 9);
            this.rdoResourceSizeHug.Name = "rdoResourceSizeHug";
            this.rdoResourceSizeHug.Size = new System.Drawing.Size(45, 17);
            this.rdoResourceSizeHug.TabIndex = 2;
            this.rdoResourceSizeHug.Text = "Hug";
            this.toolTipSetup.SetToolTip(this.rdoResourceSizeHug, ">= 10000 books");
            this.rdoResourceSizeHug.UseVisualStyleBackColor = true;
            // 
            // rdoResourceSizeLarge
            // 
            this.rdoResourceSizeLarge.AutoSize = true;
            this.rdoResourceSizeLarge.Location = new System.Drawing.Point(199, 9);
            this.rdoResourceSizeLarge.Name = "rdoResourceSizeLarge";
            this.rdoResourceSizeLarge.Size = new System.Drawing.Size(52, 17);
            this.rdoResourceSizeLarge.TabIndex = 1;
            this.rdoResourceSizeLarge.Text = "Large";
            this.toolTipSetup.SetToolTip(this.rdoResourceSizeLarge, "<= 10000 books");
            this.rdoResourceSizeLarge.UseVisualStyleBackColor = true;
            // 
            // rdoResourceSizeDefault
            // 
            this.rdoResourceSizeDefault.AutoSize = true;
            this.rdoResourceSizeDefault.Checked = true;
            this.rdoResourceSizeDefault.Location = new System.Drawing.Point(108, 9);
            this.rdoResourceSizeDefault.Name = "rdoResourceSizeDefault";
            this.rdoResourceSizeDefault.Size = new System.Drawing.Size(59, 17);
            this.rdoResourceSizeDefault.TabIndex = 0;
            this.rdoResourceSizeDefault.TabStop = true;
            this.rdoResourceSizeDefault.Text = "Default";
            this.toolTipSetup.SetToolTip(this.rdoResourceSizeDefault, "<= 2500 books");
            this.rdoResourceSizeDefault.UseVisualStyleBackColor = true;
            // 
            // grpbIndexFolders
            // 
            this.grpbIndexFolders.Controls.Add(this.btnRemoveFolderForDoc);
            this.grpbIndexFolders.Controls.Add(this.btnAddFolderForDoc);
            this.grpbIndexFolders.Controls.Add(this.button3);
            this.grpbIndexFolders.Controls.Add(this.lstbIndexedFolders);
            this.grpbIndexFolders.Location = new System.Drawing.Point(3, 163);
            this.grpbIndexFolders.Name = "grpbIndexFolders";
            this.grpbIndexFolders.Size = new System.Drawing.Size(399, 127);
            this.grpbIndexFolders.TabIndex = 8;
            this.grpbIndexFolders.TabStop = false;
            this.grpbIndexFolders.Text = "Indexed folders";
            // 
            // btnRemoveFolderForDoc
            // 
            this.btnRemoveFolderForDoc.Location = new System.Drawing.Point(9, 101);
            this.btnRemoveFolderForDoc.Name = "btnRemoveFolderForDoc";
            this.btnRemoveFolderForDoc.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveFolderForDoc.TabIndex = 3;
            this.btnRemoveFolderForDoc.Text = "&Remove";
            this.btnRemoveFolderForDoc.UseVisualStyleBackColor = true;
            this.btnRemoveFolderForDoc.Click += new System.EventHandler(this.btnRemoveFolderForDoc_Click);
            // 
            // btnAddFolderForDoc
            // 
            this.btnAddFolderForDoc.Location = new System.Drawing.Point(90, 101);
            this.btnAddFolderForDoc.Name = "btnAddFolderForDoc";
            this.btnAddFolderForDoc.Size = new System.Drawing.Size(75, 23);
            this.btnAddFolderForDoc.TabIndex = 2;
            this.btnAddFolderForDoc.Text = "&Add";
            this.btnAddFolderForDoc.UseVisualStyleBackColor = true;
            this.btnAddFolderForDoc.Click += new System.EventHandler(this.btnAddFolderForDoc_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(493, 133);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 1;
            this.button3.Text = "button3";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // lstbIndexedFolders
            // 
            this.lstbIndexedFolders.FormattingEnabled = true;
            this.lstbIndexedFolders.Location = new System.Drawing.Point(9, 17);
            this.lstbIndexedFolders.Name = "lstbIndexedFolders";
            this.lstbIndexedFolders.Size = new System.Drawing.Size(384, 82);
            this.lstbIndexedFolders.TabIndex = 0;
            // 
            // grpbIpPort
            // 
            this.grpbIpPort.Controls.Add(this.txtPortOfIPExtractor);
            this.grpbIpPort.Controls.Add(this.txtPortOfIP);
            this.grpbIpPort.Controls.Add(this.txtIPOfDoc);
            this.grpbIpPort.Location = new System.Drawing.Point(3, 296);
            this.grpbIpPort.Name = "grpbIpPort";
            this.grpbIpPort.Size = new System.Drawing.Size(398, 38);
            this.grpbIpPort.TabIndex = 9;
            this.grpbIpPort.TabStop = false;
            this.grpbIpPort.Text = "Uri/Port/Extract Port";
            // 
            // txtPortOfIPExtractor
            // 
            this.txtPortOfIPExtractor.Location = new System.Drawing.Point(318, 14);
            this.txtPortOfIPExtractor.Name = "txtPortOfIPExtractor";
            this.txtPortOfIPExtractor.ReadOnly = true;
            this.txtPortOfIPExtractor.Size = new System.Drawing.Size(75, 20);
            this.txtPortOfIPExtractor.TabIndex = 3;
            // 
            // txtPortOfIP
            // 
            this.txtPortOfIP.Location = new System.Drawing.Point(227, 14);
            this.txtPortOfIP.Name = "txtPortOfIP";
            this.txtPortOfIP.ReadOnly = true;
            this.txtPortOfIP.Size = new System.Drawing.Size(85, 20);
            this.txtPortOfIP.TabIndex = 1;
            // 
            // txtIPOfDoc
            // 
            this.txtIPOfDoc.Location = new System.Drawing.Point(3, 14);
            this.txtIPOfDoc.Name = "txtIPOfDoc";
            this.txtIPOfDoc.ReadOnly = true;
            this.txtIPOfDoc.Size = new System.Drawing.Size(218, 20);
            this.txtIPOfDoc.TabIndex = 0;
            // 
            // tbpAuthors
            // 
            this.tbpAuthors.Controls.Add(this.grbUserPass);
            this.tbpAuthors.Controls.Add(this.grbMACAddress);
            this.tbpAuthors.Controls.Add(this.grpbDocDescription);
            this.tbpAuthors.Controls.Add(this.grbAuthorInfs);
            this.tbpAuthors.Location = new System.Drawing.Point(4, 22);
            this.tbpAuthors.Name = "tbpAuthors";
            this.tbpAuthors.Padding = new System.Windows.Forms.Padding(3);
            this.tbpAuthors.Size = new System.Drawing.Size(410, 336);
            this.tbpAuthors.TabIndex = 1;
            this.tbpAuthors.Text = "Authors";
            this.tbpAuthors.UseVisualStyleBackColor = true;
            // 
            // grbUserPass
            // 
            this.grbUserPass.Controls.Add(this.txtPass);
            this.grbUserPass.Controls.Add(this.txtUserName);
            this.grbUserPass.Enabled = false;
            this.grbUserPass.Location = new System.Drawing.Point(1, 290);
            this.grbUserPass.Name = "grbUserPass";
            this.grbUserPass.Size = new System.Drawing.Size(409, 42);
            this.grbUserPass.TabIndex = 3;
            this.grbUserPass.TabStop = false;
            this.grbUserPass.Text = "User/Pass";
            // 
            // txtPass
            // 
            this.txtPass.Location = new System.Drawing.Point(220, 16);
            this.txtPass.Name = "txtPass";
            this.txtPass.Size = new System.Drawing.Size(186, 20);
            this.txtPass.TabIndex = 1;
            this.txtPass.UseSystemPasswordChar = true;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(3, 16);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(211, 20);
            this.txtUserName.TabIndex = 0;
            // 
            // grbMACAddress
            // 
            this.grbMACAddress.Controls.Add(this.txtMACAddress);
            this.grbMACAddress.Enabled = false;
            this.grbMACAddress.Location = new System.Drawing.Point(0, 245);
            this.grbMACAddress.Name = "grbMACAddress";
            this.grbMACAddress.Size = new System.Drawing.Size(410, 45);
            this.grbMACAddress.TabIndex = 2;
            this.grbMACAddress.TabStop = false;
            this.grbMACAddress.Text = "Reserved informations:";
            // 
            // txtMACAddress
            // 
            this.txtMACAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtMACAddress.Location = new System.Drawing.Point(3, 16);
            this.txtMACAddress.Name = "txtMACAddress";
            this.txtMACAddress.PasswordChar = '#';
            this.txtMACAddress.ReadOnly = true;
            this.txtMACAddress.Size = new System.Drawing.Size(404, 20);
            this.txtMACAddress.TabIndex = 0;
            // 
            // grpbDocDescription
            // 
            this.grpbDocDescription.Controls.Add(this.txtDocDesc);
            this.grpbDocDescription.Enabled = false;
            this.grpbDocDescription.Location = new System.Drawing.Point(0, 114);
            this.grpbDocDescription.Name = "grpbDocDescription";
            this.grpbDocDescription.Size = new System.Drawing.Size(413, 129);
            this.grpbDocDescription.TabIndex = 1;
            this.grpbDocDescription.TabStop = false;
            this.grpbDocDescription.Text = "Document description";
            // 
            // txtDocDesc
            // 
            this.txtDocDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDocDesc.Location = new System.Drawing.Point(3, 16);
            this.txtDocDesc.Multiline = true;
            this.txtDocDesc.Name = "txtDocDesc";
            this.txtDocDesc.Size = new System.Drawing.Size(407, 110);
            this.txtDocDesc.TabIndex = 0;
            // 
            // grbAuthorInfs
            // 
            this.grbAuthorInfs.Controls.Add(this.txtbAuthorInfors);
            this.grbAuthorInfs.Enabled = false;
            this.grbAuthorInfs.Location = new System.Drawing.Point(0, 0);
            this.grbAuthorInfs.Name = "grbAuthorInfs";
            this.grbAuthorInfs.Size = new System.Drawing.Size(410, 108);
            this.grbAuthorInfs.TabIndex = 0;
            this.grbAuthorInfs.TabStop = false;
            this.grbAuthorInfs.Text = "Author information:";
            // 
            // txtbAuthorInfors
            // 
            this.txtbAuthorInfors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtbAuthorInfors.Location = new System.Drawing.Point(3, 16);
            this.txtbAuthorInfors.Multiline = true;
            this.txtbAuthorInfors.Name = "txtbAuthorInfors";
            this.txtbAuthorInfors.Size = new System.Drawing.Size(404, 89);
            this.txtbAuthorInfors.TabIndex = 0;
            // 
            // tbpIndexPlan
            // 
            this.tbpIndexPlan.CausesValidation = false;
            this.tbpIndexPlan.Controls.Add(this.grpbIndexOption);
            this.tbpIndexPlan.Location = new System.Drawing.Point(4, 22);
            this.tbpIndexPlan.Name = "tbpIndexPlan";
            this.tbpIndexPlan.Padding = new System.Windows.Forms.Padding(3);
            this.tbpIndexPlan.Size = new System.Drawing.Size(410, 336);
            this.tbpIndexPlan.TabIndex = 3;
            this.tbpIndexPlan.Text = "Index options";
            this.tbpIndexPlan.UseVisualStyleBackColor = true;
            // 
            // grpbIndexOption
            // 
            this.grpbIndexOption.Controls.Add(this.rdbIndexMixMode);
            this.grpbIndexOption.Controls.Add(this.rdbIndexAtConcurrent);
            this.grpbIndexOption.Controls.Add(this.rdbIndexAtIdle);
            this.grpbIndexOption.Enabled = false;
            this.grpbIndexOption.Location = new System.Drawing.Point(0, 0);
            this.grpbIndexOption.Name = "grpbIndexOption";
            this.grpbIndexOption.Size = new System.Drawing.Size(410, 42);
            this.grpbIndexOption.TabIndex = 0;
            this.grpbIndexOption.TabStop = false;
            this.grpbIndexOption.Text = "Index when";
            // 
            // rdbIndexMixMode
            // 
            this.rdbIndexMixMode.AutoSize = true;
            this.rdbIndexMixMode.Location = new System.Drawing.Point(186, 16);
            this.rdbIndexMixMode.Name = "rdbIndexMixMode";
            this.rdbIndexMixMode.Size = new System.Drawing.Size(70, 17);
            this.rdbIndexMixMode.TabIndex = 2;
            this.rdbIndexMixMode.Text = "Mix mode";
            this.rdbIndexMixMode.UseVisualStyleBackColor = true;
            // 
            // rdbIndexAtConcurrent
            // 
            this.rdbIndexAtConcurrent.AutoSize = true;
            this.rdbIndexAtConcurrent.Location = new System.Drawing.Point(95, 16);
            this.rdbIndexAtConcurrent.Name = "rdbIndexAtConcurrent";
            this.rdbIndexAtConcurrent.Size = new System.Drawing.Size(77, 17);
            this.rdbIndexAtConcurrent.TabIndex = 1;
            this.rdbIndexAtConcurrent.Text = "Concurrent";
            this.rdbIndexAtConcurrent.UseVisualStyleBackColor = true;
            // 
            // rdbIndexAtIdle
            // 
            this.rdbIndexAtIdle.AutoSize = true;
            this.rdbIndexAtIdle.Checked = true;
            this.rdbIndexAtIdle.Location = new System.Drawing.Point(26, 16);
            this.rdbIndexAtIdle.Name = "rdbIndexAtIdle";
            this.rdbIndexAtIdle.Size = new System.Drawing.Size(42, 17);
            this.rdbIndexAtIdle.TabIndex = 0;
            this.rdbIndexAtIdle.TabStop = true;
            this.rdbIndexAtIdle.Text = "Idle";
            this.rdbIndexAtIdle.UseVisualStyleBackColor = true;
            // 
            // btnApplyModify
            // 
            this.btnApplyModify.Enabled = false;
            this.btnApplyModify.Location = new System.Drawing.Point(521, 447);
            this.btnApplyModify.Name = "btnApplyModify";
            this.btnApplyModify.Size = new System.Drawing.Size(75, 23);
            this.btnApplyModify.TabIndex = 12;
            this.btnApplyModify.Text = "Apply";
            this.btnApplyModify.UseVisualStyleBackColor = true;
            this.btnApplyModify.Click += new System.EventHandler(this.btnApplyModify_Click);
            // 
            // btnCancelModify
            // 
            this.btnCancelModify.Enabled = false;
            this.btnCancelModify.Location = new System.Drawing.Point(440, 447);
            this.btnCancelModify.Name = "btnCancelModify";
            this.btnCancelModify.Size = new System.Drawing.Size(75, 23);
            this.btnCancelModify.TabIndex = 13;
            this.btnCancelModify.Text = "Cancel";
            this.btnCancelModify.UseVisualStyleBackColor = true;
            this.btnCancelModify.Click += new System.EventHandler(this.btnCancelModify_Click);
            // 
            // Rmdtrayform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 476);
            this.Controls.Add(this.btnCancelModify);
            this.Controls.Add(this.btnApplyModify);
            this.Controls.Add(this.tbctrol);
            this.Controls.Add(this.btnSetupDocClose);
            this.Controls.Add(this.grpbGlobalSetting);
            this.Controls.Add(this.grbDocuments);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(610, 504);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(610, 504);
            this.Name = "Rmdtrayform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rebooks Document Setup";
            this.grbDocuments.ResumeLayout(false);
            this.grpbGlobalSetting.ResumeLayout(false);
            this.grpbGlobalSetting.PerformLayout();
            this.grbDocumentOptions.ResumeLayout(false);
            this.grbDocumentOptions.PerformLayout();
            this.tbctrol.ResumeLayout(false);
            this.tbpGeneral.ResumeLayout(false);
            this.flpnelDocInfors.ResumeLayout(false);
            this.grpbDocName.ResumeLayout(false);
            this.grpbDocName.PerformLayout();
            this.grpbStoragedFolder.ResumeLayout(false);
            this.grpbStoragedFolder.PerformLayout();
            this.grpbFileTypes.ResumeLayout(false);
            this.grpbFileTypes.PerformLayout();
            this.grpbDocumentSize.ResumeLayout(false);
            this.grpbDocumentSize.PerformLayout();
            this.grpbIndexFolders.ResumeLayout(false);
            this.grpbIpPort.ResumeLayout(false);
            this.grpbIpPort.PerformLayout();
            this.tbpAuthors.ResumeLayout(false);
            this.grbUserPass.ResumeLayout(false);
            this.grbUserPass.PerformLayout();
            this.grbMACAddress.ResumeLayout(false);
            this.grbMACAddress.PerformLayout();
            this.grpbDocDescription.ResumeLayout(false);
            this.grpbDocDescription.PerformLayout();
            this.grbAuthorInfs.ResumeLayout(false);
            this.grbAuthorInfs.PerformLayout();
            this.tbpIndexPlan.ResumeLayout(false);
            this.grpbIndexOption.ResumeLayout(false);
            this.grpbIndexOption.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grbDocuments;
        private System.Windows.Forms.CheckedListBox Chklstb;
        private System.Windows.Forms.Button btnDocumentAdd;
        private System.Windows.Forms.GroupBox grpbGlobalSetting;
        private System.Windows.Forms.Label lblKeyStrokeUri;
        private System.Windows.Forms.Button btnDocumentRemove;
        private System.Windows.Forms.Button btnSetupDocClose;
        private System.Windows.Forms.TabControl tbctrol;
        private System.Windows.Forms.TabPage tbpGeneral;
        private System.Windows.Forms.FlowLayoutPanel flpnelDocInfors;
        private System.Windows.Forms.GroupBox grpbDocName;
        public System.Windows.Forms.Label lblDocumentKeyID;
        private System.Windows.Forms.GroupBox grpbStoragedFolder;
        private System.Windows.Forms.Button btnStoragedFolderSelecter;
        public System.Windows.Forms.TextBox txtStoragedFolder;
        private System.Windows.Forms.GroupBox grpbFileTypes;
        public System.Windows.Forms.CheckBox chkbIndexFile_docx;
        public System.Windows.Forms.CheckBox chkbIndexFile_pdf;
        public System.Windows.Forms.CheckBox chkbIndexFile_chm;
        public System.Windows.Forms.CheckBox chkbIndexFile_html;
        public System.Windows.Forms.CheckBox chkbIndexFile_txt;
        private System.Windows.Forms.GroupBox grpbDocumentSize;
        public System.Windows.Forms.RadioButton rdoResourceSizeHug;
        public System.Windows.Forms.RadioButton rdoResourceSizeLarge;
        public System.Windows.Forms.RadioButton rdoResourceSizeDefault;
        private System.Windows.Forms.GroupBox grpbIndexFolders;
        private System.Windows.Forms.Button btnRemoveFolderForDoc;
        private System.Windows.Forms.Button btnAddFolderForDoc;
        private System.Windows.Forms.Button button3;
        public System.Windows.Forms.ListBox lstbIndexedFolders;
        private System.Windows.Forms.TabPage tbpAuthors;
        private System.Windows.Forms.GroupBox grbUserPass;
        private System.Windows.Forms.TextBox txtPass;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.GroupBox grbMACAddress;
        private System.Windows.Forms.TextBox txtMACAddress;
        private System.Windows.Forms.GroupBox grpbDocDescription;
        private System.Windows.Forms.TextBox txtDocDesc;
        private System.Windows.Forms.GroupBox grbAuthorInfs;
        private System.Windows.Forms.TextBox txtbAuthorInfors;
        private System.Windows.Forms.GroupBox grpbIpPort;
        public System.Windows.Forms.TextBox txtPortOfIP;
        public System.Windows.Forms.TextBox txtIPOfDoc;
        private System.Windows.Forms.TabPage tbpIndexPlan;
        private System.Windows.Forms.GroupBox grpbIndexOption;
        private System.Windows.Forms.RadioButton rdbIndexMixMode;
        private System.Windows.Forms.RadioButton rdbIndexAtConcurrent;
        private System.Windows.Forms.RadioButton rdbIndexAtIdle;
        private System.Windows.Forms.Button btnApplyModify;
        private System.Windows.Forms.Button btnCancelModify;
        private System.Windows.Forms.TextBox txtPortOfIPExtractor;
        private System.Windows.Forms.ToolTip toolTipSetup;
        private System.Windows.Forms.GroupBox grbDocumentOptions;
        private System.Windows.Forms.RadioButton rdiUseConfigDoc;
        private System.Windows.Forms.RadioButton rdiUseDefaultDoc;
    }
}
