/*
 * Read-only view over a name-to-index dictionary that hands out each index's Wrapper instead of
 * the index itself. The dictionary is held by reference, not copied, so later changes to it show
 * through. An unknown name in the indexer throws KeyNotFoundException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.Xpo.DB.Helpers {
	public class InMemoryIndexWrapperCollection : IEnumerable<InMemoryIndexWrapper> {
		Dictionary<String, IInMemoryIndex> indexes;
		internal InMemoryIndexWrapperCollection(Dictionary<String, IInMemoryIndex> indexes) {
			this.indexes = indexes;
		}
		public InMemoryIndexWrapper this[String name] {
			get { return this.indexes[name].Wrapper; }
		}
		public IEnumerable<String> Names {
			get { return this.indexes.Keys; }
		}
		public int Count {
			get { return this.indexes.Count; }
		}
		public bool Contains(String name) {
			return this.indexes.ContainsKey(name);
		}
		#region IEnumerable Members

		public IEnumerator<InMemoryIndexWrapper> GetEnumerator() {
			foreach(IInMemoryIndex index in this.indexes.Values) {
				yield return index.Wrapper;
			}
		}

		IEnumerator IEnumerable.GetEnumerator() {
			foreach(IInMemoryIndex index in this.indexes.Values) {
				yield return index.Wrapper;
			}
		}
		#endregion
	}
}
