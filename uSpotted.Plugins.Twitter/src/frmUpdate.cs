namespace uSpotted.Plugins.Twitter
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;

    internal class frmUpdate : XtraForm
    {
        // Fields
        private IContainer components = null;
        private LabelControl labelControl1;
        private MemoEdit txtChangelog;
        private SimpleButton btnClose;
        private CheckEdit chkNotAgain;
        private SimpleButton btnDownload;
        private LabelControl lblVersion;
        private UpdateInfo updateInfo;

        /// <summary>
        /// updateInfo and its Version must be non-null; both are dereferenced at once.
        /// </summary>
        public frmUpdate(UpdateInfo updateInfo)
        {
            this.InitializeComponent();
            this.updateInfo = updateInfo;
            this.txtChangelog.Text = updateInfo.Changelog;
            this.lblVersion.Text = updateInfo.Version.ToString();
            // Leaves nothing selected once the changelog text is set.
            this.txtChangelog.Select(0, 0);
            this.txtChangelog.Properties.ReadOnly = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // With ControlBox off, this button is the only shown way to close and record the skip.
            if (this.chkNotAgain.Checked)
            {
                // Only one skipped version is kept; its string form replaces any earlier one, and
                // Save persists it for the user.
                Properties.Settings.Default.DoNotNoticeVersion = this.updateInfo.Version.ToString();
                Properties.Settings.Default.Save();
            }
            base.Close();
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // The dialog stays open after the link is launched.
            Process.Start(this.updateInfo.DownloadUrl);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmUpdate_Shown(object sender, EventArgs e)
        {
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new LabelControl();
            this.txtChangelog = new MemoEdit();
            this.btnClose = new SimpleButton();
            this.chkNotAgain = new CheckEdit();
            this.btnDownload = new SimpleButton();
            this.lblVersion = new LabelControl();
            ((ISupportInitialize) this.txtChangelog.Properties).BeginInit();
            ((ISupportInitialize) this.chkNotAgain.Properties).BeginInit();
            base.SuspendLayout();
            this.labelControl1.AllowHtmlTextInToolTip = DefaultBoolean.Default;
            this.labelControl1.Appearance.GradientMode = LinearGradientMode.Horizontal;
            this.labelControl1.Appearance.ImageAlign = ContentAlignment.MiddleCenter;
            this.labelControl1.Appearance.TextOptions.HAlignment = HorzAlignment.Default;
            this.labelControl1.Appearance.TextOptions.HotkeyPrefix = HKeyPrefix.Default;
            this.labelControl1.Appearance.TextOptions.Trimming = Trimming.Default;
            this.labelControl1.Appearance.TextOptions.VAlignment = VertAlignment.Default;
            this.labelControl1.Appearance.TextOptions.WordWrap = WordWrap.Default;
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.Default;
            this.labelControl1.ImageAlignToText = ImageAlignToText.None;
            this.labelControl1.LineLocation = LineLocation.Default;
            this.labelControl1.LineOrientation = LabelLineOrientation.Default;
            this.labelControl1.Location = new Point(12, 12);
            this.labelControl1.LookAndFeel.Style = LookAndFeelStyle.Skin;
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0xec, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Er is een nieuwe versie van µSpotted gevonden! ";
            this.labelControl1.ToolTipIconType = ToolTipIconType.Information;
            this.txtChangelog.AllowHtmlTextInToolTip = DefaultBoolean.Default;
            this.txtChangelog.Location = new Point(12, 0x1f);
            this.txtChangelog.Name = "txtChangelog";
            this.txtChangelog.Properties.AccessibleRole = AccessibleRole.Default;
            this.txtChangelog.Properties.AllowNullInput = DefaultBoolean.Default;
            this.txtChangelog.Properties.Appearance.GradientMode = LinearGradientMode.Horizontal;
            this.txtChangelog.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Default;
            this.txtChangelog.Properties.Appearance.TextOptions.HotkeyPrefix = HKeyPrefix.Default;
            this.txtChangelog.Properties.Appearance.TextOptions.Trimming = Trimming.Default;
            this.txtChangelog.Properties.Appearance.TextOptions.VAlignment = VertAlignment.Default;
            this.txtChangelog.Properties.Appearance.TextOptions.WordWrap = WordWrap.Default;
            this.txtChangelog.Properties.AppearanceDisabled.GradientMode = LinearGradientMode.Horizontal;
            this.txtChangelog.Properties.AppearanceDisabled.TextOptions.HAlignment = HorzAlignment.Default;
            this.txtChangelog.Properties.AppearanceDisabled.TextOptions.HotkeyPrefix = HKeyPrefix.Default;
            this.txtChangelog.Properties.AppearanceDisabled.TextOptions.Trimming = Trimming.Default;
            this.txtChangelog.Properties.AppearanceDisabled.TextOptions.VAlignment = VertAlignment.Default;
            this.txtChangelog.Properties.AppearanceDisabled.TextOptions.WordWrap = WordWrap.Default;
            this.txtChangelog.Properties.AppearanceFocused.GradientMode = LinearGradientMode.Horizontal;
            this.txtChangelog.Properties.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Default;
            this.txtChangelog.Properties.AppearanceFocused.TextOptions.HotkeyPrefix = HKeyPrefix.Default;
            this.txtChangelog.Properties.AppearanceFocused.TextOptions.Trimming = Trimming.Default;
            this.txtChangelog.Properties.AppearanceFocused.TextOptions.VAlignment = VertAlignment.Default;
            this.txtChangelog.Properties.AppearanceFocused.TextOptions.WordWrap = WordWrap.Default;
            this.txtChangelog.Properties.AppearanceReadOnly.GradientMode = LinearGradientMode.Horizontal;
            this.txtChangelog.Properties.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Default;
            this.txtChangelog.Properties.AppearanceReadOnly.TextOptions.HotkeyPrefix = HKeyPrefix.Default;
            this.txtChangelog.Properties.AppearanceReadOnly.TextOptions.Trimming = Trimming.Default;
            this.txtChangelog.Properties.AppearanceReadOnly.TextOptions.VAlignment = VertAlignment.Default;
            this.txtChangelog.Properties.AppearanceReadOnly.TextOptions.WordWrap = WordWrap.Default;
            this.txtChangelog.Properties.BorderStyle = BorderStyles.Default;
            this.txtChangelog.Properties.CharacterCasing = CharacterCasing.Normal;
            this.txtChangelog.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            this.txtChangelog.Properties.ExportMode = ExportMode.Default;
            this.txtChangelog.Properties.LookAndFeel.Style = LookAndFeelStyle.Skin;
            this.txtChangelog.Properties.ScrollBars = ScrollBars.Vertical;
            this.txtChangelog.Size = new Size(330, 0x65);
            this.txtChangelog.TabIndex = 1;
            this.txtChangelog.ToolTipIconType = ToolTipIconType.Information;
            this.btnClose.AllowHtmlTextInToolTip = DefaultBoolean.Default;
            this.btnClose.Appearance.GradientMode = LinearGradientMode.Horizontal;
            this.btnClose.Appearance.TextOptions.HAlignment = HorzAlignment.Default;
            this.btnClose.Appearance.TextOptions.HotkeyPrefix = HKeyPrefix.Default;
            this.btnClose.Appearance.TextOptions.Trimming = Trimming.Default;
            this.btnClose.Appearance.TextOptions.VAlignment = VertAlignment.Default;
            this.btnClose.Appearance.TextOptions.WordWrap = WordWrap.Default;
            this.btnClose.ButtonStyle = BorderStyles.Default;
            this.btnClose.DialogResult = DialogResult.None;
            this.btnClose.ImageLocation = ImageLocation.Default;
            this.btnClose.Location = new Point(0x10b, 0x93);
            this.btnClose.LookAndFeel.Style = LookAndFeelStyle.Skin;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x4b, 0x17);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Sluiten";
            this.btnClose.ToolTipIconType = ToolTipIconType.Information;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.chkNotAgain.AllowHtmlTextInToolTip = DefaultBoolean.Default;
            this.chkNotAgain.Location = new Point(10, 0x98);
            this.chkNotAgain.Name = "chkNotAgain";
            this.chkNotAgain.Properties.AccessibleRole = AccessibleRole.Default;
            this.chkNotAgain.Properties.Appearance.GradientMode = LinearGradientMode.Horizontal;
            this.chkNotAgain.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Default;
            this.chkNotAgain.Properties.Appearance.TextOptions.HotkeyPrefix = HKeyPrefix.Default;
            this.chkNotAgain.Properties.Appearance.TextOptions.Trimming = Trimming.Default;
            this.chkNotAgain.Properties.Appearance.TextOptions.VAlignment = VertAlignment.Default;
            this.chkNotAgain.Properties.Appearance.TextOptions.WordWrap = WordWrap.Default;
            this.chkNotAgain.Properties.AppearanceDisabled.GradientMode = LinearGradientMode.Horizontal;
            this.chkNotAgain.Properties.AppearanceDisabled.TextOptions.HAlignment = HorzAlignment.Default;
            this.chkNotAgain.Properties.AppearanceDisabled.TextOptions.HotkeyPrefix = HKeyPrefix.Default;
            this.chkNotAgain.Properties.AppearanceDisabled.TextOptions.Trimming = Trimming.Default;
            this.chkNotAgain.Properties.AppearanceDisabled.TextOptions.VAlignment = VertAlignment.Default;
            this.chkNotAgain.Properties.AppearanceDisabled.TextOptions.WordWrap = WordWrap.Default;
            this.chkNotAgain.Properties.AppearanceFocused.GradientMode = LinearGradientMode.Horizontal;
            this.chkNotAgain.Properties.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Default;
            this.chkNotAgain.Properties.AppearanceFocused.TextOptions.HotkeyPrefix = HKeyPrefix.Default;
            this.chkNotAgain.Properties.AppearanceFocused.TextOptions.Trimming = Trimming.Default;
            this.chkNotAgain.Properties.AppearanceFocused.TextOptions.VAlignment = VertAlignment.Default;
            this.chkNotAgain.Properties.AppearanceFocused.TextOptions.WordWrap = WordWrap.Default;
            this.chkNotAgain.Properties.AppearanceReadOnly.GradientMode = LinearGradientMode.Horizontal;
            this.chkNotAgain.Properties.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Default;
            this.chkNotAgain.Properties.AppearanceReadOnly.TextOptions.HotkeyPrefix = HKeyPrefix.Default;
            this.chkNotAgain.Properties.AppearanceReadOnly.TextOptions.Trimming = Trimming.Default;
            this.chkNotAgain.Properties.AppearanceReadOnly.TextOptions.VAlignment = VertAlignment.Default;
            this.chkNotAgain.Properties.AppearanceReadOnly.TextOptions.WordWrap = WordWrap.Default;
            this.chkNotAgain.Properties.BorderStyle = BorderStyles.NoBorder;
            this.chkNotAgain.Properties.Caption = "deze versie overslaan.";
            this.chkNotAgain.Properties.CheckStyle = CheckStyles.Modern;
            this.chkNotAgain.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            this.chkNotAgain.Properties.ExportMode = ExportMode.Default;
            this.chkNotAgain.Properties.LookAndFeel.Style = LookAndFeelStyle.Skin;
            this.chkNotAgain.Properties.NullStyle = StyleIndeterminate.Inactive;
            this.chkNotAgain.Size = new Size(140, 0x12);
            this.chkNotAgain.TabIndex = 3;
            this.chkNotAgain.ToolTipIconType = ToolTipIconType.Information;
            this.btnDownload.AllowHtmlTextInToolTip = DefaultBoolean.Default;
            this.btnDownload.Appearance.GradientMode = LinearGradientMode.Horizontal;
            this.btnDownload.Appearance.TextOptions.HAlignment = HorzAlignment.Default;
            this.btnDownload.Appearance.TextOptions.HotkeyPrefix = HKeyPrefix.Default;
            this.btnDownload.Appearance.TextOptions.Trimming = Trimming.Default;
            this.btnDownload.Appearance.TextOptions.VAlignment = VertAlignment.Default;
            this.btnDownload.Appearance.TextOptions.WordWrap = WordWrap.Default;
            this.btnDownload.ButtonStyle = BorderStyles.Default;
            this.btnDownload.DialogResult = DialogResult.None;
            this.btnDownload.ImageLocation = ImageLocation.Default;
            this.btnDownload.Location = new Point(0xba, 0x93);
            this.btnDownload.LookAndFeel.Style = LookAndFeelStyle.Skin;
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new Size(0x4b, 0x17);
            this.btnDownload.TabIndex = 2;
            this.btnDownload.Text = "Downloaden!";
            this.btnDownload.ToolTipIconType = ToolTipIconType.Information;
            this.btnDownload.Click += new EventHandler(this.btnDownload_Click);
            this.lblVersion.AllowHtmlTextInToolTip = DefaultBoolean.Default;
            this.lblVersion.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblVersion.Appearance.GradientMode = LinearGradientMode.Horizontal;
            this.lblVersion.Appearance.ImageAlign = ContentAlignment.MiddleCenter;
            this.lblVersion.Appearance.Options.UseTextOptions = true;
            this.lblVersion.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblVersion.Appearance.TextOptions.HotkeyPrefix = HKeyPrefix.Default;
            this.lblVersion.Appearance.TextOptions.Trimming = Trimming.Default;
            this.lblVersion.Appearance.TextOptions.VAlignment = VertAlignment.Default;
            this.lblVersion.Appearance.TextOptions.WordWrap = WordWrap.Default;
            this.lblVersion.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblVersion.ImageAlignToText = ImageAlignToText.None;
            this.lblVersion.LineLocation = LineLocation.Default;
            this.lblVersion.LineOrientation = LabelLineOrientation.Default;
            this.lblVersion.Location = new Point(0x10b, 12);
            this.lblVersion.LookAndFeel.Style = LookAndFeelStyle.Skin;
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(0x4b, 13);
            this.lblVersion.TabIndex = 0;
            this.lblVersion.ToolTipIconType = ToolTipIconType.Information;
            base.Appearance.GradientMode = LinearGradientMode.Horizontal;
            base.Appearance.TextOptions.HAlignment = HorzAlignment.Default;
            base.Appearance.TextOptions.HotkeyPrefix = HKeyPrefix.Default;
            base.Appearance.TextOptions.Trimming = Trimming.Default;
            base.Appearance.TextOptions.VAlignment = VertAlignment.Default;
            base.Appearance.TextOptions.WordWrap = WordWrap.Default;
            base.AutoScaleDimensions = new SizeF(6F, 13F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x162, 0xb6);
            base.ControlBox = false;
            base.Controls.Add(this.chkNotAgain);
            base.Controls.Add(this.btnDownload);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.txtChangelog);
            base.Controls.Add(this.lblVersion);
            base.Controls.Add(this.labelControl1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.LookAndFeel.Style = LookAndFeelStyle.Skin;
            base.Name = "frmUpdate";
            base.ShowInTaskbar = false;
            this.Text = "Nieuwe versie gevonden!";
            base.TopMost = true;
            this.Shown += new EventHandler(this.frmUpdate_Shown);
            ((ISupportInitialize) this.txtChangelog.Properties).EndInit();
            ((ISupportInitialize) this.chkNotAgain.Properties).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
