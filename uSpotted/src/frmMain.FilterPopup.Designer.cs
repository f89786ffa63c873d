namespace uSpotted
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraBars.Ribbon.ViewInfo;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraTreeList.ViewInfo;
    
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeDownloadMenuAndFilterPopup()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            
            // 
            // barSubItem1
            // 
            this.barSubItem1.MenuAppearance.SideStrip.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.barSubItem1.MenuAppearance.SideStrip.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.barSubItem1.MenuAppearance.SideStrip.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barSubItem1.MenuAppearance.SideStrip.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.barSubItem1.MenuAppearance.SideStrip.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.barSubItem1.MenuAppearance.SideStripNonRecent.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.barSubItem1.MenuAppearance.SideStripNonRecent.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.barSubItem1.MenuAppearance.SideStripNonRecent.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.barSubItem1.MenuAppearance.SideStripNonRecent.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barSubItem1.MenuAppearance.SideStripNonRecent.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.barSubItem1.MenuAppearance.SideStripNonRecent.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.barSubItem1.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.Default;
            this.barSubItem1.MergeType = DevExpress.XtraBars.BarMenuMerge.Add;
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // 
            // btnDownloadNzb
            // 
            this.btnDownloadNzb.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.btnDownloadNzb.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.btnDownloadNzb.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.btnDownloadNzb.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnDownloadNzb.Caption = "download nzb";
            this.btnDownloadNzb.DropDownControl = this.appMenuDownloadNzb;
            this.btnDownloadNzb.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDownloadNzb.Glyph")));
            this.btnDownloadNzb.Id = 21;
            this.btnDownloadNzb.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.DefaultBehavior;
            this.btnDownloadNzb.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control);
            this.btnDownloadNzb.MergeType = DevExpress.XtraBars.BarMenuMerge.Add;
            this.btnDownloadNzb.Name = "btnDownloadNzb";
            this.btnDownloadNzb.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.Default;
            toolTipTitleItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.Default;
            toolTipTitleItem1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            toolTipTitleItem1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            toolTipTitleItem1.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            toolTipTitleItem1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            toolTipTitleItem1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            toolTipTitleItem1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            toolTipTitleItem1.ImageAlign = DevExpress.Utils.ToolTipImageAlignment.Default;
            toolTipTitleItem1.Text = "Download nzb";
            toolTipItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.Default;
            toolTipItem1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            toolTipItem1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            toolTipItem1.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            toolTipItem1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            toolTipItem1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            toolTipItem1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            toolTipItem1.ImageAlign = DevExpress.Utils.ToolTipImageAlignment.Default;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Download de nzb naar de hardeschijf of open hem.";
            toolTipSeparatorItem1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            toolTipSeparatorItem1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            toolTipSeparatorItem1.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            toolTipSeparatorItem1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            toolTipSeparatorItem1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            toolTipSeparatorItem1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            toolTipTitleItem2.AllowHtmlText = DevExpress.Utils.DefaultBoolean.Default;
            toolTipTitleItem2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            toolTipTitleItem2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            toolTipTitleItem2.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            toolTipTitleItem2.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            toolTipTitleItem2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            toolTipTitleItem2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            toolTipTitleItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem8.Image")));
            toolTipTitleItem2.ImageAlign = DevExpress.Utils.ToolTipImageAlignment.Default;
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "CTRL+D";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.btnDownloadNzb.SuperTip = superToolTip1;
            this.btnDownloadNzb.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnDownloadNzb.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDownloadNzb_ItemClick);
            // 
            // appMenuDownloadNzb
            // 
            this.appMenuDownloadNzb.BottomPaneControlContainer = null;
            this.appMenuDownloadNzb.ItemLinks.Add(this.btnOpenNZB);
            this.appMenuDownloadNzb.ItemLinks.Add(this.btnOpenNZBAs);
            this.appMenuDownloadNzb.ItemLinks.Add(this.btnSaveNzb);
            this.appMenuDownloadNzb.MenuAppearance.Menu.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.appMenuDownloadNzb.MenuAppearance.Menu.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.appMenuDownloadNzb.MenuAppearance.Menu.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.appMenuDownloadNzb.MenuAppearance.Menu.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.appMenuDownloadNzb.MenuAppearance.Menu.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.appMenuDownloadNzb.MenuAppearance.Menu.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.appMenuDownloadNzb.MenuAppearance.MenuBar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.appMenuDownloadNzb.MenuAppearance.MenuBar.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.appMenuDownloadNzb.MenuAppearance.MenuBar.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.appMenuDownloadNzb.MenuAppearance.MenuBar.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.appMenuDownloadNzb.MenuAppearance.MenuBar.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.appMenuDownloadNzb.MenuAppearance.MenuBar.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.appMenuDownloadNzb.MenuAppearance.SideStrip.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.appMenuDownloadNzb.MenuAppearance.SideStrip.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.appMenuDownloadNzb.MenuAppearance.SideStrip.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.appMenuDownloadNzb.MenuAppearance.SideStrip.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.appMenuDownloadNzb.MenuAppearance.SideStrip.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.appMenuDownloadNzb.MenuAppearance.SideStrip.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.appMenuDownloadNzb.MenuAppearance.SideStripNonRecent.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.appMenuDownloadNzb.MenuAppearance.SideStripNonRecent.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.appMenuDownloadNzb.MenuAppearance.SideStripNonRecent.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.appMenuDownloadNzb.MenuAppearance.SideStripNonRecent.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.appMenuDownloadNzb.MenuAppearance.SideStripNonRecent.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.appMenuDownloadNzb.MenuAppearance.SideStripNonRecent.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.appMenuDownloadNzb.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.appMenuDownloadNzb.Name = "appMenuDownloadNzb";
            this.appMenuDownloadNzb.Ribbon = this.ribbon;
            this.appMenuDownloadNzb.RightPaneControlContainer = null;
            // 
            // btnOpenNZB
            // 
            this.btnOpenNZB.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.btnOpenNZB.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.btnOpenNZB.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.btnOpenNZB.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Default;
            this.btnOpenNZB.Caption = "Openen";
            this.btnOpenNZB.Glyph = ((System.Drawing.Image)(resources.GetObject("btnOpenNZB.Glyph")));
            this.btnOpenNZB.Id = 42;
            this.btnOpenNZB.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.DefaultBehavior;
            this.btnOpenNZB.MergeType = DevExpress.XtraBars.BarMenuMerge.Add;
            this.btnOpenNZB.Name = "btnOpenNZB";
            this.btnOpenNZB.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnOpenNZB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenNZB_ItemClick);
            // 
            // btnOpenNZBAs
            // 
            this.btnOpenNZBAs.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.btnOpenNZBAs.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.btnOpenNZBAs.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.btnOpenNZBAs.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Default;
            this.btnOpenNZBAs.Caption = "Openen met...";
            this.btnOpenNZBAs.Glyph = ((System.Drawing.Image)(resources.GetObject("btnOpenNZBAs.Glyph")));
            this.btnOpenNZBAs.Id = 43;
            this.btnOpenNZBAs.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.DefaultBehavior;
            this.btnOpenNZBAs.MergeType = DevExpress.XtraBars.BarMenuMerge.Add;
            this.btnOpenNZBAs.Name = "btnOpenNZBAs";
            this.btnOpenNZBAs.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnOpenNZBAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenNZBAs_ItemClick);
            // 
            // btnSaveNzb
            // 
            this.btnSaveNzb.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.btnSaveNzb.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.btnSaveNzb.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.btnSaveNzb.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Default;
            this.btnSaveNzb.Caption = "Opslaan als";
            this.btnSaveNzb.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSaveNzb.Glyph")));
            this.btnSaveNzb.Id = 44;
            this.btnSaveNzb.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.DefaultBehavior;
            this.btnSaveNzb.MergeType = DevExpress.XtraBars.BarMenuMerge.Add;
            this.btnSaveNzb.Name = "btnSaveNzb";
            this.btnSaveNzb.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnSaveNzb.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveNzb_ItemClick);
            // 
            // btnAddFilter
            // 
            this.btnAddFilter.ActAsDropDown = true;
            this.btnAddFilter.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.btnAddFilter.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.btnAddFilter.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.btnAddFilter.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnAddFilter.Caption = "toevoegen";
            this.btnAddFilter.DropDownControl = this.popupControlContainer1;
            this.btnAddFilter.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAddFilter.Glyph")));
            this.btnAddFilter.Id = 23;
            this.btnAddFilter.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.DefaultBehavior;
            this.btnAddFilter.MergeType = DevExpress.XtraBars.BarMenuMerge.Add;
            this.btnAddFilter.Name = "btnAddFilter";
            this.btnAddFilter.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            superToolTip2.AllowHtmlText = DevExpress.Utils.DefaultBoolean.Default;
            toolTipTitleItem3.AllowHtmlText = DevExpress.Utils.DefaultBoolean.Default;
            toolTipTitleItem3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            toolTipTitleItem3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            toolTipTitleItem3.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            toolTipTitleItem3.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            toolTipTitleItem3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            toolTipTitleItem3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            toolTipTitleItem3.ImageAlign = DevExpress.Utils.ToolTipImageAlignment.Default;
            toolTipTitleItem3.Text = "Filter toevoegen";
            toolTipItem2.AllowHtmlText = DevExpress.Utils.DefaultBoolean.Default;
            toolTipItem2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            toolTipItem2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            toolTipItem2.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            toolTipItem2.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            toolTipItem2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            toolTipItem2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            toolTipItem2.ImageAlign = DevExpress.Utils.ToolTipImageAlignment.Default;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Sla de huidige filterinstelling op als snelfilter.";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnAddFilter.SuperTip = superToolTip2;
            this.btnAddFilter.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnAddFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddFilter_ItemClick);
            // 
            // popupControlContainer1
            // 
            this.popupControlContainer1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.popupControlContainer1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.popupControlContainer1.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.popupControlContainer1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.popupControlContainer1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.popupControlContainer1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.popupControlContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlContainer1.CloseOnOuterMouseClick = false;
            this.popupControlContainer1.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.popupControlContainer1.Controls.Add(this.groupControl1);
            this.popupControlContainer1.Location = new System.Drawing.Point(487, 35);
            this.popupControlContainer1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.popupControlContainer1.Name = "popupControlContainer1";
            this.popupControlContainer1.Ribbon = this.ribbon;
            this.popupControlContainer1.Size = new System.Drawing.Size(268, 152);
            this.popupControlContainer1.TabIndex = 1;
            this.popupControlContainer1.Visible = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.groupControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.groupControl1.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.groupControl1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.groupControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.groupControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.groupControl1.AppearanceCaption.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.groupControl1.AppearanceCaption.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.groupControl1.AppearanceCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.groupControl1.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.groupControl1.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.groupControl1.CaptionImageLocation = DevExpress.Utils.GroupElementLocation.Default;
            this.groupControl1.CaptionLocation = DevExpress.Utils.Locations.Default;
            this.groupControl1.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtFilterName);
            this.groupControl1.Controls.Add(this.btnSaveFilter);
            this.groupControl1.Controls.Add(this.cmbFilterIcon);
            this.groupControl1.Controls.Add(this.txtFilterString);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(268, 152);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Filter toevoegen";
            // 
            // labelControl3
            // 
            this.labelControl3.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.labelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.labelControl3.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.labelControl3.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.labelControl3.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.labelControl3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.None;
            this.labelControl3.LineLocation = DevExpress.XtraEditors.LineLocation.Default;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Default;
            this.labelControl3.Location = new System.Drawing.Point(15, 91);
            this.labelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(51, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Afbeelding";
            this.labelControl3.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // labelControl2
            // 
            this.labelControl2.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.labelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.labelControl2.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.labelControl2.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.labelControl2.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.labelControl2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.None;
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Default;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Default;
            this.labelControl2.Location = new System.Drawing.Point(15, 66);
            this.labelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Filter";
            this.labelControl2.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.labelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.labelControl1.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.labelControl1.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.labelControl1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.None;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Default;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Default;
            this.labelControl1.Location = new System.Drawing.Point(15, 39);
            this.labelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(27, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Naam";
            this.labelControl1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // txtFilterName
            // 
            this.txtFilterName.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.txtFilterName.Location = new System.Drawing.Point(82, 36);
            this.txtFilterName.MenuManager = this.ribbon;
            this.txtFilterName.Name = "txtFilterName";
            this.txtFilterName.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.txtFilterName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
            this.txtFilterName.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtFilterName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtFilterName.Properties.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtFilterName.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtFilterName.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtFilterName.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtFilterName.Properties.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtFilterName.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtFilterName.Properties.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtFilterName.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtFilterName.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtFilterName.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtFilterName.Properties.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtFilterName.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtFilterName.Properties.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtFilterName.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtFilterName.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtFilterName.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtFilterName.Properties.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtFilterName.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtFilterName.Properties.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtFilterName.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtFilterName.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtFilterName.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtFilterName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.txtFilterName.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtFilterName.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtFilterName.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.txtFilterName.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.txtFilterName.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Default;
            this.txtFilterName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtFilterName.Size = new System.Drawing.Size(169, 20);
            this.txtFilterName.TabIndex = 2;
            this.txtFilterName.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // btnSaveFilter
            // 
            this.btnSaveFilter.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.btnSaveFilter.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.btnSaveFilter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.btnSaveFilter.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.btnSaveFilter.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.btnSaveFilter.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.btnSaveFilter.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.btnSaveFilter.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnSaveFilter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSaveFilter.ImageLocation = DevExpress.XtraEditors.ImageLocation.Default;
            this.btnSaveFilter.Location = new System.Drawing.Point(175, 114);
            this.btnSaveFilter.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.btnSaveFilter.Name = "btnSaveFilter";
            this.btnSaveFilter.Size = new System.Drawing.Size(76, 23);
            this.btnSaveFilter.TabIndex = 1;
            this.btnSaveFilter.Text = "opslaan";
            this.btnSaveFilter.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.btnSaveFilter.Click += new System.EventHandler(this.btnSaveFilter_Click);
            // 
            // cmbFilterIcon
            // 
            this.cmbFilterIcon.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.cmbFilterIcon.Location = new System.Drawing.Point(83, 88);
            this.cmbFilterIcon.MenuManager = this.ribbon;
            this.cmbFilterIcon.Name = "cmbFilterIcon";
            this.cmbFilterIcon.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.cmbFilterIcon.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
            this.cmbFilterIcon.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.cmbFilterIcon.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.cmbFilterIcon.Properties.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.cmbFilterIcon.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cmbFilterIcon.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.cmbFilterIcon.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.cmbFilterIcon.Properties.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.cmbFilterIcon.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.cmbFilterIcon.Properties.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.cmbFilterIcon.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cmbFilterIcon.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.cmbFilterIcon.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.cmbFilterIcon.Properties.AppearanceDropDown.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.cmbFilterIcon.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.cmbFilterIcon.Properties.AppearanceDropDown.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.cmbFilterIcon.Properties.AppearanceDropDown.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cmbFilterIcon.Properties.AppearanceDropDown.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.cmbFilterIcon.Properties.AppearanceDropDown.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.cmbFilterIcon.Properties.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.cmbFilterIcon.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.cmbFilterIcon.Properties.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.cmbFilterIcon.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cmbFilterIcon.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.cmbFilterIcon.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.cmbFilterIcon.Properties.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.cmbFilterIcon.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.cmbFilterIcon.Properties.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.cmbFilterIcon.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cmbFilterIcon.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.cmbFilterIcon.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.cmbFilterIcon.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            serializableAppearanceObject1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            serializableAppearanceObject1.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            serializableAppearanceObject1.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            serializableAppearanceObject1.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            serializableAppearanceObject1.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            serializableAppearanceObject1.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            DevExpress.XtraEditors.Controls.EditorButtonCollection buttons = this.cmbFilterIcon.Properties.Buttons;
            DevExpress.XtraEditors.Controls.EditorButton editorButton = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true);
            buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {editorButton});
            this.cmbFilterIcon.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbFilterIcon.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.cmbFilterIcon.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.cmbFilterIcon.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cmbFilterIcon.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Default;
            this.cmbFilterIcon.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.cmbFilterIcon.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.Default;
            this.cmbFilterIcon.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.cmbFilterIcon.Properties.SmallImages = this.imageCollectionFilters;
            this.cmbFilterIcon.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbFilterIcon.Size = new System.Drawing.Size(169, 20);
            this.cmbFilterIcon.TabIndex = 0;
            this.cmbFilterIcon.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // imageCollectionFilters
            // 
            this.imageCollectionFilters.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionFilters.ImageStream")));
            this.imageCollectionFilters.Images.SetKeyName(0, "trechter");
            this.imageCollectionFilters.Images.SetKeyName(1, "android");
            this.imageCollectionFilters.Images.SetKeyName(2, "app");
            this.imageCollectionFilters.Images.SetKeyName(3, "book");
            this.imageCollectionFilters.Images.SetKeyName(4, "bray");
            this.imageCollectionFilters.Images.SetKeyName(5, "controller");
            this.imageCollectionFilters.Images.SetKeyName(6, "database");
            this.imageCollectionFilters.Images.SetKeyName(7, "divx");
            this.imageCollectionFilters.Images.SetKeyName(8, "dvd");
            this.imageCollectionFilters.Images.SetKeyName(9, "favorite");
            this.imageCollectionFilters.Images.SetKeyName(10, "female");
            this.imageCollectionFilters.Images.SetKeyName(11, "high def");
            this.imageCollectionFilters.Images.SetKeyName(12, "home");
            this.imageCollectionFilters.Images.SetKeyName(13, "iphone");
            this.imageCollectionFilters.Images.SetKeyName(14, "linux");
            this.imageCollectionFilters.Images.SetKeyName(15, "mac");
            this.imageCollectionFilters.Images.SetKeyName(16, "mpg");
            this.imageCollectionFilters.Images.SetKeyName(17, "music");
            this.imageCollectionFilters.Images.SetKeyName(18, "nav");
            this.imageCollectionFilters.Images.SetKeyName(19, "nintendo ds");
            this.imageCollectionFilters.Images.SetKeyName(20, "new");
            this.imageCollectionFilters.Images.SetKeyName(21, "nintendo wii");
            this.imageCollectionFilters.Images.SetKeyName(22, "pda");
            this.imageCollectionFilters.Images.SetKeyName(23, "phone");
            this.imageCollectionFilters.Images.SetKeyName(24, "psx");
            this.imageCollectionFilters.Images.SetKeyName(25, "tag");
            this.imageCollectionFilters.Images.SetKeyName(26, "tv");
            this.imageCollectionFilters.Images.SetKeyName(27, "clock");
            this.imageCollectionFilters.Images.SetKeyName(28, "windows");
            this.imageCollectionFilters.Images.SetKeyName(29, "windows II");
            this.imageCollectionFilters.Images.SetKeyName(30, "wmv");
            this.imageCollectionFilters.Images.SetKeyName(31, "xbox");
            // 
            // txtFilterString
            // 
            this.txtFilterString.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.txtFilterString.Location = new System.Drawing.Point(83, 62);
            this.txtFilterString.MenuManager = this.ribbon;
            this.txtFilterString.Name = "txtFilterString";
            this.txtFilterString.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.txtFilterString.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
            this.txtFilterString.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtFilterString.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtFilterString.Properties.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtFilterString.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtFilterString.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtFilterString.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtFilterString.Properties.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtFilterString.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtFilterString.Properties.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtFilterString.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtFilterString.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtFilterString.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtFilterString.Properties.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
        }
    }
}
