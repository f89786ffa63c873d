using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using NNTP.SpotCategories;

namespace uSpotted
{
    /// <summary>
    /// A spot as read from its overview header (XOVER From and Subject).
    /// </summary>
    public class Spot
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string Tag { get; set; }
        public int ArticleID { get; set; }
        public string MessageID { get; set; }
        public string Poster { get; set; }
        public DateTime DateTime { get; set; }
        /// <summary>1-4, the keys of Categories' _cats.</summary>
        public int Category { get; set; }
        /// <summary>Keys of Categories' _tags, -1 when the header has no such code.</summary>
        public int SubCat { get; set; }
        public int Genre { get; set; }
        public List<TagCode> TagCodes { get; set; }
        public long FileSize { get; set; }

        public Spot() { }

        /// <summary>
        /// From is "Poster &lt;key@HEADER&gt;", HEADER's dot-separated fields being: category digit,
        /// key-id digit and the codes (letter and two digits, e.g. a09b04d11); file size in bytes; a
        /// number; Unix time of posting; then the signature. Subject is "Title | Tag", the tag
        /// optional. Throws for an article that is not a spot.
        /// </summary>
        public Spot(int articleId, string messageId, string from, string subject)
        {
            Match m = Regex.Match(from.Trim(), @"^(.*)<[^<>@]*@([1-4])\d((?:[a-z]\d\d)*)\.(\d+)\.\d+\.(\d+)(?:\.[^<>]*)?>$");
            if (!m.Success)
                throw new FormatException("Not a spot: " + from);

            ID = articleId;
            ArticleID = articleId;
            MessageID = messageId.Trim('<', '>');
            Poster = m.Groups[1].Value.Trim();
            Category = int.Parse(m.Groups[2].Value);
            FileSize = long.Parse(m.Groups[4].Value);
            DateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(long.Parse(m.Groups[5].Value)).ToLocalTime();

            TagCodes = new List<TagCode>();
            foreach (char c in m.Groups[3].Value)
            {
                if (char.IsLetter(c))
                    TagCodes.Add(new TagCode(c) { Cat = Category - 1 });
                else
                    TagCodes.Last().appendToValue(c);
            }
            SubCat = TagKey('a', 0);
            Genre = TagKey(TagCode.GenreChar[Category - 1], TagCode.GenreCharInt[Category - 1]);

            int bar = subject.LastIndexOf('|');
            Title = (bar < 0 ? subject : subject.Substring(0, bar)).Trim();
            Tag = bar < 0 ? "" : subject.Substring(bar + 1).Trim();
        }

        /// <summary>Categories' _tags key of the first code with this letter: category*1000 + group*100 + value.</summary>
        private int TagKey(char letter, int group)
        {
            TagCode code = TagCodes.FirstOrDefault(t => t.Key == letter);
            return code == null ? -1 : Category * 1000 + group * 100 + code.Value;
        }
    }
}
