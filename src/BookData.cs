using System;

/// <summary>
/// A book's data as the JSON server sends it; the field names match the JSON keys.
/// </summary>
[Serializable]
public class BookData
{
    public string BookTitle;
    public string BookAuthor;
    public string BookDetailUrl;
    public string BookThumbUrl;
}
