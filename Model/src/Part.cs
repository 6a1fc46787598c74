using System.Collections.Generic;

namespace Model
{
    public class Part : Element
    {
        public Part(Book book, int number, string title) : base(book, number, title)
        {
        }

        /// <summary>
        /// A part joins the book's Id with ":" where deeper levels use ".", giving "Garden
        /// Notes:1".
        /// </summary>
        public override string Id { get { return Parent.Id + ":" + Number; } }

        public override IEnumerable<Element> Children { get { return Chapters; } }

        public List<Chapter> Chapters { get; } = new List<Chapter>();
    }
}
