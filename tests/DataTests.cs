using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using DataAccess;
using Model;
using Xunit;

namespace Tests
{
    public class DataTests
    {
        public DataTests()
        {
            // Each test starts from Load; Reinitialize resets Data where a test needs the files
            // read again.
            SampleBooks.Load();
        }

        [Fact]
        public void InitializeLoadsBothBooksAndConnectsTheirLinks()
        {
            // Tests that add a book unload or delete it in finally, so this count of two holds for
            // the others.
            Assert.Equal(2, Data.Books.Count);
            Book garden = Data.Library["GardenNotes"];
            Book river = Data.Library["RiverJournal"];
            Paragraph rain = garden.Parts[0].Chapters[1].Sections[0].Paragraphs[1];
            // Ids use the book's title, while Library keys use the file name.
            Assert.Equal("Garden Notes:1.2.1.2", rain.Id);
            Assert.Equal("Garden Notes:1.1", garden.Parts[0].Chapters[0].Id);
            // a paragraph without a page stays on the page before it
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, garden.Pages.ConvertAll(page => page.Number));
            Assert.Equal(2, garden.Pages[0].Paragraphs.Count);
            // Paragraphs without a page stay on the one before, so rain is on the third page.
            Assert.Same(garden.Pages[2], rain.Page);

            Assert.Same(river, garden.Links[0].Target);
            Assert.Null(garden.Links[1].Target);    // unknown book
            Assert.Same(river.Parts[0].Chapters[1], garden.Parts[0].Chapters[1].Links[0].Target);
            Assert.Same(rain, garden.Parts[0].Chapters[0].Sections[1].Paragraphs[0].Links[0].Target);   // a word
            Assert.Same(rain, river.Parts[0].Chapters[0].Sections[0].Paragraphs[0].Links[0].Target);
            Assert.Null(river.Parts[1].Links[0].Target);    // no such section
            Assert.Equal("Written over three summers beside the same river.", river.Footnotes[0].Text);
        }

        [Fact]
        public void InitializeLoadsTheBooksOfSubdirectoriesUnderTheirPath()
        {
            Directory.CreateDirectory(Path.Combine("Books", "Extra"));
            // The copy has the same file name, but is keyed by its path under Books, so it does
            // not clash.
            File.Copy(Path.Combine("Books", "GardenNotes.xml"), Path.Combine("Books", "Extra", "GardenNotes.xml"));
            try
            {
                Reinitialize();
                Assert.Equal(3, Data.Books.Count);
                Assert.Equal("Garden Notes", Data.Library[Path.Combine("Extra", "GardenNotes")].Title);
            }
            finally
            {
                Directory.Delete(Path.Combine("Books", "Extra"), true);
                // Reloading after the delete leaves the two sample books that later tests expect.
                Reinitialize();
            }
        }

        /// <summary>
        /// A word and a letter still reach the paragraph, so the second Id stops at four numbers;
        /// "0" fails because numbers start at 1.
        /// </summary>
        [Theory]
        [InlineData("RiverJournal:2.1.1.2", "River Journal:2.1.1.2")]
        [InlineData("RiverJournal:2.1.1.2.5.4", "River Journal:2.1.1.2")]
        [InlineData("RiverJournal:2.1.1.2.5.9", null)]          // "shallows" has eight letters
        [InlineData("RiverJournal:2.1.1.2.8", null)]            // the paragraph has seven words
        [InlineData("RiverJournal:2.1.1.2.1.1.1", null)]        // more than six numbers
        [InlineData("RiverJournal:2.x", null)]
        [InlineData("RiverJournal:0", null)]
        public void ConnectFollowsTheAddressOrLeavesTheTargetNull(string address, string id)
        {
            // The constructor does not add the link to the owner's Links, so the book stays
            // unchanged.
            Link link = new Link(Data.Library["GardenNotes"], address);
            link.Connect(Data.Library);
            Assert.Equal(id, link.Target == null ? null : link.Target.Id);
        }

        [Fact]
        public void SaveBookAsThenLoadBookKeepsTheBookAndUnloadBookRemovesIt()
        {
            Book garden = Data.Library["GardenNotes"];
            Data.SaveBookAs(garden, "GardenCopy");
            Data.LoadBook("GardenCopy");
            Book copy = Data.Library["GardenCopy"];
            try
            {
                Assert.NotSame(garden, copy);
                // Describe covers the whole tree, so any element, text, page, link or footnote
                // lost in saving fails here.
                Assert.Equal(Describe(garden), Describe(copy));
                Assert.Equal(new DateTime(2019, 4, 12), copy.PublicationDate);
                Assert.Equal(garden.Pages.ConvertAll(page => page.Number + "x" + page.Paragraphs.Count),
                    copy.Pages.ConvertAll(page => page.Number + "x" + page.Paragraphs.Count));
            }
            finally
            {
                // Unloading in finally keeps Books at two even when an assertion above fails.
                Data.UnloadBook(copy);
            }
            Assert.False(Data.Library.ContainsKey("GardenCopy"));
            Assert.Equal(2, Data.Books.Count);
        }

        [Fact]
        public void SaveBookThenLoadBookKeepsEmptyPartsEmptyTextsAndAFirstParagraphWithoutPage()
        {
            // The first paragraph has no page attribute, the part "Empty" has no chapters, and a
            // Link and a Footnote sit directly under Book.
            File.WriteAllText(Path.Combine("Books", "Sketch.xml"), "<Book title='Sketch' author='A' publisher='P' publication_date='2020-01-01' volume='1' edition='First' isbn='1'>\n"
                + "<Part title='Beds'><Chapter title='Digging'><Section title='Spring'>\n<Paragraph>Turn the soil.</Paragraph>\n"
                + "<Paragraph page='2'>Rake it level.<Link>GardenNotes</Link></Paragraph>\n</Section></Chapter></Part>\n"
                + "<Part title='Empty' />\n<Link>RiverJournal</Link>\n<Footnote>A sketch.</Footnote>\n</Book>");
            Data.LoadBook("Sketch");
            Book sketch = Data.Library["Sketch"];
            try
            {
                Assert.Equal("RiverJournal", Assert.Single(sketch.Links).TargetAddress);     // not on the empty part
                // No page came before the first paragraph, so its Page is null.
                Assert.Null(sketch.Parts[0].Chapters[0].Sections[0].Paragraphs[0].Page);
                // The saved file must keep this paragraph even though its text is empty.
                sketch.Parts[0].Chapters[0].Sections[0].Paragraphs[1].Text = "";
                Data.SaveBook(sketch);
                Data.LoadBook("Sketch");
                Assert.Equal(Describe(sketch), Describe(Data.Library["Sketch"]));
            }
            finally
            {
                Data.UnloadBook(Data.Library["Sketch"]);
                File.Delete(Path.Combine("Books", "Sketch.xml"));
            }
        }

        [Fact]
        public void LoadSaveAndUnloadRefuseMissingFilesUndefinedBooksAndEmptyNames()
        {
            // The message is compared whole, so its wording is part of what Data must keep.
            Assert.Equal("Unable to load: Orchard", Assert.Throws<Exception>(() => Data.LoadBook("Orchard")).Message);
            Assert.Contains("Invalid filename", Assert.Throws<Exception>(() => Data.LoadBook("")).Message);
            Assert.Contains("Invalid filename", Assert.Throws<Exception>(() => Data.SaveBookAs(Data.Library["GardenNotes"], "")).Message);
            Assert.Contains("Undefined book", Assert.Throws<Exception>(() => Data.SaveBookAs(null, "Orchard")).Message);
            Assert.Contains("Undefined book", Assert.Throws<Exception>(() => Data.UnloadBook(null)).Message);
            // a Book element without its seven attributes
            File.WriteAllText(Path.Combine("Books", "Loose.xml"), "<Book title='Loose'><Part title='One' /></Book>");
            try
            {
                Assert.Equal("Unable to load: Loose", Assert.Throws<Exception>(() => Data.LoadBook("Loose")).Message);
            }
            finally
            {
                File.Delete(Path.Combine("Books", "Loose.xml"));
            }
            // Failed loads add nothing to Books.
            Assert.Equal(2, Data.Books.Count);
        }

        // Data loads every book once: this loads them again from the files
        private static void Reinitialize()
        {
            // The field is found by name through reflection; renaming s_initialized in Data breaks
            // this.
            typeof(Data).GetField("s_initialized", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
            Data.Initialize();
        }

        // each element's Id, title, text, page, link addresses and footnotes, in tree order
        private static string Describe(Element element)
        {
            Paragraph paragraph = element as Paragraph;
            // A paragraph without a page shows as 0, so a null Page is compared too.
            string text = element.Id + "|" + element.Title + "|" + (paragraph == null ? "" : paragraph.Text + "|" + (paragraph.Page == null ? 0 : paragraph.Page.Number)) + "|"
                + string.Join(",", element.Links.ConvertAll(link => link.TargetAddress)) + "|"
                + string.Join(",", element.Footnotes.ConvertAll(footnote => footnote.Text)) + "\n";
            foreach (Element child in element.Children)
            {
                text += Describe(child);
            }
            return text;
        }
    }
}
