/*
 * Checks the extracters' text rules directly, without a whole extraction: HtmlExtracter's text and
 * title and where it decodes entities, ChmExtracter.GetFolderOf on both kinds of separator, and
 * ComFuns.StrClean's character swaps.
 */
using AllExtractedAgent;
using Xunit;

namespace RebooksTests
{
    public class ExtracterRulesTests
    {
        [Fact]
        public void HtmlGetTextKeepsTheTitleAndDropsScriptStyleTagsAndEntities()
        {
            string sText = HtmlExtracter.GetText(
                "<html><head> <title>Page title</title><style>p { color: red; }</style></head>" +
                "<body><p>Salt &amp; pepper</p><script>var hidden = 1;</script><b>bold</b></body></html>");

            // The title comes first and ends with CRLF, while the style block in the same head and
            // the script in the body leave none of their text.
            Assert.StartsWith("Page title\r\n", sText);
            Assert.Contains("Salt & pepper", sText);
            Assert.Contains("bold", sText);
            Assert.DoesNotContain("hidden", sText);
            Assert.DoesNotContain("color", sText);
            Assert.DoesNotContain("<", sText);
            Assert.Equal("Page title", HtmlExtracter.GetTitle("<html><head> <title>Page title</title></head></html>"));
        }

        [Fact]
        public void HtmlEntitiesAreDecodedBeforeTheFirstTagInsideTagsAndAfterABareAmpersand()
        {
            string sText = HtmlExtracter.GetText(
                "<html><body>Fish &amp; chips<p>A & B &amp; C</p><a href=\"a?b=1&amp;c=2\">link</a><p>R&D; costs &pound;6</p></body></html>");

            // Tags vanish without a space, so 'chips' runs into 'A' and the href value never
            // shows; '&amp;' after the bare '&' of 'A & B' is still decoded, '&pound;' gives '£',
            // and 'R&D;', which is no entity, stays as written.
            Assert.Equal("Fish & chipsA & B & ClinkR&D; costs £6", sText);
        }

        [Theory]
        [InlineData(@"C:\out\a.txt", @"C:\out")]
        [InlineData("/tmp/out/a.txt", "/tmp/out")]
        public void ChmGetFolderOfCutsAtTheLastSeparator(string sFile, string sFolder)
        {
            // A backslash path and a slash path are both cut at their last separator, so Windows
            // paths are handled on any system.
            Assert.Equal(sFolder, ChmExtracter.GetFolderOf(sFile));
        }

        [Fact]
        public void StrCleanReplacesDashQuoteAndReplacementCharacter()
        {
            // The em dash becomes ' - ', while the curly quote and U+FFFD each become one space,
            // as the expected 'a - b c d' shows.
            Assert.Equal("a - b c d", ComFuns.StrClean("a—b“c\uFFFDd"));
        }
    }
}
