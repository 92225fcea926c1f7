/*
 * Masks each listed word with asterisks of the same length, matching whole words only and ignoring
 * case. CensorshipText makes one pass per word over the text left by the previous pass. It uses
 * IndexOfWord to find each next match whose neighbouring characters are not letters or digits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Forbidden_words
{
    class Censorship
    {
        /// <summary>
        /// Working copy that starts as the input and is replaced after each word's pass, so masking
        /// builds up.
        /// </summary>
        private string censorshipText;

        public IEnumerable<string> CensorshipWords { get; set; }

        public string InputText { get; set; }

        public Censorship(string inputText, IEnumerable<string> words)
        {
            this.InputText = inputText;
            this.CensorshipWords = words;
            this.censorshipText = inputText;
        }

        /// <summary>
        /// Returns the first case-insensitive match at or after startIndex whose neighbours, where
        /// present, are not letters or digits. A match inside a longer word retries one position
        /// later by recursion, and -1 means no match.
        /// </summary>
        private static int IndexOfWord(string text, string word, int startIndex)
        {
            int actualIndex = -1;
            if (text.Length < word.Length)
            {
                return -1;
            }

            if (startIndex == 0 && String.Equals(text, word, StringComparison.OrdinalIgnoreCase))
            {
                return 0;
            }


            int index = text.IndexOf(word, startIndex, StringComparison.OrdinalIgnoreCase);
            if (index < 0)
            {
                return -1;
            }
            // For a match at the start, only the next character decides. For example, PHP in
            // PHP4NET is rejected because 4 is a digit.
            if (index == 0)
            {
                if (Char.IsLetterOrDigit(text[index + word.Length]))
                {
                    actualIndex = IndexOfWord(text, word, index + 1);
                }
                else
                {
                    actualIndex = index;
                }
            }
            else if (index == text.Length - word.Length)
            {
                // For a match that ends the text, only the preceding character decides.
                if (Char.IsLetterOrDigit(text[index - 1]))
                {
                    actualIndex = IndexOfWord(text, word, index + 1);
                }
                else
                {
                    actualIndex = index;
                }
            }
            else
            {
                if (Char.IsLetterOrDigit(text[index + word.Length]) || Char.IsLetterOrDigit(text[index - 1]))
                {
                    actualIndex = IndexOfWord(text, word, index + 1);
                }
                else
                {
                    actualIndex = index;
                }
            }


            return actualIndex;
        }
        public string CensorshipText()
        {
            foreach (var word in this.CensorshipWords)
            {
                var censored = new StringBuilder(this.InputText.Length * 2);
                int readIndex = 0;
                int badWordIndex = IndexOfWord(censorshipText, word, readIndex);
                while (badWordIndex >= 0)
                {
                    censored.Append(censorshipText.Substring(readIndex, badWordIndex - readIndex));
                    censored.Append(new String('*', word.Length));
                    // Masks keep the word's length, so the output length equals the input position
                    // reached and serves as the next read index.
                    readIndex = censored.Length;
                    badWordIndex = IndexOfWord(censorshipText, word, readIndex);
                }
                // Copies the tail after the last match, which works because the lengths line up as
                // above.
                if (censored.Length < censorshipText.Length)
                {
                    censored.Append(censorshipText.Substring(censored.Length));
                }
                censorshipText = censored.ToString();
            }
            return censorshipText;
        }

    }
}
