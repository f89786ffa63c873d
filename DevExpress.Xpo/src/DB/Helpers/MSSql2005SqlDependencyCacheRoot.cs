/*
 * Puts SQL Server query notifications in front of a data cache root, so that cached tables are
 * invalidated when rows change in the database outside this process. The static constructor
 * registers two provider strings and two factories. Both provider strings build the same
 * dependency root: one puts a DataCacheNode in front of it, the other a DataCacheNodeLocal. Each
 * cache operation first runs ProcessPossibleAging, which turns any fired SqlDependency into a
 * dirty-table notice sent to the inner root. SelectData also arms a dependency for each table it
 * reads before the select runs. The Infos map and each TableInfo are guarded by locks, and
 * SqlDependency.Start in the constructor is paired with Stop in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;
namespace DevExpress.Xpo.DB.Helpers {
	public class MSSql2005SqlDependencyCacheRoot: ICacheToCacheCommunicationCore, IDataStoreSchemaExplorer, IDisposable  {
		public static string XpoProviderTypeString_CacheRoot = "MSSqlServer2005CacheRoot"; 
		public static string XpoProviderTypeString_WithCache = "MSSqlServer2005WithCache";
		/// <summary>
		/// Runs before the type is first used, so the provider strings resolve only once something
		/// has touched this class.
		/// </summary>
		static MSSql2005SqlDependencyCacheRoot() {
			DataStoreBase.RegisterDataStoreProvider(XpoProviderTypeString_CacheRoot, new DataStoreCreationFromStringDelegate(CreateProviderFromString_CacheRoot));
			DataStoreBase.RegisterDataStoreProvider(XpoProviderTypeString_WithCache, new DataStoreCreationFromStringDelegate(CreateProviderFromString_WithCache));
			DataStoreBase.RegisterFactory(new MSSqlServer2005CacheRootProviderFactory());
			DataStoreBase.RegisterFactory(new MSSqlServer2005WithCacheProviderFactory());
		}
		/// <summary>
		/// Calling this empty method is enough to trigger the static constructor and with it the
		/// registrations.
		/// </summary>
		public static void Register() {}
		/// <summary>
		/// MaxCacheLatency of zero means the node allows no latency before it consults the
		/// dependency root.
		/// </summary>
		public static IDataStore CreateProviderFromString_WithCache(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect) {
			ICacheToCacheCommunicationCore clientProvider = CreateSqlDependencyCacheRoot(connectionString, autoCreateOption, out objectsToDisposeOnDisconnect);
			return new DataCacheNode(clientProvider) { MaxCacheLatency = TimeSpan.Zero };
		}
		/// <summary>
		/// Same root as the WithCache variant, but fronted by a local node.
		/// </summary>
		public static IDataStore CreateProviderFromString_CacheRoot(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect) {
			ICacheToCacheCommunicationCore root = CreateSqlDependencyCacheRoot(connectionString, autoCreateOption, out objectsToDisposeOnDisconnect);
			DataCacheNode result = new DataCacheNodeLocal(root);
			result.MaxCacheLatency = TimeSpan.Zero;
			return result;
		}
		/// <summary>
		/// Per-table tracking state keyed by table name; GetInfo creates entries on demand and the
		/// shown code never removes them. The dictionary also serves as the lock for the whole
		/// scan.
		/// </summary>
		Dictionary<string, TableInfo> Infos = new Dictionary<string, TableInfo>();
		protected readonly ICacheToCacheCommunicationCore Root;
		protected readonly SqlConnection Connection;
		protected readonly ISqlGeneratorFormatter SqlFormatter;
		/// <summary>
		/// Dependency is null whenever no notification is armed. TrackedColumns is used as a set
		/// whose key and value are both the column name. The two time fields feed the back-off test
		/// in ExtendAgeTrackers.
		/// </summary>
		class TableInfo {
			public readonly string TableName;
			public SqlDependency Dependency;
			public readonly Dictionary<string, object> TrackedColumns = new Dictionary<string, object>();
			public DateTime LastTimeModified = DateTime.MinValue;
			public TimeSpan LastTimeTimeToEstablishDependency = TimeSpan.Zero;
			public TableInfo(string tableName) { TableName = tableName; }
		}

		/// <summary>
		/// SqlDependency.Start is keyed on the connection string; the matching Stop happens only in
		/// Dispose, so each instance has to be disposed.
		/// </summary>
		protected MSSql2005SqlDependencyCacheRoot(ICacheToCacheCommunicationCore root, SqlConnection connection, ISqlGeneratorFormatter formatter) {
			this.Root = root;
			this.Connection = connection;
			this.SqlFormatter = formatter;
			SqlDependency.Start(Connection.ConnectionString);
		}
		public static ICacheToCacheCommunicationCore CreateSqlDependencyCacheRoot(IDataStore nonCachedProvider, SqlConnection connection, ISqlGeneratorFormatter formatter, out IDisposable[] objectsToDisposeOnDisconnect) {
			// The instance itself is the only disposable returned; disposing it stops the listener
			// but not the wrapped provider.
			MSSql2005SqlDependencyCacheRoot newInstance = new MSSql2005SqlDependencyCacheRoot(new DataCacheRoot(nonCachedProvider), connection, formatter);
			objectsToDisposeOnDisconnect = new IDisposable[] { newInstance };
			return newInstance;
		}
		public static ICacheToCacheCommunicationCore CreateSqlDependencyCacheRoot(MSSqlConnectionProvider nonCachedProvider, out IDisposable[] objectsToDisposeOnDisconnect) {
			// The MSSQL provider serves three roles here: data store behind the DataCacheRoot, SQL
			// formatter for the probe queries, and owner of the connection the probes run on.
			return CreateSqlDependencyCacheRoot(nonCachedProvider, nonCachedProvider.Connection, nonCachedProvider, out objectsToDisposeOnDisconnect);
		}
		public static ICacheToCacheCommunicationCore CreateSqlDependencyCacheRoot(string sqlConnectionConnectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect) {
			IDisposable[] objectsToDisposeOnDisconnect_;
			MSSqlConnectionProvider nonCachedProvider = (MSSqlConnectionProvider)MSSqlConnectionProvider.CreateProviderFromString(sqlConnectionConnectionString, autoCreateOption, out objectsToDisposeOnDisconnect_);
			IDisposable[] moreObjectsToDisposeOnDisconnect;
			ICacheToCacheCommunicationCore result = CreateSqlDependencyCacheRoot(nonCachedProvider, out moreObjectsToDisposeOnDisconnect);
			List<IDisposable> allObjectsToDisposeOnDisconnect = new List<IDisposable>();
			// The provider's own disposables come first and the cache root last, so the caller
			// gets one combined array.
			allObjectsToDisposeOnDisconnect.AddRange(objectsToDisposeOnDisconnect_);
			allObjectsToDisposeOnDisconnect.AddRange(moreObjectsToDisposeOnDisconnect);
			objectsToDisposeOnDisconnect = allObjectsToDisposeOnDisconnect.ToArray();
			return result;
		}
		public DataCacheModificationResult ModifyData(DataCacheCookie cookie, ModificationStatement[] dmlStatements) {
			// Marking first clears the tables' dependencies, so the next select re-arms them.
			MarkModified(ModificationStatement.GetTablesNames(dmlStatements));
			ProcessPossibleAging();
			return Root.ModifyData(cookie, dmlStatements);
		}
		public DataCacheResult NotifyDirtyTables(DataCacheCookie cookie, params string[] dirtyTablesNames) {
			MarkModified(dirtyTablesNames);
			ProcessPossibleAging();
			return Root.NotifyDirtyTables(cookie, dirtyTablesNames);
		}
		public DataCacheResult ProcessCookie(DataCacheCookie cookie) {
			ProcessPossibleAging();
			return Root.ProcessCookie(cookie);
		}
		/// <summary>
		/// Dependencies are armed before the data is read, so a change that lands after the probe
		/// still fires. Some tables are reported by ExtendAgeTrackers because they got a new column
		/// or were deliberately not re-armed. These are marked dirty after the select so the data
		/// just cached for them is not treated as current.
		/// </summary>
		public DataCacheSelectDataResult SelectData(DataCacheCookie cookie, SelectStatement[] selects) {
			string[] tablesToMarkModifiedAfterSelect;
			ExtendAgeTrackers(selects, out tablesToMarkModifiedAfterSelect);
			DataCacheSelectDataResult result = Root.SelectData(cookie, selects);
			if(tablesToMarkModifiedAfterSelect != null && tablesToMarkModifiedAfterSelect.Length > 0) {
				Root.NotifyDirtyTables(DataCacheCookie.Empty, tablesToMarkModifiedAfterSelect);
			}
			return result;
		}
		public DataCacheUpdateSchemaResult UpdateSchema(DataCacheCookie cookie, DBTable[] tables, bool dontCreateIfFirstTableNotExist) {
			ProcessPossibleAging();
			return Root.UpdateSchema(cookie, tables, dontCreateIfFirstTableNotExist);
		}
		/// <summary>
		/// The whole scan runs under the Infos lock. Tables with no armed dependency are skipped. A
		/// fired dependency is cleared and timestamped, and all such tables go to the root in a
		/// single NotifyDirtyTables call; the performance counter grows by their count.
		/// </summary>
		protected void ProcessPossibleAging() { 
			lock(Infos) {
				List<string> agedTables = new List<string>();
				foreach(TableInfo ti in Infos.Values) {
					lock(ti) { 
						if(ti.Dependency == null) continue;
						if(!ti.Dependency.HasChanges) continue;
						agedTables.Add(ti.TableName);
						MarkModified(ti);
					}
				}
				if(agedTables.Count > 0)
				{
	                PerformanceCounters.MSSql2005CacheRootDependencyTriggered.Increment(agedTables.Count);
					Root.NotifyDirtyTables(DataCacheCookie.Empty, agedTables.ToArray());
				}
			}
		}
		/// <summary>
		/// Clearing Dependency makes ExtendAgeTrackers re-arm the table; the timestamp feeds its
		/// back-off test.
		/// </summary>
		private void MarkModified(TableInfo info) {
			lock(info) {
				info.Dependency = null;
				info.LastTimeModified = DateTime.UtcNow;
			}
		}
		/// <summary>
		/// A null array is ignored, and unknown names get a fresh TableInfo through GetInfo.
		/// </summary>
		private void MarkModified(params string[] tableNames) {
			if(tableNames == null) return;
			for(int i=0;i<tableNames.Length;++i) {
				TableInfo ti = GetInfo(tableNames[i]);
				MarkModified(ti);
			}
		}
		private TableInfo GetInfo(string selectedTable) {
			lock(Infos) {
				TableInfo info;
				if(!Infos.TryGetValue(selectedTable, out info)) {
					info = new TableInfo(selectedTable);
					Infos.Add(selectedTable, info);
				}
				return info;
			}
		}
		/// <summary>
		/// For each table the selects read, newly seen columns are added to TrackedColumns. If a
		/// dependency was armed without those columns, it is dropped and the table is reported,
		/// since it no longer covers what is read. Tables that still have a dependency are left
		/// alone. Otherwise a probe query over all tracked columns is registered. Back-off example:
		/// if arming last took 250 ms and the table changed 30 s ago, 250 &gt; 30, so arming is
		/// skipped and the table reported; if the change was 400 s ago, it is armed.
		/// </summary>
		private void ExtendAgeTrackers(SelectStatement[] selects, out string[] tablesToMarkModifiedAfterSelect) {
			Dictionary<string, string> notMarkedAgainTables = new Dictionary<string , string>();
			ProcessPossibleAging();
			Dictionary<string, Dictionary<string, object>> tableColumnsMap = BaseStatement.GetTablesColumns(selects);
			foreach(string selectedTable in tableColumnsMap.Keys) {
				TableInfo ti = GetInfo(selectedTable);
				lock(ti) {
					foreach(string column in tableColumnsMap[selectedTable].Keys) {
						if(!ti.TrackedColumns.ContainsKey(column)) {
							ti.TrackedColumns.Add(column, column);
							if(ti.Dependency != null) {
								ti.Dependency = null;
								notMarkedAgainTables[selectedTable] = selectedTable;
							}
						}
					}
					if(ti.Dependency != null) continue;
					if(notMarkedAgainTables.ContainsKey(selectedTable)) continue; 
					DateTime now = DateTime.UtcNow;
					// Clamps a modification time that lies ahead of the clock so the elapsed time
					// is never negative.
					if(ti.LastTimeModified > now) {
						ti.LastTimeModified = now; 
					}
					double secondsFromLastModification = (now - ti.LastTimeModified).TotalSeconds;
					double msToEstablishLastTimeDependency = ti.LastTimeTimeToEstablishDependency.TotalMilliseconds;
					if(msToEstablishLastTimeDependency > 100.0 && msToEstablishLastTimeDependency > secondsFromLastModification) {
						notMarkedAgainTables[selectedTable] = selectedTable;
						continue; 
					}
					// The probe selects every tracked column of the table under a fixed alias and
					// is turned into SQL by the provider's formatter.
					string dummyAlias = "Zzz";
					SelectStatement probeForModification = new SelectStatement();
					probeForModification.Alias = dummyAlias;
					probeForModification.TableName = selectedTable;
					foreach(string trackedColumn in ti.TrackedColumns.Keys) {
						probeForModification.Operands.Add(new QueryOperand(trackedColumn, dummyAlias));
					}
					SelectSqlGenerator generator = new SelectSqlGenerator(SqlFormatter);
					Query qu = generator.GenerateSql(probeForModification);
					using(SqlCommand command = Connection.CreateCommand()) {
						command.CommandText = qu.Sql;
						// The SqlDependency must be attached before the command executes;
						// executing the command is what subscribes it.
						ti.Dependency = new SqlDependency(command);
						DateTime startEstablishingTime = DateTime.UtcNow;
						command.ExecuteNonQuery();
						DateTime stopEstablishingTime = DateTime.UtcNow;
						TimeSpan establishedIn = stopEstablishingTime - startEstablishingTime;
						// A negative duration, such as one caused by a clock change, is discarded
						// so the back-off keeps its last real value.
						if(establishedIn >= TimeSpan.Zero) {
							ti.LastTimeTimeToEstablishDependency = establishedIn;
						}
						PerformanceCounters.MSSql2005CacheRootDependencyEstablished.Increment();
					}
				}
			}
			// An empty array is returned rather than null when nothing needs marking.
			if(notMarkedAgainTables.Count == 0) {
				tablesToMarkModifiedAfterSelect = new string[0];
			} else {
				tablesToMarkModifiedAfterSelect = new List<string>(notMarkedAgainTables.Keys).ToArray();
			}
		}
		#region IDataStoreSchemaExplorer Members
		/// <summary>
		/// Pass-through to the inner root's schema explorer with no aging check; the cast throws if
		/// the root does not implement the interface.
		/// </summary>
		DBTable[] IDataStoreSchemaExplorer.GetStorageTables(params string[] tables) {
			return ((IDataStoreSchemaExplorer)Root).GetStorageTables(tables);
		}
		string[] IDataStoreSchemaExplorer.GetStorageTablesList() {
			return ((IDataStoreSchemaExplorer)Root).GetStorageTablesList();
		}
		#endregion
		#region IDisposable Members
		/// <summary>
		/// Only stops the notification listener; the inner root and the connection are not disposed
		/// here.
		/// </summary>
		void IDisposable.Dispose() {
			SqlDependency.Stop(Connection.ConnectionString);
		}
		#endregion
	}
	/// <summary>
	/// Factory for the CacheRoot provider string; it reports no schema generation.
	/// </summary>
	public class MSSqlServer2005CacheRootProviderFactory: MSSqlProviderFactory {
		public override string ProviderKey { get { return MSSql2005SqlDependencyCacheRoot.XpoProviderTypeString_CacheRoot; } }
		public override bool MeanSchemaGeneration { get { return false; } }
	}
	/// <summary>
	/// Factory for the WithCache provider string; it also reports no schema generation.
	/// </summary>
	public class MSSqlServer2005WithCacheProviderFactory: MSSqlProviderFactory {
		public override string ProviderKey { get { return MSSql2005SqlDependencyCacheRoot.XpoProviderTypeString_WithCache; } }
		public override bool MeanSchemaGeneration { get { return false; } }
	}
}
