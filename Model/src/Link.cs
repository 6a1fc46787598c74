using System;
using System.Collections.Generic;

namespace Model
{
    public class Link
    {
        // the owner keeps the link in its Links list
        public Link(Element owner, string targetAddress)
        {
            TargetAddress = targetAddress;
        }

        /// <summary>
        /// A book's file name, optionally followed by ":" and up to six 1-based numbers joined by
        /// "." that count into parts, chapters, sections, paragraphs, then a word and a letter of
        /// that paragraph, e.g. "GardenNotes:1.2.1.3.4".
        /// </summary>
        public string TargetAddress { get; private set; }

        // the element the address reaches (a Word or Letter link reaches its paragraph); null until
        // connected and when the address reaches nothing
        public Element Target { get; private set; }

        public void Connect(Dictionary<string, Book> library)
        {
            Target = null;
            string[] address = TargetAddress.Split(new char[] { ':' }, 2);
            Book book;
            if (!library.TryGetValue(address[0], out book)) return;
            string[] numbers = address.Length > 1 ? address[1].Split('.') : new string[0];
            if (numbers.Length > (int)LinkType.Letter) return;
            Element element = book;
            string word = null;
            for (int level = 1; level <= numbers.Length; level++)
            {
                int number;
                if (!int.TryParse(numbers[level - 1], out number) || number < 1) return;
                LinkType type = (LinkType)level;
                if (type == LinkType.Word)
                {
                    string[] words = ((Paragraph)element).Text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    if (number > words.Length) return;
                    word = words[number - 1];
                }
                else if (type == LinkType.Letter)
                {
                    if (number > word.Length) return;
                }
                else
                {
                    List<Element> children = new List<Element>(element.Children);
                    if (number > children.Count) return;
                    element = children[number - 1];
                }
            }
            Target = element;
        }
    }
}
