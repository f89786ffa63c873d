/*
 * Base for internal persistent members that are always persisted and never public, so
 * XPPropertyDescriptorCollection does not list them among the public members.
 */
namespace DevExpress.Xpo.Metadata.Helpers {
    public abstract class ServiceField : XPMemberInfo {
        protected ServiceField(XPClassInfo owner, bool isReadOnly) : base(owner, isReadOnly) { }
        protected override bool CanPersist {
            get { return true; }
        }
        public override bool IsPublic {
            get { return false; }
        }
    }
}
