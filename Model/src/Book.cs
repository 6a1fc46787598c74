using System;
using System.Collections.Generic;

namespace Model
{
    public class Book : Element
    {
        /// <summary>
        /// A book is a root: it has no parent, its number is 0 and no title is passed.
        /// </summary>
        public Book() : base(null, 0, null)
        {
        }

        public override string Id { get { return Title; } }

        /// <summary>
        /// Only Parts are children, so Pages never appear in the browse tree.
        /// </summary>
        public override IEnumerable<Element> Children { get { return Parts; } }

        public string Author { get; set; }

        public string Publisher { get; set; }

        public DateTime PublicationDate { get; set; }

        public int Volume { get; set; }

        public string Edition { get; set; }

        public string ISBN { get; set; }

        public List<Part> Parts { get; } = new List<Part>();

        public List<Page> Pages { get; } = new List<Page>();
    }
}
