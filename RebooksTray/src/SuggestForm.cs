using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace RebooksTray
{
    /// <summary>
    /// Once Suggestion is invoked, text copied to the clipboard (Ctrl + C) is sent to the engine as a
    /// suggestion request, and the form comes up listing the lines found.
    /// </summary>
    public class SuggestForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private MessageListBox lstbSuggestion;
        private Timer timerClipboard;

        private OutputParser m_OutputParser = new OutputParser();
        private SGGINFORS m_oOutputInfors;
        private string m_sAskedText = "";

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
            this.lstbSuggestion = new RebooksTray.MessageListBox();
            this.timerClipboard = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lstbSuggestion
            // 
            this.lstbSuggestion.AutoScroll = true;
            this.lstbSuggestion.BackColor = System.Drawing.Color.White;
            this.lstbSuggestion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstbSuggestion.Name = "lstbSuggestion";
            this.lstbSuggestion.DoubleClick += new System.EventHandler(this.lstbSuggestion_DoubleClick);
            // 
            // timerClipboard
            // 
            this.timerClipboard.Enabled = true;
            this.timerClipboard.Interval = ConstDefines.m_iShowSuggFormInSecond * 1000;
            this.timerClipboard.Tick += new System.EventHandler(this.timerClipboard_Tick);
            // 
            // SuggestForm
            // 
            this.ClientSize = new System.Drawing.Size(480, 260);
            this.Controls.Add(this.lstbSuggestion);
            this.Name = "SuggestForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rebooks Suggestion";
            this.ResumeLayout(false);
        }

        public SuggestForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closing only hides the form, so it keeps watching the clipboard.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
            base.OnFormClosing(e);
        }

        private void timerClipboard_Tick(object sender, EventArgs e)
        {
            // Requests go out only in socket mode. Copied text equal to the last asked text is
            // skipped, so each new copy is sent once and not again on every tick.
            if (!ConstDefines.m_bUsingSocket || !Clipboard.ContainsText() || Clipboard.GetText() == m_sAskedText)
            {
                return;
            }
            // Stored before the request, so a request that throws is not retried on later ticks
            // until the clipboard text changes.
            m_sAskedText = Clipboard.GetText();
            try
            {
                m_oOutputInfors = m_OutputParser.GetSuggParser(ComFuncs.GetEngineReply(ConstDefines.m_csPrefixRequestFromSugg + m_sAskedText + " "));
                this.lstbSuggestion.Items.Clear();
                for (int i = 0; i < m_oOutputInfors.iCount; i++)
                {
                    this.lstbSuggestion.Items.Add(new ParseMessageEventArgs(ParseMessageType.Info, i, m_oOutputInfors.m_SggLines[i]));
                }
                // Nothing stays selected, so a double-click opens no link until a line is picked
                // again.
                this.lstbSuggestion.SelectedIndex = -1;
                this.lstbSuggestion.Invalidate();
                this.Show();
                this.Activate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Rebooks Suggestion");
            }
        }

        private void lstbSuggestion_DoubleClick(object sender, EventArgs e)
        {
            if (this.lstbSuggestion.SelectedIndex >= 0)
            {
                Process proc = new Process();
                // The list index also indexes m_SggLinks, so the i-th item added above must keep
                // the position of m_SggLines[i].
                proc.StartInfo = ComFuncs.GetShellStartInfo(this.m_oOutputInfors.m_SggLinks[this.lstbSuggestion.SelectedIndex]);
                proc.Start();
            }
        }
    }
}
