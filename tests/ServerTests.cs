/*
 * Checks the search methods of Server against the sample books by comparing the Ids found with
 * fixed strings. Each test reloads the books through SampleBooks.Load, and Ids turns any result
 * into one short, ordered line that a single assertion can check. The exact, approximity and
 * similarity searches each get their own tests. A theory then varies one option at a time and
 * checks which occurrences of "water" each option keeps.
 */
using System.Collections.Generic;
using BusinessLogic;
using Model;
using Xunit;

namespace Tests
{
    public class ServerTests
    {
        /// <summary>
        /// SampleBooks.Load runs for each test, so every test starts from books freshly read from
        /// the temporary copy.
        /// </summary>
        public ServerTests()
        {
            SampleBooks.Load();
        }

        // the Ids of what was found, sorted, with "G" for Garden Notes: and "R" for River Journal:
        private static string Ids(IEnumerable<Element> elements)
        {
            List<string> ids = new List<string>();
            foreach (Element element in elements)
            {
                ids.Add(element.Id.Replace("Garden Notes:", "G").Replace("River Journal:", "R"));
            }
            // Ordinal sorting makes the string independent of the order the search returns.
            ids.Sort(System.StringComparer.Ordinal);
            return string.Join(" ", ids);
        }

        [Fact]
        public void ExactSearchFindsParagraphsAndEachFootnoteOwnerOnce()
        {
            // FindParagraphs lists only paragraphs, while FindElements can also return a chapter.
            Assert.Equal("G1.1.1.2 G1.2.1.1 G1.2.1.2 R1.1.1.2 R1.1.2.1",
                Ids(Server.FindParagraphs(Server.Books, "water", FindType.Exact, FindLocation.Anywhere, false, WordPart.None, -1, 0.5)));
            // a chapter and a paragraph whose two footnotes both hold "mill"
            Assert.Equal("R1.2 R1.2.1.1",
                Ids(Server.FindElements(Server.Books, "mill", FindType.Exact, FindLocation.Anywhere, false, WordPart.None, -1, 0.5)));
        }

        [Fact]
        public void ApproximitySearchFindsAllWordsInAnyOrderAndIgnoresTheExactOptions()
        {
            // Upper case, a doubled space, AtEnd, case sensitivity, Whole and 5 repetitions still
            // find the same paragraph.
            Assert.Equal("G1.1.1.1",
                Ids(Server.FindParagraphs(Server.Books, "WARM  soil", FindType.Approximity, FindLocation.AtEnd, true, WordPart.Whole, 5, 0.5)));
            // "Heavy clay needs more compost than sandy soil." lacks "the"
            Assert.Equal("G1.1.2.1 R1.2.1.1",
                Ids(Server.FindElements(Server.Books, "compost the", FindType.Approximity, FindLocation.Anywhere, false, WordPart.None, -1, 0.5)));
        }

        [Fact]
        public void SimilaritySearchFindsWordsAtLeastThatSimilar()
        {
            Assert.Equal("G1.1.2.1",
                Ids(Server.FindParagraphs(Server.Books, "compst", FindType.Similarity, FindLocation.Anywhere, false, WordPart.None, -1, 0.5)));
            // Upper case still matches, and FindElements adds the chapter G1.1.
            Assert.Equal("G1.1 G1.1.2.1 R1.2.1.1",
                Ids(Server.FindElements(Server.Books, "COMPST", FindType.Similarity, FindLocation.Anywhere, false, WordPart.None, -1, 0.5)));
            // "compost" is 6/7 similar to "compst"; every word of the text must find a match
            Assert.Equal("", Ids(Server.FindParagraphs(Server.Books, "compst", FindType.Similarity, FindLocation.Anywhere, false, WordPart.None, -1, 0.9)));
            // "xylophone" has no similar word, so the whole text fails.
            Assert.Equal("", Ids(Server.FindParagraphs(Server.Books, "compst xylophone", FindType.Similarity, FindLocation.Anywhere, false, WordPart.None, -1, 0.5)));
        }

        [Theory]
        [InlineData("water", FindLocation.AtStart, false, WordPart.None, -1, "G1.1.1.2 G1.2.1.1")]
        [InlineData("water", FindLocation.AtMiddle, false, WordPart.None, -1, "G1.2.1.2 R1.1.1.2 R1.1.2.1")]
        [InlineData("water.", FindLocation.AtEnd, false, WordPart.None, -1, "G1.2.1.2")]
        [InlineData("water.", FindLocation.AtMiddle, false, WordPart.None, -1, "")]
        [InlineData("Water", FindLocation.Anywhere, true, WordPart.None, -1, "G1.1.1.2 G1.2.1.1")]
        [InlineData("water", FindLocation.Anywhere, true, WordPart.None, -1, "G1.2.1.2 R1.1.1.2 R1.1.2.1")]
        [InlineData("water", FindLocation.Anywhere, false, WordPart.Whole, -1, "G1.1.1.2 G1.2.1.2 R1.1.1.2 R1.1.2.1")]
        [InlineData("water", FindLocation.Anywhere, false, WordPart.Part, -1, "G1.2.1.1")]
        [InlineData("water", FindLocation.AtStart, false, WordPart.Whole, -1, "G1.1.1.2")]
        [InlineData("water", FindLocation.Anywhere, false, WordPart.None, 3, "G1.2.1.2")]
        [InlineData("water", FindLocation.Anywhere, false, WordPart.None, 4, "")]
        public void ExactSearchCountsOnlyOccurrencesThatFitTheOptions(string text, FindLocation findLocation, bool caseSensitive, WordPart wordPart, int minimalRepetitions, string ids)
        {
            Assert.Equal(ids, Ids(Server.FindParagraphs(Server.Books, text, FindType.Exact, findLocation, caseSensitive, wordPart, minimalRepetitions, 0.5)));
        }
    }
}
