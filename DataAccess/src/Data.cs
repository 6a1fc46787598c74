/*
 * Keeps an in-memory library of books read from XML files under a "Books" directory, keyed by each
 * file's relative path without extension. Initialize creates the dictionary, marks the layer
 * ready, loads every file and then connects links across the whole library; every other public
 * member throws until the layer is ready. LoadBook streams one file and builds Book, Part,
 * Chapter, Section and Paragraph objects, using the most recent element at each level as the
 * parent of the next. Link and Footnote texts go to whichever element the current nesting depth
 * points to. SaveBookAs writes the tree back in the element order LoadBook expects, so a saved
 * file loads again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using Model;
namespace DataAccess
{
    public static class Data
    {
        /********************************************* Private Implementation *********************************************/

        private static string s_directory = "Books";
        /// <summary>
        /// Set before any file is read, because LoadBook and LoadBooksAndConnectLinks refuse to run
        /// while it is false; a file that fails to load during initialization clears it again.
        /// </summary>
        private static bool s_initialized = false;
        /// <summary>
        /// Maps each key (relative path without ".xml") to its loaded Book; the Library property
        /// hands out this same dictionary.
        /// </summary>
        private static Dictionary<string, Book> s_library = null;

        /// <summary>
        /// The ordinals line up with nestingLayer as seen inside a Link or Footnote: the child
        /// element adds one to its parent's depth, so the depth equals the parent's ordinal. For
        /// example, a Link directly in a Section has depth 4, which is Section.
        /// </summary>
        private enum ElementType
        {
            Root, Book, Part, Chapter, Section, Paragraph, Link, Footnote
        }

        /******************************************* Public Interface ***************************************** */

        public static bool Initialized { get { return s_initialized; } }    // is layer initialized
        /// <summary>
        /// Returns true at once when already initialized. Otherwise it builds a new dictionary,
        /// sets the flag first so the loaders' guards pass, then loads every file and connects
        /// links. If a file fails, the flag is already cleared when the exception arrives here, so
        /// a later call starts again with a fresh, empty dictionary.
        /// </summary>
        public static bool Initialize()
        {
            if (s_initialized) return true;
            try
            {
                s_library = new Dictionary<string, Book>();
                if (s_library != null)
                {
                    s_initialized = true;
                    LoadBooksAndConnectLinks();
                }
            }
            catch (Exception error)   // Something went wrong
            {
                throw error;
            }
            return s_initialized;
        }

        /// <summary>
        /// Returns the live dictionary itself, so entries added or removed through it change what
        /// GetBookFilename, UnloadBook and the save methods see.
        /// </summary>
        public static Dictionary<string, Book> Library  // returns a dictionary of loaded books: filename, Book
        {
            get
            {
                if (!s_initialized)
                {
                    throw new Exception("Data.Library: Layer is not initialized.");
                }
                return s_library;
            }
        }
        
        /// <summary>
        /// Builds a new list on each call, a snapshot of the values in dictionary enumeration
        /// order; changing the list does not change the library.
        /// </summary>
        public static List<Book> Books  //returns a list of loaded books
        {
            get
            {
                if (!s_initialized)
                {
                    throw new Exception("Data.Books: Layer is not initialized.");
                }
                return new List<Book>(s_library.Values);
            }
        }

        /// <summary>
        /// Scans every entry in turn and compares with ==, returning the first matching key. When
        /// nothing matches, the placeholder string comes back and callers use it as a key or file
        /// name.
        /// </summary>
        private static string GetBookFilename(Book book)
        {
            foreach (string key in Library.Keys)
            {
                if (book == Library[key])
                {
                    return key;
                }
            }
            return "Uknown Filename";
        }

        /// <summary>
        /// Matches on Title alone; if two books share a title, the first key in dictionary
        /// enumeration order wins.
        /// </summary>
        private static string GetBookFilename(string title)
        {
            foreach (string key in Library.Keys)
            {
                if (title == Library[key].Title)
                {
                    return key;
                }
            }
            return "Uknown Filename";
        }
        /// <summary>
        /// Reads "Books/&lt;filename&gt;.xml" and stores the result under filename, replacing any
        /// book already held under that key. The library is changed only after the whole file has
        /// been parsed, so a failed load leaves the previous entry in place. Any failure inside
        /// surfaces as one exception naming the file.
        /// </summary>
        public static void LoadBook(string filename)    // Loads a book with given filename.
        {
            // The most recent element at each level. None is reset when a new parent opens, so a
            // Section that comes before any Chapter in a new Part is added to the last Chapter
            // seen.
            Book book = null;
            Page page = null;
            Part part = null;
            Chapter chapter = null;
            Section section = null;
            Paragraph paragraph = null;
            Link link = null;
            Footnote footnote = null;
            if (!s_initialized)
            {
                throw new Exception("Data.LoadBook(filename): Layer is not initialized.");
            }
            // Empty or null keys are refused before any path is built.
            if ((String.IsNullOrEmpty(filename)))
            {
                throw new Exception("Data.LoadBook(filename): Invalid filename: " + filename);
            }
            try
            {
                using (XmlTextReader reader = new XmlTextReader(s_directory + "/" +  filename + ".xml"))
                {
                    // No external resources such as DTDs are fetched while reading.
                    reader.XmlResolver = null;
                    // Starts at -1 so that the opening Book element brings the depth to 0.
                    int nestingLayer = -1;
                    bool readAgain = false;     // the current node is still to be handled
                    // When readAgain is set, the node already under the reader is handled without
                    // advancing, so a Link, Footnote or end tag found while looking for paragraph
                    // text is not skipped.
                    while (readAgain || reader.Read())
                    {
                        readAgain = false;
                        switch (reader.NodeType)
                        {
                            case XmlNodeType.Element:
                                // Depth counter for the element just opened: the Book element
                                // becomes 0, Part 1, Chapter 2, Section 3, Paragraph 4, and a Link
                                // or Footnote inside a Paragraph 5. The EndElement case undoes it;
                                // a self-closing element raises no EndElement, so it is not counted.
                                if (!reader.IsEmptyElement) nestingLayer++;
                                // Names are matched case-sensitively; any other element changes
                                // only the depth counter.
                                switch (reader.Name)
                                {
                                    case "Book":
                                        // A Book element with fewer than seven attributes is
                                        // skipped, leaving book null; later Part elements are then
                                        // skipped too and the file is refused below.
                                        if (reader.AttributeCount < 7) break;
                                        // Each attribute is read by name. If volume is missing,
                                        // int.Parse gets null and throws, and so does
                                        // DateTime.Parse for a missing publication_date; either
                                        // one fails the whole load. SaveBookAs writes the date as
                                        // yyyy-MM-dd for this parse.
                                        book = new Book();
                                        if (book != null)
                                        {
                                            book.Title = reader.GetAttribute("title");
                                            book.Author = reader.GetAttribute("author");
                                            book.Publisher = reader.GetAttribute("publisher");
                                            book.PublicationDate = DateTime.Parse(reader.GetAttribute("publication_date"));
                                            book.Volume = int.Parse(reader.GetAttribute("volume"));
                                            book.Edition = reader.GetAttribute("edition");
                                            book.ISBN = reader.GetAttribute("isbn");
                                        }
                                        break;
                                    case "Part":
                                        // A Part must carry exactly one attribute. Otherwise it is
                                        // ignored, and its Chapters go to the previous Part, or
                                        // are dropped if there is none.
                                        if (reader.AttributeCount != 1 || book == null) break;
                                        // Numbers are 1-based positions in document order: the
                                        // third Part read gets 3. Files store no numbers, so a
                                        // reload renumbers from position.
                                        part = new Part(book, book.Parts.Count + 1, reader.GetAttribute("title"));
                                        if (book != null) book.Parts.Add(part);
                                        break;
                                    case "Chapter":
                                        if (reader.AttributeCount != 1 || part == null) break;
                                        // Same rule as Part, one level down: exactly one attribute
                                        // and an existing Part are required.
                                        chapter = new Chapter(part, part.Chapters.Count + 1, reader.GetAttribute("title"));
                                        if (part != null) part.Chapters.Add(chapter);
                                        break;
                                    case "Section":
                                        if (reader.AttributeCount != 1 || chapter == null) break;
                                        // Same rule again for Sections, which need a current
                                        // Chapter.
                                        section = new Section(chapter, chapter.Sections.Count + 1, reader.GetAttribute("title"));
                                        if (chapter != null) chapter.Sections.Add(section);
                                        break;
                                    case "Paragraph":
                                        // A single attribute is taken to be "page". If that
                                        // attribute is missing, int.Parse receives null and the
                                        // load fails.
                                        if (reader.AttributeCount == 1)
                                        {
                                            if (section != null)
                                            {
                                                int pageNumber = int.Parse(reader.GetAttribute("page"));
                                                page = null;
                                                // Pages are looked up by number with a linear scan.
                                                // Two paragraphs both marked page="12" share one
                                                // Page, whose Paragraphs list holds both in reading
                                                // order. book.Pages keeps the order of first
                                                // appearance, not page order.
                                                foreach (Page thePage in book.Pages)
                                                {
                                                    if (thePage.Number == pageNumber)
                                                    {
                                                        page = thePage;
                                                        break;
                                                    }
                                                }
                                                if (page == null)
                                                {
                                                    page = new Page(book, pageNumber);
                                                    book.Pages.Add(page);
                                                }
                                                paragraph = new Paragraph(section, page, section.Paragraphs.Count + 1, "");
                                                if (section != null) section.Paragraphs.Add(paragraph);
                                                if (page != null) page.Paragraphs.Add(paragraph);
                                            }
                                        }
                                        else if (reader.AttributeCount == 0)
                                        {
                                            if (section != null)
                                            {
                                                paragraph = new Paragraph(section, page, section.Paragraphs.Count + 1, "");
                                                if (section != null) section.Paragraphs.Add(paragraph);
                                                if (page != null) page.Paragraphs.Add(paragraph);
                                            }
                                        }
                                        // Steps onto the paragraph's text node. This consumes the
                                        // Text node in this loop, so the outer loop next sees the
                                        // following Link, Footnote or EndElement; in a paragraph
                                        // without text that node comes at once and is read again.
                                        if (reader.IsEmptyElement) break;
                                        // Reads the node right after the start tag. Whitespace or
                                        // a comment there is neither Element, EndElement nor Text,
                                        // so it throws. A paragraph with no text therefore needs
                                        // its first child or its end tag directly after the start
                                        // tag.
                                        reader.Read();
                                        if (reader.NodeType == XmlNodeType.Element || reader.NodeType == XmlNodeType.EndElement)
                                        {
                                            readAgain = true;
                                            break;
                                        }
                                        if (reader.NodeType != XmlNodeType.Text) 
                                            throw new Exception("Invalid HyperBook: Paragraph text is exprected.");
                                        string paragraphText = reader.Value;
                                        // Removes runs of exactly eight spaces, then trims both
                                        // ends. For example, "\n        Hello\n        world\n
                                        // " becomes "\nHello\nworld\n    " and then
                                        // "Hello\nworld". Inner line breaks are kept, and a run of
                                        // twelve spaces leaves four.
                                        paragraphText = paragraphText.Replace("        ", "");
                                        paragraphText = paragraphText.Trim();
                                        // paragraph is null only when no paragraph has been
                                        // created yet in this file; then the text is dropped.
                                        if (paragraph != null) paragraph.Text = paragraphText;
                                        break;
                                    case "Link":
                                        // A Link must contain text. A self-closing or empty Link
                                        // reads some other node next and makes the whole load
                                        // fail.
                                        reader.Read();
                                        if (reader.NodeType != XmlNodeType.Text) 
                                            throw new Exception("Invalid HyperBook: Link text is exprected.");
                                        string targetAddressText = reader.Value;
                                        // The same eight-space removal and trim as for paragraph
                                        // text, so an indented address reduces to its bare value.
                                        targetAddressText = targetAddressText.Replace("        ", "");
                                        targetAddressText = targetAddressText.Trim();
                                        // Because the Link element itself raised the depth, the
                                        // cast names its parent. Inside a Chapter, for example,
                                        // Book 0, Part 1, Chapter 2 and Link 3 give
                                        // ElementType.Chapter. A depth that matches no case, such
                                        // as a Link nested inside another element, creates no
                                        // link.
                                        ElementType elementType = (ElementType)nestingLayer;
                                        switch (elementType)
                                        {
                                            case ElementType.Book:
                                                if (book != null)
                                                {
                                                    link = new Link(book, targetAddressText);
                                                    if (link != null) book.Links.Add(link);
                                                }
                                                break;
                                            case ElementType.Part:
                                                if (part != null)
                                                {
                                                    link = new Link(part, targetAddressText);
                                                    if (link != null) part.Links.Add(link);
                                                }
                                                break;
                                            case ElementType.Chapter:
                                                if (chapter != null)
                                                {
                                                    link = new Link(chapter, targetAddressText);
                                                    if (link != null) chapter.Links.Add(link);
                                                }
                                                break;
                                            case ElementType.Section:
                                                if (section != null)
                                                {
                                                    link = new Link(section, targetAddressText);
                                                    if (link != null) section.Links.Add(link);
                                                }
                                                break;
                                            case ElementType.Paragraph:
                                                if (paragraph != null)
                                                {
                                                    link = new Link(paragraph, targetAddressText);
                                                    if (link != null) paragraph.Links.Add(link);
                                                }
                                                break;
                                        }
                                        break;
                                    case "Footnote":
                                        // Same rules as Link: text is required, spaces are
                                        // stripped the same way, and the owner is chosen from the
                                        // depth.
                                        reader.Read();
                                        if (reader.NodeType != XmlNodeType.Text)
                                            throw new Exception("Invalid HyperBook: Footnote text is exprected.");
                                        string footnoteText = reader.Value;
                                        footnoteText = footnoteText.Replace("        ", "");
                                        footnoteText = footnoteText.Trim();
                                        ElementType otherElementType = (ElementType)nestingLayer;
                                        switch (otherElementType)
                                        {
                                            case ElementType.Book:
                                                if (book != null)
                                                {
                                                    footnote = new Footnote(book, footnoteText);
                                                    if (footnote != null) book.Footnotes.Add(footnote);
                                                }
                                                break;
                                            case ElementType.Part:
                                                if (part != null)
                                                {
                                                    footnote = new Footnote(part, footnoteText);
                                                    if (footnote != null) part.Footnotes.Add(footnote);
                                                }
                                                break;
                                            case ElementType.Chapter:
                                                if (chapter != null)
                                                {
                                                    footnote = new Footnote(chapter, footnoteText);
                                                    if (footnote != null) chapter.Footnotes.Add(footnote);
                                                }
                                                break;
                                            case ElementType.Section:
                                                if (section != null)
                                                {
                                                    footnote = new Footnote(section, footnoteText);
                                                    if (footnote != null) section.Footnotes.Add(footnote);
                                                }
                                                break;
                                            case ElementType.Paragraph:
                                                if (paragraph != null)
                                                {
                                                    footnote = new Footnote(paragraph, footnoteText);
                                                    if (footnote != null) paragraph.Footnotes.Add(footnote);
                                                }
                                                break;
                                        }
                                        break;
                                }
                                break;
                            case XmlNodeType.EndElement:
                                // Balances the increment made for each non-empty start tag, so
                                // after a Paragraph closes the depth is back to its Section's
                                // value.
                                nestingLayer--;
                                break;
                        }
                    }
                    // Reached after the end of the file. A file with no accepted Book element
                    // fails here, and the catch below reports it as unable to load.
                    if (book == null) throw new Exception("Invalid HyperBook: Book is expected.");
                    if (s_library.ContainsKey(filename)) s_library.Remove(filename);
                    s_library.Add(filename, book);
                }
            }
            catch (Exception)   // Something went wrong
            {
                throw new Exception("Unable to load: " + filename);
            }
        }

        public static void UnloadBook(Book book)
        {
            if (!s_initialized)
            {
                throw new Exception("Data.UnloadBook(book): Layer is not initialized.");
            }
            if (book == null)
            {
                throw new Exception("Data.UnloadBook(book): Undefined book.");
            }
            // The key is found by scanning for this very book. A book not in the library gets the
            // placeholder, which Remove does not find.
            string filename = GetBookFilename(book);
            // remove book from library
            if (!s_library.Remove(filename))
            {
                s_initialized = false;
                throw new Exception("Unable to unload: " + filename);
            }
        }

        /// <summary>
        /// Works in two passes: every file is loaded before any link is connected, so a link can
        /// target a book whose file is read later. Each link receives the whole library to resolve
        /// against. Footnotes are not visited.
        /// </summary>
        private static void LoadBooksAndConnectLinks()
        {
            if (!s_initialized)
            {
                throw new Exception("Data.LoadAllBooks: Layer is not initialized.");
            }
            // locate, open, and read all the *.xml files in the book directory
            string[] files = Directory.GetFiles(s_directory + "/", "*.xml", SearchOption.AllDirectories);
            string filename = "";
            foreach (string file in files)
            {
                // The library key is the file's path below the book directory without extension,
                // such as "GardenNotes" or "Extra/Orchard", which LoadBook opens again.
                filename = Path.ChangeExtension(file.Substring(s_directory.Length + 1), null);
                try
                {
                    // LoadBook builds the path again from this key, so the key must be relative to
                    // the book directory.
                    LoadBook(filename);
                }
                catch (Exception error)
                {
                    // The first file that fails stops the scan. Books loaded before it stay in the
                    // dictionary, but the layer now reports itself uninitialized.
                    s_initialized = false;
                    throw error;
                }
            }
            // Visits links at all five levels: book, part, chapter, section and paragraph.
            foreach (Book book in s_library.Values)
            {
                foreach (Link link in book.Links)
                {
                    link.Connect(s_library);
                }
                foreach (Part part in book.Parts)
                {
                    foreach (Link link in part.Links)
                    {
                        link.Connect(s_library);
                    }
                    foreach (Chapter chapter in part.Chapters)
                    {
                        foreach (Link link in chapter.Links)
                        {
                            link.Connect(s_library);
                        }
                        foreach (Section section in chapter.Sections)
                        {
                            foreach (Link link in section.Links)
                            {
                                link.Connect(s_library);
                            }
                            foreach (Paragraph paragraph in section.Paragraphs)
                            {
                                foreach (Link link in paragraph.Links)
                                {
                                    link.Connect(s_library);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes back to the file the book is held under. The empty comment becomes "&lt;key&gt;
        /// in HyperBook format" in the three-argument SaveBookAs.
        /// </summary>
        public static void SaveBook(Book book)
        {
            if (!s_initialized)
            {
                throw new Exception("Data.SaveBook(book): Layer is not initialized.");
            }
            if (book == null)
            {
                throw new Exception("Data.SaveBook(book): Undefined book.");
            }
            string filename = GetBookFilename(book);
            string comment = "";
            SaveBookAs(book, comment, filename);
        }

        /// <summary>
        /// Writes to another key without changing the library, which still maps the book to its old
        /// key. A later SaveBook therefore writes to the old file.
        /// </summary>
        public static void SaveBookAs(Book book, string filename)
        {
            if (!s_initialized)
            {
                throw new Exception("Data.SaveBookAs(book, filename): Layer is not initialized.");
            }
            if (book == null)
            {
                throw new Exception("Data.SaveBookAs(book, filename): Undefined book.");
            }
            if ((String.IsNullOrEmpty(filename)))
            {
                throw new Exception("Data.SaveBookAs(book, filename): Invalid filename: " + filename);
            }
            string comment = "";
            SaveBookAs(book, comment, filename);
        }

        /// <summary>
        /// A null or empty comment is replaced by the default text before delegating.
        /// </summary>
        public static void SaveBook(Book book, string comment)
        {
            if (!s_initialized)
            {
                throw new Exception("Data.SaveBook(book, comment): Layer is not initialized.");
            }
            if (book == null)
            {
                throw new Exception("Data.SaveBook(book, comment): Undefined book.");
            }
            string filename = GetBookFilename(book);
            if (string.IsNullOrEmpty(comment)) comment = filename + " in HyperBook format";
            SaveBookAs(book, comment, filename);
        }

        /// <summary>
        /// Serializes the whole tree to "Books/&lt;filename&gt;.xml", creating or overwriting the
        /// file. The directory must already exist.
        /// </summary>
        public static void SaveBookAs(Book book, string comment, string filename)
        {
            if (!s_initialized)
            {
                throw new Exception("Data.SaveBookAs(book, comment, filename): Layer is not initialized.");
            }
            if (book == null)
            {
                throw new Exception("Data.SaveBookAs(book, comment, filename): Undefined book.");
            }
            // The default comment is built before the file name check, and is not used if that
            // check throws.
            if (string.IsNullOrEmpty(comment)) comment = filename + " in HyperBook format";
            if ((String.IsNullOrEmpty(filename)))
            {
                throw new Exception("Data.SaveBookAs(book, comment, filename): Invalid filename: " + filename);
            }
            try
            {
                // save new book data
                XmlWriterSettings settings = new XmlWriterSettings();
                // UTF-16. XmlTextReader detects this encoding when the file is read back.
                settings.Encoding = Encoding.Unicode;
                settings.ConformanceLevel = ConformanceLevel.Document;
                settings.Indent = true;
                settings.IndentChars = "\t";
                settings.NewLineChars = Environment.NewLine;
                // Line-break characters are written as character references where needed, so line
                // breaks in text and attributes come back unchanged when read.
                settings.NewLineHandling = NewLineHandling.Entitize;
                settings.NewLineOnAttributes = false;
                using (XmlWriter writer = XmlWriter.Create(s_directory + "/" + filename + ".xml", settings))
                {
                    writer.WriteStartDocument();
                    // The comment is padded with spaces. XmlWriter rejects comment text containing
                    // "--", and that failure is reported as unable to save.
                    writer.WriteComment(" " + comment + " ");
                    writer.WriteStartElement("Book");
                    writer.WriteAttributeString("title", book.Title);
                    writer.WriteAttributeString("author", book.Author);
                    writer.WriteAttributeString("publisher", book.Publisher);
                    // Written in the form DateTime.Parse reads back in LoadBook; any time of day
                    // is not stored.
                    writer.WriteAttributeString("publication_date", book.PublicationDate.ToString("yyyy-MM-dd"));
                    writer.WriteAttributeString("volume", book.Volume.ToString());
                    writer.WriteAttributeString("edition", book.Edition);
                    writer.WriteAttributeString("isbn", book.ISBN);
                    // Parts, Chapters, Sections and Paragraphs are written in list order. Their
                    // Number values are not written, because loading numbers them again by
                    // position.
                    foreach (Part part in book.Parts)
                    {
                        writer.WriteStartElement("Part");
                        writer.WriteAttributeString("title", part.Title);
                        foreach (Chapter chapter in part.Chapters)
                        {
                            writer.WriteStartElement("Chapter");
                            writer.WriteAttributeString("title", chapter.Title);
                            foreach (Section section in chapter.Sections)
                            {
                                writer.WriteStartElement("Section");
                                writer.WriteAttributeString("title", section.Title);
                                foreach (Paragraph paragraph in section.Paragraphs)
                                {
                                    writer.WriteStartElement("Paragraph");
                                    // A paragraph whose Page is null is written without a page
                                    // attribute, as LoadBook reads it.
                                    if (paragraph.Page != null) writer.WriteAttributeString("page", paragraph.Page.Number.ToString());
                                    // Paragraph text is written before its Links and Footnotes
                                    // because LoadBook reads the text only immediately after the
                                    // Paragraph start tag.
                                    writer.WriteString(paragraph.Text);
                                    SaveLinksAndFootnotes(writer, paragraph);
                                    writer.WriteEndElement();
                                }
                                // An element's own Links and Footnotes follow its children.
                                // LoadBook assigns them by depth, so where they sit inside the
                                // parent does not affect where they load.
                                SaveLinksAndFootnotes(writer, section);
                                writer.WriteEndElement();
                            }
                            SaveLinksAndFootnotes(writer, chapter);
                            writer.WriteEndElement();
                        }
                        SaveLinksAndFootnotes(writer, part);
                        writer.WriteEndElement();
                    }
                    SaveLinksAndFootnotes(writer, book);
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                    writer.Flush();
                }
            }
            catch (Exception)   // Something went wrong
            {
                // A failure after the file is opened can leave it partly written, since the
                // earlier content was already replaced.
                throw new Exception("Unable to save: " + filename);
            }
        }

        /// <summary>
        /// Writes all Links first and then all Footnotes. Order within each kind is kept, but their
        /// interleaving is not. Each text must be non-empty for LoadBook to read the file back.
        /// </summary>
        private static void SaveLinksAndFootnotes(XmlWriter writer, Element element)
        {
            foreach (Link link in element.Links)
            {
                writer.WriteStartElement("Link");
                writer.WriteString(link.TargetAddress);
                writer.WriteEndElement();
            }
            foreach (Footnote footnote in element.Footnotes)
            {
                writer.WriteStartElement("Footnote");
                writer.WriteString(footnote.Text);
                writer.WriteEndElement();
            }
        }
    }
}
