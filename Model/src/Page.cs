using System.Collections.Generic;

namespace Model
{
    public class Page
    {
        /// <summary>
        /// The book argument is not stored; a page keeps only its number.
        /// </summary>
        public Page(Book book, int number)
        {
            Number = number;
        }

        public int Number { get; private set; }

        public List<Paragraph> Paragraphs { get; } = new List<Paragraph>();
    }
}
