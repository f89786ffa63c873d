/*
 * Tests parts of the DevExpress XPO layer with a small persistent class mapped to the Spots_t
 * table. Covered are the class-info stub cache, the in-memory store's dictionary index, table
 * search and join, property paths on object stubs, design-time class discovery, and asynchronous
 * commits and loads. The helper classes give the tests a nested unit of work, a commit slowed by
 * 100 ms, a synchronization context that queues posted callbacks, and a designer service provider
 * built from a remoting proxy.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Helpers;
using DevExpress.Xpo.Metadata;
using PersistenceModels;
using Xunit;

namespace PersistenceModels {
    /// <summary>
    /// MessageID is the key, and every setter goes through SetPropertyValue so the session tracks
    /// the change.
    /// </summary>
    [Persistent("Spots_t")]
    public class TestSpot : XPLiteObject {
        string messageID, fileSize;
        int starred;
        bool isRead;
        DateTime timestamp;
        [Key]
        public string MessageID { get { return messageID; } set { SetPropertyValue("MessageID", ref messageID, value); } }
        public int Starred { get { return starred; } set { SetPropertyValue("Starred", ref starred, value); } }
        public bool IsRead { get { return isRead; } set { SetPropertyValue("IsRead", ref isRead, value); } }
        public DateTime Timestamp { get { return timestamp; } set { SetPropertyValue("Timestamp", ref timestamp, value); } }
        public string FileSize { get { return fileSize; } set { SetPropertyValue("FileSize", ref fileSize, value); } }
        public TestSpot(Session session) : base(session) { }
    }
}

sealed class NestedUnit : NestedUnitOfWork {
    public NestedUnit(Session parent) : base(parent) { }
}
sealed class SlowCommitUnit : UnitOfWork {
    /// <summary>
    /// The 100 ms pause before the transaction commits keeps an async commit in progress long
    /// enough for a second one to queue behind it.
    /// </summary>
    protected override void OnBeforeCommitTransaction() { Thread.Sleep(100); }
}
/// <summary>Keeps posted callbacks until the test runs them.</summary>
sealed class PostedContext : SynchronizationContext {
    public readonly BlockingCollection<Action> Posted = new BlockingCollection<Action>();
    public override void Post(SendOrPostCallback d, object state) { Posted.Add(() => d(state)); }
}
/// <summary>A designer whose services are all itself: its root is System.Object, it resolves no assembly and discovers the given types.</summary>
sealed class DesignerFake : RealProxy, IRemotingTypeInfo {
    readonly Type[] types;
    /// <summary>
    /// The proxy is typed as IServiceProvider, and CanCastTo returning true lets the transparent
    /// proxy be cast to whatever service interface a caller asks for.
    /// </summary>
    public DesignerFake(params Type[] types) : base(typeof(IServiceProvider)) { this.types = types; }
    public string TypeName { get; set; }
    public bool CanCastTo(Type fromType, object o) { return true; }
    public override IMessage Invoke(IMessage msg) {
        IMethodCallMessage call = (IMethodCallMessage)msg;
        object result = null;
        if (call.MethodName == "GetService") result = GetTransparentProxy();
        if (call.MethodName == "get_RootComponentClassName") result = typeof(object).FullName;
        if (call.MethodName == "GetType") result = Type.GetType((string)call.Args[0]) ?? typeof(TestSpot).Assembly.GetType((string)call.Args[0]);
        if (call.MethodName == "GetTypes") result = types.Where(((Type)call.Args[0]).IsAssignableFrom).ToList();
        return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
    }
}

public class Xpo002Tests {
    [Fact]
    public void ClassInfoStubIsBuiltOnceAndResolvesBackByName() {
        XPDictionary dictionary = new ReflectionDictionary();
        XPClassInfo ci = dictionary.QueryClassInfo(typeof(TestSpot));
        XPClassInfoStubCache cache = new XPClassInfoStubCache(dictionary);
        XPClassInfoStub stub = cache.GetStub(ci);
        // GetStub caches per class info, so a second call returns the same stub, and GetClassInfo
        // maps that stub back to the dictionary's class info.
        Assert.Same(stub, cache.GetStub(ci));
        Assert.Same(ci, cache.GetClassInfo(stub));
        // Members maps member names to indexes; sorted by index, the names must follow the
        // property order in TestSpot.
        Assert.Equal(new[] { "MessageID", "Starred", "IsRead", "Timestamp", "FileSize" }, stub.Members.OrderBy(m => m.Value).Select(m => m.Key));
        Assert.Equal("MessageID", stub.KeyFieldName);
        Assert.Null(new XPObjectStub(stub).OptimisticLockField);
        Assert.Throws<InvalidOperationException>(() => cache.GetClassInfo(new XPClassInfoStub("No.Such.Class")));
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void DictionaryIndexKeepsAllNullKeysApartFromValues(bool unique) {
        InMemoryColumn a = new InMemoryColumn("A", typeof(string), true), b = new InMemoryColumn("B", typeof(int), true);
        InMemoryTable table = new InMemoryTable("T", a, b);
        InMemoryDictionaryIndex index = new InMemoryDictionaryIndex(table, new[] { b, a }, unique);
        InMemoryRow row = new InMemoryRow("x", 1), nulls = new InMemoryRow(null, null);
        index.AddRow(row);
        index.AddRow(nulls);
        // Adding the same row instance again makes no second entry: the all-null Find below gives
        // 1 for a unique index and 2, not 3, otherwise.
        index.AddRow(nulls);
        InMemoryRow again = new InMemoryRow(null, null), equal = new InMemoryRow("x", 1);
        if (unique) {
            // In a unique index another row with an all-null key clashes just as a repeated value
            // key does.
            Assert.Throws<InMemoryConstraintException>(() => index.AddRow(again));
            Assert.Throws<InMemoryConstraintException>(() => index.AddRow(equal));
        } else {
            index.AddRow(again);
            index.AddRow(equal);
        }
        Assert.Equal(unique ? 1 : 2, index.Find(new object[] { null, null }, false).Length);
        // Once row is marked Deleted, Find through Wrapper skips it: no row is left when unique,
        // and only equal otherwise.
        row.State = InMemoryItemState.Deleted;
        Assert.Equal(unique ? 0 : 1, index.Wrapper.Find(new object[] { "x", 1 }, false).Length);
        index.RemoveRow(nulls);
        Assert.Equal(unique ? 0 : 1, index.Find(new object[] { null, null }, true).Length);
    }

    [Fact]
    public void TableSearchEvaluatesColumnsOfLiveRows() {
        InMemoryTable table = new InMemoryTable("T", new InMemoryColumn("A", typeof(string), true), new InMemoryColumn("B", typeof(int), true));
        foreach (object[] values in new[] { new object[] { "x", 1 }, new object[] { "y", 2 }, new object[] { "z", 1 } }) table.Rows.Add(new InMemoryRow(values));
        // Row z also has B = 1, but it is marked Deleted, so only x matches.
        table.Rows[2].State = InMemoryItemState.Deleted;
        CriteriaOperator criteria = new BinaryOperator(new QueryOperand("B", "N0"), new OperandValue(1));
        InMemoryComplexSet found = new InMemoryDataElectorTableSearch("N0", table, criteria).Process(new InMemoryDataElectorContextDescriptor());
        Assert.Equal(new object[] { "x" }, found.Select(r => r[0][0]));
    }

    [Theory]
    [InlineData(JoinType.Inner)]
    [InlineData(JoinType.LeftOuter)]
    public void TablesJoinLeavesDeletedRowsOut(JoinType joinType) {
        InMemoryTable left = new InMemoryTable("L", new InMemoryColumn("A", typeof(int), true)), right = new InMemoryTable("R", new InMemoryColumn("A", typeof(int), true));
        foreach (int a in new[] { 1, 2 }) { left.Rows.Add(new InMemoryRow(a)); right.Rows.Add(new InMemoryRow(a)); }
        // Only left row 1 and right row 2 stay live, so no live pair has equal A. The inner join
        // is empty, and the left outer join keeps left row 1 with no right row, read as "1-".
        left.Rows[1].State = InMemoryItemState.Deleted;
        right.Rows[0].State = InMemoryItemState.Deleted;
        CriteriaOperator criteria = new BinaryOperator(new QueryOperand("A", "N0"), new QueryOperand("A", "N1"));
        InMemoryComplexSet found = new InMemoryDataElectorTablesJoinSearch("N0", left, "N1", right, criteria, joinType).Process(new InMemoryDataElectorContextDescriptor());
        // r[1]?[0] is null when the right row is missing, and the concatenation turns that null
        // into an empty string.
        Assert.Equal(joinType == JoinType.Inner ? new object[0] : new object[] { "1-" }, found.Select(r => r[0][0] + "-" + r[1]?[0]));
    }

    [Fact]
    public void StubPathThroughNullReferenceGivesNull() {
        XPClassInfoStub ci = new XPClassInfoStub("C", new Dictionary<string, int> { { "Ref", 0 }, { "Name", 1 } });
        // Ref holds null, so the path Ref.Name evaluates to null instead of throwing.
        Assert.Null(XPObjectStub.GetEvaluatorContextDescriptor().GetPropertyValue(new XPObjectStub(ci, new object[] { null, "x" }), new EvaluatorProperty("Ref.Name")));
    }

    [Fact]
    public void DesignTimeDictionaryDiscoversPersistentClasses() {
        // The fake designer offers TestSpot as its only type, and the design-time dictionary must
        // list it among its classes.
        Assert.Contains(typeof(TestSpot), new DesignTimeReflection((IServiceProvider)new DesignerFake(typeof(TestSpot)).GetTransparentProxy()).Classes.Cast<XPClassInfo>().Select(ci => ci.ClassType));
    }

    [Fact]
    public void CommitWaitsForAsyncCommitQueuedAfterAnEndedOne() {
        SynchronizationContext old = SynchronizationContext.Current;
        PostedContext context = new PostedContext();
        SynchronizationContext.SetSynchronizationContext(context);
        try {
            UnitOfWork uow = new SlowCommitUnit();
            uow.CommitChangesAsync(null);
            // Take blocks until the first async commit posts its completion; running that
            // completion here ends the commit before the second one is queued.
            context.Posted.Take()();
            bool second = false;
            uow.CommitChangesAsync(ex => second = true);
            // The synchronous commit must not return before the second async commit's callback has
            // run, though the test never takes that callback from Posted.
            uow.CommitChanges();
            Assert.True(second);
        } finally {
            SynchronizationContext.SetSynchronizationContext(old);
        }
    }

    [Fact]
    public void NestedUnitLoadsAPageAsynchronously() {
        XpoDefault.DataLayer = XpoDefault.GetDataLayer(SQLiteConnectionProvider.GetConnectionString(":memory:"), AutoCreateOption.DatabaseAndSchema);
        UnitOfWork parent = new UnitOfWork();
        foreach (string id in new[] { "a", "b", "c" }) new TestSpot(parent) { MessageID = id };
        parent.CommitChanges();
        SynchronizationContext old = SynchronizationContext.Current;
        // A plain SynchronizationContext posts to the thread pool, so the load's callback can run
        // while this thread blocks on the event.
        SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
        try {
            ICollection[] result = null;
            ManualResetEvent loaded = new ManualResetEvent(false);
            // The query skips one object and sets no top limit, so of a, b and c the test expects
            // b and c.
            new NestedUnit(parent).GetObjectsAsync(new[] { new ObjectsQuery(parent.GetClassInfo(typeof(TestSpot)), null, null, 1, 0, null, false) }, (objects, ex) => { result = objects; loaded.Set(); });
            Assert.True(loaded.WaitOne(10000));
            Assert.Equal(new[] { "b", "c" }, result[0].Cast<TestSpot>().Select(s => s.MessageID));
        } finally {
            SynchronizationContext.SetSynchronizationContext(old);
        }
    }
}
