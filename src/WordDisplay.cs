using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows a word in its Text; wordinputicin sets yesilicin for one side, whose words show green.
/// </summary>
public class WordDisplay : MonoBehaviour
{
    public Text text;
    public bool yesilicin;

    void Update()
    {
        text.color = yesilicin ? Color.green : Color.white;
    }

    public void SetWord(string word)
    {
        text.text = word;
    }

    public void RemoveLetter()
    {
        text.text = text.text.Remove(0, 1);
    }

    public void RemoveWord()
    {
        Destroy(gameObject);
    }
}
