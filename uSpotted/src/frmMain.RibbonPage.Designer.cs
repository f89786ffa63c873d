using System.Windows.Forms;
using uSpotted.Controllers;

namespace uSpotted
{
    public partial class frmMain
    {
        private void InitializeFilterButtonsAndRibbonPage()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem31 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem32 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem33 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem34 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem35 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem36 = new DevExpress.Utils.ToolTipTitleItem();

            this.txtFilterString.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtFilterString.Properties.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtFilterString.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtFilterString.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtFilterString.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtFilterString.Properties.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtFilterString.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtFilterString.Properties.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtFilterString.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtFilterString.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtFilterString.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtFilterString.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.txtFilterString.Properties.CharacterCasing = CharacterCasing.Normal;
            this.txtFilterString.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtFilterString.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.txtFilterString.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.txtFilterString.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Default;
            this.txtFilterString.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtFilterString.Size = new System.Drawing.Size(168, 20);
            this.txtFilterString.TabIndex = 4;
            this.txtFilterString.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // addFilterTxtName
            // 
            this.addFilterTxtName.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.addFilterTxtName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.addFilterTxtName.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.addFilterTxtName.Caption = "Naam";
            this.addFilterTxtName.CaptionAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.addFilterTxtName.Edit = this.repositoryAddFilterTxtName;
            this.addFilterTxtName.EditorShowMode = DevExpress.Utils.EditorShowMode.Default;
            this.addFilterTxtName.Id = 26;
            this.addFilterTxtName.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Default;
            this.addFilterTxtName.MergeType = DevExpress.XtraBars.BarMenuMerge.Add;
            this.addFilterTxtName.Name = "addFilterTxtName";
            this.addFilterTxtName.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            this.addFilterTxtName.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.addFilterTxtName.Width = 200;

            // 
            // repositoryAddFilterTxtName
            // 
            this.repositoryAddFilterTxtName.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.repositoryAddFilterTxtName.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
            this.repositoryAddFilterTxtName.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryAddFilterTxtName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryAddFilterTxtName.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryAddFilterTxtName.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryAddFilterTxtName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryAddFilterTxtName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryAddFilterTxtName.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryAddFilterTxtName.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryAddFilterTxtName.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryAddFilterTxtName.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryAddFilterTxtName.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryAddFilterTxtName.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryAddFilterTxtName.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryAddFilterTxtName.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryAddFilterTxtName.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryAddFilterTxtName.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryAddFilterTxtName.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryAddFilterTxtName.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryAddFilterTxtName.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryAddFilterTxtName.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryAddFilterTxtName.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryAddFilterTxtName.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryAddFilterTxtName.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryAddFilterTxtName.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryAddFilterTxtName.AutoHeight = false;
            this.repositoryAddFilterTxtName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.repositoryAddFilterTxtName.CharacterCasing = CharacterCasing.Normal;
            this.repositoryAddFilterTxtName.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.repositoryAddFilterTxtName.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.repositoryAddFilterTxtName.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.repositoryAddFilterTxtName.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Default;
            this.repositoryAddFilterTxtName.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.repositoryAddFilterTxtName.Name = "repositoryAddFilterTxtName";
            // 
            // addFilterTxtFilter
            // 
            this.addFilterTxtFilter.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.addFilterTxtFilter.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.addFilterTxtFilter.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.addFilterTxtFilter.Caption = "Filter";
            this.addFilterTxtFilter.CaptionAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.addFilterTxtFilter.Edit = this.repositoryAddFilterTxtFilter;
            this.addFilterTxtFilter.EditorShowMode = DevExpress.Utils.EditorShowMode.Default;
            this.addFilterTxtFilter.Id = 27;
            this.addFilterTxtFilter.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Default;
            this.addFilterTxtFilter.MergeType = DevExpress.XtraBars.BarMenuMerge.Add;
            this.addFilterTxtFilter.Name = "addFilterTxtFilter";
            this.addFilterTxtFilter.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            this.addFilterTxtFilter.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.addFilterTxtFilter.Width = 200;
            // 
            // repositoryAddFilterTxtFilter
            // 
            this.repositoryAddFilterTxtFilter.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.repositoryAddFilterTxtFilter.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
            this.repositoryAddFilterTxtFilter.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryAddFilterTxtFilter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryAddFilterTxtFilter.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryAddFilterTxtFilter.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryAddFilterTxtFilter.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryAddFilterTxtFilter.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryAddFilterTxtFilter.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryAddFilterTxtFilter.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryAddFilterTxtFilter.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryAddFilterTxtFilter.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryAddFilterTxtFilter.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryAddFilterTxtFilter.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryAddFilterTxtFilter.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryAddFilterTxtFilter.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryAddFilterTxtFilter.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryAddFilterTxtFilter.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryAddFilterTxtFilter.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryAddFilterTxtFilter.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryAddFilterTxtFilter.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryAddFilterTxtFilter.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryAddFilterTxtFilter.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryAddFilterTxtFilter.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryAddFilterTxtFilter.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryAddFilterTxtFilter.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryAddFilterTxtFilter.AutoHeight = false;
            this.repositoryAddFilterTxtFilter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.repositoryAddFilterTxtFilter.CharacterCasing = CharacterCasing.Normal;
            this.repositoryAddFilterTxtFilter.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.repositoryAddFilterTxtFilter.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.repositoryAddFilterTxtFilter.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.repositoryAddFilterTxtFilter.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Default;
            this.repositoryAddFilterTxtFilter.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.repositoryAddFilterTxtFilter.Name = "repositoryAddFilterTxtFilter";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.barButtonItem6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.barButtonItem6.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.barButtonItem6.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Default;
            this.barButtonItem6.Caption = "Opslaan && Toevoegen";
            this.barButtonItem6.Description = "Sla het filter op en voeg hem toe aan het filteroverzicht.";
            this.barButtonItem6.Id = 28;
            this.barButtonItem6.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Default;
            this.barButtonItem6.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.LargeGlyph")));
            this.barButtonItem6.MergeType = DevExpress.XtraBars.BarMenuMerge.Add;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText));
            this.barButtonItem6.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // 
            // addFilterIconBar
            // 
            this.addFilterIconBar.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.addFilterIconBar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.addFilterIconBar.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.addFilterIconBar.AutoHideEdit = false;
            this.addFilterIconBar.Caption = "Icon";
            this.addFilterIconBar.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.addFilterIconBar.Edit = this.repositoryAddFilterIconBar;
            this.addFilterIconBar.EditorShowMode = DevExpress.Utils.EditorShowMode.Default;
            this.addFilterIconBar.Id = 31;
            this.addFilterIconBar.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Default;
            this.addFilterIconBar.MergeType = DevExpress.XtraBars.BarMenuMerge.Add;
            this.addFilterIconBar.Name = "addFilterIconBar";
            this.addFilterIconBar.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.addFilterIconBar.Width = 200;
            // 
            // repositoryAddFilterIconBar
            // 
            this.repositoryAddFilterIconBar.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.repositoryAddFilterIconBar.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
            this.repositoryAddFilterIconBar.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryAddFilterIconBar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryAddFilterIconBar.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryAddFilterIconBar.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryAddFilterIconBar.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryAddFilterIconBar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryAddFilterIconBar.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryAddFilterIconBar.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryAddFilterIconBar.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryAddFilterIconBar.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryAddFilterIconBar.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryAddFilterIconBar.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryAddFilterIconBar.AppearanceDropDown.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryAddFilterIconBar.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryAddFilterIconBar.AppearanceDropDown.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryAddFilterIconBar.AppearanceDropDown.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryAddFilterIconBar.AppearanceDropDown.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryAddFilterIconBar.AppearanceDropDown.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryAddFilterIconBar.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryAddFilterIconBar.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryAddFilterIconBar.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryAddFilterIconBar.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryAddFilterIconBar.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryAddFilterIconBar.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryAddFilterIconBar.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryAddFilterIconBar.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryAddFilterIconBar.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryAddFilterIconBar.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryAddFilterIconBar.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryAddFilterIconBar.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryAddFilterIconBar.AutoHeight = false;
            this.repositoryAddFilterIconBar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            serializableAppearanceObject15.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            serializableAppearanceObject15.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            serializableAppearanceObject15.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            serializableAppearanceObject15.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            serializableAppearanceObject15.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            serializableAppearanceObject15.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryAddFilterIconBar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { 
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject15, "", null, null, true)});
            this.repositoryAddFilterIconBar.CharacterCasing = CharacterCasing.Normal;
            this.repositoryAddFilterIconBar.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.repositoryAddFilterIconBar.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.repositoryAddFilterIconBar.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryAddFilterIconBar.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Default;
            this.repositoryAddFilterIconBar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.repositoryAddFilterIconBar.Name = "repositoryAddFilterIconBar";
            this.repositoryAddFilterIconBar.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.Default;
            this.repositoryAddFilterIconBar.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.repositoryAddFilterIconBar.SmallImages = this.imageCollectionFilters;
            this.repositoryAddFilterIconBar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btnShowAutofilter
            // 
            this.btnShowAutofilter.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.btnShowAutofilter.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.btnShowAutofilter.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.btnShowAutofilter.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnShowAutofilter.Caption = "autofilter weergeven";
            this.btnShowAutofilter.Glyph = ((System.Drawing.Image)(resources.GetObject("btnShowAutofilter.Glyph")));
            this.btnShowAutofilter.Id = 33;
            this.btnShowAutofilter.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Default;
            this.btnShowAutofilter.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F);
            this.btnShowAutofilter.MergeType = DevExpress.XtraBars.BarMenuMerge.Add;
            this.btnShowAutofilter.Name = "btnShowAutofilter";
            this.btnShowAutofilter.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            superToolTip11.AllowHtmlText = DevExpress.Utils.DefaultBoolean.Default;
            toolTipTitleItem31.AllowHtmlText = DevExpress.Utils.DefaultBoolean.Default;
            toolTipTitleItem31.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            toolTipTitleItem31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            toolTipTitleItem31.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            toolTipTitleItem31.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            toolTipTitleItem31.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            toolTipTitleItem31.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            toolTipTitleItem31.ImageAlign = DevExpress.Utils.ToolTipImageAlignment.Default;
            toolTipTitleItem31.Text = "Autofilter weergeven";
            toolTipItem11.AllowHtmlText = DevExpress.Utils.DefaultBoolean.Default;
            toolTipItem11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            toolTipItem11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            toolTipItem11.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            toolTipItem11.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            toolTipItem11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            toolTipItem11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            toolTipItem11.ImageAlign = DevExpress.Utils.ToolTipImageAlignment.Default;
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Toon of verberg het autofilter om snel te kunnen zoeken.";
            toolTipTitleItem32.AllowHtmlText = DevExpress.Utils.DefaultBoolean.Default;
            toolTipTitleItem32.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            toolTipTitleItem32.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
            toolTipTitleItem32.Appearance.Options.UseImage = true;
            toolTipTitleItem32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            toolTipTitleItem32.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            toolTipTitleItem32.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            toolTipTitleItem32.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            toolTipTitleItem32.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            toolTipTitleItem32.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem11.Image")));
            toolTipTitleItem32.ImageAlign = DevExpress.Utils.ToolTipImageAlignment.Default;
            toolTipTitleItem32.LeftIndent = 6;
            toolTipTitleItem32.Text = "CTRL+F";
            superToolTip11.Items.Add(toolTipTitleItem31);
            superToolTip11.Items.Add(toolTipItem11);
            superToolTip11.Items.Add(toolTipTitleItem32);
            this.btnShowAutofilter.SuperTip = superToolTip11;
            this.btnShowAutofilter.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnShowAutofilter.ItemClick += btnShowAutofilter_ItemClick;
            // 
            // btnUpdateSelectedFilter
            // 
            this.btnUpdateSelectedFilter.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.btnUpdateSelectedFilter.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.btnUpdateSelectedFilter.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.btnUpdateSelectedFilter.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Default;
            this.btnUpdateSelectedFilter.Caption = "bijwerken";
            this.btnUpdateSelectedFilter.Glyph = ((System.Drawing.Image)(resources.GetObject("btnUpdateSelectedFilter.Glyph")));
            this.btnUpdateSelectedFilter.Id = 35;
            this.btnUpdateSelectedFilter.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Default;
            this.btnUpdateSelectedFilter.MergeType = DevExpress.XtraBars.BarMenuMerge.Add;
            this.btnUpdateSelectedFilter.Name = "btnUpdateSelectedFilter";
            this.btnUpdateSelectedFilter.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            superToolTip12.AllowHtmlText = DevExpress.Utils.DefaultBoolean.Default;
            toolTipTitleItem33.AllowHtmlText = DevExpress.Utils.DefaultBoolean.Default;
            toolTipTitleItem33.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            toolTipTitleItem33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            toolTipTitleItem33.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            toolTipTitleItem33.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            toolTipTitleItem33.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            toolTipTitleItem33.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            toolTipTitleItem33.ImageAlign = DevExpress.Utils.ToolTipImageAlignment.Default;
            toolTipTitleItem33.Text = "Filter bijwerken";
            toolTipItem12.AllowHtmlText = DevExpress.Utils.DefaultBoolean.Default;
            toolTipItem12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            toolTipItem12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            toolTipItem12.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            toolTipItem12.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            toolTipItem12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            toolTipItem12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            toolTipItem12.ImageAlign = DevExpress.Utils.ToolTipImageAlignment.Default;
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Sla de huidige filterinstelling op onder het geselecteerde filter.";
            superToolTip12.Items.Add(toolTipTitleItem33);
            superToolTip12.Items.Add(toolTipItem12);
            this.btnUpdateSelectedFilter.SuperTip = superToolTip12;
            this.btnUpdateSelectedFilter.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnUpdateSelectedFilter.ItemClick += btnUpdateSelectedFilter_ItemClick;
            // 
            // btnDeleteSelectedFilter
            // 
            this.btnDeleteSelectedFilter.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.btnDeleteSelectedFilter.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.btnDeleteSelectedFilter.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.btnDeleteSelectedFilter.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Default;
            this.btnDeleteSelectedFilter.Caption = "verwijderen";
            this.btnDeleteSelectedFilter.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDeleteSelectedFilter.Glyph")));
            this.btnDeleteSelectedFilter.Hint = "Verwijder het huidige actieve filter uit de lijst met snelfilters.";
            this.btnDeleteSelectedFilter.Id = 36;
            this.btnDeleteSelectedFilter.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Default;
            this.btnDeleteSelectedFilter.MergeType = DevExpress.XtraBars.BarMenuMerge.Add;
            this.btnDeleteSelectedFilter.Name = "btnDeleteSelectedFilter";
            this.btnDeleteSelectedFilter.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            superToolTip13.AllowHtmlText = DevExpress.Utils.DefaultBoolean.Default;
            toolTipTitleItem34.AllowHtmlText = DevExpress.Utils.DefaultBoolean.Default;
            toolTipTitleItem34.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            toolTipTitleItem34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            toolTipTitleItem34.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            toolTipTitleItem34.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            toolTipTitleItem34.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            toolTipTitleItem34.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            toolTipTitleItem34.ImageAlign = DevExpress.Utils.ToolTipImageAlignment.Default;
            toolTipTitleItem34.Text = "Filter verwijderen";
            toolTipItem13.AllowHtmlText = DevExpress.Utils.DefaultBoolean.Default;
            toolTipItem13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            toolTipItem13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            toolTipItem13.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            toolTipItem13.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            toolTipItem13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            toolTipItem13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            toolTipItem13.ImageAlign = DevExpress.Utils.ToolTipImageAlignment.Default;
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Verwijder het geselecteerde filter.";
            superToolTip13.Items.Add(toolTipTitleItem34);
            superToolTip13.Items.Add(toolTipItem13);
            this.btnDeleteSelectedFilter.SuperTip = superToolTip13;
            this.btnDeleteSelectedFilter.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnDeleteSelectedFilter.ItemClick += btnDeleteSelectedFilter_ItemClick;
            // 
            // btnSidebarPane
            // 
            this.btnSidebarPane.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.btnSidebarPane.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.btnSidebarPane.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.btnSidebarPane.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnSidebarPane.Caption = "sidebar tonen";
            this.btnSidebarPane.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSidebarPane.Glyph")));
            this.btnSidebarPane.Id = 45;
            this.btnSidebarPane.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Default;
            this.btnSidebarPane.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.btnSidebarPane.MergeType = DevExpress.XtraBars.BarMenuMerge.Add;
            this.btnSidebarPane.Name = "btnSidebarPane";
            this.btnSidebarPane.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            superToolTip14.AllowHtmlText = DevExpress.Utils.DefaultBoolean.Default;
            toolTipTitleItem35.AllowHtmlText = DevExpress.Utils.DefaultBoolean.Default;
            toolTipTitleItem35.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            toolTipTitleItem35.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            toolTipTitleItem35.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            toolTipTitleItem35.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            toolTipTitleItem35.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            toolTipTitleItem35.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            toolTipTitleItem35.ImageAlign = DevExpress.Utils.ToolTipImageAlignment.Default;
            toolTipTitleItem35.Text = "Sidebar tonen";
            toolTipItem14.AllowHtmlText = DevExpress.Utils.DefaultBoolean.Default;
            toolTipItem14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            toolTipItem14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            toolTipItem14.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            toolTipItem14.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            toolTipItem14.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            toolTipItem14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            toolTipItem14.ImageAlign = DevExpress.Utils.ToolTipImageAlignment.Default;
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Toon of verberg de verticale menubalk.";
            toolTipSeparatorItem7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            toolTipSeparatorItem7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            toolTipSeparatorItem7.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            toolTipSeparatorItem7.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            toolTipSeparatorItem7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            toolTipSeparatorItem7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            toolTipTitleItem36.AllowHtmlText = DevExpress.Utils.DefaultBoolean.Default;
            toolTipTitleItem36.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            toolTipTitleItem36.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image5")));
            toolTipTitleItem36.Appearance.Options.UseImage = true;
            toolTipTitleItem36.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            toolTipTitleItem36.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            toolTipTitleItem36.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            toolTipTitleItem36.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            toolTipTitleItem36.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            toolTipTitleItem36.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem15.Image")));
            toolTipTitleItem36.ImageAlign = DevExpress.Utils.ToolTipImageAlignment.Default;
            toolTipTitleItem36.LeftIndent = 6;
            toolTipTitleItem36.Text = "F2";
            superToolTip14.Items.Add(toolTipTitleItem35);
            superToolTip14.Items.Add(toolTipItem14);
            superToolTip14.Items.Add(toolTipSeparatorItem7);
            superToolTip14.Items.Add(toolTipTitleItem36);
            this.btnSidebarPane.SuperTip = superToolTip14;
            this.btnSidebarPane.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnSidebarPane.ItemClick += btnSidebarPane_ItemClick;
            // 
            // contextUpdateFilter
            // 
            this.contextUpdateFilter.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.contextUpdateFilter.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.contextUpdateFilter.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.contextUpdateFilter.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Default;
            this.contextUpdateFilter.Caption = "Bijwerken";
            this.contextUpdateFilter.Glyph = ((System.Drawing.Image)(resources.GetObject("contextUpdateFilter.Glyph")));
            this.contextUpdateFilter.Id = 52;
            this.contextUpdateFilter.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Default;
            this.contextUpdateFilter.MergeType = DevExpress.XtraBars.BarMenuMerge.Add;
            this.contextUpdateFilter.Name = "contextUpdateFilter";
            this.contextUpdateFilter.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;            
            this.contextUpdateFilter.ItemClick += btnUpdateSelectedFilter_ItemClick;
            // 
            // contextDeleteFilter
            // 
            this.contextDeleteFilter.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.contextDeleteFilter.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.contextDeleteFilter.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.contextDeleteFilter.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Default;
            this.contextDeleteFilter.Caption = "Verwijderen";
            this.contextDeleteFilter.Glyph = ((System.Drawing.Image)(resources.GetObject("contextDeleteFilter.Glyph")));
            this.contextDeleteFilter.Id = 53;
            this.contextDeleteFilter.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Default;
            this.contextDeleteFilter.MergeType = DevExpress.XtraBars.BarMenuMerge.Add;
            this.contextDeleteFilter.Name = "contextDeleteFilter";
            this.contextDeleteFilter.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;            
            this.contextDeleteFilter.ItemClick += btnDeleteSelectedFilter_ItemClick;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup4,
            this.ribbonPageGroup3});
            this.ribbonPage1.ImageAlign = DevExpress.Utils.HorzAlignment.Default;
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Home";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSync);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnOptions);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Server";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSidebarPane);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnPreviewPane);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "Venster";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnShowAutofilter);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnAddFilter);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnUpdateSelectedFilter);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnDeleteSelectedFilter);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            this.ribbonPageGroup4.Text = "filters";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnDownloadNzb);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "Spot";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.repositoryItemImageComboBox1.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
        }
    }
}
