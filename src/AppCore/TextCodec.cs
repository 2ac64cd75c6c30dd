using System.Globalization;
using System.Text;

namespace AppCore
{
    /// <summary>
    /// Certificate numbers name folders and PDF files in encoded form: each character a file name
    /// can't hold, and the % sign itself, is written as % and two hex digits ("123/QĐ" is
    /// "123%2FQĐ").
    /// </summary>
    public class TextCodec
    {
        private const string EncodedCharacters = "\\/:*?\"<>|%";

        public string EncodeText(string text)
        {
            StringBuilder result = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                if (EncodedCharacters.IndexOf(c) >= 0)
                {
                    result.Append('%').Append(((int)c).ToString("X2"));
                }
                else
                {
                    result.Append(c);
                }
            }
            return result.ToString();
        }

        public string DecodeText(string text)
        {
            StringBuilder result = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                int code;
                if (text[i] == '%' && i + 2 < text.Length
                    && int.TryParse(text.Substring(i + 1, 2), NumberStyles.AllowHexSpecifier, null, out code))
                {
                    result.Append((char)code);
                    i += 2;
                }
                else
                {
                    result.Append(text[i]);
                }
            }
            return result.ToString();
        }
    }
}
