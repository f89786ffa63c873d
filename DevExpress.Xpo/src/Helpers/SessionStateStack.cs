/*
 * Guards against re-entrant session operations by keeping a set of SessionState bit flags in
 * session._StateStack. Enter checks the current flags and then sets the new bit, and Leave clears
 * bits. Each Enter must therefore be paired with a Leave of the same state. ThrowIfCantEnter picks
 * which flags are incompatible with the requested state and throws InvalidOperationException if
 * any of them is set.
 */
using System;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata.Helpers;
using System.Security;
using System.Runtime.CompilerServices;

namespace DevExpress.Xpo.Helpers {
    public static class SessionStateStack {
        public static void ThrowIfCantEnter(Session session, SessionState newState) {
            SessionState forbiddenStates;
            // Every state listed here is mapped to a mask of states it may not start inside. Any
            // other value throws ArgumentException.
            switch(newState) {
                case SessionState.GetObjectsNonReenterant:
                case SessionState.CancelEdit:
                    forbiddenStates = SessionState.ProhibitedForGetObjects;
                    break;
                case SessionState.BeginTransaction:
                case SessionState.CommitTransactionNonReenterant:
                case SessionState.RollbackTransaction:
                case SessionState.LoadingObjectsIntoNestedUow:
                case SessionState.ReceivingObjectsFromNestedUow:
                    forbiddenStates = SessionState.ProhibitedGeneric;
                    break;
                case SessionState.SessionObjectsToSaveOrDeleteChanging:
                    forbiddenStates = SessionState.ProhibitedSessionObjectsToSaveOrDeleteChanging;
                    break;
                case SessionState.CommitChangesToDataLayer:
                case SessionState.CreateObjectLoadingEnforcer:
                case SessionState.OptimistickLockFieldsProcessing:
                case SessionState.ApplyIdentities:
                case SessionState.CommitChangesToDataLayerInner:
                    // These states conflict only with themselves.
                    forbiddenStates = newState;
                    break;
                default:
                    throw new ArgumentException("Unexpected state " + newState.ToString(), "newState");
            }
            // The requested state is always added to the mask, so no state can nest inside itself.
            // For example, entering GetObjectsNonReenterant while its bit is already set throws.
            forbiddenStates |= newState;
            if((session._StateStack & forbiddenStates) != 0) {
                string info = string.Format("Entering the \'{0}\' state from the \'{1}\' state is prohibited. The current state is \'{2}\'.", newState, session._StateStack & forbiddenStates, session._StateStack);
                // Extra guidance is appended only for GetObjectsNonReenterant. The loading hint is
                // checked before the saving hint, so only one of them is added.
                if(newState == SessionState.GetObjectsNonReenterant) {
                    if(IsInAnyOf(session, SessionState.LoadingStates)) {
                        info += " Most probably, you are trying to initiate an object loading operation while the previous object loading operation isn't yet completed. Please postpone your operation until the Session.ObjectsLoaded or IXPObject.OnLoaded event is fired (while Session.IsObjectsLoading is true). Another cause of this exception is that you are trying to work simultaneously with the same Session from different threads.";
                    } else if(IsInAnyOf(session, SessionState.SavingStates)) {
                        info += " Most probably, you are trying to initiate an object loading operation while the previous object saving operation isn't yet completed. Please postpone your operation until the Session.ObjectsSaved or IXPObject.OnSaved event is fired (while Session.IsObjectsSaving is true).";
                    }
                }
                throw new InvalidOperationException(info);
            }
        }
        public static void Enter(Session session, SessionState newState) {
            ThrowIfCantEnter(session, newState);
            session._StateStack |= newState;
        }
        /// <summary>
        /// Clears the given bits unconditionally. Because the flags are not counters, this exactly
        /// undoes Enter only because Enter refuses a state whose bit is already set.
        /// </summary>
        public static void Leave(Session session, SessionState state) {
            session._StateStack &= ~state;
        }
        /// <summary>
        /// True when at least one bit of the given mask is currently set.
        /// </summary>
        public static bool IsInAnyOf(Session session, SessionState states) {
            return (session._StateStack & states) != 0;
        }
    }
}
