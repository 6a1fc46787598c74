using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using DataAccess;
using Model;

namespace BusinessLogic
{
    public enum FindType
    {
        Exact, Approximity, Similarity
    }

    public enum FindLocation
    {
        Anywhere, AtStart, AtMiddle, AtEnd
    }

    public enum WordPart
    {
        Whole, Part, None
    }

    public static class Server
    {
        public static List<Book> Books     // the loaded books; the data layer is initialized on first use
        {
            get
            {
                // This runs on every access and returns at once after one success; each access
                // hands back a new list.
                Data.Initialize();
                return Data.Books;
            }
        }

        // the paragraphs of the books, in book order, whose text matches
        public static List<Paragraph> FindParagraphs(List<Book> books, string text, FindType findType, FindLocation findLocation, bool caseSensitive, WordPart wordPart, int minimalRepetitions, double minimalSimilarity)
        {
            List<Paragraph> paragraphs = new List<Paragraph>();
            // Books are walked as elements, depth first, so results follow reading order.
            foreach (Element element in AllElements(books))
            {
                if (element is Paragraph paragraph && Matches(paragraph.Text, text, findType, findLocation, caseSensitive, wordPart, minimalRepetitions, minimalSimilarity))
                {
                    paragraphs.Add(paragraph);
                }
            }
            return paragraphs;
        }

        // the elements of the books, in book order, that own at least one footnote whose text matches
        public static List<Element> FindElements(List<Book> books, string text, FindType findType, FindLocation findLocation, bool caseSensitive, WordPart wordPart, int minimalRepetitions, double minimalSimilarity)
        {
            List<Element> elements = new List<Element>();
            foreach (Element element in AllElements(books))
            {
                if (element.Footnotes.Exists(footnote => Matches(footnote.Text, text, findType, findLocation, caseSensitive, wordPart, minimalRepetitions, minimalSimilarity)))
                {
                    elements.Add(element);
                }
            }
            return elements;
        }

        // every element, each followed by its children
        private static IEnumerable<Element> AllElements(IEnumerable<Element> elements)
        {
            foreach (Element element in elements)
            {
                yield return element;
                foreach (Element child in AllElements(element.Children))
                {
                    yield return child;
                }
            }
        }

        private static bool Matches(string content, string text, FindType findType, FindLocation findLocation, bool caseSensitive, WordPart wordPart, int minimalRepetitions, double minimalSimilarity)
        {
            if (findType == FindType.Exact)
            {
                int count = CountOccurrences(content, text, findLocation, caseSensitive, wordPart);
                // -1 turns the repetition threshold off. Any threshold of 1 or less behaves the
                // same, because a match also needs at least one hit.
                return count > 0 && (minimalRepetitions == -1 || count >= minimalRepetitions);
            }
            // Splitting on a null separator splits at whitespace. Blank search text yields no
            // words, and TrueForAll over an empty array is true, so every content then matches for
            // Approximity and Similarity.
            string[] words = text.ToLowerInvariant().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            string lowerContent = content.ToLowerInvariant();
            if (findType == FindType.Approximity)
            {
                return Array.TrueForAll(words, word => lowerContent.Contains(word));
            }
            MatchCollection contentWords = Regex.Matches(lowerContent, @"[\p{L}\p{N}]+");
            return Array.TrueForAll(words, word =>
            {
                foreach (Match contentWord in contentWords)
                {
                    // A minimalSimilarity of 1 demands an identical word. A value of 0 or less
                    // accepts any content word, but content with no letters or digits still fails.
                    if (Similarity(word, contentWord.Value) >= minimalSimilarity) return true;
                }
                return false;
            });
        }

        // occurrences of text in content that fit the placement and the word part
        private static int CountOccurrences(string content, string text, FindLocation findLocation, bool caseSensitive, WordPart wordPart)
        {
            StringComparison comparison = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            int count = 0;
            // The search resumes one character after each hit, so overlapping occurrences all
            // count: "aa" in "aaa" gives 2.
            for (int index = content.IndexOf(text, comparison); index >= 0; index = content.IndexOf(text, index + 1, comparison))
            {
                int end = index + text.Length;
                bool inWord = (index > 0 && char.IsLetterOrDigit(content[index - 1])) || (end < content.Length && char.IsLetterOrDigit(content[end]));
                // Whole keeps only hits with no letter or digit on either side. Part keeps only
                // hits touching one, and None keeps both. "cat" in "cats" counts for Part but not
                // for Whole.
                bool fitsWord = wordPart == WordPart.None || (wordPart == WordPart.Part) == inWord;
                bool fitsLocation = findLocation == FindLocation.Anywhere
                    || (findLocation == FindLocation.AtStart && index == 0)
                    || (findLocation == FindLocation.AtEnd && end == content.Length)
                    || (findLocation == FindLocation.AtMiddle && index > 0 && end < content.Length);
                if (fitsWord && fitsLocation) count++;
            }
            return count;
        }

        // 1 - (Levenshtein edit distance / length of the longer word)
        private static double Similarity(string first, string second)
        {
            int[] previous = new int[second.Length + 1];
            int[] current = new int[second.Length + 1];
            for (int j = 0; j <= second.Length; j++) previous[j] = j;
            for (int i = 1; i <= first.Length; i++)
            {
                current[0] = i;
                for (int j = 1; j <= second.Length; j++)
                {
                    int substitution = previous[j - 1] + (first[i - 1] == second[j - 1] ? 0 : 1);
                    current[j] = Math.Min(substitution, Math.Min(previous[j], current[j - 1]) + 1);
                }
                // After the swap, previous holds the row just computed, which is why the result is
                // read from previous.
                int[] swap = previous;
                previous = current;
                current = swap;
            }
            // Both words are non-empty here, because the split drops empty entries and the pattern
            // needs at least one character, so the divisor is never zero. "kitten" and "sitting"
            // are 3 edits apart over a longer length of 7, which gives about 0.571.
            return 1.0 - (double)previous[second.Length] / Math.Max(first.Length, second.Length);
        }
    }
}
