/*
 * Tests the tray side: the config file round trip, the default document, the query window against
 * a fake engine over a socket and over shared memory, the diary shown on the stats tab, the setup
 * form's checking and removal of documents, and MySocketClient over one connection. Private fields
 * and event handlers of the forms are reached through the Private helper, and handlers are called
 * directly instead of through user input. DefaultDocumentTests share the 'default config'
 * collection, so xUnit runs them one after another, and each starts from a config the fixture
 * resets and a default document built anew.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RebooksTray;
using RebooksTray.Forms;
using SHAREMEMUTILSLib;
using Xunit;

namespace RebooksTests
{
    public class SettingsTests
    {
        [Fact]
        public void SavedSettingsLoadBackInANewConfig()
        {
            string sFolder = Path.Combine(Path.GetTempPath(), "config-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(sFolder);
            try
            {
                // Given its own folder, this config stays apart from the one that new RmdConfig()
                // opens in the tests below.
                RmdConfig oConfig = new RmdConfig(sFolder, "RmdConfig.dat");
                oConfig.AddKeyValue("doc-DocName", "Novels");
                // The second AddKeyValue for the same key must win: after saving and loading, 2003
                // is read back, not 2001.
                oConfig.AddKeyValue("doc-sDocPortField", 2001);
                oConfig.AddKeyValue("doc-sDocPortField", 2003);
                Assert.True(oConfig.SaveConfig());

                RmdConfig oLoaded = new RmdConfig(sFolder, "RmdConfig.dat");

                Assert.Equal("Novels", oLoaded.GetStrValue("doc-DocName"));
                Assert.Equal(2003, oLoaded.GetIntValue("doc-sDocPortField"));
                // These two asserts pin the defaults of keys never added: the document total reads
                // 0, while any other key reads -1.
                Assert.Equal(0, oLoaded.GetIntValue(ConstDefines.m_scTotalDocKey));
                Assert.Equal(-1, oLoaded.GetIntValue("missing"));
            }
            finally
            {
                Directory.Delete(sFolder, true);
            }
        }
    }

    [Collection("default config")]
    public class DefaultDocumentTests
    {
        private readonly DefaultConfigFixture m_oConfig;

        public DefaultDocumentTests(DefaultConfigFixture oConfig)
        {
            m_oConfig = oConfig;
            // Reset comes first, then IsConfigDocument and BuildDefaultDocument in that order; the
            // result of this first IsConfigDocument call is not used.
            m_oConfig.Reset();
            ComFuncs.IsConfigDocument();
            ComFuncs.BuildDefaultDocument();
        }

        [Fact]
        public void TheDefaultDocumentBecomesCurrentWithTheFirstPort()
        {
            // The current-document fields are read only after DetectCrrDocument, which
            // Program.Main also calls before anything else.
            ConstDefines.DetectCrrDocument();

            Assert.True(ComFuncs.IsConfigDocument());
            Assert.Equal(ConstDefines.m_DefaultDocName, ConstDefines.m_CrrDocumentName);
            Assert.NotEqual("", ConstDefines.m_CrrDocumentKeyID);
            // The default document gets m_iStartPortEachDoc, which GetPortOfDocument gives back as
            // a string.
            Assert.Equal(ConstDefines.m_iStartPortEachDoc.ToString(), ComFuncs.GetPortOfDocument());
        }

        [Fact]
        public void EnterInTheQueryBoxListsTheEnginesResultsAndSuggestedWords()
        {
            // Each result is a text, then its link between m_UriLinkStart and m_UriLinkEnd, then
            // m_BreakLineForSugg; after the two results come m_sMarkSuggTrailWords and the
            // suggested words, separated and ended by spaces.
            string sReply = "copper <b>beech trees" + ConstDefines.m_UriLinkStart + "/books/trees.htm" + ConstDefines.m_UriLinkEnd + ConstDefines.m_BreakLineForSugg
                          + "a <b>beech hedge" + ConstDefines.m_UriLinkStart + "/books/hedge.pdf" + ConstDefines.m_UriLinkEnd + ConstDefines.m_BreakLineForSugg
                          + ConstDefines.m_sMarkSuggTrailWords + "trees hedge ";
            // FakeEngine listens on the current document's port and answers every request with
            // sReply; the requests it receives are checked below.
            using (FakeEngine oEngine = new FakeEngine(int.Parse(ComFuncs.GetPortOfDocument()), s => sReply))
            using (Rebooks oWindow = new Rebooks())
            {
                Private.Field<TextBox>(oWindow, "txtQuery").Text = " beech ";
                // Enter is sent as a '\r' key press straight to the handler, with the query padded
                // by spaces on both sides.
                Private.Call(oWindow, "txtbQuery_KeyPress", oWindow, new KeyPressEventArgs('\r'));

                MessageListBox lstbSearchout = Private.Field<MessageListBox>(oWindow, "lstbSearchout");
                // Exactly one request is sent: the search prefix plus 'beech ', so the leading
                // space is gone and the trailing one kept.
                Assert.Equal(ConstDefines.m_csPrefixRequestFromSrch + "beech ", Assert.Single(oEngine.Requests));
                Assert.Equal(2, lstbSearchout.Items.Count);
                // Each list item keeps the text before the link, markup such as '<b>' included,
                // and not the link itself.
                Assert.Equal("copper <b>beech trees", lstbSearchout.Items[0].MessageText);
                Assert.Equal("a <b>beech hedge", lstbSearchout.Items[1].MessageText);
                // The space after 'hedge' gives no empty third word.
                Assert.Equal(new object[] { "trees", "hedge" }, Private.Field<ListBox>(oWindow, "lstbSugWords").Items.Cast<object>());
            }
        }

        [Fact]
        public void TheStatsTabListsEachFileOfTheDiaryWithItsState()
        {
            // The test writes the diary itself, in the form Program.Main writes it: a line with
            // destination and source, then an item line with the state and the destination.
            ConstDefines.DetectCrrDocument();
            string sStorage = ComFuncs.AutoDetectPath() + ConstDefines.m_DefaultDocName;
            Directory.CreateDirectory(Path.GetDirectoryName(ConstDefines.m_sExtractDiariesFile));
            File.WriteAllLines(ConstDefines.m_sExtractDiariesFile, new[] {
                "/out/0-good.pdf.txt'''Value_iSrcValue_i'''/books/good.pdf",
                ConstDefines.m_scPrefixUseToMarkAsItemID + "'''Value_iSttValue_i'''2'''Value_iKeyValue_i'''/out/0-good.pdf.txt",
                "/out/1-bad.doc.txt'''Value_iSrcValue_i'''/books/bad.doc",
                ConstDefines.m_scPrefixUseToMarkAsItemID + "'''Value_iSttValue_i'''1'''Value_iKeyValue_i'''/out/1-bad.doc.txt",
                "/out/2-read.htm.txt'''Value_iSrcValue_i'''/books/read.htm",
                ConstDefines.m_scPrefixUseToMarkAsItemID + "'''Value_iSttValue_i'''4'''Value_iKeyValue_i'''/out/2-read.htm.txt",
                ConstDefines.m_scPrefixUseToMarkAsItemID + "'''Value_iSttValue_i'''2" });
            try
            {
                using (Rebooks oWindow = new Rebooks())
                {
                    ListView listVFileStats = Private.Field<ListView>(oWindow, "listVFileStats");
                    string[] rows = listVFileStats.Items.Cast<ListViewItem>()
                        .Select(row => string.Join("|", row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text))).ToArray();

                    // Traced from the diary: state 2 gives 'Done' then '#None', state 1 gives
                    // '#Error' then '#None', state 4 gives 'Done' in both columns, and the last
                    // item line, which has no key, adds no row.
                    Assert.Equal(new[] { "Done|#None|/books/good.pdf", "#Error|#None|/books/bad.doc", "Done|Done|/books/read.htm" }, rows);
                }
            }
            finally
            {
                // The default document's storage folder is deleted whether or not the asserts
                // pass.
                Directory.Delete(sStorage, true);
            }
        }

        [Fact]
        public void SetupNamesTheDocumentCheckedWhenItCloses()
        {
            RmdConfig oConfig = new RmdConfig();
            // Key ID 1 with a total of 2 adds a second document, Orchard, beside the default one,
            // saved as unchecked.
            oConfig.AddKeyValue(ConstDefines.m_scPrefixDocKeyID + "1", "orchard-key");
            oConfig.AddKeyValue(ConstDefines.m_scTotalDocKey, 2);
            oConfig.AddKeyValue("orchard-key" + ConstDefines.m_scDocNameField, "Orchard");
            oConfig.AddKeyValue("orchard-key" + ConstDefines.m_scDocCheckedField, 0);
            oConfig.SaveConfig();

            using (Rmdtrayform oSetup = new Rmdtrayform())
            {
                // Before the form closes, the first checked document is still the default one.
                Assert.Equal(ConstDefines.m_DefaultDocName, oSetup.m_sFirstCheckedDocName);
                Private.Field<CheckedListBox>(oSetup, "Chklstb").SetItemChecked(1, true);
                // After item 1 is checked and the close handler runs, Orchard's key and name are
                // reported instead of the default document's.
                Private.Call(oSetup, "btnSetupDocClose_Click", oSetup, EventArgs.Empty);

                Assert.Equal("orchard-key", oSetup.m_sFirstCheckedDocKeyID);
                Assert.Equal("Orchard", oSetup.m_sFirstCheckedDocName);
            }
        }

        [Fact]
        public void SetupRemovesAndShowsTheLiveDocumentOfANameUsedBefore()
        {
            RmdConfig oConfig = new RmdConfig();
            // Both documents carry the name Orchard, but only old-orchard has the remove flag and
            // only new-orchard a port.
            oConfig.AddKeyValue(ConstDefines.m_scPrefixDocKeyID + "1", "old-orchard");
            oConfig.AddKeyValue(ConstDefines.m_scPrefixDocKeyID + "2", "new-orchard");
            oConfig.AddKeyValue(ConstDefines.m_scTotalDocKey, 3);
            oConfig.AddKeyValue("old-orchard" + ConstDefines.m_scDocNameField, "Orchard");
            oConfig.AddKeyValue("old-orchard" + ConstDefines.m_sDocRemoveFlagValue, 1);
            oConfig.AddKeyValue("new-orchard" + ConstDefines.m_scDocNameField, "Orchard");
            oConfig.AddKeyValue("new-orchard" + ConstDefines.m_sDocPortField, "1983");
            oConfig.SaveConfig();

            using (Rmdtrayform oSetup = new Rmdtrayform())
            {
                Private.Field<CheckedListBox>(oSetup, "Chklstb").SelectedIndex = 1;
                // Selecting item 1 shows 1983, new-orchard's port, so the list's second item is
                // the live document of that name, not the removed one.
                Assert.Equal("1983", oSetup.txtPortOfIP.Text);

                Private.Call(oSetup, "btnDocumentRemove_Click", oSetup, EventArgs.Empty);
                Private.Call(oSetup, "btnSetupDocClose_Click", oSetup, EventArgs.Empty);
            }
            // Remove then close must have saved the remove flag for new-orchard, read back as 1
            // from a fresh config after the form is disposed.
            Assert.Equal(1, new RmdConfig().GetIntValue("new-orchard" + ConstDefines.m_sDocRemoveFlagValue));
        }

        [Fact]
        public void EnterInSharedMemoryModeGivesUpWhenTheEngineDoesNotAnswer()
        {
            ShareMemObjClass oShareMem = new ShareMemObjClass();
            oShareMem.OpenShareMem();
            // SuggestStt is saved here and restored in finally, since the mapped file is shared by
            // every process that opens it.
            int iSaved = oShareMem.SuggestStt;
            oShareMem.SuggestStt = 0;
            ConstDefines.m_bUsingSocket = false;
            // Shared-memory mode with a one-second wait makes the query give up fast; finally puts
            // back socket mode and 5 seconds for the other tests.
            ConstDefines.m_iWaitEngineInSecond = 1;
            // The query runs on its own thread because the handler does not return until the
            // message form is closed; as a background thread it cannot keep the test host alive if
            // it hangs.
            Thread oQuery = new Thread(() =>
            {
                using (Rebooks oWindow = new Rebooks())
                {
                    Private.Field<TextBox>(oWindow, "txtQuery").Text = "beech";
                    Private.Call(oWindow, "txtbQuery_KeyPress", oWindow, new KeyPressEventArgs('\r'));
                }
            });
            oQuery.IsBackground = true;
            try
            {
                oQuery.Start();
                Form oMessage = null;
                // Polls every 50 ms, up to 200 times or about 10 seconds, for an open form whose
                // type is named MessageBoxForm.
                for (int i = 0; i < 200 && oMessage == null; i++)
                {
                    Thread.Sleep(50);
                    oMessage = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                }

                Assert.NotNull(oMessage);
                // SuggestStt still 0 shows that nothing answered in the meantime.
                Assert.Equal(0, oShareMem.SuggestStt);
                // The form belongs to the query thread, so it is closed through Invoke; that
                // thread must then end within 10 seconds.
                oMessage.Invoke(new Action(oMessage.Close));
                Assert.True(oQuery.Join(10000));
            }
            finally
            {
                ConstDefines.m_bUsingSocket = true;
                ConstDefines.m_iWaitEngineInSecond = 5;
                oShareMem.SuggestStt = iSaved;
            }
        }

        [Fact]
        public void MySocketClientCarriesSeveralRequestsOnOneConnection()
        {
            // The fake engine answers each request with 'reply to ' followed by the request text.
            using (FakeEngine oEngine = new FakeEngine(int.Parse(ComFuncs.GetPortOfDocument()), s => "reply to " + s))
            {
                MySocketClient oClient = new MySocketClient();

                Assert.Equal("reply to first", oClient.GetSearch("first"));
                // The second request goes through the same client without reopening it and carries
                // a non-ASCII 'ü', which must come back intact.
                Assert.Equal("reply to zweite ü", oClient.GetSearch("zweite ü"));
                oClient.CloseSocket();
            }
        }
    }
}
