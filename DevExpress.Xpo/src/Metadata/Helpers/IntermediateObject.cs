/*
 * Builds link records for many-to-many associations at run time. IntermediateObject holds the two
 * linked objects and the key in plain fields. IntermediateClassInfo is a class info with no CLR
 * type, made from the two association members. It adds a field info for each side, a key field and
 * two optimistic-lock fields, then registers itself in the dictionary. IntermediateObjectFieldInfo
 * reads and writes the left or right field of a link object.
 */
using System;
using DevExpress.Xpo;

namespace DevExpress.Xpo.Metadata.Helpers {
    [MemberDesignTimeVisibility(false)]
    [NonPersistent]
    public sealed class IntermediateObject : XPBaseObject {
        /// <summary>
        /// Not persisted through reflection. These values are stored through
        /// IntermediateObjectFieldInfo instead.
        /// </summary>
        [NonPersistent]
        public object LeftIntermediateObjectField;
        [NonPersistent]
        public object RightIntermediateObjectField;
        [NonPersistent]
        public object IntermediateObjectOid;
        public IntermediateObject(Session session, XPClassInfo classInfo) : base(session, classInfo) { }
        
    }

    public sealed class IntermediateClassInfo : XPClassInfo {
        public const string IntermediateObjectAssemblyName = "";
        /// <summary>
        /// AddMember records each member here as well as in the base, and OwnMembers returns this
        /// list.
        /// </summary>
        MembersCollection ownMembers = new MembersCollection();
        string name;
        internal IntermediateObjectFieldInfo intermediateObjectFieldInfoLeft;
        internal IntermediateObjectFieldInfo intermediateObjectFieldInfoRight;
        private void internalCollectMembers(Type currentType) {
            // Covers instance fields and properties declared directly on the type, both public and
            // non-public; inherited members are excluded.
            foreach(System.Reflection.FieldInfo fi in currentType.GetFields(System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)) {
                new ReflectionFieldInfo(this, fi, null);
            }

            foreach(System.Reflection.PropertyInfo pi in currentType.GetProperties(System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)) {
                new ReflectionPropertyInfo(this, pi, null);
            }
        }
        public override void AddMember(XPMemberInfo newMember) {
            ownMembers.Add(newMember);
            base.AddMember (newMember);
        }

        public IntermediateClassInfo(XPMemberInfo refProperty, XPMemberInfo relatedProperty, XPDictionary dictionary, string name) : base(dictionary) 
        {
            // Makes sure the class info for IntermediateObject's base type exists in the
            // dictionary; BaseClass resolves it the same way.
            dictionary.QueryClassInfo(typeof(IntermediateObject).BaseType);
            this.name = name;
            internalCollectMembers(typeof(IntermediateObject));
            intermediateObjectFieldInfoLeft = new IntermediateObjectFieldInfo(refProperty, this, true);
            // The unique index on the left field also names the right field, since the right
            // field's name is relatedProperty.Name. The same pair of objects therefore cannot be
            // linked twice.
            IndexedAttribute ia = new IndexedAttribute(relatedProperty.Name);
            ia.Unique = true;
            intermediateObjectFieldInfoLeft.AddAttribute(ia);
            intermediateObjectFieldInfoRight = new IntermediateObjectFieldInfo(relatedProperty, this, false);
            // The key is int unless both ends have Guid keys, in which case it is Guid.
            Type keyType = typeof(int);
            if(intermediateObjectFieldInfoLeft.ReferenceType.KeyProperty.MemberType == typeof(Guid) && intermediateObjectFieldInfoRight.ReferenceType.KeyProperty.MemberType == typeof(Guid)) {
                keyType = typeof(Guid);
            }
            new IntermediateObjectKeyFieldInfo(this, keyType);
            new OptimisticLockField(this, OptimisticLockFieldName);
            new OptimisticLockFieldInDataLayer(this, OptimisticLockFieldInDataLayerName);
            dictionary.AddClassInfo(this);
        }

        public override XPClassInfo BaseClass
        {
            get { return Dictionary.QueryClassInfo(typeof(IntermediateObject).BaseType); }
        }

        public override System.Collections.Generic.ICollection<XPMemberInfo> OwnMembers
        {
            get { return ownMembers; }
        }

        public override string FullName
        {
            get { return name; }
        }
        public override string AssemblyName
        {
            get { return IntermediateObjectAssemblyName; }
        }

        protected override bool CanPersist
        {
            get { return true; }
        }

        /// <summary>
        /// There is no CLR type, so instances come only from CreateObjectInstance.
        /// DesignTimeReflection skips class infos whose ClassType is null.
        /// </summary>
        public override Type ClassType
        {
            get { return null; }
        }

        protected internal override object CreateObjectInstance(Session session, XPClassInfo instantiationClassInfo)
        {
            return new IntermediateObject(session, instantiationClassInfo);
        }

        /// <summary>
        /// Matches the association member by reference. A member belonging to neither side gives
        /// null.
        /// </summary>
        public IntermediateObjectFieldInfo GetFieldInfo(XPMemberInfo refProperty)
        {
            if(intermediateObjectFieldInfoLeft.refProperty == refProperty)
                return intermediateObjectFieldInfoLeft;
            if(intermediateObjectFieldInfoRight.refProperty == refProperty)
                return intermediateObjectFieldInfoRight;
            return null;
        }
    }
    public sealed class IntermediateObjectFieldInfo : XPMemberInfo {
        internal XPMemberInfo refProperty;
        bool isLeft;
        public override string Name { get { return refProperty.Name; }}
        /// <summary>
        /// The member's type is the class at the other end of the association, not the collection
        /// type.
        /// </summary>
        public override XPClassInfo ReferenceType { get { return refProperty.CollectionElementType; } }
        /// <summary>
        /// The constructor adds the field to its owner and marks it for explicit loading. isLeft
        /// decides which IntermediateObject field it uses.
        /// </summary>
        public IntermediateObjectFieldInfo(XPMemberInfo refProperty, XPClassInfo owner, bool isLeft) : base(owner, false) {
            this.refProperty = refProperty;
            this.isLeft = isLeft;
            Owner.AddMember(this);
            AddAttribute(new ExplicitLoadingAttribute());
        }
        protected override bool CanPersist
        {
            get
            {
                return true;
            }
        }

        public override bool IsPublic
        {
            get
            {
                return true;
            }
        }

        public override Type MemberType
        {
            get
            {
                return ReferenceType.ClassType;
            }
        }

        /// <summary>
        /// The object passed in must be an IntermediateObject; any other type fails the cast.
        /// </summary>
        public override object GetValue(object theObject)
        {
            if(isLeft)
                return ((IntermediateObject)theObject).LeftIntermediateObjectField;
            else
                return ((IntermediateObject)theObject).RightIntermediateObjectField;
        }

        public override void SetValue(object theObject, object theValue)
        {
            if(isLeft)
                ((IntermediateObject)theObject).LeftIntermediateObjectField = theValue;
            else
                ((IntermediateObject)theObject).RightIntermediateObjectField = theValue;
        }
    }
}
