/*
 * Holds the spot category tree: a Category pairs one root category with its subcategories, and
 * each subcategory carries its tag codes. TagCode parses a compact tag string into a category
 * number, a letter key and a numeric value.
 */
using System.Collections.Generic;

using SELLEVEL;

namespace NNTP.SpotCategories
{
    /// <summary>
    /// These structs hold List members, so copies share the same lists.
    /// </summary>
    public struct Category
    {
        public RootCat RootCat { get; set; }
        public List<SubCat> SubCat { get; set; }
    }

    public struct RootCat
    {
        public int Key;
        public string Description;

        public RootCat(int key, string description)
        {
            Key = key;
            Description = description;
        }
    }

    public struct SubCat
    {
        public int Key;
        public string Description;
        public List<TagCode> TagCodes;

        public SubCat(int key, string description, List<TagCode> tagCodes)
        {
            Key = key;
            Description = description;
            TagCodes = tagCodes;
        }
    }

    public class TagCode
    {
        public static char[] GenreChar = new char[] { 'd', 'd', 'c', 'b' };
        public static int[] GenreCharInt = new int[] { 3, 3, 2, 1 };
        public int Cat;
        public char Key;
        public int Value;
        public string Description;

        public TagCode(char key)
        {
            Key = key;
        }

        /// <summary>
        /// Characters before the first letter build Cat, a letter sets Key, and every later
        /// non-letter builds Value; a second letter only replaces Key.
        /// </summary>
        public TagCode(string tagString)
        {
            foreach (var c in tagString)
            {
                if (char.IsLetter(c)) // A letter sets the key
                    Key = c;
                else if (Key == default(char)) // Part of the Cat "number"
                    Cat = Cat.AppendValue(c);
                else // Everything but the Cat "number" and the Key is part of a value
                    Value = Value.AppendValue(c);
            }

            // Cat is lowered by one after parsing; with nothing before the letter it stays 0 and
            // ends as -1.
            Cat--;
        }

        public void appendToValue(char value)
        {
            // Appends one digit: for example, Value 12 with '3' gives 123. A non-digit throws
            // FormatException, and too many digits throw OverflowException.
            Value = int.Parse(string.Format("{0}{1}", Value, value));
        }

        public override string ToString()
        {
            // Cat is left out, so Key 'd' with Value 3 gives "d3".
            return string.Format("{0}{1}", Key, Value);
        }
    }
}
