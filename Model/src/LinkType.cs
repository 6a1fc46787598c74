using System;

/// <summary>
/// Enum defining the different types of links within a book.
/// </summary>
namespace Model
{
    /// <summary>
    /// Members run from coarsest to finest, and reordering them changes their numeric values.
    /// </summary>
    public enum LinkType
    {
        Book,
        Part,
        Chapter,
        Section,
        Paragraph,
        Word,
        Letter
    }
}
