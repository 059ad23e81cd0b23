/*
 * Runs ExtractedPool end to end, each test in a fresh temp folder that the constructor creates and
 * Dispose deletes with all it holds. Each test fills an input the way a COM client would, then
 * checks the returned output together with the destination text and the log file written into that
 * folder. The cases cover one sample file per type listed in the theory, line breaks kept from an
 * htm page, an extension that is not handled and a source that does not exist.
 */
using System;
using System.IO;
using AllExtractedAgent;
using Xunit;

namespace RebooksTests
{
    public class ExtractedPoolTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps runs apart, and xUnit builds one instance of the class for
        /// each test case, so no test sees another's destination or log.
        /// </summary>
        private readonly string m_sFolder = Path.Combine(Path.GetTempPath(), "extract-" + Guid.NewGuid().ToString("N"));

        public ExtractedPoolTests()
        {
            Directory.CreateDirectory(m_sFolder);
        }

        public void Dispose()
        {
            Directory.Delete(m_sFolder, true);
        }

        /// <summary>
        /// Log and Destination are the same two paths for every call within a test; because the
        /// folder starts empty, a log file that does not exist afterwards means nothing wrote one.
        /// </summary>
        private string Log { get { return Path.Combine(m_sFolder, "log.txt"); } }
        private string Destination { get { return Path.Combine(m_sFolder, "out.txt"); } }

        /// <summary>
        /// Does what a COM client does: fill an ExtractInp, SetExtractParams, GetExtractOutput.
        /// </summary>
        private ExtractOut Extract(string sSource)
        {
            ExtractInp oInput = new ExtractInp();
            oInput.sSrcFullPathFile = sSource;
            oInput.sDesFullPathFile = Destination;
            oInput.sLogFullPathFile = Log;
            IExtractedAgent oAgent = new ExtractedPool();
            oAgent.SetExtractParams(oInput);
            return oAgent.GetExtractOutput();
        }

        [Theory]
        [InlineData("sample.htm", "The lighthouse keeper counts pelicans at dawn.")]
        [InlineData("sample.pdf", "Amber comets drift past Jupiter tonight.")]
        [InlineData("sample.docx", "Granite quarries echo with marmot whistles.")]
        [InlineData("sample.doc", "Velvet moths gather near the old mill.")]
        [InlineData("sample.chm", "Copper beech trees shade the quiet orchard.")]
        public void ExtractsTheTextOfEachSupportedType(string sSample, string sExpected)
        {
            // The samples are read from a Data folder beside the test binaries, so they must be
            // copied to the output directory.
            string sSource = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", sSample);

            ExtractOut oOutput = Extract(sSource);

            Assert.True(oOutput.IsExtractOK);
            Assert.Contains(sExpected, File.ReadAllText(Destination));
            // iSizeOutput is only held to a lower bound, the length of the expected sentence (46
            // characters for the htm sample), so other text in the output does not fail the test.
            Assert.True(oOutput.iSizeOutput >= sExpected.Length);
            // The log must carry both the quoted success marker and the full source path.
            Assert.Contains("'Extract SUCCESS'", File.ReadAllText(Log));
            Assert.Contains(sSource, File.ReadAllText(Log));
        }

        [Fact]
        public void HtmAndChmPagesKeepTheirLineBreaks()
        {
            string sPage = Path.Combine(m_sFolder, "page.htm");
            // The page has a line break after body and a second line indented by four spaces, and
            // the paragraph follows with no break before it.
            File.WriteAllText(sPage, "<html><body>\nRoses bloom\n    in June<p>Tulips</p></body></html>");

            Assert.True(Extract(sPage).IsExtractOK);
            // The expected text keeps the break between the two lines but drops the four-space
            // indent.
            Assert.Contains("Roses bloom\nin June", File.ReadAllText(Destination));
            // The same page passed straight to ChmExtracter must give the same joined lines, so
            // htm and chm pages are turned into text alike.
            Assert.Contains("Roses bloom\nin June", ChmExtracter.ExtractTextFromHtmlFile(sPage));
        }

        [Fact]
        public void UnknownExtensionGivesTheDefaultOutputAndNoLogLine()
        {
            // notes.xyz is never created, yet the test expects the default output and no log file
            // at all, not a logged error as for the missing pdf below.
            ExtractOut oOutput = Extract(Path.Combine(m_sFolder, "notes.xyz"));

            Assert.Equal(default(ExtractOut), oOutput);
            Assert.False(File.Exists(Log));
        }

        [Fact]
        public void MissingSourceIsLoggedAsAnError()
        {
            // A pdf path that does not exist must report failure and leave the error marker, with
            // a leading '#', in the log.
            ExtractOut oOutput = Extract(Path.Combine(m_sFolder, "missing.pdf"));

            Assert.False(oOutput.IsExtractOK);
            Assert.Contains("#'Extract ERROR'", File.ReadAllText(Log));
        }
    }
}
