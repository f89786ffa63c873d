namespace uSpotted
{
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeRepositoryItemsAndNavBar()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            this.repositoryItemImageComboBox1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryItemImageComboBox1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemImageComboBox1.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryItemImageComboBox1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryItemImageComboBox1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryItemImageComboBox1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryItemImageComboBox1.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryItemImageComboBox1.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemImageComboBox1.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryItemImageComboBox1.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryItemImageComboBox1.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryItemImageComboBox1.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryItemImageComboBox1.AppearanceDropDown.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryItemImageComboBox1.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemImageComboBox1.AppearanceDropDown.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryItemImageComboBox1.AppearanceDropDown.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryItemImageComboBox1.AppearanceDropDown.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryItemImageComboBox1.AppearanceDropDown.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryItemImageComboBox1.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryItemImageComboBox1.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemImageComboBox1.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryItemImageComboBox1.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryItemImageComboBox1.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryItemImageComboBox1.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryItemImageComboBox1.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryItemImageComboBox1.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemImageComboBox1.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryItemImageComboBox1.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryItemImageComboBox1.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryItemImageComboBox1.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            serializableAppearanceObject13.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, "", null, null, true)});
            this.repositoryItemImageComboBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.repositoryItemImageComboBox1.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.repositoryItemImageComboBox1.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemImageComboBox1.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Default;
            this.repositoryItemImageComboBox1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.Default;
            this.repositoryItemImageComboBox1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.repositoryItemImageComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.repositoryItemImageComboBox2.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
            this.repositoryItemImageComboBox2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryItemImageComboBox2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemImageComboBox2.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryItemImageComboBox2.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryItemImageComboBox2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryItemImageComboBox2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryItemImageComboBox2.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryItemImageComboBox2.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemImageComboBox2.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryItemImageComboBox2.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryItemImageComboBox2.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryItemImageComboBox2.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryItemImageComboBox2.AppearanceDropDown.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryItemImageComboBox2.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemImageComboBox2.AppearanceDropDown.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryItemImageComboBox2.AppearanceDropDown.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryItemImageComboBox2.AppearanceDropDown.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryItemImageComboBox2.AppearanceDropDown.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryItemImageComboBox2.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryItemImageComboBox2.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemImageComboBox2.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryItemImageComboBox2.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryItemImageComboBox2.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryItemImageComboBox2.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryItemImageComboBox2.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryItemImageComboBox2.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemImageComboBox2.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryItemImageComboBox2.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryItemImageComboBox2.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryItemImageComboBox2.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            serializableAppearanceObject14.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject14, "", null, null, true)});
            this.repositoryItemImageComboBox2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.repositoryItemImageComboBox2.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.repositoryItemImageComboBox2.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.repositoryItemImageComboBox2.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemImageComboBox2.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Default;
            this.repositoryItemImageComboBox2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.Default;
            this.repositoryItemImageComboBox2.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.repositoryItemImageComboBox2.SmallImages = this.imageCollectionFilters;
            this.repositoryItemImageComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.repositoryItemTextEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
            this.repositoryItemTextEdit1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryItemTextEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemTextEdit1.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryItemTextEdit1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryItemTextEdit1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryItemTextEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryItemTextEdit1.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryItemTextEdit1.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemTextEdit1.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryItemTextEdit1.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryItemTextEdit1.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryItemTextEdit1.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryItemTextEdit1.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryItemTextEdit1.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemTextEdit1.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryItemTextEdit1.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryItemTextEdit1.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryItemTextEdit1.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryItemTextEdit1.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryItemTextEdit1.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemTextEdit1.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryItemTextEdit1.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryItemTextEdit1.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryItemTextEdit1.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.repositoryItemTextEdit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.repositoryItemTextEdit1.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.repositoryItemTextEdit1.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.repositoryItemTextEdit1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.repositoryItemTextEdit1.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Default;
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.NullValuePrompt = "test";
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.repositoryItemTimeEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
            this.repositoryItemTimeEdit1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryItemTimeEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemTimeEdit1.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryItemTimeEdit1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryItemTimeEdit1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryItemTimeEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryItemTimeEdit1.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryItemTimeEdit1.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemTimeEdit1.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryItemTimeEdit1.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryItemTimeEdit1.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryItemTimeEdit1.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryItemTimeEdit1.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryItemTimeEdit1.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemTimeEdit1.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryItemTimeEdit1.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryItemTimeEdit1.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryItemTimeEdit1.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryItemTimeEdit1.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryItemTimeEdit1.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemTimeEdit1.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.repositoryItemTimeEdit1.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.repositoryItemTimeEdit1.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryItemTimeEdit1.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            serializableAppearanceObject15.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject15, "", null, null, true)});
            this.repositoryItemTimeEdit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.repositoryItemTimeEdit1.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.repositoryItemTimeEdit1.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.repositoryItemTimeEdit1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.repositoryItemTimeEdit1.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Default;
            this.repositoryItemTimeEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            this.repositoryItemTimeEdit1.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Horizontal;
            this.repositoryItemTimeEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ribbonStatusBar.ItemLinks.Add(this.progressBar1);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 476);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(780, 23);
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroupFolders;
            this.navBarControl1.Appearance.Background.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarControl1.Appearance.Background.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarControl1.Appearance.Background.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarControl1.Appearance.Background.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarControl1.Appearance.Background.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarControl1.Appearance.Background.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarControl1.Appearance.Button.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarControl1.Appearance.Button.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarControl1.Appearance.Button.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarControl1.Appearance.Button.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarControl1.Appearance.Button.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarControl1.Appearance.Button.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarControl1.Appearance.ButtonDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarControl1.Appearance.ButtonDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarControl1.Appearance.ButtonDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarControl1.Appearance.ButtonDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarControl1.Appearance.ButtonDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarControl1.Appearance.ButtonDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarControl1.Appearance.ButtonHotTracked.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarControl1.Appearance.ButtonHotTracked.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarControl1.Appearance.ButtonHotTracked.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarControl1.Appearance.ButtonHotTracked.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarControl1.Appearance.ButtonHotTracked.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarControl1.Appearance.ButtonHotTracked.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarControl1.Appearance.ButtonPressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarControl1.Appearance.ButtonPressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarControl1.Appearance.ButtonPressed.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarControl1.Appearance.ButtonPressed.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarControl1.Appearance.ButtonPressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarControl1.Appearance.ButtonPressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarControl1.Appearance.GroupBackground.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarControl1.Appearance.GroupBackground.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarControl1.Appearance.GroupBackground.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarControl1.Appearance.GroupBackground.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarControl1.Appearance.GroupBackground.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarControl1.Appearance.GroupBackground.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarControl1.Appearance.GroupHeader.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarControl1.Appearance.GroupHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarControl1.Appearance.GroupHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarControl1.Appearance.GroupHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarControl1.Appearance.GroupHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarControl1.Appearance.GroupHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarControl1.Appearance.GroupHeaderActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarControl1.Appearance.GroupHeaderActive.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarControl1.Appearance.GroupHeaderActive.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarControl1.Appearance.GroupHeaderActive.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarControl1.Appearance.GroupHeaderActive.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarControl1.Appearance.GroupHeaderActive.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarControl1.Appearance.GroupHeaderHotTracked.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarControl1.Appearance.GroupHeaderHotTracked.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarControl1.Appearance.GroupHeaderHotTracked.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarControl1.Appearance.GroupHeaderHotTracked.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarControl1.Appearance.GroupHeaderHotTracked.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarControl1.Appearance.GroupHeaderHotTracked.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarControl1.Appearance.GroupHeaderPressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarControl1.Appearance.GroupHeaderPressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarControl1.Appearance.GroupHeaderPressed.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarControl1.Appearance.GroupHeaderPressed.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarControl1.Appearance.GroupHeaderPressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarControl1.Appearance.GroupHeaderPressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarControl1.Appearance.Hint.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarControl1.Appearance.Hint.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarControl1.Appearance.Hint.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarControl1.Appearance.Hint.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarControl1.Appearance.Hint.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarControl1.Appearance.Hint.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarControl1.Appearance.Item.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarControl1.Appearance.Item.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarControl1.Appearance.Item.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarControl1.Appearance.Item.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarControl1.Appearance.Item.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarControl1.Appearance.Item.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarControl1.Appearance.ItemActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarControl1.Appearance.ItemActive.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarControl1.Appearance.ItemActive.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarControl1.Appearance.ItemActive.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarControl1.Appearance.ItemActive.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarControl1.Appearance.ItemActive.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarControl1.Appearance.ItemDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarControl1.Appearance.ItemDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarControl1.Appearance.ItemDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarControl1.Appearance.ItemDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarControl1.Appearance.ItemDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarControl1.Appearance.ItemDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarControl1.Appearance.ItemHotTracked.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarControl1.Appearance.ItemHotTracked.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarControl1.Appearance.ItemHotTracked.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarControl1.Appearance.ItemHotTracked.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarControl1.Appearance.ItemHotTracked.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarControl1.Appearance.ItemHotTracked.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarControl1.Appearance.ItemPressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarControl1.Appearance.ItemPressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarControl1.Appearance.ItemPressed.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarControl1.Appearance.ItemPressed.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarControl1.Appearance.ItemPressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarControl1.Appearance.ItemPressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarControl1.Appearance.LinkDropTarget.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarControl1.Appearance.LinkDropTarget.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarControl1.Appearance.LinkDropTarget.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarControl1.Appearance.LinkDropTarget.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarControl1.Appearance.LinkDropTarget.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarControl1.Appearance.LinkDropTarget.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarControl1.Appearance.NavigationPaneHeader.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarControl1.Appearance.NavigationPaneHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarControl1.Appearance.NavigationPaneHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarControl1.Appearance.NavigationPaneHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarControl1.Appearance.NavigationPaneHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarControl1.Appearance.NavigationPaneHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarControl1.Appearance.NavPaneContentButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarControl1.Appearance.NavPaneContentButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarControl1.Appearance.NavPaneContentButton.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarControl1.Appearance.NavPaneContentButton.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarControl1.Appearance.NavPaneContentButton.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarControl1.Appearance.NavPaneContentButton.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarControl1.Appearance.NavPaneContentButtonHotTracked.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarControl1.Appearance.NavPaneContentButtonHotTracked.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarControl1.Appearance.NavPaneContentButtonHotTracked.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarControl1.Appearance.NavPaneContentButtonHotTracked.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarControl1.Appearance.NavPaneContentButtonHotTracked.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarControl1.Appearance.NavPaneContentButtonHotTracked.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarControl1.Appearance.NavPaneContentButtonPressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarControl1.Appearance.NavPaneContentButtonPressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarControl1.Appearance.NavPaneContentButtonPressed.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarControl1.Appearance.NavPaneContentButtonPressed.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarControl1.Appearance.NavPaneContentButtonPressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarControl1.Appearance.NavPaneContentButtonPressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarControl1.Appearance.NavPaneContentButtonReleased.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarControl1.Appearance.NavPaneContentButtonReleased.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarControl1.Appearance.NavPaneContentButtonReleased.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarControl1.Appearance.NavPaneContentButtonReleased.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarControl1.Appearance.NavPaneContentButtonReleased.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarControl1.Appearance.NavPaneContentButtonReleased.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.Default;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupFolders,
            this.navBarGroupQuickFilters});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarFoldersNew,
            this.navBarFoldersWatchlist,
            this.navBarFoldersUnread,
            this.navBarItem1,
            this.navBarItem2,
            this.navBarItem3,
            this.navBarItem4,
            this.navBarItem5,
            this.navBarItem6});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Normal;
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 145;
            this.navBarControl1.OptionsNavPane.NavPaneState = DevExpress.XtraNavBar.NavPaneState.Expanded;
            this.navBarControl1.OptionsNavPane.ShowExpandButton = false;
            this.navBarControl1.OptionsNavPane.ShowOverflowPanel = false;
            this.navBarControl1.OptionsNavPane.ShowSplitter = false;
            this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.Default;
            this.navBarControl1.Size = new System.Drawing.Size(176, 329);
            this.navBarControl1.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.Default;
            this.navBarControl1.StoreDefaultPaintStyleName = true;
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroupFolders
            // 
            this.navBarGroupFolders.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarGroupFolders.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarGroupFolders.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarGroupFolders.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarGroupFolders.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarGroupFolders.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarGroupFolders.AppearanceBackground.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarGroupFolders.AppearanceBackground.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarGroupFolders.AppearanceBackground.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarGroupFolders.AppearanceBackground.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarGroupFolders.AppearanceBackground.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarGroupFolders.AppearanceBackground.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarGroupFolders.AppearanceHotTracked.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarGroupFolders.AppearanceHotTracked.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarGroupFolders.AppearanceHotTracked.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarGroupFolders.AppearanceHotTracked.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarGroupFolders.AppearanceHotTracked.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarGroupFolders.AppearanceHotTracked.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarGroupFolders.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarGroupFolders.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarGroupFolders.AppearancePressed.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarGroupFolders.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarGroupFolders.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarGroupFolders.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarGroupFolders.Caption = "folders";
            this.navBarGroupFolders.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.navBarGroupFolders.Expanded = true;
            this.navBarGroupFolders.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Default;
            this.navBarGroupFolders.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.navBarGroupFolders.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarFoldersNew),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem3),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem6),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarFoldersWatchlist)});
            this.navBarGroupFolders.Name = "navBarGroupFolders";
            // 
            // navBarFoldersNew
            // 
            this.navBarFoldersNew.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarFoldersNew.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarFoldersNew.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarFoldersNew.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarFoldersNew.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarFoldersNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarFoldersNew.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarFoldersNew.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarFoldersNew.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarFoldersNew.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarFoldersNew.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarFoldersNew.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarFoldersNew.AppearanceHotTracked.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarFoldersNew.AppearanceHotTracked.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarFoldersNew.AppearanceHotTracked.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarFoldersNew.AppearanceHotTracked.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarFoldersNew.AppearanceHotTracked.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarFoldersNew.AppearanceHotTracked.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarFoldersNew.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarFoldersNew.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarFoldersNew.AppearancePressed.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarFoldersNew.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarFoldersNew.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarFoldersNew.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarFoldersNew.Caption = "Vandaag";
            this.navBarFoldersNew.Name = "navBarFoldersNew";
            this.navBarFoldersNew.SmallImage = global::uSpotted.Properties.Resources.folder_new;
            this.navBarFoldersNew.Tag = "IsOutlookIntervalToday([Timestamp])";
            this.navBarFoldersNew.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarFoldersGroup_LinkClicked);
            // 
            // navBarItem1
            // 
            this.navBarItem1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarItem1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarItem1.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarItem1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarItem1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarItem1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarItem1.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarItem1.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarItem1.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarItem1.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.navBarItem1.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.navBarItem1.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.navBarItem1.AppearanceHotTracked.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.navBarItem1.AppearanceHotTracked.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.navBarItem1.AppearanceHotTracked.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.navBarItem1.AppearanceHotTracked.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
        }
    }
}
