/*
 * A persistent XPO object for a stored quick filter. Each setter goes through SetPropertyValue, so
 * the session sees the change and saves it. The ID key is generated when the object is saved.
 * ParentID and Order are plain integers, and no link to another record is declared here. ImgIndex
 * and Filter are stored as given.
 */
using DevExpress.Xpo;

namespace uSpotted.Models
{
    /// <summary>
    /// A quick filter in the filter tree: a named grid filter string with an icon and a place.
    /// </summary>
    public class Filter_Model : XPLiteObject
    {
        private int _ID;
        /// <summary>
        /// Key(true) makes XPO generate the value on save, so new objects leave ID unset.
        /// </summary>
        [Key(true)]
        public int ID
        {
            get { return _ID; }
            set { SetPropertyValue("ID", ref _ID, value); }
        }

        private int _ParentID;
        public int ParentID
        {
            get { return _ParentID; }
            set { SetPropertyValue("ParentID", ref _ParentID, value); }
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { SetPropertyValue("Name", ref _Name, value); }
        }

        private int _ImgIndex;
        public int ImgIndex
        {
            get { return _ImgIndex; }
            set { SetPropertyValue("ImgIndex", ref _ImgIndex, value); }
        }

        private string _Filter;
        public string Filter
        {
            get { return _Filter; }
            set { SetPropertyValue("Filter", ref _Filter, value); }
        }

        private int _Order;
        public int Order
        {
            get { return _Order; }
            set { SetPropertyValue("Order", ref _Order, value); }
        }

        /// <summary>
        /// XPO creates loaded objects through this constructor. New objects need the session that
        /// will save them.
        /// </summary>
        public Filter_Model(Session session) : base(session)
        { }
    }
}
