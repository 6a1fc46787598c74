using System.Collections.Generic;

namespace Model
{
    public class Section : Element
    {
        public Section(Chapter chapter, int number, string title) : base(chapter, number, title)
        {
        }

        /// <summary>
        /// Its paragraphs are its children, so Link.Connect counts into them.
        /// </summary>
        public override IEnumerable<Element> Children { get { return Paragraphs; } }

        public List<Paragraph> Paragraphs { get; } = new List<Paragraph>();
    }
}
