/*
 * Forwards each character typed into the input field to WordManager.TypeLetter and lets it through
 * unchanged.
 */
using UnityEngine;
using UnityEngine.UI;
using Photon;

public class WordInput : Photon.MonoBehaviour
{
    public InputField mainInputField;
    public TouchScreenKeyboard keyboard;
    public WordManager wordManager;

    void Start()
    {
        // onValidateInput runs for each added character; the lambda ignores the text and index and
        // returns the same char, so the field's content is not altered here.
        mainInputField.onValidateInput += delegate (string input, int charIndex, char addedChar) { return MyValidate(addedChar); };
    }
    private char MyValidate(char charToValidate)
    {
        wordManager.TypeLetter(charToValidate);
        return charToValidate;
    }
}
