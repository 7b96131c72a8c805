// Stand-in for Unity's UnityEngine.UI: labels, images, buttons and the input field.
namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public class Button : Behaviour { }

    public class InputField : Behaviour
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);

        public OnValidateInput onValidateInput;
        public Text textComponent;
        public string text = "";

        /// <summary>A typed character: passed through onValidateInput, then added unless it became '\0'.</summary>
        public void Type(char c)
        {
            if (onValidateInput != null) c = onValidateInput(text, text.Length, c);
            if (c == '\0') return;
            text += c;
            if (textComponent != null) textComponent.text = text;
        }
    }
}
