/*
 * Runs queued asynchronous requests one at a time on a thread-pool worker, and lets that worker
 * call back into a SynchronizationContext and block until the callback finishes. ExecRequest adds
 * an AsyncRequest and starts AsyncWorkCycle if no worker is running, and the worker drains the
 * list in order. From the worker, Invoke hands a callback to the context thread in one of two
 * ways: it posts the callback, or, when a thread is blocked in WaitForAsyncOperationEnd, it
 * signals that thread to run the callback inline. The Executed flag on each ExecuteInvokeInfo
 * keeps a callback from running twice when both routes deliver it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters;
using System.Security.Permissions;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;
using DevExpress.Xpo.Exceptions;
using System.Reflection.Emit;
using DevExpress.Xpo.Generators;
namespace DevExpress.Xpo.Helpers {
	/// <summary>
	/// Pairs a captured SynchronizationContext with the delegate that does the work; Exec passes
	/// the request itself, so the delegate can reach SyncContext.
	/// </summary>
	class AsyncRequest {
		SynchronizationContext syncContext;
		AsyncRequestExec exec;
		public SynchronizationContext SyncContext { get { return syncContext; } }
		public AsyncRequest(SynchronizationContext syncContext, AsyncRequestExec exec) {
			this.syncContext = syncContext;
			this.exec = exec;
		}
		public void Exec() {
			if (exec != null) {
				exec(this);
			}
		}
	}
	class AsyncExecuteQueue {
		bool hasSyncRequest = false;
		SendOrPostCallback syncExecuteDelegate;
		object syncExecuteState = null;
		Exception syncExecuteException = null;
		/// <summary>
		/// Wakes the waiting thread when a callback is ready (set by Invoke) or when the worker has
		/// stopped (set by AsyncWorkCycle).
		/// </summary>
		AutoResetEvent syncExecuteEvent = new AutoResetEvent(false);
		AutoResetEvent syncExecuteEndEvent = new AutoResetEvent(false);
		bool asyncThreadWorking = false;
		List<AsyncRequest> asyncQueue = new List<AsyncRequest>();
		public AsyncExecuteQueue() {
			syncExecuteDelegate = new SendOrPostCallback(ExecuteInvoke);
		}
		/// <summary>
		/// Blocks the caller until the worker stops or until a callback marked as operation end has
		/// run, and runs each callback passed through Invoke on this thread in the meantime; only
		/// one caller may wait at a time.
		/// </summary>
		public void WaitForAsyncOperationEnd() {
			lock (this) {
				if (hasSyncRequest) {
					throw new InvalidOperationException("Another sync operation already started");
				}
				hasSyncRequest = true;
			}
			while (true) {
				lock (asyncQueue) {
					if (!asyncThreadWorking) {
						lock (this) {
							hasSyncRequest = false;
						}
						break;
					}
				}
				// Rechecks the worker flag after waking, because the signal may come from the
				// worker stopping rather than from Invoke.
				if (syncExecuteEvent.WaitOne()) {
					lock (asyncQueue) {
						if (!asyncThreadWorking) {
							lock (this) {
								hasSyncRequest = false;
							}
							break;
						}
					}
					syncExecuteDelegate(syncExecuteState);
					ExecuteInvokeInfo info = syncExecuteState as ExecuteInvokeInfo;
					syncExecuteState = null;
					if (info != null && info.OperationEnd) {
						break;
					}
				}
			}
			lock (this) {
				hasSyncRequest = false;
			}
		}
		public void Invoke(SynchronizationContext syncContext, SendOrPostCallback d, object state, bool operationEnd) {
			lock (this) {
				syncExecuteState = new ExecuteInvokeInfo(d, state, operationEnd);
				syncExecuteException = null;
				syncExecuteEvent.Set();
				// When a waiter is present, the callback runs inside WaitForAsyncOperationEnd
				// instead of going through the context queue.
				if (!hasSyncRequest) {
					syncContext.Post(syncExecuteDelegate, syncExecuteState);
				}
			}
			// The worker thread blocks here until ExecuteInvoke finishes, then rethrows on this
			// thread any exception the callback raised.
			syncExecuteEndEvent.WaitOne();
			if (syncExecuteException != null) {
				throw syncExecuteException;
			}
		}
		void ExecuteInvoke(object state) {
			ExecuteInvokeInfo info = state as ExecuteInvokeInfo;
			if (info == null) {
				return;
			}
			lock (info) {
				// Stops the callback from running twice when it was both posted to the context and
				// picked up by a waiting thread.
				if (info.Executed) return;
				info.Executed = true;
			}
			try {
				info.D(info.State);
			} catch (Exception e) {
				syncExecuteException = e;
			}
			// Run from the context with no caller waiting, it leaves no signal or end flag for a
			// later wait to take as its own.
			lock (this) {
				if (!hasSyncRequest) {
					syncExecuteState = null;
					syncExecuteEvent.Reset();
				}
			}
			syncExecuteEndEvent.Set();
		}
		class ExecuteInvokeInfo {
			SendOrPostCallback d;
			object state;
			bool executed = false;
			bool operationEnd = false;
			public SendOrPostCallback D { get { return d; } }
			public object State { get { return state; } }
			public bool Executed { get { return executed; } set { executed = value; } }
			public bool OperationEnd { get { return operationEnd; } }
			public ExecuteInvokeInfo(SendOrPostCallback d, object state, bool operationEnd) {
				this.d = d;
				this.state = state;
				this.operationEnd = operationEnd;
			}
		}
		public void ExecRequest(AsyncRequest request) {
			lock (asyncQueue) {
				asyncQueue.Add(request);
				if (!asyncThreadWorking) {
					asyncThreadWorking = true;
					ThreadPool.QueueUserWorkItem(new WaitCallback(this.AsyncWorkCycle));
				}
			}
		}
		void AsyncWorkCycle(object state) {
			while (true) {
				AsyncRequest request;
				lock (asyncQueue) {
					// On an empty queue the worker clears its flag under the same lock ExecRequest
					// uses, so a request added later starts a new worker; setting the event
					// releases any waiting caller.
					if (asyncQueue.Count == 0) {
						asyncThreadWorking = false;
						syncExecuteEvent.Set();
						break;
					}
					request = asyncQueue[0];
					asyncQueue.RemoveAt(0);
				}
				request.Exec();
			}
		}
	}
}
