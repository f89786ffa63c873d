/*
 * Maps one spot record to the Spots_v2 table through DevExpress XPO, with the string MessageID as
 * primary key. Every setter goes through SetPropertyValue, which stores the value and raises XPO's
 * change notification, so the session knows the object changed and writes it on save. The
 * DisplayName captions are partly Dutch and show in bound grids and editors. FileSize is persisted
 * through ByteValueConverter rather than directly. Application code builds objects with a Session,
 * and the two protected constructors serve XPO's own loading.
 */
using DevExpress.Xpo;
using System;
using System.Net.Mail;
using System.Xml.Serialization;

namespace uSpotted.Models
{
    /// <summary>
    /// The table name is fixed here, so renaming the class does not change which table is read or
    /// written.
    /// </summary>
    [Persistent("Spots_v2")]
    public class Spot_Model_Ex : XPLiteObject
    {
        /// <summary>
        /// SpotID is an ordinary column; identity comes from MessageID, so nothing here keeps
        /// SpotID unique.
        /// </summary>
        private int _SpotID;
        [DisplayName("Spot ID")]
        public int SpotID
        {
            get { return _SpotID; }
            // The name string must match the property name exactly, or change notifications and
            // bound controls refer to the wrong member.
            set { SetPropertyValue("SpotID", ref _SpotID, value); }
        }

        private bool _IsRead;
        [DisplayName("Gelezen")]
        public bool IsRead
        {
            get { return _IsRead; }
            set { SetPropertyValue("IsRead", ref _IsRead, value); }
        }

        /// <summary>
        /// Starred is an int rather than a flag, and no range is enforced here.
        /// </summary>
        private int _Starred;
        [DisplayName("Starred")]
        public int Starred
        {
            get { return _Starred; }
            set { SetPropertyValue("Starred", ref _Starred, value); }
        }

        private int _ArticleID;
        [DisplayName("Article")]
        public int ArticleID
        {
            get { return _ArticleID; }
            set { SetPropertyValue("ArticleID", ref _ArticleID, value); }
        }

        private string _MessageID;
        /// <summary>
        /// As the key, MessageID must be set and unique before the object is saved, since XPO does
        /// not generate string keys.
        /// </summary>
        [Key, DisplayName("Message ID")]
        public string MessageID
        {
            get { return _MessageID; }
            set { SetPropertyValue("MessageID", ref _MessageID, value); }
        }

        private string _Title;
        [DisplayName("Titel")]
        public string Title
        {
            get { return _Title; }
            set { SetPropertyValue("Title", ref _Title, value); }
        }

        private string _Poster;
        [DisplayName("Poster")]
        public string Poster
        {
            get { return _Poster; }
            set { SetPropertyValue("Poster", ref _Poster, value); }
        }

        private string _Tag;
        [DisplayName("Tag")]
        public string Tag
        {
            get { return _Tag; }
            set { SetPropertyValue("Tag", ref _Tag, value); }
        }

        private string _TagCodes;
        [DisplayName("TagCodes")]
        public string TagCodes
        {
            get { return _TagCodes; }
            set { SetPropertyValue("TagCodes", ref _TagCodes, value); }
        }

        private DateTime _Timestamp;
        [DisplayName("Datum")]
        public DateTime Timestamp
        {
            get { return _Timestamp; }
            set { SetPropertyValue("Timestamp", ref _Timestamp, value); }
        }

        private string _Category;
        [DisplayName("Categorie")]
        public string Category
        {
            get { return _Category; }
            set { SetPropertyValue("Category", ref _Category, value); }
        }

        private string _SubCategory;
        [DisplayName("Subcategorie")]
        public string SubCategory
        {
            get { return _SubCategory; }
            set { SetPropertyValue("SubCategory", ref _SubCategory, value); }
        }

        private string _Genre;
        [DisplayName("Genre")]
        public string Genre
        {
            get { return _Genre; }
            set { SetPropertyValue("Genre", ref _Genre, value); }
        }

        /// <summary>
        /// The column value passes through ByteValueConverter on load and save, so the stored form
        /// may differ from this string.
        /// </summary>
        private string _fileSize;
        [DisplayName("Grootte")]
        [ValueConverter(typeof(ByteValueConverter))]
        public string FileSize
        {
            get { return _fileSize; }
            set { SetPropertyValue("FileSize", ref _fileSize, value); }
        }

        /// <summary>
        /// Used by application code; the new object belongs to this session and is tracked by it.
        /// </summary>
        public Spot_Model_Ex(Session session) : base(session)
        { }

        /// <summary>
        /// This constructor and the next are protected because only XPO needs them when it builds
        /// instances while loading.
        /// </summary>
        protected Spot_Model_Ex() : base() { }

        protected Spot_Model_Ex(Session session, DevExpress.Xpo.Metadata.XPClassInfo classInfo)
            : base(session, classInfo) { }
    }
}
