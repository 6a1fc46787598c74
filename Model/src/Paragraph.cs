using System.Collections.Generic;

namespace Model
{
    public class Paragraph : Element
    {
        /// <summary>
        /// The title comes from the number, e.g. "Paragraph 3".
        /// </summary>
        public Paragraph(Section section, Page page, int number, string text) : base(section, number, "Paragraph " + number)
        {
            Page = page;
            Text = text;
        }

        /// <summary>
        /// A new empty list on each call.
        /// </summary>
        public override IEnumerable<Element> Children { get { return new List<Element>(); } }

        public Page Page { get; private set; }     // null when no page was given before this paragraph

        public string Text { get; set; }
    }
}
