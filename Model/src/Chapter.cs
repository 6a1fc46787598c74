using System.Collections.Generic;

namespace Model
{
    public class Chapter : Element
    {
        /// <summary>
        /// The parent of a chapter is always a Part.
        /// </summary>
        public Chapter(Part part, int number, string title) : base(part, number, title)
        {
        }

        /// <summary>
        /// Sections are the children, matching the Chapter level in BrowseWindow's ChildrenGetter.
        /// </summary>
        public override IEnumerable<Element> Children { get { return Sections; } }

        public List<Section> Sections { get; } = new List<Section>();
    }
}
