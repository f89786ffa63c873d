/*
 * Nested privately in the main ribbon form, bundles an integer id, a DevExpress grid view and that
 * view's focused-row-changed event arguments into one object.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace uSpotted {
    #region frmMain

    public partial class frmMain : RibbonForm {
        #region FocusedRowChangedObject

        private class FocusedRowChangedObject {
            #region ctr

            /// <summary>
            /// Stores all three arguments as given, with no null checks.
            /// </summary>
            public FocusedRowChangedObject(int id, GridView gridView, FocusedRowChangedEventArgs e) {
                this.id = id;
                this.gridView = gridView;
                this.e = e;
            }

            #endregion

            /// <summary>
            /// The fields are public and writable, so code in frmMain can change them after
            /// construction.
            /// </summary>
            public int id;
            public GridView gridView;
            public FocusedRowChangedEventArgs e;
        }

        #endregion
    }

    #endregion
}
