// Stand-in for FairyGUI's TypingEffect: types a text field's text out one character at a time.
using System.Collections;
using UnityEngine;

namespace FairyGUI
{
    /// <summary>
    /// Shows a text field's text a character at a time; Start takes the text, Print types it.
    /// </summary>
    public class TypingEffect
    {
        private readonly GTextField textField;
        private string fullText;
        private int shown;
        private bool started;

        public TypingEffect(GTextField textField)
        {
            this.textField = textField;
        }

        /// <summary>
        /// Keeps the field's text and empties the field.
        /// </summary>
        public void Start()
        {
            fullText = textField.text;
            shown = 0;
            started = true;
            textField.text = "";
        }

        /// <summary>
        /// A coroutine showing one more character each interval seconds until all are shown
        /// (or printing is stopped).
        /// </summary>
        public IEnumerator Print(float interval)
        {
            // The real effect only hides and shows glyphs; once the field holds another text (a new
            // effect's), this one stops rather than write over it.
            while (started && shown < fullText.Length && textField.text == fullText.Substring(0, shown))
            {
                shown++;
                textField.text = fullText.Substring(0, shown);
                yield return new WaitForSeconds(interval);
            }
            started = false;
        }

        /// <summary>
        /// Shows the rest of the text at once and stops printing.
        /// </summary>
        public void PrintAll(float interval)
        {
            Cancel();
        }

        /// <summary>
        /// Stops printing and shows the whole text.
        /// </summary>
        public void Cancel()
        {
            if (!started)
            {
                return;
            }
            started = false;
            shown = fullText.Length;
            textField.text = fullText;
        }
    }
}
