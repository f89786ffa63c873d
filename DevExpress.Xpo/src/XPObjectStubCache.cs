/*
 * Keeps XPObjectStub instances keyed by Guid so a stub can be found again by identity; an unknown
 * Guid returns null, and adding a Guid a second time throws.
 */
using System;
using System.Collections.Generic;
using System.Security.Permissions;
namespace DevExpress.Xpo {
	public class XPObjectStubCache {
		Dictionary<Guid, XPObjectStub> objectDict = new Dictionary<Guid, XPObjectStub>();
		public XPObjectStub GetStub(Guid guid) {
			XPObjectStub stub;
			if (!objectDict.TryGetValue(guid, out stub))
				return null;
			return stub;
		}
		public void Add(Guid guid, XPObjectStub objectStub) {
			objectDict.Add(guid, objectStub);
		}
	}
}
