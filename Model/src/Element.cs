using System.Collections.Generic;

namespace Model
{
    /// <summary>
    /// Base of every level of a book: Book, Part, Chapter, Section and Paragraph.
    /// </summary>
    public abstract class Element
    {
        // 1-based position of the element within its parent; 0 for a Book
        protected readonly int Number;

        protected Element(Element parent, int number, string title)
        {
            Parent = parent;
            Number = number;
            Title = title;
        }

        public Element Parent { get; private set; }    // null for a Book

        public string Title { get; set; }

        // unique, readable name: "Garden Notes:1.2.1.3" is paragraph 3 of section 1 of chapter 2 of part 1
        public virtual string Id { get { return Parent.Id + "." + Number; } }

        public abstract IEnumerable<Element> Children { get; }

        public List<Link> Links { get; } = new List<Link>();

        public List<Footnote> Footnotes { get; } = new List<Footnote>();
    }
}
