/*
 * Stand-in for the Microsoft Word spell checker (Word.SpellCheck), which cannot be had here. It
 * hands on to WeCantSpell.Hunspell with the en_US dictionary of Debian's hunspell-en-us package.
 */
using System.Collections.Generic;
using WeCantSpell.Hunspell;

namespace Word
{
    public class SpellCheck
    {
        static WordList dictionary;

        public SpellCheck()
        {
            if (dictionary == null)
            {
                dictionary = WordList.CreateFromFiles("/usr/share/hunspell/en_US.dic", "/usr/share/hunspell/en_US.aff");
            }
        }

        // Word checks a word without the punctuation around it, and an empty one as spelt right.
        public bool CheckSpelling(string word)
        {
            word = Bare(word);
            return word.Length == 0 || dictionary.Check(word);
        }

        public IEnumerable<string> GetSpellingSuggestions(string word)
        {
            return dictionary.Suggest(Bare(word));
        }

        static string Bare(string word)
        {
            int start = 0;
            int end = word.Length;
            while (start < end && !char.IsLetterOrDigit(word[start]))
            {
                start++;
            }
            while (end > start && !char.IsLetterOrDigit(word[end - 1]))
            {
                end--;
            }
            return word.Substring(start, end - start);
        }
    }
}
