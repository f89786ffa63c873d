/*
 * Event data whose handler may set Session to supply a session provider. It starts as null.
 */
using System;
using DevExpress.Xpo.Helpers;

namespace DevExpress.Xpo {
    public class ResolveSessionEventArgs : EventArgs {
        ISessionProvider provider = null;
        public ISessionProvider Session {
            get { return provider; }
            set { provider = value; }
        }
    }
}
