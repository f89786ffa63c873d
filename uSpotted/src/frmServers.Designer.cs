namespace uSpotted
{
    partial class frmServers
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmServers));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAccept = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtHeaderPort = new DevExpress.XtraEditors.SpinEdit();
            this.chkHeaderSsl = new DevExpress.XtraEditors.CheckEdit();
            this.txtHeaderConnections = new DevExpress.XtraEditors.SpinEdit();
            this.txtHeaderPass = new DevExpress.XtraEditors.TextEdit();
            this.txtHeaderUser = new DevExpress.XtraEditors.TextEdit();
            this.txtHeaderHost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtDownloadPort = new DevExpress.XtraEditors.SpinEdit();
            this.chkDownloadSsl = new DevExpress.XtraEditors.CheckEdit();
            this.txtDownloadConnections = new DevExpress.XtraEditors.SpinEdit();
            this.txtDownloadPass = new DevExpress.XtraEditors.TextEdit();
            this.txtDownloadUser = new DevExpress.XtraEditors.TextEdit();
            this.txtDownloadHost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.txtUploadPort = new DevExpress.XtraEditors.SpinEdit();
            this.chkUploadSsl = new DevExpress.XtraEditors.CheckEdit();
            this.txtUploadConnections = new DevExpress.XtraEditors.SpinEdit();
            this.txtUploadPass = new DevExpress.XtraEditors.TextEdit();
            this.txtUploadUser = new DevExpress.XtraEditors.TextEdit();
            this.txtUploadHost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();

            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaderPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHeaderSsl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaderConnections.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaderPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaderUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaderHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownloadPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDownloadSsl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownloadConnections.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownloadPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownloadUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownloadHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUploadPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUploadSsl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUploadConnections.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUploadPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUploadUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUploadHost.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.btnCancel.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.btnCancel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.btnCancel.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.btnCancel.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.btnCancel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.btnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.Default;
            this.btnCancel.Location = new System.Drawing.Point(222, 475);
            this.btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Annuleren";
            this.btnCancel.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.btnAccept.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.btnAccept.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.btnAccept.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.btnAccept.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.btnAccept.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.btnAccept.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.btnAccept.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnAccept.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAccept.ImageLocation = DevExpress.XtraEditors.ImageLocation.Default;
            this.btnAccept.Location = new System.Drawing.Point(141, 475);
            this.btnAccept.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 24);
            this.btnAccept.TabIndex = 3;
            this.btnAccept.Text = "Opslaan";
            this.btnAccept.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            this.btnAccept.Click += new System.EventHandler(this.btnSubmit_Click);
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
            this.groupControl1.Controls.Add(this.txtHeaderPort);
            this.groupControl1.Controls.Add(this.chkHeaderSsl);
            this.groupControl1.Controls.Add(this.txtHeaderConnections);
            this.groupControl1.Controls.Add(this.txtHeaderPass);
            this.groupControl1.Controls.Add(this.txtHeaderUser);
            this.groupControl1.Controls.Add(this.txtHeaderHost);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Location = new System.Drawing.Point(12, 13);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(284, 147);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Headerserver";
            // 
            // txtHeaderPort
            // 
            this.txtHeaderPort.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.txtHeaderPort.EditValue = new decimal(new int[] {
            119,
            0,
            0,
            0});
            this.txtHeaderPort.Location = new System.Drawing.Point(227, 33);
            this.txtHeaderPort.Name = "txtHeaderPort";
            this.txtHeaderPort.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.txtHeaderPort.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
            this.txtHeaderPort.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtHeaderPort.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtHeaderPort.Properties.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtHeaderPort.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtHeaderPort.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtHeaderPort.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtHeaderPort.Properties.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtHeaderPort.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtHeaderPort.Properties.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtHeaderPort.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtHeaderPort.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtHeaderPort.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtHeaderPort.Properties.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtHeaderPort.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtHeaderPort.Properties.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtHeaderPort.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtHeaderPort.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtHeaderPort.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtHeaderPort.Properties.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtHeaderPort.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtHeaderPort.Properties.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtHeaderPort.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtHeaderPort.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtHeaderPort.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtHeaderPort.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            serializableAppearanceObject1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            serializableAppearanceObject1.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            serializableAppearanceObject1.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            serializableAppearanceObject1.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            serializableAppearanceObject1.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            serializableAppearanceObject1.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtHeaderPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtHeaderPort.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtHeaderPort.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtHeaderPort.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.txtHeaderPort.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.txtHeaderPort.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Default;
            this.txtHeaderPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtHeaderPort.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.txtHeaderPort.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtHeaderPort.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            this.txtHeaderPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtHeaderPort.Size = new System.Drawing.Size(48, 20);
            this.txtHeaderPort.TabIndex = 5;
            this.txtHeaderPort.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // chkHeaderSsl
            // 
            this.chkHeaderSsl.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.chkHeaderSsl.Location = new System.Drawing.Point(259, 113);
            this.chkHeaderSsl.Name = "chkHeaderSsl";
            this.chkHeaderSsl.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.chkHeaderSsl.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.chkHeaderSsl.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chkHeaderSsl.Properties.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.chkHeaderSsl.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.chkHeaderSsl.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.chkHeaderSsl.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.chkHeaderSsl.Properties.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.chkHeaderSsl.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chkHeaderSsl.Properties.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.chkHeaderSsl.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.chkHeaderSsl.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.chkHeaderSsl.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.chkHeaderSsl.Properties.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.chkHeaderSsl.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chkHeaderSsl.Properties.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.chkHeaderSsl.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.chkHeaderSsl.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.chkHeaderSsl.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.chkHeaderSsl.Properties.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.chkHeaderSsl.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chkHeaderSsl.Properties.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.chkHeaderSsl.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.chkHeaderSsl.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.chkHeaderSsl.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.chkHeaderSsl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.chkHeaderSsl.Properties.Caption = "";
            this.chkHeaderSsl.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkHeaderSsl.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.chkHeaderSsl.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.chkHeaderSsl.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.chkHeaderSsl.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkHeaderSsl.Size = new System.Drawing.Size(16, 18);
            this.chkHeaderSsl.TabIndex = 4;
            this.chkHeaderSsl.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            this.chkHeaderSsl.CheckedChanged += new System.EventHandler(this.chkSsl_CheckedChanged);
            // 
            // txtHeaderConnections
            // 
            this.txtHeaderConnections.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.txtHeaderConnections.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtHeaderConnections.Location = new System.Drawing.Point(116, 111);
            this.txtHeaderConnections.Name = "txtHeaderConnections";
            this.txtHeaderConnections.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.txtHeaderConnections.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
            this.txtHeaderConnections.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtHeaderConnections.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtHeaderConnections.Properties.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtHeaderConnections.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtHeaderConnections.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtHeaderConnections.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtHeaderConnections.Properties.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtHeaderConnections.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtHeaderConnections.Properties.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtHeaderConnections.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtHeaderConnections.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtHeaderConnections.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtHeaderConnections.Properties.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtHeaderConnections.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtHeaderConnections.Properties.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtHeaderConnections.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtHeaderConnections.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtHeaderConnections.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtHeaderConnections.Properties.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtHeaderConnections.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtHeaderConnections.Properties.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtHeaderConnections.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtHeaderConnections.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtHeaderConnections.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtHeaderConnections.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            serializableAppearanceObject2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            serializableAppearanceObject2.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            serializableAppearanceObject2.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            serializableAppearanceObject2.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            serializableAppearanceObject2.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            serializableAppearanceObject2.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtHeaderConnections.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.txtHeaderConnections.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtHeaderConnections.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtHeaderConnections.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.txtHeaderConnections.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.txtHeaderConnections.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Default;
            this.txtHeaderConnections.Properties.Mask.EditMask = "n0";
            this.txtHeaderConnections.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtHeaderConnections.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.txtHeaderConnections.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtHeaderConnections.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            this.txtHeaderConnections.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtHeaderConnections.Size = new System.Drawing.Size(84, 20);
            this.txtHeaderConnections.TabIndex = 3;
            this.txtHeaderConnections.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // txtHeaderPass
            // 
            this.txtHeaderPass.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.txtHeaderPass.Location = new System.Drawing.Point(116, 85);
            this.txtHeaderPass.Name = "txtHeaderPass";
            this.txtHeaderPass.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.txtHeaderPass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
            this.txtHeaderPass.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtHeaderPass.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtHeaderPass.Properties.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtHeaderPass.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtHeaderPass.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtHeaderPass.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtHeaderPass.Properties.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtHeaderPass.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtHeaderPass.Properties.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtHeaderPass.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtHeaderPass.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtHeaderPass.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtHeaderPass.Properties.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtHeaderPass.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtHeaderPass.Properties.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtHeaderPass.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtHeaderPass.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtHeaderPass.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtHeaderPass.Properties.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtHeaderPass.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtHeaderPass.Properties.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtHeaderPass.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtHeaderPass.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtHeaderPass.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtHeaderPass.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.txtHeaderPass.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtHeaderPass.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtHeaderPass.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.txtHeaderPass.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.txtHeaderPass.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Default;
            this.txtHeaderPass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtHeaderPass.Properties.PasswordChar = '*';
            this.txtHeaderPass.Size = new System.Drawing.Size(159, 20);
            this.txtHeaderPass.TabIndex = 2;
            this.txtHeaderPass.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // txtHeaderUser
            // 
            this.txtHeaderUser.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.txtHeaderUser.Location = new System.Drawing.Point(116, 59);
            this.txtHeaderUser.Name = "txtHeaderUser";
            this.txtHeaderUser.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.txtHeaderUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
            this.txtHeaderUser.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtHeaderUser.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtHeaderUser.Properties.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtHeaderUser.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtHeaderUser.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtHeaderUser.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtHeaderUser.Properties.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtHeaderUser.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtHeaderUser.Properties.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtHeaderUser.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtHeaderUser.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtHeaderUser.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtHeaderUser.Properties.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtHeaderUser.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtHeaderUser.Properties.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtHeaderUser.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtHeaderUser.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtHeaderUser.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtHeaderUser.Properties.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtHeaderUser.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtHeaderUser.Properties.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtHeaderUser.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtHeaderUser.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtHeaderUser.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtHeaderUser.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.txtHeaderUser.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtHeaderUser.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtHeaderUser.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.txtHeaderUser.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.txtHeaderUser.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Default;
            this.txtHeaderUser.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtHeaderUser.Size = new System.Drawing.Size(159, 20);
            this.txtHeaderUser.TabIndex = 1;
            this.txtHeaderUser.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // txtHeaderHost
            // 
            this.txtHeaderHost.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.txtHeaderHost.EditValue = "";
            this.txtHeaderHost.Location = new System.Drawing.Point(116, 33);
            this.txtHeaderHost.Name = "txtHeaderHost";
            this.txtHeaderHost.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.txtHeaderHost.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
            this.txtHeaderHost.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtHeaderHost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtHeaderHost.Properties.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtHeaderHost.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtHeaderHost.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtHeaderHost.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtHeaderHost.Properties.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtHeaderHost.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtHeaderHost.Properties.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtHeaderHost.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtHeaderHost.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtHeaderHost.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtHeaderHost.Properties.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtHeaderHost.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtHeaderHost.Properties.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtHeaderHost.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtHeaderHost.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtHeaderHost.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtHeaderHost.Properties.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtHeaderHost.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtHeaderHost.Properties.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtHeaderHost.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtHeaderHost.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtHeaderHost.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtHeaderHost.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.txtHeaderHost.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtHeaderHost.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtHeaderHost.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.txtHeaderHost.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.txtHeaderHost.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Default;
            this.txtHeaderHost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtHeaderHost.Size = new System.Drawing.Size(105, 20);
            this.txtHeaderHost.TabIndex = 0;
            this.txtHeaderHost.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // labelControl4
            // 
            this.labelControl4.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.labelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.labelControl4.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.labelControl4.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.labelControl4.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.labelControl4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.None;
            this.labelControl4.LineLocation = DevExpress.XtraEditors.LineLocation.Default;
            this.labelControl4.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Default;
            this.labelControl4.Location = new System.Drawing.Point(11, 62);
            this.labelControl4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(76, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "gebruikersnaam";
            this.labelControl4.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // labelControl7
            // 
            this.labelControl7.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.labelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.labelControl7.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.labelControl7.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.labelControl7.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.labelControl7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.labelControl7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.labelControl7.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.None;
            this.labelControl7.LineLocation = DevExpress.XtraEditors.LineLocation.Default;
            this.labelControl7.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Default;
            this.labelControl7.Location = new System.Drawing.Point(212, 114);
            this.labelControl7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(41, 13);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "ssl verb.";
            this.labelControl7.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // labelControl5
            // 
            this.labelControl5.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.labelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.labelControl5.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.labelControl5.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.labelControl5.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.labelControl5.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.None;
            this.labelControl5.LineLocation = DevExpress.XtraEditors.LineLocation.Default;
            this.labelControl5.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Default;
            this.labelControl5.Location = new System.Drawing.Point(11, 114);
            this.labelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(95, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "aantal verbindingen";
            this.labelControl5.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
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
            this.labelControl3.Location = new System.Drawing.Point(11, 88);
            this.labelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(59, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "wachtwoord";
            this.labelControl3.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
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
            this.labelControl2.Location = new System.Drawing.Point(11, 36);
            this.labelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(94, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "server host /  poort";
            this.labelControl2.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // groupControl2
            // 
            this.groupControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.groupControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.groupControl2.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.groupControl2.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.groupControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.groupControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.groupControl2.AppearanceCaption.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.groupControl2.AppearanceCaption.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.groupControl2.AppearanceCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.groupControl2.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.groupControl2.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.groupControl2.CaptionImageLocation = DevExpress.Utils.GroupElementLocation.Default;
            this.groupControl2.CaptionLocation = DevExpress.Utils.Locations.Default;
            this.groupControl2.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.groupControl2.Controls.Add(this.txtDownloadPort);
            this.groupControl2.Controls.Add(this.chkDownloadSsl);
            this.groupControl2.Controls.Add(this.txtDownloadConnections);
            this.groupControl2.Controls.Add(this.txtDownloadPass);
            this.groupControl2.Controls.Add(this.txtDownloadUser);
            this.groupControl2.Controls.Add(this.txtDownloadHost);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Location = new System.Drawing.Point(12, 166);
            this.groupControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(284, 147);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Downloadserver";
            // 
            // txtDownloadPort
            // 
            this.txtDownloadPort.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.txtDownloadPort.EditValue = new decimal(new int[] {
            119,
            0,
            0,
            0});
            this.txtDownloadPort.Location = new System.Drawing.Point(227, 33);
            this.txtDownloadPort.Name = "txtDownloadPort";
            this.txtDownloadPort.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.txtDownloadPort.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
            this.txtDownloadPort.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtDownloadPort.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtDownloadPort.Properties.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtDownloadPort.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtDownloadPort.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtDownloadPort.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtDownloadPort.Properties.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtDownloadPort.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtDownloadPort.Properties.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtDownloadPort.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtDownloadPort.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtDownloadPort.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtDownloadPort.Properties.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtDownloadPort.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtDownloadPort.Properties.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtDownloadPort.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtDownloadPort.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtDownloadPort.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtDownloadPort.Properties.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtDownloadPort.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtDownloadPort.Properties.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtDownloadPort.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtDownloadPort.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtDownloadPort.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtDownloadPort.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            serializableAppearanceObject3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            serializableAppearanceObject3.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            serializableAppearanceObject3.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            serializableAppearanceObject3.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            serializableAppearanceObject3.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            serializableAppearanceObject3.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtDownloadPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.txtDownloadPort.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDownloadPort.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtDownloadPort.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.txtDownloadPort.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.txtDownloadPort.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Default;
            this.txtDownloadPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDownloadPort.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.txtDownloadPort.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtDownloadPort.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            this.txtDownloadPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtDownloadPort.Size = new System.Drawing.Size(48, 20);
            this.txtDownloadPort.TabIndex = 5;
            this.txtDownloadPort.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // chkDownloadSsl
            // 
            this.chkDownloadSsl.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.chkDownloadSsl.Location = new System.Drawing.Point(259, 113);
            this.chkDownloadSsl.Name = "chkDownloadSsl";
            this.chkDownloadSsl.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.chkDownloadSsl.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.chkDownloadSsl.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chkDownloadSsl.Properties.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.chkDownloadSsl.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.chkDownloadSsl.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.chkDownloadSsl.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.chkDownloadSsl.Properties.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.chkDownloadSsl.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chkDownloadSsl.Properties.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.chkDownloadSsl.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.chkDownloadSsl.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.chkDownloadSsl.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.chkDownloadSsl.Properties.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.chkDownloadSsl.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chkDownloadSsl.Properties.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.chkDownloadSsl.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.chkDownloadSsl.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.chkDownloadSsl.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.chkDownloadSsl.Properties.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.chkDownloadSsl.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chkDownloadSsl.Properties.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.chkDownloadSsl.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.chkDownloadSsl.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.chkDownloadSsl.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.chkDownloadSsl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.chkDownloadSsl.Properties.Caption = "";
            this.chkDownloadSsl.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkDownloadSsl.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.chkDownloadSsl.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.chkDownloadSsl.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.chkDownloadSsl.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkDownloadSsl.Size = new System.Drawing.Size(16, 18);
            this.chkDownloadSsl.TabIndex = 4;
            this.chkDownloadSsl.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            this.chkDownloadSsl.CheckedChanged += new System.EventHandler(this.chkSsl_CheckedChanged);
            // 
            // txtDownloadConnections
            // 
            this.txtDownloadConnections.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.txtDownloadConnections.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDownloadConnections.Location = new System.Drawing.Point(116, 111);
            this.txtDownloadConnections.Name = "txtDownloadConnections";
            this.txtDownloadConnections.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.txtDownloadConnections.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
            this.txtDownloadConnections.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtDownloadConnections.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtDownloadConnections.Properties.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtDownloadConnections.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtDownloadConnections.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtDownloadConnections.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtDownloadConnections.Properties.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtDownloadConnections.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtDownloadConnections.Properties.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtDownloadConnections.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtDownloadConnections.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtDownloadConnections.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtDownloadConnections.Properties.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtDownloadConnections.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtDownloadConnections.Properties.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtDownloadConnections.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtDownloadConnections.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtDownloadConnections.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtDownloadConnections.Properties.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtDownloadConnections.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtDownloadConnections.Properties.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtDownloadConnections.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtDownloadConnections.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtDownloadConnections.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtDownloadConnections.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            serializableAppearanceObject4.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            serializableAppearanceObject4.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            serializableAppearanceObject4.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            serializableAppearanceObject4.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            serializableAppearanceObject4.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            serializableAppearanceObject4.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtDownloadConnections.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.txtDownloadConnections.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDownloadConnections.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtDownloadConnections.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.txtDownloadConnections.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.txtDownloadConnections.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Default;
            this.txtDownloadConnections.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDownloadConnections.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            this.txtDownloadConnections.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtDownloadConnections.Size = new System.Drawing.Size(84, 20);
            this.txtDownloadConnections.TabIndex = 3;
            this.txtDownloadConnections.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // txtDownloadPass
            // 
            this.txtDownloadPass.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.txtDownloadPass.Location = new System.Drawing.Point(116, 85);
            this.txtDownloadPass.Name = "txtDownloadPass";
            this.txtDownloadPass.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.txtDownloadPass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
            this.txtDownloadPass.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtDownloadPass.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtDownloadPass.Properties.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtDownloadPass.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtDownloadPass.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtDownloadPass.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtDownloadPass.Properties.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtDownloadPass.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtDownloadPass.Properties.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtDownloadPass.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtDownloadPass.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtDownloadPass.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtDownloadPass.Properties.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtDownloadPass.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtDownloadPass.Properties.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtDownloadPass.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtDownloadPass.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtDownloadPass.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtDownloadPass.Properties.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtDownloadPass.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtDownloadPass.Properties.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtDownloadPass.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtDownloadPass.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtDownloadPass.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtDownloadPass.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.txtDownloadPass.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDownloadPass.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtDownloadPass.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.txtDownloadPass.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.txtDownloadPass.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Default;
            this.txtDownloadPass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtDownloadPass.Properties.PasswordChar = '*';
            this.txtDownloadPass.Size = new System.Drawing.Size(159, 20);
            this.txtDownloadPass.TabIndex = 2;
            this.txtDownloadPass.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // txtDownloadUser
            // 
            this.txtDownloadUser.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.txtDownloadUser.Location = new System.Drawing.Point(116, 59);
            this.txtDownloadUser.Name = "txtDownloadUser";
            this.txtDownloadUser.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.txtDownloadUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
            this.txtDownloadUser.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtDownloadUser.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtDownloadUser.Properties.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtDownloadUser.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtDownloadUser.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtDownloadUser.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtDownloadUser.Properties.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtDownloadUser.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtDownloadUser.Properties.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtDownloadUser.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtDownloadUser.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtDownloadUser.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtDownloadUser.Properties.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtDownloadUser.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtDownloadUser.Properties.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtDownloadUser.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtDownloadUser.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtDownloadUser.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtDownloadUser.Properties.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtDownloadUser.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtDownloadUser.Properties.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtDownloadUser.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtDownloadUser.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtDownloadUser.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtDownloadUser.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.txtDownloadUser.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDownloadUser.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtDownloadUser.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.txtDownloadUser.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.txtDownloadUser.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Default;
            this.txtDownloadUser.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtDownloadUser.Size = new System.Drawing.Size(159, 20);
            this.txtDownloadUser.TabIndex = 1;
            this.txtDownloadUser.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // txtDownloadHost
            // 
            this.txtDownloadHost.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.txtDownloadHost.Location = new System.Drawing.Point(116, 33);
            this.txtDownloadHost.Name = "txtDownloadHost";
            this.txtDownloadHost.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.txtDownloadHost.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
            this.txtDownloadHost.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtDownloadHost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtDownloadHost.Properties.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtDownloadHost.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtDownloadHost.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtDownloadHost.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtDownloadHost.Properties.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtDownloadHost.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtDownloadHost.Properties.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtDownloadHost.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtDownloadHost.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtDownloadHost.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtDownloadHost.Properties.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtDownloadHost.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtDownloadHost.Properties.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtDownloadHost.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtDownloadHost.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtDownloadHost.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtDownloadHost.Properties.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtDownloadHost.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtDownloadHost.Properties.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtDownloadHost.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtDownloadHost.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtDownloadHost.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtDownloadHost.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.txtDownloadHost.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDownloadHost.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtDownloadHost.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.txtDownloadHost.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.txtDownloadHost.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Default;
            this.txtDownloadHost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtDownloadHost.Size = new System.Drawing.Size(105, 20);
            this.txtDownloadHost.TabIndex = 0;
            this.txtDownloadHost.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // labelControl6
            // 
            this.labelControl6.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.labelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.labelControl6.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.labelControl6.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.labelControl6.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.labelControl6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.labelControl6.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.None;
            this.labelControl6.LineLocation = DevExpress.XtraEditors.LineLocation.Default;
            this.labelControl6.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Default;
            this.labelControl6.Location = new System.Drawing.Point(11, 62);
            this.labelControl6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(76, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "gebruikersnaam";
            this.labelControl6.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // labelControl8
            // 
            this.labelControl8.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.labelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.labelControl8.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.labelControl8.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.labelControl8.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.labelControl8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.labelControl8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.labelControl8.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.None;
            this.labelControl8.LineLocation = DevExpress.XtraEditors.LineLocation.Default;
            this.labelControl8.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Default;
            this.labelControl8.Location = new System.Drawing.Point(212, 114);
            this.labelControl8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(41, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "ssl verb.";
            this.labelControl8.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // labelControl9
            // 
            this.labelControl9.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.labelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.labelControl9.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.labelControl9.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.labelControl9.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.labelControl9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.labelControl9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.labelControl9.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.None;
            this.labelControl9.LineLocation = DevExpress.XtraEditors.LineLocation.Default;
            this.labelControl9.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Default;
            this.labelControl9.Location = new System.Drawing.Point(11, 114);
            this.labelControl9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(95, 13);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "aantal verbindingen";
            this.labelControl9.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // labelControl10
            // 
            this.labelControl10.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.labelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.labelControl10.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.labelControl10.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.labelControl10.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.labelControl10.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.labelControl10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.labelControl10.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.None;
            this.labelControl10.LineLocation = DevExpress.XtraEditors.LineLocation.Default;
            this.labelControl10.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Default;
            this.labelControl10.Location = new System.Drawing.Point(11, 88);
            this.labelControl10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(59, 13);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "wachtwoord";
            this.labelControl10.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // labelControl11
            // 
            this.labelControl11.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.labelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.labelControl11.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.labelControl11.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.labelControl11.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.labelControl11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.labelControl11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.labelControl11.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.None;
            this.labelControl11.LineLocation = DevExpress.XtraEditors.LineLocation.Default;
            this.labelControl11.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Default;
            this.labelControl11.Location = new System.Drawing.Point(11, 36);
            this.labelControl11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(55, 13);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "server host";
            this.labelControl11.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // groupControl3
            // 
            this.groupControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.groupControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.groupControl3.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.groupControl3.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.groupControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.groupControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.groupControl3.AppearanceCaption.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.groupControl3.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.groupControl3.AppearanceCaption.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.groupControl3.AppearanceCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.groupControl3.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.groupControl3.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.groupControl3.CaptionImageLocation = DevExpress.Utils.GroupElementLocation.Default;
            this.groupControl3.CaptionLocation = DevExpress.Utils.Locations.Default;
            this.groupControl3.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.groupControl3.Controls.Add(this.txtUploadPort);
            this.groupControl3.Controls.Add(this.chkUploadSsl);
            this.groupControl3.Controls.Add(this.txtUploadConnections);
            this.groupControl3.Controls.Add(this.txtUploadPass);
            this.groupControl3.Controls.Add(this.txtUploadUser);
            this.groupControl3.Controls.Add(this.txtUploadHost);
            this.groupControl3.Controls.Add(this.labelControl12);
            this.groupControl3.Controls.Add(this.labelControl13);
            this.groupControl3.Controls.Add(this.labelControl14);
            this.groupControl3.Controls.Add(this.labelControl15);
            this.groupControl3.Controls.Add(this.labelControl16);
            this.groupControl3.Location = new System.Drawing.Point(12, 319);
            this.groupControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(284, 147);
            this.groupControl3.TabIndex = 2;
            this.groupControl3.Text = "Uploadserver";
            // 
            // txtUploadPort
            // 
            this.txtUploadPort.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.txtUploadPort.EditValue = new decimal(new int[] {
            119,
            0,
            0,
            0});
            this.txtUploadPort.Location = new System.Drawing.Point(227, 33);
            this.txtUploadPort.Name = "txtUploadPort";
            this.txtUploadPort.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.txtUploadPort.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
            this.txtUploadPort.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtUploadPort.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtUploadPort.Properties.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtUploadPort.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtUploadPort.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtUploadPort.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtUploadPort.Properties.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtUploadPort.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtUploadPort.Properties.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtUploadPort.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtUploadPort.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtUploadPort.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtUploadPort.Properties.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtUploadPort.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtUploadPort.Properties.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtUploadPort.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtUploadPort.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtUploadPort.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtUploadPort.Properties.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtUploadPort.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtUploadPort.Properties.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtUploadPort.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtUploadPort.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtUploadPort.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtUploadPort.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            serializableAppearanceObject5.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            serializableAppearanceObject5.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            serializableAppearanceObject5.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            serializableAppearanceObject5.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            serializableAppearanceObject5.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            serializableAppearanceObject5.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtUploadPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.txtUploadPort.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUploadPort.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtUploadPort.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.txtUploadPort.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.txtUploadPort.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Default;
            this.txtUploadPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtUploadPort.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.txtUploadPort.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtUploadPort.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            this.txtUploadPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtUploadPort.Size = new System.Drawing.Size(48, 20);
            this.txtUploadPort.TabIndex = 5;
            this.txtUploadPort.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // chkUploadSsl
            // 
            this.chkUploadSsl.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.chkUploadSsl.Location = new System.Drawing.Point(259, 113);
            this.chkUploadSsl.Name = "chkUploadSsl";
            this.chkUploadSsl.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.chkUploadSsl.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.chkUploadSsl.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chkUploadSsl.Properties.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.chkUploadSsl.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.chkUploadSsl.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.chkUploadSsl.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.chkUploadSsl.Properties.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.chkUploadSsl.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chkUploadSsl.Properties.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.chkUploadSsl.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.chkUploadSsl.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.chkUploadSsl.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.chkUploadSsl.Properties.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.chkUploadSsl.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chkUploadSsl.Properties.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.chkUploadSsl.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.chkUploadSsl.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.chkUploadSsl.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.chkUploadSsl.Properties.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.chkUploadSsl.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chkUploadSsl.Properties.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.chkUploadSsl.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.chkUploadSsl.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.chkUploadSsl.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.chkUploadSsl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.chkUploadSsl.Properties.Caption = "";
            this.chkUploadSsl.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkUploadSsl.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.chkUploadSsl.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.chkUploadSsl.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.chkUploadSsl.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkUploadSsl.Size = new System.Drawing.Size(16, 18);
            this.chkUploadSsl.TabIndex = 4;
            this.chkUploadSsl.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            this.chkUploadSsl.CheckedChanged += new System.EventHandler(this.chkSsl_CheckedChanged);
            // 
            // txtUploadConnections
            // 
            this.txtUploadConnections.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.txtUploadConnections.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtUploadConnections.Location = new System.Drawing.Point(116, 111);
            this.txtUploadConnections.Name = "txtUploadConnections";
            this.txtUploadConnections.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.txtUploadConnections.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
            this.txtUploadConnections.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtUploadConnections.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtUploadConnections.Properties.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtUploadConnections.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtUploadConnections.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtUploadConnections.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtUploadConnections.Properties.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtUploadConnections.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtUploadConnections.Properties.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtUploadConnections.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtUploadConnections.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtUploadConnections.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtUploadConnections.Properties.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtUploadConnections.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtUploadConnections.Properties.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtUploadConnections.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtUploadConnections.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtUploadConnections.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtUploadConnections.Properties.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtUploadConnections.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtUploadConnections.Properties.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtUploadConnections.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtUploadConnections.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtUploadConnections.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtUploadConnections.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            serializableAppearanceObject6.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            serializableAppearanceObject6.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            serializableAppearanceObject6.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            serializableAppearanceObject6.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            serializableAppearanceObject6.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            serializableAppearanceObject6.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtUploadConnections.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.txtUploadConnections.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUploadConnections.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtUploadConnections.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.txtUploadConnections.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.txtUploadConnections.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Default;
            this.txtUploadConnections.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtUploadConnections.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            this.txtUploadConnections.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtUploadConnections.Size = new System.Drawing.Size(84, 20);
            this.txtUploadConnections.TabIndex = 3;
            this.txtUploadConnections.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // txtUploadPass
            // 
            this.txtUploadPass.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.txtUploadPass.Location = new System.Drawing.Point(116, 85);
            this.txtUploadPass.Name = "txtUploadPass";
            this.txtUploadPass.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.txtUploadPass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
            this.txtUploadPass.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtUploadPass.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtUploadPass.Properties.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtUploadPass.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtUploadPass.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtUploadPass.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtUploadPass.Properties.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtUploadPass.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtUploadPass.Properties.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtUploadPass.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtUploadPass.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtUploadPass.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtUploadPass.Properties.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtUploadPass.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtUploadPass.Properties.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtUploadPass.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtUploadPass.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtUploadPass.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtUploadPass.Properties.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtUploadPass.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtUploadPass.Properties.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtUploadPass.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtUploadPass.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtUploadPass.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtUploadPass.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.txtUploadPass.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUploadPass.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtUploadPass.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.txtUploadPass.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.txtUploadPass.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Default;
            this.txtUploadPass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtUploadPass.Properties.PasswordChar = '*';
            this.txtUploadPass.Size = new System.Drawing.Size(159, 20);
            this.txtUploadPass.TabIndex = 2;
            this.txtUploadPass.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // txtUploadUser
            // 
            this.txtUploadUser.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.txtUploadUser.Location = new System.Drawing.Point(116, 59);
            this.txtUploadUser.Name = "txtUploadUser";
            this.txtUploadUser.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.txtUploadUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
            this.txtUploadUser.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtUploadUser.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtUploadUser.Properties.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtUploadUser.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtUploadUser.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtUploadUser.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtUploadUser.Properties.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtUploadUser.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtUploadUser.Properties.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtUploadUser.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtUploadUser.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtUploadUser.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtUploadUser.Properties.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtUploadUser.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtUploadUser.Properties.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtUploadUser.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtUploadUser.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtUploadUser.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtUploadUser.Properties.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtUploadUser.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtUploadUser.Properties.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtUploadUser.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtUploadUser.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtUploadUser.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtUploadUser.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.txtUploadUser.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUploadUser.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtUploadUser.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.txtUploadUser.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.txtUploadUser.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Default;
            this.txtUploadUser.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtUploadUser.Size = new System.Drawing.Size(159, 20);
            this.txtUploadUser.TabIndex = 1;
            this.txtUploadUser.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // txtUploadHost
            // 
            this.txtUploadHost.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.txtUploadHost.Location = new System.Drawing.Point(116, 33);
            this.txtUploadHost.Name = "txtUploadHost";
            this.txtUploadHost.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.txtUploadHost.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
            this.txtUploadHost.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtUploadHost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtUploadHost.Properties.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtUploadHost.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtUploadHost.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtUploadHost.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtUploadHost.Properties.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtUploadHost.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtUploadHost.Properties.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtUploadHost.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtUploadHost.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtUploadHost.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtUploadHost.Properties.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtUploadHost.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtUploadHost.Properties.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtUploadHost.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtUploadHost.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtUploadHost.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtUploadHost.Properties.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.txtUploadHost.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtUploadHost.Properties.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.txtUploadHost.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtUploadHost.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.txtUploadHost.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.txtUploadHost.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.txtUploadHost.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUploadHost.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtUploadHost.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
            this.txtUploadHost.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.txtUploadHost.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Default;
            this.txtUploadHost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtUploadHost.Size = new System.Drawing.Size(105, 20);
            this.txtUploadHost.TabIndex = 0;
            this.txtUploadHost.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // labelControl12
            // 
            this.labelControl12.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.labelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.labelControl12.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.labelControl12.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.labelControl12.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.labelControl12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.labelControl12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.labelControl12.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.None;
            this.labelControl12.LineLocation = DevExpress.XtraEditors.LineLocation.Default;
            this.labelControl12.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Default;
            this.labelControl12.Location = new System.Drawing.Point(11, 62);
            this.labelControl12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(76, 13);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "gebruikersnaam";
            this.labelControl12.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // labelControl13
            // 
            this.labelControl13.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.labelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.labelControl13.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.labelControl13.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.labelControl13.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.labelControl13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.labelControl13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.labelControl13.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.None;
            this.labelControl13.LineLocation = DevExpress.XtraEditors.LineLocation.Default;
            this.labelControl13.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Default;
            this.labelControl13.Location = new System.Drawing.Point(212, 114);
            this.labelControl13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(41, 13);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "ssl verb.";
            this.labelControl13.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // labelControl14
            // 
            this.labelControl14.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.labelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.labelControl14.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.labelControl14.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.labelControl14.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.labelControl14.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.labelControl14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.labelControl14.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.None;
            this.labelControl14.LineLocation = DevExpress.XtraEditors.LineLocation.Default;
            this.labelControl14.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Default;
            this.labelControl14.Location = new System.Drawing.Point(11, 114);
            this.labelControl14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(95, 13);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "aantal verbindingen";
            this.labelControl14.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // labelControl15
            // 
            this.labelControl15.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.labelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.labelControl15.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.labelControl15.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.labelControl15.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.labelControl15.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.labelControl15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.labelControl15.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.None;
            this.labelControl15.LineLocation = DevExpress.XtraEditors.LineLocation.Default;
            this.labelControl15.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Default;
            this.labelControl15.Location = new System.Drawing.Point(11, 88);
            this.labelControl15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(59, 13);
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = "wachtwoord";
            this.labelControl15.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // labelControl16
            // 
            this.labelControl16.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
            this.labelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.labelControl16.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.labelControl16.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.labelControl16.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.labelControl16.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.labelControl16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.labelControl16.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.None;
            this.labelControl16.LineLocation = DevExpress.XtraEditors.LineLocation.Default;
            this.labelControl16.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Default;
            this.labelControl16.Location = new System.Drawing.Point(11, 36);
            this.labelControl16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(55, 13);
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = "server host";
            this.labelControl16.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            // 
            // frmServers
            // 
            this.AcceptButton = this.btnAccept;
            this.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
            this.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(307, 507);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.Name = "frmServers";
            this.Text = "server instellingen";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaderPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHeaderSsl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaderConnections.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaderPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaderUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaderHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownloadPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDownloadSsl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownloadConnections.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownloadPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownloadUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownloadHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUploadPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUploadSsl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUploadConnections.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUploadPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUploadUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUploadHost.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtHeaderHost;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtHeaderPass;
        private DevExpress.XtraEditors.TextEdit txtHeaderUser;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnAccept;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit txtDownloadPass;
        private DevExpress.XtraEditors.TextEdit txtDownloadUser;
        private DevExpress.XtraEditors.TextEdit txtDownloadHost;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.TextEdit txtUploadPass;
        private DevExpress.XtraEditors.TextEdit txtUploadUser;
        private DevExpress.XtraEditors.TextEdit txtUploadHost;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit txtHeaderPort;
        private DevExpress.XtraEditors.CheckEdit chkHeaderSsl;
        private DevExpress.XtraEditors.SpinEdit txtHeaderConnections;
        private DevExpress.XtraEditors.SpinEdit txtDownloadPort;
        private DevExpress.XtraEditors.CheckEdit chkDownloadSsl;
        private DevExpress.XtraEditors.SpinEdit txtDownloadConnections;
        private DevExpress.XtraEditors.SpinEdit txtUploadPort;
        private DevExpress.XtraEditors.CheckEdit chkUploadSsl;
        private DevExpress.XtraEditors.SpinEdit txtUploadConnections;
    }
}
