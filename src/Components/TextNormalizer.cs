using System.Collections.Generic;
using System.Text;

namespace MellazaImage.Components
{
    /// <summary>
    /// Text conversions for names typed or stored in the old Vietnamese TCVN3 fonts and for file
    /// names.
    /// </summary>
    public static class TextNormalizer
    {
        // TCVN 5712 (VN3): the codes 0xA1 to 0xFE that hold letters, each with its Unicode letter.
        // Text read as ANSI keeps each code as the character of the same number.
        private const string Tcvn3Codes =
            "\u00A1\u00A2\u00A3\u00A4\u00A5\u00A6\u00A7\u00A8\u00A9\u00AA\u00AB\u00AC\u00AD\u00AE" +
            "\u00B5\u00B6\u00B7\u00B8\u00B9\u00BB\u00BC\u00BD\u00BE\u00C6\u00C7\u00C8\u00C9\u00CA\u00CB" +
            "\u00CC\u00CE\u00CF\u00D0\u00D1\u00D2\u00D3\u00D4\u00D5\u00D6\u00D7\u00D8\u00DC\u00DD\u00DE" +
            "\u00DF\u00E1\u00E2\u00E3\u00E4\u00E5\u00E6\u00E7\u00E8\u00E9\u00EA\u00EB\u00EC\u00ED\u00EE" +
            "\u00EF\u00F1\u00F2\u00F3\u00F4\u00F5\u00F6\u00F7\u00F8\u00F9\u00FA\u00FB\u00FC\u00FD\u00FE";
        private const string UnicodeLetters =
            "ĂÂÊÔƠƯĐăâêôơưđ" +
            "àảãáạằẳẵắặầẩẫấậ" +
            "èẻẽéẹềểễếệìỉĩíị" +
            "òỏõóọồổỗốộờởỡớợ" +
            "ùủũúụừửữứựỳỷỹýỵ";

        private static Dictionary<char, char> tcvn3Table;

        public static string TCVN3_ANSI_To_Unicode(string text)
        {
            if (tcvn3Table == null)
            {
                tcvn3Table = new Dictionary<char, char>();
                for (int i = 0; i < Tcvn3Codes.Length; i++)
                {
                    tcvn3Table[Tcvn3Codes[i]] = UnicodeLetters[i];
                }
            }
            StringBuilder result = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                char letter;
                result.Append(tcvn3Table.TryGetValue(c, out letter) ? letter : c);
            }
            return result.ToString();
        }

        /// <summary>
        /// Each character a Windows file name can't hold becomes "_".
        /// </summary>
        public static string MakeFileName(string text)
        {
            StringBuilder result = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                result.Append("\\/:*?\"<>|".IndexOf(c) >= 0 ? '_' : c);
            }
            return result.ToString();
        }
    }
}
