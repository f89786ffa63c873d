/*
 * A session whose metadata dictionary is built on first read from the design-time site passed to
 * the constructor, and the same instance is then reused.
 */
using System.ComponentModel;

namespace DevExpress.Xpo.Helpers {
    [ToolboxItem(false)]
    public sealed class DefaultSession : Session {
        public DefaultSession(ISite site) {
            this.Site = site;
        }
        public override DevExpress.Xpo.Metadata.XPDictionary Dictionary {
            get {
                if(dict == null)
                    dict = CreateDesignTimeDictionary(Site);
                return dict;
            }
        }
    }
}
