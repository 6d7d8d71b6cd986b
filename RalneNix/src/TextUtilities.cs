using System;
using System.Globalization;
using System.Text;

namespace RalneNix
{
    /// <summary>
    /// Text clean-up for names and descriptions, which the device stores one byte per character.
    /// </summary>
    public static class TextUtilities
    {
        /// <summary>
        /// Returns the text without accents, so "Štvrtok" gives "Stvrtok".
        /// </summary>
        public static string RemoveDiacritics(string text)
        {
            StringBuilder withoutDiacritics = new StringBuilder();
            foreach (char c in text.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    withoutDiacritics.Append(c);
            }
            return withoutDiacritics.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>
        /// Turns each line break, "\r\n", "\n" or "\r", into one space.
        /// </summary>
        public static string changeNewLineWithSpace(string text)
        {
            return text.Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' ');
        }
    }
}
