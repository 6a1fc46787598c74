namespace Model
{
    public class Footnote
    {
        // the owner keeps the footnote in its Footnotes list
        public Footnote(Element owner, string text)
        {
            Text = text;
        }

        public string Text { get; private set; }
    }
}
