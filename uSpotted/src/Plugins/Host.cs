/*
 * Lets plugins add and remove toolbar items, refresh the spot collection and report errors through
 * the host. Each instance keeps its own list of items, but the three events are static, so
 * subscribers hear from every instance. Add and remove update the list first, then raise the
 * matching event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using System.ComponentModel.Composition;
namespace uSpotted.Plugins
{
    /// <summary>
    /// Exported for MEF composition.
    /// </summary>
    [Export()]
    public class Host
    {
        #region Variables
        public static Config Config;
        /// <summary>
        /// Items added through this instance, checked before each add or remove.
        /// </summary>
        private List<BarItem> controls;
        #endregion

        #region Events
        public delegate void OnUserControlAddedDelegate(BarItem control);
        public delegate void OnUserControlRemovedDelegate(BarItem control);
        public delegate void OnExceptionRaisedDelegate(string caption, string message);
        public static event OnUserControlAddedDelegate OnUserControlAdded;
        public static event OnUserControlRemovedDelegate OnUserControlRemoved;
        public static event OnExceptionRaisedDelegate OnExceptionRaised;
        #endregion

        #region Init
        public Host()
        {
            controls = new List<BarItem>();
        }
        #endregion

        #region public methods
        /// <summary>
        /// Any exception from the update is caught and reported only as false.
        /// </summary>
        public bool Update_SpotCollection()
        {
            try
            {
                SpotCollection.Update();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void Add_UserControl(BarItem control)
        {
            // Adding the same item twice throws, so the added event fires once per item.
            if (controls.Contains(control))
            {
                throw new Exception("This control is already added");
            }
            else
            {
                controls.Add(control);
                if (OnUserControlAdded != null)
                {
                    OnUserControlAdded(control);
                }
            }
        }

        public void Remove_UserControl(BarItem control)
        {
            // Removing an item that is not in the list throws.
            if (!controls.Contains(control))
            {
                throw new Exception("This control doesn't exists");
            }
            else
            {
                controls.Remove(control);
                if (OnUserControlRemoved != null)
                {
                    OnUserControlRemoved(control);
                }
            }
        }

        public static void RaiseException(string caption, string message)
        {
            // With no subscribers, the error is dropped.
            if (OnExceptionRaised != null)
            {
                OnExceptionRaised(caption, message);
            }
        }
        #endregion
    }
}
