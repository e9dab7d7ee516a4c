using UnityEngine;

/// <summary>
/// Writes a book's data into the augmentation: its TextMesh children BookTitle and BookAuthor,
/// and the material of its child BookThumb.
/// </summary>
public class BookInformationParser
{
    private GameObject mBookObject;

    public void SetBookObject(GameObject bookObject)
    {
        mBookObject = bookObject;
    }

    public void UpdateBookData(BookData bookData)
    {
        mBookObject.transform.Find("BookTitle").GetComponent<TextMesh>().text = bookData.BookTitle;
        mBookObject.transform.Find("BookAuthor").GetComponent<TextMesh>().text = bookData.BookAuthor;
    }

    public void UpdateBookThumb(Texture2D bookThumb)
    {
        mBookObject.transform.Find("BookThumb").GetComponent<Renderer>().material.mainTexture = bookThumb;
    }
}
