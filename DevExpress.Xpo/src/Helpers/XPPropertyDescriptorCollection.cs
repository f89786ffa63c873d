/*
 * A property descriptor collection that creates XPPropertyDescriptor instances on demand, by name,
 * for one class. Each constructor starts from an empty base collection and fills it by calling
 * Find. It uses either the names of the given descriptors or every public member of the class.
 * Find returns a cached descriptor, or checks that the name resolves to a member path before
 * creating and adding a new one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Drawing.Imaging;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;

namespace DevExpress.Xpo.Helpers {
    public sealed class XPPropertyDescriptorCollection : PropertyDescriptorCollection {
        XPClassInfo objectType;
        Session session;
        /// <summary>
        /// Only the names of the passed descriptors are used. Descriptors are recreated for this
        /// class, and names that do not resolve are dropped silently.
        /// </summary>
        public XPPropertyDescriptorCollection(Session session, XPClassInfo objectType, ICollection descriptors) : base(null){
            this.objectType = objectType;
            this.session = session;
            foreach(PropertyDescriptor pd in descriptors) {
                Find(pd.Name, false);
            }
        }
        public XPPropertyDescriptorCollection(Session session, XPClassInfo objectType, PropertyDescriptor[] descriptors) : base(null){
            this.objectType = objectType;
            this.session = session;
            foreach(PropertyDescriptor pd in descriptors) {
                Find(pd.Name, false);
            }
        }
        public XPPropertyDescriptorCollection(Session session, XPClassInfo objectType) : base (null){
            this.objectType = objectType;
            this.session = session;
            foreach(XPMemberInfo mi in objectType.Members) {
                if(mi.IsPublic) {
                    Find(mi.Name, false);
                }
            }
        }
        public override PropertyDescriptor Find(string name, bool ignoreCase) {
            if(name == null || name.Length == 0) {
                return null;
            }
            PropertyDescriptor pd = base.Find(name, ignoreCase);
            if(pd == null) {
                // An empty or unresolvable member path makes Find return null without adding
                // anything.
                MemberInfoCollection mic = new MemberInfoCollection(objectType, XPPropertyDescriptor.GetMemberName(name), true, false);
                if(mic.Count == 0) {
                    return null;
                }
                // Names ending in "!" or "!Key" are accepted only when the last member of the path
                // is a reference.
                if(name.EndsWith("!") || name.EndsWith("!Key")) {
                    if(mic[mic.Count - 1].ReferenceType == null) {
                        return null;
                    }
                }
                pd = new XPPropertyDescriptor(session, objectType, name);
                Add(pd);
            }
            return pd;
        }
        public override PropertyDescriptor this[String name] {
            get {
                return FindCaseSmart(name);
            }
        }

        public override PropertyDescriptor this[int itemIndex] {
            get {
                return base[itemIndex];
            }
        }
        /// <summary>
        /// An exact-case match is tried first, then a case-insensitive one. The string indexer uses
        /// this method, so reading it with a new valid name adds a descriptor.
        /// </summary>
        public PropertyDescriptor FindCaseSmart(string name) {
            PropertyDescriptor pd = Find(name, false);
            if(pd != null)
                return pd;
            return Find(name, true);
        }
    }
}
