/*
 * A persistent XPO object for a spot in the older table, keyed by MessageID. Each setter goes
 * through SetPropertyValue, so the session sees the change. Category, SubCategory, Genre and
 * TagCodes are plain strings here. FileSize passes through ByteValueConverter between the property
 * and its column. The P1 test saves one record with FileSize '1,5 KB' and expects the same text
 * back after Installed.Update moves the record to Spot_Model_Ex.
 */
using DevExpress.Xpo;
using System;

namespace uSpotted.Models
{
    /// <summary>
    /// The spot record of the first database format, in its own table; Installed.Update moves its
    /// rows to Spot_Model_Ex.
    /// </summary>
    public class Spot_Model : XPLiteObject
    {
        private int _SpotID;
        public int SpotID
        {
            get { return _SpotID; }
            set { SetPropertyValue("SpotID", ref _SpotID, value); }
        }

        private int _ArticleID;
        public int ArticleID
        {
            get { return _ArticleID; }
            set { SetPropertyValue("ArticleID", ref _ArticleID, value); }
        }

        private string _MessageID;
        /// <summary>
        /// [Key] without true means the key is not generated: the caller must set MessageID before
        /// saving, and each MessageID can be stored only once.
        /// </summary>
        [Key]
        public string MessageID
        {
            get { return _MessageID; }
            set { SetPropertyValue("MessageID", ref _MessageID, value); }
        }

        private string _Title;
        public string Title
        {
            get { return _Title; }
            set { SetPropertyValue("Title", ref _Title, value); }
        }

        private string _Poster;
        public string Poster
        {
            get { return _Poster; }
            set { SetPropertyValue("Poster", ref _Poster, value); }
        }

        private string _Tag;
        public string Tag
        {
            get { return _Tag; }
            set { SetPropertyValue("Tag", ref _Tag, value); }
        }

        private string _TagCodes;
        public string TagCodes
        {
            get { return _TagCodes; }
            set { SetPropertyValue("TagCodes", ref _TagCodes, value); }
        }

        private DateTime _Timestamp;
        /// <summary>
        /// A non-nullable DateTime. A record saved without one stores the default value, and P1
        /// shows that a column holding text that is not a date makes loading fail.
        /// </summary>
        public DateTime Timestamp
        {
            get { return _Timestamp; }
            set { SetPropertyValue("Timestamp", ref _Timestamp, value); }
        }

        private string _Category;
        public string Category
        {
            get { return _Category; }
            set { SetPropertyValue("Category", ref _Category, value); }
        }

        private string _SubCategory;
        public string SubCategory
        {
            get { return _SubCategory; }
            set { SetPropertyValue("SubCategory", ref _SubCategory, value); }
        }

        private string _Genre;
        public string Genre
        {
            get { return _Genre; }
            set { SetPropertyValue("Genre", ref _Genre, value); }
        }

        private string _fileSize;
        /// <summary>
        /// ByteValueConverter converts between this string and the stored column. P1 expects '1,5
        /// KB' to come back unchanged.
        /// </summary>
        [ValueConverter(typeof(ByteValueConverter))]
        public string FileSize
        {
            get { return _fileSize; }
            set { SetPropertyValue("FileSize", ref _fileSize, value); }
        }

        /// <summary>
        /// XPO creates loaded objects through this constructor. New objects need the session that
        /// will save them.
        /// </summary>
        public Spot_Model(Session session) : base(session)
        { }
    }
}
