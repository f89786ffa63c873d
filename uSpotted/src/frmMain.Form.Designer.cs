namespace uSpotted
{
    partial class frmMain
    {
        private void InitializeMenuTimersAndForm()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.txtSpotPreview.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtSpotPreview.Properties.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtSpotPreview.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtSpotPreview.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtSpotPreview.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtSpotPreview.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.txtSpotPreview.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSpotPreview.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtSpotPreview.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.txtSpotPreview.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.txtSpotPreview.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSpotPreview.Size = new System.Drawing.Size(594, 118);
            this.txtSpotPreview.TabIndex = 0;
            this.txtSpotPreview.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Money Twins";
            this.defaultLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            // 
            // popupMenuFilters
            // 
            this.popupMenuFilters.ItemLinks.Add(this.contextUpdateFilter);
            this.popupMenuFilters.ItemLinks.Add(this.contextDeleteFilter);
            this.popupMenuFilters.MenuAppearance.Menu.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.popupMenuFilters.MenuAppearance.Menu.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.popupMenuFilters.MenuAppearance.Menu.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.popupMenuFilters.MenuAppearance.Menu.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.popupMenuFilters.MenuAppearance.Menu.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.popupMenuFilters.MenuAppearance.Menu.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.popupMenuFilters.MenuAppearance.MenuBar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.popupMenuFilters.MenuAppearance.MenuBar.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.popupMenuFilters.MenuAppearance.MenuBar.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.popupMenuFilters.MenuAppearance.MenuBar.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.popupMenuFilters.MenuAppearance.MenuBar.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.popupMenuFilters.MenuAppearance.MenuBar.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.popupMenuFilters.MenuAppearance.MenuCaption.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.popupMenuFilters.MenuAppearance.MenuCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.popupMenuFilters.MenuAppearance.MenuCaption.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.popupMenuFilters.MenuAppearance.MenuCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.popupMenuFilters.MenuAppearance.MenuCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.popupMenuFilters.MenuAppearance.MenuCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.popupMenuFilters.MenuAppearance.SideStrip.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.popupMenuFilters.MenuAppearance.SideStrip.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.popupMenuFilters.MenuAppearance.SideStrip.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.popupMenuFilters.MenuAppearance.SideStrip.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.popupMenuFilters.MenuAppearance.SideStrip.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.popupMenuFilters.MenuAppearance.SideStrip.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.popupMenuFilters.MenuAppearance.SideStripNonRecent.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.popupMenuFilters.MenuAppearance.SideStripNonRecent.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.popupMenuFilters.MenuAppearance.SideStripNonRecent.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.popupMenuFilters.MenuAppearance.SideStripNonRecent.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.popupMenuFilters.MenuAppearance.SideStripNonRecent.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.popupMenuFilters.MenuAppearance.SideStripNonRecent.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.popupMenuFilters.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.Default;
            this.popupMenuFilters.Name = "popupMenuFilters";
            this.popupMenuFilters.Ribbon = this.ribbon;
            this.popupMenuFilters.CloseUp += new System.EventHandler(this.popupMenuFilters_CloseUp);
            // 
            // timerUnitOfWorkSaver
            // 
            this.timerUnitOfWorkSaver.Enabled = true;
            this.timerUnitOfWorkSaver.Interval = 60000;
            this.timerUnitOfWorkSaver.Tick += new System.EventHandler(this.timerUnitOfWorkSaver_Tick);
            // 
            // timerStatusUpdater
            // 
            this.timerStatusUpdater.Enabled = true;
            this.timerStatusUpdater.Interval = 250;
            this.timerStatusUpdater.Tick += new System.EventHandler(this.timerStatusUpdater_Tick);
            // 
            // applicationAlertControl
            // 
            this.applicationAlertControl.AppearanceCaption.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.applicationAlertControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.applicationAlertControl.AppearanceCaption.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.applicationAlertControl.AppearanceCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.applicationAlertControl.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.applicationAlertControl.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.applicationAlertControl.AppearanceHotTrackedText.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.applicationAlertControl.AppearanceHotTrackedText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.applicationAlertControl.AppearanceHotTrackedText.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.applicationAlertControl.AppearanceHotTrackedText.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.applicationAlertControl.AppearanceHotTrackedText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.applicationAlertControl.AppearanceHotTrackedText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.applicationAlertControl.AppearanceText.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.applicationAlertControl.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.applicationAlertControl.AppearanceText.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.applicationAlertControl.AppearanceText.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.applicationAlertControl.AppearanceText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.applicationAlertControl.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.applicationAlertControl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            // 
            // Appearance
            // 
            this.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 499);
            this.Controls.Add(this.popupControlContainer1);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "uSpotted";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appMenuDownloadNzb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).EndInit();
            this.popupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilterIcon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionFilters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryAddFilterTxtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryAddFilterTxtFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryAddFilterIconBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpServerCollectionSourceFilters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionFilters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpServerCollectionSourceSpotOverview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitOfWorkSpotOverview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditStarredVisualColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStarredVisualColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionStars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitControlSpotOverview)).EndInit();
            this.splitControlSpotOverview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSpotPreview.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuFilters)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
