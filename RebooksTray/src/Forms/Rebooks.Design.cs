/*
 * Builds the Rebooks window: a menu bar, a query row with a read-only current-document box, and a
 * fill-docked tab control whose pages show search results, file stats and read-only document
 * settings. The fields hold every control. InitializeComponent creates them, suspends layout, sets
 * properties and nesting, then wires events to the form's handlers before resuming layout. Many
 * Enter events share tbpContents_Enter, which hides the floating suggestion list. Dispose releases
 * the component container, which owns the tooltip and the search context menu.
 */
using System.Windows.Forms;

namespace RebooksTray.Forms
{
    partial class Rebooks
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Outer tabs in order Contents, Stats and Config; entering them hides the suggestion list.
        /// </summary>
        private System.Windows.Forms.TabControl Tbpages;
        private System.Windows.Forms.TabPage tbpContents;
        private System.Windows.Forms.TabPage tbpStats;
        private System.Windows.Forms.GroupBox grbDocs;
        /// <summary>
        /// Set as the form's MainMenuStrip. Its Enter also hides the suggestion list.
        /// </summary>
        private System.Windows.Forms.MenuStrip RebooksMenus;
        private System.Windows.Forms.ToolStripMenuItem documentsToolStripMenuItem;
        /// <summary>
        /// Start and Stop are enabled opposite to each other, following whether the services run.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuItemStartDoc;
        private System.Windows.Forms.ToolStripMenuItem menuItemStop;
        private System.Windows.Forms.ToolStripMenuItem menuLicense;
        private System.Windows.Forms.ToolStripMenuItem menuVisit;
        /// <summary>
        /// Pressing Enter here sends the query, and double-clicking a suggested word appends it
        /// after a space.
        /// </summary>
        private System.Windows.Forms.TextBox txtQuery;
        private System.Windows.Forms.TabPage tbpDocConfig;
        private System.Windows.Forms.ToolStripMenuItem menuItemSelectDoc;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuAbout;
        private System.Windows.Forms.ToolStripMenuItem menuClose;
        /// <summary>
        /// Read-only. The constructor and Select write the current document name into it.
        /// </summary>
        private System.Windows.Forms.TextBox txbCrrDocument;
        /// <summary>
        /// Created on the components container, so Dispose releases it. A click on a result sets
        /// its title and text to that row's link.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTipRebooks;
        /// <summary>
        /// Rows are ParseMessageEventArgs added in result order, so SelectedIndex equals the result
        /// index.
        /// </summary>
        private MessageListBox lstbSearchout;
        /// <summary>
        /// Added straight to the form rather than to a tab page, so it can float over the query
        /// results. Many controls' Enter handlers hide it.
        /// </summary>
        private System.Windows.Forms.ListBox lstbSugWords;
        /// <summary>
        /// Starts checked, so suggestions are shown by default. Unchecking only hides the list; it
        /// is still filled on each search.
        /// </summary>
        private System.Windows.Forms.CheckBox chkbShowSuggWords;
        /// <summary>
        /// Inner tabs inside Config, in order General, Authors and Index options.
        /// </summary>
        private TabControl tbctrol;
        private TabPage tbpGeneral;
        /// <summary>
        /// Disabled in the designer, so the settings on the General tab are shown read-only.
        /// </summary>
        private FlowLayoutPanel flpnelDocInfors;
        private GroupBox grpbDocName;
        /// <summary>
        /// Public so that code outside this form can read or set the shown settings.
        /// </summary>
        public Label lblDocumentKeyID;
        private GroupBox grpbStoragedFolder;
        private Button btnStoragedFolderSelecter;
        /// <summary>
        /// Public but disabled and read-only, so only code can change its text.
        /// </summary>
        public TextBox txtStoragedFolder;
        private GroupBox grpbFileTypes;
        public CheckBox chkbIndexFile_docx;
        public CheckBox chkbIndexFile_pdf;
        public CheckBox chkbIndexFile_chm;
        public CheckBox chkbIndexFile_html;
        public CheckBox chkbIndexFile_txt;
        private GroupBox grpbDocumentSize;
        /// <summary>
        /// Only the exact stored values "Default", "Large" and "Hug" change these; Default is
        /// checked at start.
        /// </summary>
        public RadioButton rdoResourceSizeHug;
        public RadioButton rdoResourceSizeLarge;
        public RadioButton rdoResourceSizeDefault;
        private GroupBox grpbIndexFolders;
        private Button btnRemoveFolderForDoc;
        private Button btnAddFolderForDoc;
        private Button button3;
        /// <summary>
        /// Filled only with non-empty stored folder entries, so it can hold fewer rows than the
        /// stored count.
        /// </summary>
        public ListBox lstbIndexedFolders;
        private GroupBox grpbIpPort;
        private TextBox txtPortOfIPExtractor;
        public TextBox txtPortOfIP;
        public TextBox txtIPOfDoc;
        private TabPage tbpAuthors;
        private GroupBox grbUserPass;
        /// <summary>
        /// Masked with the system password character, inside a disabled group.
        /// </summary>
        private TextBox txtPass;
        private TextBox txtUserName;
        private GroupBox grbMACAddress;
        /// <summary>
        /// Read-only and masked with '#'.
        /// </summary>
        private TextBox txtMACAddress;
        private GroupBox grpbDocDescription;
        private TextBox txtDocDesc;
        private GroupBox grbAuthorInfs;
        private TextBox txtbAuthorInfors;
        private TabPage tbpIndexPlan;
        private GroupBox grpbIndexOption;
        /// <summary>
        /// The designer checks Idle, but loading a document selects mix mode for any stored value
        /// other than "idle" or "concurrent".
        /// </summary>
        private RadioButton rdbIndexMixMode;
        private RadioButton rdbIndexAtConcurrent;
        private RadioButton rdbIndexAtIdle;
        /// <summary>
        /// Its columns, in order, are Extracted, Indexed and Files. ShowFileStt adds the row text
        /// and then two sub-items in that same order.
        /// </summary>
        private ListView listVFileStats;
        private ColumnHeader clhExtractStt;
        private ColumnHeader clmIndexStt;
        private ColumnHeader clhFullFile;
        /// <summary>
        /// Attached to lstbSearchout. All three items act on its SelectedIndex and do nothing when
        /// no row is selected.
        /// </summary>
        private ContextMenuStrip contextMenuStripSearch;
        private ToolStripMenuItem toolStripMenuItemCopy;
        private ToolStripMenuItem toolStripMenuItemCopyPath;
        private ToolStripMenuItem toolStripMenuItemOpen;

        /// <summary>
        /// Disposes resources used by this form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here. The socket and
            // shared-memory objects held by the form are not released in this method.
            if (disposing)
            {
                // components is created at the start of InitializeComponent; this check covers a
                // Dispose that runs before that.
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            // Runs whether or not disposing is true, so the base form still releases its controls
            // and window handle.
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rebooks));
            this.Tbpages = new System.Windows.Forms.TabControl();
            this.tbpContents = new System.Windows.Forms.TabPage();
            this.tbpStats = new System.Windows.Forms.TabPage();
            this.tbpDocConfig = new System.Windows.Forms.TabPage();
            this.grbDocs = new System.Windows.Forms.GroupBox();
            this.txbCrrDocument = new System.Windows.Forms.TextBox();
            this.txtQuery = new System.Windows.Forms.TextBox();
            this.RebooksMenus = new System.Windows.Forms.MenuStrip();
            this.documentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSelectDoc = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemStartDoc = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemStop = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLicense = new System.Windows.Forms.ToolStripMenuItem();
            this.menuVisit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipRebooks = new System.Windows.Forms.ToolTip(this.components);
            this.lstbSugWords = new System.Windows.Forms.ListBox();
            this.chkbShowSuggWords = new System.Windows.Forms.CheckBox();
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
            this.listVFileStats = new System.Windows.Forms.ListView();
            this.clhExtractStt = new System.Windows.Forms.ColumnHeader();
            this.clmIndexStt = new System.Windows.Forms.ColumnHeader();
            this.clhFullFile = new System.Windows.Forms.ColumnHeader();
            this.lstbSearchout = new MessageListBox();
            this.contextMenuStripSearch = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCopyPath = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.Tbpages.SuspendLayout();
            this.tbpContents.SuspendLayout();
            this.tbpStats.SuspendLayout();
            this.tbpDocConfig.SuspendLayout();
            this.grbDocs.SuspendLayout();
            this.RebooksMenus.SuspendLayout();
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
            this.contextMenuStripSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tbpages
            // 
            this.Tbpages.Controls.Add(this.tbpContents);
            this.Tbpages.Controls.Add(this.tbpStats);
            this.Tbpages.Controls.Add(this.tbpDocConfig);
            this.Tbpages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tbpages.Location = new System.Drawing.Point(0, 66);
            this.Tbpages.Multiline = true;
            this.Tbpages.Name = "Tbpages";
            this.Tbpages.SelectedIndex = 0;
            this.Tbpages.Size = new System.Drawing.Size(623, 432);
            this.Tbpages.TabIndex = 1;
            this.Tbpages.Enter += new System.EventHandler(this.tbpContents_Enter);
            // 
            // tbpContents
            // 
            this.tbpContents.BackColor = System.Drawing.Color.AntiqueWhite;
            this.tbpContents.Controls.Add(this.chkbShowSuggWords);
            this.tbpContents.Controls.Add(this.lstbSearchout);
            this.tbpContents.Location = new System.Drawing.Point(4, 22);
            this.tbpContents.Name = "tbpContents";
            this.tbpContents.Padding = new System.Windows.Forms.Padding(3);
            this.tbpContents.Size = new System.Drawing.Size(615, 406);
            this.tbpContents.TabIndex = 0;
            this.tbpContents.Text = "Contents";
            this.tbpContents.Enter += new System.EventHandler(this.tbpContents_Enter);
            // 
            // tbpStats
            // 
            this.tbpStats.BackColor = System.Drawing.Color.AntiqueWhite;
            this.tbpStats.Controls.Add(this.listVFileStats);
            this.tbpStats.Location = new System.Drawing.Point(4, 22);
            this.tbpStats.Name = "tbpStats";
            this.tbpStats.Padding = new System.Windows.Forms.Padding(3);
            this.tbpStats.Size = new System.Drawing.Size(615, 406);
            this.tbpStats.TabIndex = 1;
            this.tbpStats.Text = "Stats";
            // 
            // tbpDocConfig
            // 
            this.tbpDocConfig.BackColor = System.Drawing.Color.AntiqueWhite;
            this.tbpDocConfig.Controls.Add(this.tbctrol);
            this.tbpDocConfig.Location = new System.Drawing.Point(4, 22);
            this.tbpDocConfig.Name = "tbpDocConfig";
            this.tbpDocConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tbpDocConfig.Size = new System.Drawing.Size(615, 406);
            this.tbpDocConfig.TabIndex = 3;
            this.tbpDocConfig.Text = "Config";
            this.tbpDocConfig.Enter += new System.EventHandler(this.tbpContents_Enter);
            // 
            // grbDocs
            // 
            this.grbDocs.Controls.Add(this.txbCrrDocument);
            this.grbDocs.Controls.Add(this.txtQuery);
            this.grbDocs.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbDocs.Location = new System.Drawing.Point(0, 24);
            this.grbDocs.Name = "grbDocs";
            this.grbDocs.Size = new System.Drawing.Size(623, 42);
            this.grbDocs.TabIndex = 0;
            this.grbDocs.TabStop = false;
            // 
            // txbCrrDocument
            // 
            this.txbCrrDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbCrrDocument.BackColor = System.Drawing.SystemColors.Info;
            this.txbCrrDocument.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txbCrrDocument.Location = new System.Drawing.Point(427, 13);
            this.txbCrrDocument.Name = "txbCrrDocument";
            this.txbCrrDocument.ReadOnly = true;
            this.txbCrrDocument.Size = new System.Drawing.Size(192, 20);
            this.txbCrrDocument.TabIndex = 2;
            this.txbCrrDocument.Text = "Currently documents";
            this.txbCrrDocument.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTipRebooks.SetToolTip(this.txbCrrDocument, "Current Document");
            this.txbCrrDocument.Enter += new System.EventHandler(this.tbpContents_Enter);
            // 
            // txtQuery
            // 
            this.txtQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQuery.Location = new System.Drawing.Point(4, 13);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Size = new System.Drawing.Size(417, 20);
            this.txtQuery.TabIndex = 0;
            this.txtQuery.Text = "Query box";
            this.txtQuery.TextChanged += new System.EventHandler(this.txtbQuery_TextChanged);
            this.txtQuery.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbQuery_KeyPress);
            // 
            // RebooksMenus
            // 
            this.RebooksMenus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.documentsToolStripMenuItem,
            this.menuLicense,
            this.menuVisit,
            this.menuHelp,
            this.menuAbout,
            this.menuClose});
            this.RebooksMenus.Location = new System.Drawing.Point(0, 0);
            this.RebooksMenus.Name = "RebooksMenus";
            this.RebooksMenus.Size = new System.Drawing.Size(623, 24);
            this.RebooksMenus.TabIndex = 2;
            this.RebooksMenus.Text = "menuStrip1";
            this.RebooksMenus.Enter += new System.EventHandler(this.tbpContents_Enter);
            // 
            // documentsToolStripMenuItem
            // 
            this.documentsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemSelectDoc,
            this.menuItemStartDoc,
            this.menuItemStop});
            this.documentsToolStripMenuItem.Name = "documentsToolStripMenuItem";
            this.documentsToolStripMenuItem.Size = new System.Drawing.Size(80, 20);
            this.documentsToolStripMenuItem.Text = "&Documents";
            // 
            // menuItemSelectDoc
            // 
            this.menuItemSelectDoc.Name = "menuItemSelectDoc";
            this.menuItemSelectDoc.Size = new System.Drawing.Size(105, 22);
            this.menuItemSelectDoc.Text = "&Select";
            this.menuItemSelectDoc.Click += new System.EventHandler(this.MenuItemSelectDocClick);
            // 
            // menuItemStartDoc
            // 
            this.menuItemStartDoc.Name = "menuItemStartDoc";
            this.menuItemStartDoc.Size = new System.Drawing.Size(105, 22);
            this.menuItemStartDoc.Text = "S&tart";
            this.menuItemStartDoc.Click += new System.EventHandler(this.MenuItemStartDocClick);
            // 
            // menuItemStop
            // 
            this.menuItemStop.Name = "menuItemStop";
            this.menuItemStop.Size = new System.Drawing.Size(105, 22);
            this.menuItemStop.Text = "St&op";
            this.menuItemStop.Click += new System.EventHandler(this.MenuItemStopClick);
            // 
            // menuLicense
            // 
            this.menuLicense.Name = "menuLicense";
            this.menuLicense.Size = new System.Drawing.Size(58, 20);
            this.menuLicense.Text = "&License";
            this.menuLicense.Click += new System.EventHandler(this.MenuLicenseClick);
            // 
            // menuVisit
            // 
            this.menuVisit.Name = "menuVisit";
            this.menuVisit.Size = new System.Drawing.Size(41, 20);
            this.menuVisit.Text = "&Visit";
            this.menuVisit.Click += new System.EventHandler(this.MenuVisitClick);
            // 
            // menuHelp
            // 
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(44, 20);
            this.menuHelp.Text = "&Help";
            this.menuHelp.Click += new System.EventHandler(this.MenuHelpClick);
            // 
            // menuAbout
            // 
            this.menuAbout.Name = "menuAbout";
            this.menuAbout.Size = new System.Drawing.Size(52, 20);
            this.menuAbout.Text = "&About";
            this.menuAbout.Click += new System.EventHandler(this.MenuAboutClick);
            // 
            // menuClose
            // 
            this.menuClose.Name = "menuClose";
            this.menuClose.Size = new System.Drawing.Size(48, 20);
            this.menuClose.Text = "&Close";
            this.menuClose.Click += new System.EventHandler(this.MenuCloseClick);
            // 
            // lstbSugWords
            // 
            this.lstbSugWords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lstbSugWords.FormattingEnabled = true;
            this.lstbSugWords.Location = new System.Drawing.Point(254, 58);
            this.lstbSugWords.Name = "lstbSugWords";
            this.lstbSugWords.Size = new System.Drawing.Size(167, 108);
            this.lstbSugWords.TabIndex = 9;
            this.lstbSugWords.DoubleClick += new System.EventHandler(this.LstbSugWordsDoubleClick);
            // 
            // chkbShowSuggWords
            // 
            this.chkbShowSuggWords.AutoSize = true;
            this.chkbShowSuggWords.Checked = true;
            this.chkbShowSuggWords.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbShowSuggWords.Location = new System.Drawing.Point(3, 6);
            this.chkbShowSuggWords.Name = "chkbShowSuggWords";
            this.chkbShowSuggWords.Size = new System.Drawing.Size(108, 17);
            this.chkbShowSuggWords.TabIndex = 8;
            this.chkbShowSuggWords.Text = "Word Suggestion";
            this.chkbShowSuggWords.UseVisualStyleBackColor = true;
            this.chkbShowSuggWords.CheckedChanged += new System.EventHandler(this.chkbShowSuggWords_CheckedChanged);
            this.chkbShowSuggWords.Enter += new System.EventHandler(this.tbpContents_Enter);
            // 
            // tbctrol
            // 
            this.tbctrol.Controls.Add(this.tbpGeneral);
            this.tbctrol.Controls.Add(this.tbpAuthors);
            this.tbctrol.Controls.Add(this.tbpIndexPlan);
            this.tbctrol.Location = new System.Drawing.Point(3, 3);
            this.tbctrol.Name = "tbctrol";
            this.tbctrol.SelectedIndex = 0;
            this.tbctrol.Size = new System.Drawing.Size(418, 362);
            this.tbctrol.TabIndex = 12;
            this.tbctrol.Enter += new System.EventHandler(this.tbpContents_Enter);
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
            // 
            // btnAddFolderForDoc
            // 
            this.btnAddFolderForDoc.Location = new System.Drawing.Point(90, 101);
            this.btnAddFolderForDoc.Name = "btnAddFolderForDoc";
            this.btnAddFolderForDoc.Size = new System.Drawing.Size(75, 23);
            this.btnAddFolderForDoc.TabIndex = 2;
            this.btnAddFolderForDoc.Text = "&Add";
            this.btnAddFolderForDoc.UseVisualStyleBackColor = true;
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
            // listVFileStats
            // 
            this.listVFileStats.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clhExtractStt,
            this.clmIndexStt,
            this.clhFullFile});
            this.listVFileStats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listVFileStats.FullRowSelect = true;
            this.listVFileStats.GridLines = true;
            this.listVFileStats.Location = new System.Drawing.Point(3, 3);
            this.listVFileStats.Name = "listVFileStats";
            this.listVFileStats.Size = new System.Drawing.Size(609, 400);
            this.listVFileStats.TabIndex = 0;
            this.listVFileStats.UseCompatibleStateImageBehavior = false;
            this.listVFileStats.View = System.Windows.Forms.View.Details;
            this.listVFileStats.Enter += new System.EventHandler(this.tbpContents_Enter);
            // 
            // clhExtractStt
            // 
            this.clhExtractStt.Text = "Extracted";
            // 
            // clmIndexStt
            // 
            this.clmIndexStt.Text = "Indexed";
            this.clmIndexStt.Width = 62;
            // 
            // clhFullFile
            // 
            this.clhFullFile.Text = "Files";
            this.clhFullFile.Width = 665;
            // 
            // lstbSearchout
            // 
            this.lstbSearchout.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstbSearchout.AutoScroll = true;
            this.lstbSearchout.AutoScrollMinSize = new System.Drawing.Size(562, 0);
            this.lstbSearchout.BackColor = System.Drawing.Color.White;
            this.lstbSearchout.ContextMenuStrip = this.contextMenuStripSearch;
            this.lstbSearchout.Location = new System.Drawing.Point(1, 29);
            this.lstbSearchout.Name = "lstbSearchout";
            this.lstbSearchout.SelectedIndex = -1;
            this.lstbSearchout.SelectedItem = null;
            this.lstbSearchout.Size = new System.Drawing.Size(612, 397);
            this.lstbSearchout.TabIndex = 4;
            this.lstbSearchout.Click += new System.EventHandler(this.lstbSearchout_Click);
            this.lstbSearchout.DoubleClick += new System.EventHandler(this.lstbSearchout_DoubleClick);
            this.lstbSearchout.Enter += new System.EventHandler(this.tbpContents_Enter);
            // 
            // contextMenuStripSearch
            // 
            this.contextMenuStripSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCopy,
            this.toolStripMenuItemCopyPath,
            this.toolStripMenuItemOpen});
            this.contextMenuStripSearch.Name = "contextMenuStripSearch";
            this.contextMenuStripSearch.Size = new System.Drawing.Size(153, 92);
            // 
            // toolStripMenuItemCopy
            // 
            this.toolStripMenuItemCopy.Name = "toolStripMenuItemCopy";
            this.toolStripMenuItemCopy.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItemCopy.Text = "Copy";
            this.toolStripMenuItemCopy.ToolTipText = "Copy the selected raw";
            this.toolStripMenuItemCopy.Click += new System.EventHandler(this.toolStripMenuItemCopy_Click);
            // 
            // toolStripMenuItemCopyPath
            // 
            this.toolStripMenuItemCopyPath.Name = "toolStripMenuItemCopyPath";
            this.toolStripMenuItemCopyPath.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItemCopyPath.Text = "Copy path";
            this.toolStripMenuItemCopyPath.ToolTipText = "Copy the file path contains the selected raw";
            this.toolStripMenuItemCopyPath.Click += new System.EventHandler(this.toolStripMenuItemCopyPath_Click);
            // 
            // toolStripMenuItemOpen
            // 
            this.toolStripMenuItemOpen.Name = "toolStripMenuItemOpen";
            this.toolStripMenuItemOpen.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItemOpen.Text = "Open";
            this.toolStripMenuItemOpen.ToolTipText = "Open file contains the selected raw";
            this.toolStripMenuItemOpen.Click += new System.EventHandler(this.toolStripMenuItemOpen_Click);
            // 
            // Rebooks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(623, 498);
            this.Controls.Add(this.lstbSugWords);
            this.Controls.Add(this.Tbpages);
            this.Controls.Add(this.grbDocs);
            this.Controls.Add(this.RebooksMenus);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.RebooksMenus;
            this.MinimumSize = new System.Drawing.Size(535, 471);
            this.Name = "Rebooks";
            this.Text = "Rebooks";
            this.Tbpages.ResumeLayout(false);
            this.tbpContents.ResumeLayout(false);
            this.tbpContents.PerformLayout();
            this.tbpStats.ResumeLayout(false);
            this.tbpDocConfig.ResumeLayout(false);
            this.grbDocs.ResumeLayout(false);
            this.grbDocs.PerformLayout();
            this.RebooksMenus.ResumeLayout(false);
            this.RebooksMenus.PerformLayout();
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
            this.contextMenuStripSearch.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
