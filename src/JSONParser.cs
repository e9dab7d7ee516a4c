using UnityEngine;

/// <summary>
/// Turns the JSON server's reply into a BookData.
/// </summary>
public class JSONParser
{
    public BookData ParseString(string jsonString)
    {
        return JsonUtility.FromJson<BookData>(jsonString);
    }
}
