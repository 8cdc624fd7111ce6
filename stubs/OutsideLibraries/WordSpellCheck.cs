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

        public bool CheckSpelling(string word)
        {
            return dictionary.Check(word);
        }

        public IEnumerable<string> GetSpellingSuggestions(string word)
        {
            return dictionary.Suggest(word);
        }
    }
}
