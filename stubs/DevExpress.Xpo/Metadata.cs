// Stands in for the DevExpress ORM's metadata (DevExpress.Xpo.Metadata): class and member info read from reflection and attributes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Filtering;
namespace DevExpress.Xpo.Metadata {
    using DevExpress.Xpo.Metadata.Helpers;
    /// <summary>Converts a member's value to the value stored in its column and back (see ValueConverterAttribute).</summary>
    public abstract class ValueConverter {
        public abstract object ConvertToStorageType(object value);
        public abstract object ConvertFromStorageType(object value);
        public abstract Type StorageType { get; }
    }
    /// <summary>Class infos by type and by full name. Persistent types (IXPSimpleObject or [Persistent]) get one on first query; other values get null.</summary>
    public abstract class XPDictionary : IXPDictionaryProvider {
        XPDictionary IXPDictionaryProvider.Dictionary { get { return this; } }
        protected Dictionary<string, XPClassInfo> classesByName = new Dictionary<string, XPClassInfo>();
        protected Dictionary<Type, XPClassInfo> classesByType = new Dictionary<Type, XPClassInfo>();
        readonly CustomFunctionCollection customFunctions = new CustomFunctionCollection();
        public XPClassInfo QueryClassInfo(object theObject) {
            if (theObject is XPBaseObject persistent) return persistent.ClassInfo;
            return theObject == null || !IsPersistentType(theObject.GetType()) ? null : QueryClassInfo(theObject.GetType());
        }
        public XPClassInfo QueryClassInfo(Type classType) {
            if (classType == null) return null;
            lock (this) {
                XPClassInfo ci;
                return classesByType.TryGetValue(classType, out ci) ? ci : ResolveClassInfoByType(classType);
            }
        }
        /// <summary>By full name among the known classes; an empty assembly name finds no class not yet known.</summary>
        public XPClassInfo QueryClassInfo(string assemblyName, string className) {
            lock (this) {
                XPClassInfo ci;
                return classesByName.TryGetValue(className, out ci) ? ci : ResolveClassInfoByName(assemblyName, className);
            }
        }
        public void AddClassInfo(XPClassInfo info) {
            lock (this) {
                classesByName[info.FullName] = info;
                if (info.ClassType != null) classesByType[info.ClassType] = info;
                DropDescendantsCache(info);
            }
        }
        public CustomFunctionCollection CustomFunctionOperators { get { return customFunctions; } }
        public virtual ICollection Classes { get { lock (this) return classesByName.Values.ToList(); } }
        protected virtual XPClassInfo ResolveClassInfoByName(string assemblyName, string typeName) {
            return string.IsNullOrEmpty(assemblyName) ? null : QueryClassInfo(Type.GetType(typeName + ", " + assemblyName, false));
        }
        protected virtual XPClassInfo ResolveClassInfoByType(Type type) {
            return IsPersistentType(type) ? new ReflectionClassInfo(type, this) : null;
        }
        protected virtual void DropDescendantsCache(XPClassInfo changedClassInfo) { }
        static bool IsPersistentType(Type type) {
            return typeof(IXPSimpleObject).IsAssignableFrom(type) || type.IsDefined(typeof(PersistentAttribute), false);
        }
    }
    public class ReflectionDictionary : XPDictionary {
    }
    public abstract class XPClassInfo {
        readonly XPDictionary dictionary;
        readonly List<XPMemberInfo> added = new List<XPMemberInfo>();
        XPMemberInfo thisMember;
        protected XPClassInfo(XPDictionary dictionary) { this.dictionary = dictionary; }
        public XPDictionary Dictionary { get { return dictionary; } }
        public virtual void AddMember(XPMemberInfo newMember) { lock (added) added.Add(newMember); }
        public abstract XPClassInfo BaseClass { get; }
        public abstract ICollection<XPMemberInfo> OwnMembers { get; }
        public abstract string FullName { get; }
        public abstract string AssemblyName { get; }
        protected abstract bool CanPersist { get; }
        public abstract Type ClassType { get; }
        protected internal abstract object CreateObjectInstance(Session session, XPClassInfo instantiationClassInfo);
        public bool IsPersistent { get { return CanPersist; } }
        public virtual string TableName { get { return FullName; } }
        internal List<XPMemberInfo> AddedMembers { get { lock (added) return added.ToList(); } }
        /// <summary>The base class's members first, then this class's own.</summary>
        public ICollection<XPMemberInfo> Members {
            get { return (BaseClass == null ? Enumerable.Empty<XPMemberInfo>() : BaseClass.Members).Concat(OwnMembers).ToList(); }
        }
        public ICollection<XPMemberInfo> PersistentProperties { get { return Members.Where(m => m.IsPersistent).ToList(); } }
        public XPMemberInfo KeyProperty { get { return Members.FirstOrDefault(m => m.IsKey); } }
        public virtual string OptimisticLockFieldName { get { return "OptimisticLockField"; } }
        public virtual string OptimisticLockFieldInDataLayerName { get { return "OptimisticLockFieldInDataLayer"; } }
        public XPMemberInfo OptimisticLockField { get { return OptimisticLockFieldName == null ? null : GetMember(OptimisticLockFieldName); } }
        public XPMemberInfo OptimisticLockFieldInDataLayer { get { return OptimisticLockFieldInDataLayerName == null ? null : GetMember(OptimisticLockFieldInDataLayerName); } }
        /// <summary>The class that declares the key.</summary>
        public XPClassInfo IdClass { get { return KeyProperty?.Owner; } }
        public object GetId(object theObject) { return KeyProperty.GetValue(theObject); }
        /// <summary>A member by name, own or inherited; "This" is the object itself.</summary>
        public XPMemberInfo GetMember(string memberName) {
            if (memberName == "This") return thisMember ?? (thisMember = new ThisMemberInfo(this));
            return Members.LastOrDefault(m => m.Name == memberName);
        }
        public object CreateNewObject(Session session) { return CreateObjectInstance(session, this); }
        public override string ToString() { return FullName; }
        sealed class ThisMemberInfo : XPMemberInfo {
            public ThisMemberInfo(XPClassInfo owner) : base(owner, true) { }
            public override string Name { get { return "This"; } }
            protected override bool CanPersist { get { return false; } }
            public override bool IsPublic { get { return true; } }
            public override Type MemberType { get { return Owner.ClassType ?? typeof(object); } }
            public override object GetValue(object theObject) { return theObject; }
            public override void SetValue(object theObject, object theValue) { throw new NotSupportedException("This is read-only."); }
        }
    }
    public abstract class XPMemberInfo {
        readonly XPClassInfo owner;
        readonly bool isReadOnly;
        readonly List<Attribute> attributes = new List<Attribute>();
        ValueConverter converter;
        protected XPMemberInfo(XPClassInfo owner, bool isReadOnly) { this.owner = owner; this.isReadOnly = isReadOnly; }
        public XPClassInfo Owner { get { return owner; } }
        public abstract string Name { get; }
        public virtual XPClassInfo ReferenceType { get { return null; } }
        protected abstract bool CanPersist { get; }
        public abstract bool IsPublic { get; }
        public abstract Type MemberType { get; }
        public abstract object GetValue(object theObject);
        public abstract void SetValue(object theObject, object theValue);
        public void AddAttribute(Attribute attribute) { attributes.Add(attribute); }
        public T FindAttribute<T>() where T : Attribute { return attributes.OfType<T>().FirstOrDefault(); }
        public bool IsReadOnly { get { return isReadOnly; } }
        public bool IsPersistent { get { return CanPersist; } }
        public bool IsKey { get { return FindAttribute<KeyAttribute>() != null; } }
        public bool IsAutoGenerate { get { return FindAttribute<KeyAttribute>()?.AutoGenerate == true; } }
        /// <summary>An auto-generated integer key: the database numbers it on insert.</summary>
        public bool IsIdentity { get { return IsAutoGenerate && (MemberType == typeof(int) || MemberType == typeof(long)); } }
        public string MappingField { get { return FindAttribute<PersistentAttribute>()?.MapTo ?? Name; } }
        public string DisplayName { get { return FindAttribute<DisplayNameAttribute>()?.DisplayName; } }
        public ValueConverter Converter {
            get { Type t = FindAttribute<ValueConverterAttribute>()?.ConverterType; return t == null ? null : converter ?? (converter = (ValueConverter)Activator.CreateInstance(t)); }
        }
        /// <summary>The type of the column: the converter's storage type, a reference's key type, an enum's numeric type.</summary>
        public Type StorageType {
            get {
                if (Converter != null) return Converter.StorageType;
                if (ReferenceType != null) return ReferenceType.KeyProperty.StorageType;
                Type t = Nullable.GetUnderlyingType(MemberType) ?? MemberType;
                return t.IsEnum ? Enum.GetUnderlyingType(t) : t;
            }
        }
        /// <summary>
        /// These four members give fixed values in this stub, so no member is ever reported as a
        /// collection, an association end, aggregated or backed by a many-to-many link class; in
        /// XPO they follow the member's Association and Aggregated attributes.
        /// </summary>
        public XPClassInfo CollectionElementType { get { return null; } }
        public XPMemberInfo GetAssociatedMember() { return null; }
        public bool IsAggregated { get { return false; } }
        public XPClassInfo IntermediateClass { get { return null; } }
        public override string ToString() { return Name; }
    }
    /// <summary>The class info of a CLR type: its public fields and properties, and non-public ones marked [Persistent].</summary>
    sealed class ReflectionClassInfo : XPClassInfo {
        readonly Type type;
        readonly XPClassInfo baseClass;
        public ReflectionClassInfo(Type type, XPDictionary dictionary) : base(dictionary) {
            this.type = type;
            dictionary.AddClassInfo(this);
            baseClass = dictionary.QueryClassInfo(type.BaseType);
            // Classes from the assembly that holds XPBaseObject get no reflected members in this
            // stub, whereas in XPO the library's own persistent base classes also give their
            // members, such as the Oid key of XPObject.
            if (type.Assembly == typeof(XPBaseObject).Assembly) return;
            const BindingFlags flags = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
            foreach (FieldInfo fi in type.GetFields(flags).Where(f => f.IsPublic || f.IsDefined(typeof(PersistentAttribute), true)))
                new ReflectionFieldInfo(this, fi, null);
            foreach (PropertyInfo pi in type.GetProperties(flags).Where(p => p.GetIndexParameters().Length == 0 && (p.GetGetMethod() != null || p.IsDefined(typeof(PersistentAttribute), true))))
                new ReflectionPropertyInfo(this, pi, null);
        }
        public override XPClassInfo BaseClass { get { return baseClass; } }
        public override ICollection<XPMemberInfo> OwnMembers { get { return AddedMembers; } }
        public override string FullName { get { return type.FullName; } }
        public override string AssemblyName { get { return type.Assembly.GetName().Name; } }
        protected override bool CanPersist { get { return !type.IsDefined(typeof(NonPersistentAttribute), false); } }
        public override Type ClassType { get { return type; } }
        public override string TableName { get { return ((PersistentAttribute)Attribute.GetCustomAttribute(type, typeof(PersistentAttribute), false))?.MapTo ?? type.Name; } }
        /// <summary>XPO classes written here have no optimistic lock column.</summary>
        public override string OptimisticLockFieldName { get { return null; } }
        /// <summary>
        /// In XPO a persistent class gets an OptimisticLockField column unless locking is turned
        /// off with the OptimisticLocking attribute; this stub gives null for both names, so
        /// OptimisticLockField and OptimisticLockFieldInDataLayer on these classes are never found.
        /// </summary>
        public override string OptimisticLockFieldInDataLayerName { get { return null; } }
        protected internal override object CreateObjectInstance(Session session, XPClassInfo instantiationClassInfo) {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
            ConstructorInfo withInfo = type.GetConstructor(flags, null, new[] { typeof(Session), typeof(XPClassInfo) }, null);
            if (withInfo != null) return withInfo.Invoke(new object[] { session, instantiationClassInfo });
            ConstructorInfo plain = type.GetConstructor(flags, null, new[] { typeof(Session) }, null);
            if (plain == null) throw new MissingMethodException(type.FullName, ".ctor(Session)");
            return plain.Invoke(new object[] { session });
        }
    }
}
namespace DevExpress.Xpo.Metadata.Helpers {
    public interface IXPDictionaryProvider {
        XPDictionary Dictionary { get; }
    }
    public interface ICriteriaTypeResolver {
        Type Resolve(CriteriaOperator criteria);
    }
    /// <summary>A member path ("A.B.C") resolved from a class; a segment that does not resolve throws, or with throwOnError false leaves it empty.</summary>
    public class MemberInfoCollection : List<XPMemberInfo> {
        public MemberInfoCollection(XPClassInfo classInfo) { }
        public MemberInfoCollection(XPClassInfo classInfo, string path, bool x) : this(classInfo, path, x, true) { }
        public MemberInfoCollection(XPClassInfo classInfo, string path, bool x, bool throwOnError) {
            XPClassInfo ci = classInfo;
            foreach (string name in path.Split('.')) {
                XPMemberInfo mi = ci?.GetMember(name);
                if (mi == null && throwOnError) throw new DevExpress.Data.Filtering.Exceptions.InvalidPropertyPathException(Res.GetString("MetaData_IncorrectPath", classInfo.FullName, path));
                if (mi == null) { Clear(); return; }
                Add(mi);
                ci = mi.ReferenceType;
            }
        }
        public static bool TryResolveTypeAlsoByShortName(string name, XPClassInfo ci, out XPClassInfo result) {
            result = ci.Dictionary.QueryClassInfo(string.Empty, name)
                ?? ci.Dictionary.Classes.Cast<XPClassInfo>().FirstOrDefault(c => c.ClassType != null && c.ClassType.Name == name);
            return result != null;
        }
    }
    public class MemberPathCollection : List<MemberInfoCollection> { }
    public class MembersCollection : List<XPMemberInfo> { }
    public class ReflectionFieldInfo : XPMemberInfo {
        readonly FieldInfo fi;
        public ReflectionFieldInfo(XPClassInfo owner, FieldInfo fi, object x) : base(owner, fi.IsInitOnly) {
            this.fi = fi;
            foreach (Attribute a in fi.GetCustomAttributes(true)) AddAttribute(a);
            owner.AddMember(this);
        }
        public override string Name { get { return fi.Name; } }
        protected override bool CanPersist { get { return FindAttribute<NonPersistentAttribute>() == null && !fi.IsInitOnly; } }
        public override bool IsPublic { get { return fi.IsPublic; } }
        public override Type MemberType { get { return fi.FieldType; } }
        public override XPClassInfo ReferenceType { get { return Owner.Dictionary.QueryClassInfo(typeof(IXPSimpleObject).IsAssignableFrom(fi.FieldType) ? fi.FieldType : null); } }
        public override object GetValue(object o) { return fi.GetValue(o); }
        public override void SetValue(object o, object v) { fi.SetValue(o, v); }
    }
    public class ReflectionPropertyInfo : XPMemberInfo {
        readonly PropertyInfo pi;
        public ReflectionPropertyInfo(XPClassInfo owner, PropertyInfo pi, object x) : base(owner, pi.GetSetMethod() == null) {
            this.pi = pi;
            foreach (Attribute a in pi.GetCustomAttributes(true)) AddAttribute(a);
            owner.AddMember(this);
        }
        public override string Name { get { return pi.Name; } }
        protected override bool CanPersist { get { return pi.CanRead && pi.CanWrite && FindAttribute<NonPersistentAttribute>() == null; } }
        public override bool IsPublic { get { return pi.GetGetMethod() != null; } }
        public override Type MemberType { get { return pi.PropertyType; } }
        public override XPClassInfo ReferenceType { get { return Owner.Dictionary.QueryClassInfo(typeof(IXPSimpleObject).IsAssignableFrom(pi.PropertyType) ? pi.PropertyType : null); } }
        public override object GetValue(object o) { return pi.GetValue(o, null); }
        public override void SetValue(object o, object v) { pi.SetValue(o, v, null); }
    }
    /// <summary>The key of a many-to-many link object: values live in IntermediateObject.IntermediateObjectOid.</summary>
    public class IntermediateObjectKeyFieldInfo : ServiceField {
        readonly Type keyType;
        public IntermediateObjectKeyFieldInfo(XPClassInfo owner, Type keyType) : base(owner, false) {
            this.keyType = keyType;
            AddAttribute(new KeyAttribute(true));
            owner.AddMember(this);
        }
        public override string Name { get { return "Oid"; } }
        public override Type MemberType { get { return keyType; } }
        public override object GetValue(object o) { return ((IntermediateObject)o).IntermediateObjectOid; }
        public override void SetValue(object o, object v) { ((IntermediateObject)o).IntermediateObjectOid = v; }
    }
    /// <summary>A lock counter kept per object beside its other values.</summary>
    public class OptimisticLockField : ServiceField {
        readonly string name;
        readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, object> values = new System.Runtime.CompilerServices.ConditionalWeakTable<object, object>();
        public OptimisticLockField(XPClassInfo owner, string name) : base(owner, false) {
            this.name = name;
            owner.AddMember(this);
        }
        public override string Name { get { return name; } }
        public override Type MemberType { get { return typeof(int?); } }
        public override object GetValue(object o) { object v; return values.TryGetValue(o, out v) ? v : null; }
        public override void SetValue(object o, object v) { values.Remove(o); values.Add(o, v); }
    }
    /// <summary>The lock value last read from the store: not written back as a column.</summary>
    public class OptimisticLockFieldInDataLayer : OptimisticLockField {
        public OptimisticLockFieldInDataLayer(XPClassInfo owner, string name) : base(owner, name) { }
        protected override bool CanPersist { get { return false; } }
    }
}
