/*
 * Checks the tray's parsing and text helpers against hand-built inputs. Suggestion replies split
 * into lines, links and trailing words, license replies are read from numbered fields, and
 * highlight markers are counted and located. The word-window tests fix how far text around a
 * position grows for a given limit and flag. The suggestion reply is built from the same
 * ConstDefines markers the parser reads, so it follows those markers if they change.
 */
using RebooksTray;
using Xunit;

namespace RebooksTests
{
    public class TrayRulesTests
    {
        [Fact]
        public void SuggParserReadsEachLineWithItsLinkAndTheTrailingWords()
        {
            OutputParser oParser = new OutputParser();
            // Each suggestion is its text, then a link between the link markers, then the line
            // break. The trail mark comes last, so the parser should report exactly the two linked
            // lines and keep the <b> inside the first line's text.
            string sReply = "first <b>line" + ConstDefines.m_UriLinkStart + "/a.htm" + ConstDefines.m_UriLinkEnd + ConstDefines.m_BreakLineForSugg
                          + "second line" + ConstDefines.m_UriLinkStart + "/b.pdf" + ConstDefines.m_UriLinkEnd + ConstDefines.m_BreakLineForSugg
                          + ConstDefines.m_sMarkSuggTrailWords + "line words ";

            SGGINFORS oInfors = oParser.GetSuggParser(sReply);

            Assert.Equal(2, oInfors.iCount);
            Assert.Equal(new[] { "first <b>line", "second line" }, new[] { oInfors.m_SggLines[0], oInfors.m_SggLines[1] });
            Assert.Equal(new[] { "/a.htm", "/b.pdf" }, new[] { oInfors.m_SggLinks[0], oInfors.m_SggLinks[1] });
            // StartsWith rather than Equal leaves open whether the space after "line words" is
            // kept.
            Assert.StartsWith("line words", oParser.m_sOutTrailSuggWords);
        }

        [Fact]
        public void SuggParserFindsNothingWithoutALink()
        {
            OutputParser oParser = new OutputParser();

            SGGINFORS oInfors = oParser.GetSuggParser("plain text without links");

            // With no link the parser reports no lines and leaves the trailing words empty rather
            // than null.
            Assert.Equal(0, oInfors.iCount);
            Assert.Equal("", oParser.m_sOutTrailSuggWords);
        }

        [Fact]
        public void ExtractLicInforsReadsAllFiveFields()
        {
            // Fields are written as <n!value!n>: field 1 is the text read into sPre, and fields 2
            // to 5 are the four numbers in that order.
            string sReply = "<1!Unlicensed!1><2!12!2><3!7!3><4!50!4><5!100!5>";
            string sPre = null;
            int iVects = -1, iQueries = -1, iIndexVolume = -1, iQueryVolume = -1;

            Assert.True(ComFuncs.ExtractLicInfors(ref sReply, ref sPre, ref iVects, ref iQueries, ref iIndexVolume, ref iQueryVolume));

            Assert.Equal("Unlicensed", sPre);
            Assert.Equal(new[] { 12, 7, 50, 100 }, new[] { iVects, iQueries, iIndexVolume, iQueryVolume });
        }

        [Fact]
        public void ExtractLicInforsFailsWhenAFieldIsMissing()
        {
            string sReply = "<1!Trial!1><2!12!2><4!50!4><5!100!5>";
            string sPre = null;
            int iVects = -1, iQueries = -1, iIndexVolume = -1, iQueryVolume = -1;

            Assert.False(ComFuncs.ExtractLicInfors(ref sReply, ref sPre, ref iVects, ref iQueries, ref iIndexVolume, ref iQueryVolume));

            Assert.Equal("Trial", sPre);
            // A missing field makes the call return false, but the other fields are still read;
            // the missing one sets iQueries to 0, not the -1 it started with.
            Assert.Equal(new[] { 12, 0, 50, 100 }, new[] { iVects, iQueries, iIndexVolume, iQueryVolume });
        }

        [Fact]
        public void HighlightCountAndMiddle()
        {
            Assert.Equal(0, ComFuncs.CountHighlight("no marker here"));
            Assert.Equal(3, ComFuncs.CountHighlight("<b>a <b>b <b>c"));
            Assert.Equal(-1, ComFuncs.GetMiddleOfHighlight("no marker here"));
            // The single marker starts at index 2.
            Assert.Equal(2, ComFuncs.GetMiddleOfHighlight("x <b>a"));
            // The markers start at 0, 7, 12 and 17, so for four markers the second one, at 7,
            // counts as the middle.
            Assert.Equal(7, ComFuncs.GetMiddleOfHighlight("<b>a y <b>b <b>c <b>d"));
        }

        [Fact]
        public void WordWindowsStopAtWholeWordsAroundTheLimit()
        {
            // The word "three" starts at index 11 behind the marker at 8, "five" ends at 26, and
            // the text is 30 characters long.
            string sText = "one two <b>three four five six";
            int iLeak, iCount;

            // Going back from 26, " four five" fills the limit of 10 exactly, so with true the
            // word " <b>three" that would cross it is dropped.
            Assert.Equal(" four five", ComFuncs.GetBackWordsInLimitSize(sText, 10, true, 26, out iLeak, out iCount));
            Assert.Equal(1, iLeak);
            Assert.Equal(0, iCount);
            // With false the word that crosses the limit is taken as well, giving 19 characters
            // including one marker, and iLeak becomes 0.
            Assert.Equal(" <b>three four five", ComFuncs.GetBackWordsInLimitSize(sText, 10, false, 26, out iLeak, out iCount));
            Assert.Equal(0, iLeak);
            Assert.Equal(1, iCount);
            Assert.Equal("one two <b>three", ComFuncs.GetBackWordsInLimitSize(sText, 50, true, 16, out iLeak, out iCount));
            Assert.Equal(1, iCount);
            // The last word " five" alone is 5 characters, more than 3, so nothing fits.
            Assert.Equal("", ComFuncs.GetBackWordsInLimitSize(sText, 3, true, 26, out iLeak, out iCount));
            Assert.Equal(1, iLeak);

            // From the marker at 8 with limit 11, the expected text is 14 characters, 11 if the
            // three marker characters are left out.
            Assert.Equal("<b>three four ", ComFuncs.GetNextWordsInLimitSize(sText, 11, true, 8, out iLeak, out iCount));
            Assert.Equal(0, iLeak);
            Assert.Equal(1, iCount);
            // With false "five" is added although it crosses the limit, again ending at a whole
            // word.
            Assert.Equal("<b>three four five", ComFuncs.GetNextWordsInLimitSize(sText, 11, false, 8, out iLeak, out iCount));
            Assert.Equal("<b>three four five six", ComFuncs.GetNextWordsInLimitSize(sText, 50, true, 8, out iLeak, out iCount));
        }
    }
}
