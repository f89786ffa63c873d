/*
 * Handles the main form's user actions and timer ticks. It saves, updates, deletes and reorders
 * named grid filters stored as Filter_Model records, and switches the split download button
 * between three modes. It also cycles star ratings in the spot grid and reports progress in the
 * status bar. Star edits go into unitOfWorkSpotOverview, which is committed asynchronously after
 * each click and again on every timerUnitOfWorkSaver tick. Status text and percentage are kept in
 * static fields set by SetStatus and SetProgress, and the progress bar shows them only on
 * timerStatusUpdater ticks, so changes appear after the timer's interval.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using uSpotted.Models;

namespace uSpotted 
{
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm 
    {
        #region onClick-ItemRelated

        private void btnSaveFilter_Click(object sender, EventArgs e)
        {
            // Saving is refused while the grid has no active filter, so no record with a blank
            // filter string is created.
            if (String.IsNullOrWhiteSpace(this.gridView1.ActiveFilterString))
            {
                XtraMessageBox.Show("Het overzicht wordt op dit moment niet gefilterd");
                return;
            }

            // The record is created in sessionFilters with Order 99, which places it after filters
            // that MoveNode numbers from 0 upward by sibling position, as long as there are fewer
            // than about a hundred siblings.
            Filter_Model newFilter = new Filter_Model(this.sessionFilters)
            {
                Name = txtFilterName.Text,
                ImgIndex = cmbFilterIcon.SelectedIndex, 
                Filter = this.gridView1.ActiveFilterString,
                Order = 99
            };

            newFilter.Save();

            // Reloading the server-mode source makes the tree show the newly saved record before
            // the popup is hidden.
            this.xpServerCollectionSourceFilters.Reload();
            this.xpServerCollectionSourceFilters.Reload();

            popupControlContainer1.HidePopup();
        }

        #region Autofilter and settings

        /// <summary>
        /// The auto filter row is shown exactly while the toggle button is down.
        /// </summary>
        private void btnShowAutofilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) 
           => gridView1.OptionsView.ShowAutoFilterRow = this.btnShowAutofilter.Down;

        private void btnAdvancedSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) 
        {
            uSpotted.frmOptions frmOptions = new uSpotted.frmOptions();
            frmOptions.ShowDialog();
        }

        #endregion

        #region Downloadmenu

        /// <summary>
        /// Each menu entry first makes the split button remember and display this mode, then
        /// downloads, so a later click on the main button repeats the last chosen mode.
        /// </summary>
        private void btnSaveNzb_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) 
        {
            setDownloadNzbButton(DownloadType.SaveAs);
            DownloadNZB(DownloadType.SaveAs);
        }

        private void btnOpenNZB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) 
        {
            setDownloadNzbButton(DownloadType.OpenDefault);
            DownloadNZB(DownloadType.OpenDefault);
        }

        private void btnOpenNZBAs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) 
        {
            setDownloadNzbButton(DownloadType.OpenAs);
            DownloadNZB(DownloadType.OpenAs);
        }

        private void btnDownloadNzb_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) 
        {
            // Tag must already hold a DownloadType, which setDownloadNzbButton stores.
            DownloadNZB((DownloadType)btnDownloadNzb.Tag);
        }
        #endregion

        /// <summary>
        /// Stores the mode in Tag and copies the matching menu item's glyph and caption onto the
        /// split button. The null check comes before the int comparison, and an unchanged mode
        /// returns early: choosing SaveAs twice leaves the button as it is.
        /// </summary>
        private void setDownloadNzbButton(DownloadType downloadType) 
        {
            if (btnDownloadNzb.Tag != null && (int)btnDownloadNzb.Tag == (int)downloadType) 
            {
                return;
            }

            btnDownloadNzb.Tag = downloadType;
            switch (downloadType) 
            {
                case DownloadType.OpenDefault:
                    btnDownloadNzb.Glyph = btnOpenNZB.Glyph;
                    btnDownloadNzb.Caption = btnOpenNZB.Caption;
                    break;
                case DownloadType.OpenAs:
                    btnDownloadNzb.Glyph = btnOpenNZBAs.Glyph;
                    btnDownloadNzb.Caption = btnOpenNZBAs.Caption;
                    break;
                case DownloadType.SaveAs:
                    btnDownloadNzb.Glyph = btnSaveNzb.Glyph;
                    btnDownloadNzb.Caption = btnSaveNzb.Caption;
                    break;
            }
        }

        #region Sidebarmenu

        private void btnSidebarPane_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) 
        {
            // When the sidebar button is down, both panels are shown. When it is up, only Panel2
            // is shown. Only the user setting is written here.
            bool boolVisible = this.btnSidebarPane.Down;
            if (boolVisible) 
            {
                Properties.Settings.Default.splitControlMainView_PanelVisibility = SplitPanelVisibility.Both;
            } 
            else 
            {
                Properties.Settings.Default.splitControlMainView_PanelVisibility = SplitPanelVisibility.Panel2;
            }
        }
        #endregion

        #region Host
        /// <summary>
        /// Null items are ignored. A bar item is registered with the ribbon and also linked into
        /// the status bar.
        /// </summary>
        void Host_OnUserControlAdded(DevExpress.XtraBars.BarItem control) 
        {
            if (control == null) 
            {
                return;
            }

            ribbon.Items.Add(control);
            ribbonStatusBar.ItemLinks.Add(control);
        }

        void Host_OnUserControlRemoved(DevExpress.XtraBars.BarItem control) 
        {
            if (control == null) 
            {
                return;
            }

            ribbon.Items.Remove(control);
        }
        #endregion

        #endregion

        #region Context menu

        private void btnUpdateSelectedFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) 
        {
            // The focused node is the one the right-click handler moved focus to. Its record takes
            // the grid's current filter string and is saved without reloading the list.
            Filter_Model selectedFilter = this.treeList1.GetDataRecordByNode(
                this.treeList1.FocusedNode) as Filter_Model;
            selectedFilter.Filter = this.gridView1.ActiveFilterString;
            selectedFilter.Save();
        }
        
        private void btnDeleteSelectedFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) 
        {
            Filter_Model selectedFilter = this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode) as Filter_Model;
            // Selection is cleared and the record deleted, then the source is reloaded so the
            // removed row leaves the tree.
            this.treeList1.Selection.Clear();
            selectedFilter.Delete();
            this.xpServerCollectionSourceFilters.Reload(); 
        }

        #endregion

        #region Events

        private void treeList1_MouseUp(object sender, MouseEventArgs e)
        {
            var tlist = sender as DevExpress.XtraTreeList.TreeList;
            // The context menu opens only for a right click with no modifier keys while the tree
            // is in its regular state, and only over a cell.
            if (e.Button == MouseButtons.Right && Control.ModifierKeys == Keys.None && tlist.State == DevExpress.XtraTreeList.TreeListState.Regular)
            {
                Point pt = tlist.PointToClient(Control.MousePosition);
                DevExpress.XtraTreeList.TreeListHitInfo hi = tlist.CalcHitInfo(pt);
                if (hi.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell)
                {
                    // Focus moves to the clicked node so the menu commands act on it. The previous
                    // focus is kept for popupMenuFilters_CloseUp to restore.
                    SavedFocused = tlist.FocusedNode;
                    tlist.FocusedNode = hi.Node;
                    NeedRestoreFocused = true;
                    popupMenuFilters.ShowPopup(Control.MousePosition);
                }
            } 
        }

        private void popupMenuFilters_CloseUp(object sender, EventArgs e)
        {
            if (NeedRestoreFocused)
                treeList1.FocusedNode = SavedFocused;
        }

        /// <summary>
        /// Fills the unbound StarredVisualImage column by using the row's integer Starred value as
        /// an index into imageCollectionStars. For example, Starred 3 shows the fourth image. Any
        /// exception, such as a non-integer value or an out-of-range index, is swallowed and the
        /// cell gets no image.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e) 
        {
            if (e == null || sender == null || !(sender is DevExpress.XtraGrid.Views.Grid.GridView)) 
            {
                return;
            }

            try 
            {
                if (e.Column.FieldName == "StarredVisualImage" && e.IsGetData) 
                {
                    DevExpress.XtraGrid.Views.Grid.GridView senderView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                    int imageIndex = (int)(senderView.GetRowCellValue(e.RowHandle, "Starred"));
                    Image image = imageCollectionStars.Images[imageIndex];

                    e.Value = image;
                }
            }
            catch { }
        }

        private void gridView1_MouseUp(object sender, MouseEventArgs e) 
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridView.CalcHitInfo(new Point(e.X, e.Y));
            if (hitInfo.Column == null) 
            {
                return;
            }

            // A click on a star cell changes the rating: a left click adds one and any other
            // button subtracts one, wrapping within 0 to 4. For example, a left click on 4 gives
            // 5, which becomes 0, and a right click on 0 gives -1, which becomes 4.
            if (hitInfo.Column.FieldName == "StarredVisualImage" && hitInfo.InRow && hitInfo.InRowCell) 
            {
                Spot_Model_Ex rowView = gridView.GetRow(hitInfo.RowHandle) as Spot_Model_Ex;
                if (rowView == null) 
                {
                    return;
                }

                int newVal = e.Button == MouseButtons.Left ? rowView.Starred + 1 : rowView.Starred - 1;
                if (newVal == -1) 
                {
                    rowView.Starred = 4;
                } 
                else if (newVal == 5)
                {
                    rowView.Starred = 0;
                } 
                else 
                {
                    rowView.Starred = newVal;
                }

                // The change is saved into the unit of work and only that cell is redrawn. The
                // commit then runs asynchronously so the UI is not blocked.
                rowView.Save();
                gridView.RefreshRowCell(hitInfo.RowHandle, this.colStarredVisual);
                this.unitOfWorkSpotOverview.CommitChangesAsync(this.AsyncCommitCallback);
            }
        }

        /// <summary>
        /// Required as the callback for CommitChangesAsync. Any exception it receives is dropped,
        /// and timerUnitOfWorkSaver keeps committing pending changes.
        /// </summary>
        private void AsyncCommitCallback(Exception ex)
        {
            // Nothing to do here
        }

        private void navBarFoldersGroup_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) 
        {
            // The nav bar item's Tag holds a filter string, which becomes the grid's active
            // filter.
            this.gridView1.ActiveFilterString = (sender as DevExpress.XtraNavBar.NavBarItem).Tag.ToString();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Drop coordinates arrive in screen space and are converted to client space to find the
        /// node under the pointer. The dragged node comes from the drag data.
        /// </summary>
        void treeList1_DragDrop(object sender, DragEventArgs e)
        {
            DevExpress.XtraTreeList.TreeList tlFilters = sender as DevExpress.XtraTreeList.TreeList;
            var point = tlFilters.PointToClient(new Point(e.X, e.Y));
            DevExpress.XtraTreeList.Nodes.TreeListNode sourceNode = e.Data.GetData(typeof(DevExpress.XtraTreeList.Nodes.TreeListNode)) as DevExpress.XtraTreeList.Nodes.TreeListNode;
            DevExpress.XtraTreeList.Nodes.TreeListNode targetNode = tlFilters.CalcHitInfo(point).Node;
            this.MoveNode(sourceNode, targetNode);
            
        }

        private void MoveNode(DevExpress.XtraTreeList.Nodes.TreeListNode sourceRow, DevExpress.XtraTreeList.Nodes.TreeListNode targetRow)
        {
            // Nothing changes when a node is dropped on itself or outside any node, or when the
            // source's Order is exactly one less than the target's.
            if (sourceRow == targetRow || targetRow == null || Int32.Parse((sourceRow.GetValue("Order")).ToString()) + 1 ==
                Int32.Parse((targetRow.GetValue("Order")).ToString()))
                return;

            DevExpress.XtraTreeList.TreeList tl = targetRow.TreeList;
            DevExpress.XtraTreeList.Nodes.TreeListNodes siblings = targetRow.ParentNode != null ? targetRow.ParentNode.Nodes : tl.Nodes;
            // Simulate insertion of a new node at source position by 
            // shifting order for all sibling nodes following targetNode. 
            int shift = targetRow.ParentNode == sourceRow.ParentNode ? 1 : 2;
            // Example with the same parent, so shift is 1: siblings A0 B1 C2 D3, and D is dropped
            // on B. A stays 0, B becomes 2, C becomes 3 and D briefly becomes 4. D is then set to
            // targetOrder 1, giving A0 D1 B2 C3.
            int targetOrder = -1;
            // Siblings before the target get their index. The target and later siblings get their
            // index plus shift, which leaves a gap at targetOrder for the source.
            for (int i = 0; i < siblings.Count; i++)
            {
                Filter_Model dr2 = tl.GetDataRecordByNode(siblings[i]) as Filter_Model;
                // Fix for node above
                if (targetOrder == -1 && siblings[i] != targetRow)
                    dr2.Order = i;
                else if (siblings[i] == targetRow)
                {
                    targetOrder = i;
                    dr2.Order = i + shift;
                }
                else
                    dr2.Order = i + shift;
                                
                dr2.Save();
            }

            // Persist node order change 
            Filter_Model dr = tl.GetDataRecordByNode(sourceRow) as Filter_Model;
            // The source takes the target's former index, which places it just above the target.
            dr.Order = targetOrder;
            dr.Save();
        }

        /// <summary>
        /// Reads NavBarControl's non-public viewInfo field through reflection, so it depends on
        /// that private field name.
        /// </summary>
        private DevExpress.XtraNavBar.ViewInfo.NavBarViewInfo GetViewInfo(DevExpress.XtraNavBar.NavBarControl navBar)
        {
            System.Reflection.FieldInfo fieldInfo = typeof(DevExpress.XtraNavBar.NavBarControl).GetField
                ("viewInfo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            return fieldInfo.GetValue(navBar) as DevExpress.XtraNavBar.ViewInfo.NavBarViewInfo;
        }

        private DevExpress.XtraNavBar.ViewInfo.ExplorerBarNavGroupPainter GetGroupPainter(DevExpress.XtraNavBar.NavBarControl navBar)
        {
            System.Reflection.FieldInfo fieldInfo = typeof(DevExpress.XtraNavBar.NavBarControl).GetField
                ("groupPainter", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            return fieldInfo.GetValue(navBar) as DevExpress.XtraNavBar.ViewInfo.ExplorerBarNavGroupPainter;
        }
        

        /// <summary>
        /// Sizes the quick filters group to fill the rest of the nav bar. It starts with the client
        /// height, then subtracts the space above the last group, that group's header height and
        /// its footer height. For example, a client height of 600, group top 200, header 30 and
        /// footer 20 give 350.
        /// </summary>
        private void navBarGroupQuickFilters_CalcGroupClientHeight(object sender, DevExpress.XtraNavBar.NavBarCalcGroupClientHeightEventArgs e)
        {
            DevExpress.XtraNavBar.ViewInfo.NavBarViewInfo viewInfo = GetViewInfo(navBarControl1);

            DevExpress.XtraNavBar.ViewInfo.NavGroupInfoArgs info =
                viewInfo.Groups[viewInfo.Groups.Count - 1] as DevExpress.XtraNavBar.ViewInfo.NavGroupInfoArgs;

            DevExpress.XtraNavBar.ViewInfo.ExplorerBarNavGroupPainter painter = GetGroupPainter(navBarControl1);
            painter.CalcFooterBounds(info, info.Bounds);

            int curHeight = info.Bounds.Top - viewInfo.Client.Top;
            int newHeightGroup = viewInfo.Client.Height - curHeight;
            newHeightGroup -= info.Bounds.Height;

            int newHeightClient = newHeightGroup - info.FooterBounds.Height;

            e.Height = newHeightClient;
        }
        #endregion

        #region Timers

        private void timerUnitOfWorkSaver_Tick(object sender, EventArgs e)
        {
            try
            {
                // Commits pending star edits periodically. Exceptions are swallowed so a failed
                // commit does not escape the timer event.
                this.unitOfWorkSpotOverview.CommitChanges();
            }
            catch { }
        }

        private void timerStatusUpdater_Tick(object sender, EventArgs e)
        {
            // A null status hides the progress bar. Any other status is shown as the caption
            // together with the current percentage.
            if (ms_sStatus == null)
            {
                this.progressBar1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                progressBar1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                progressBar1.Caption = ms_sStatus;

                this.progressBar1.EditValue = ms_percentage;
            }
        }

        public static void SetProgress(int current, int count)
        {
            const int baseProgress = 100;
            // The percentage is computed in double as 100 / count * current. For example, 3 of 12
            // gives 25, and current equal to count gives 100.
            ms_percentage = ((double)baseProgress / count) * current;
        }

        public static void SetStatus(string newStatus, params object[] args)
        {
            // Blank or whitespace text sets the status to null, which hides the bar on the next
            // tick. Otherwise newStatus is a composite format filled from args, such as "{0} of
            // {1}" with 3 and 12.
            ms_sStatus = String.IsNullOrWhiteSpace(newStatus) ? null : String.Format(newStatus, args);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only when disposing is true, before the base form
            // releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
