using System;

namespace AppService.Documentation.HelpPage
{
    /// <summary>
    /// A sample shown as the text it holds, not passed through a formatter.
    /// </summary>
    public class TextSample
    {
        public TextSample(string text)
        {
            Text = text ?? throw new ArgumentNullException(nameof(text));
        }

        public string Text { get; }

        public override string ToString()
        {
            return Text;
        }
    }
}
