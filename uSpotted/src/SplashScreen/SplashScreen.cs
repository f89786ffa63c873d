/*
 * Shows a borderless splash form on its own background thread and fades it in and out with a
 * timer. ShowSplashScreen starts that thread, which creates the form and runs its message loop,
 * and waits until the form's handle exists. The static fields hold the single form, its thread and
 * the status text shared between threads. SetStatus writes that text, and each timer tick copies
 * it into the label and moves the opacity one step. Either CloseForm overload makes the step
 * negative, so the tick fades the form out and closes it; the overload taking a form also sets
 * that form as owner on the splash thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;


namespace SplashScreen
{
  /// <summary>
  /// Summary description for SplashScreen.
  /// </summary>
  public class SplashScreen : System.Windows.Forms.Form
  {
    /// <summary>
    /// Tick period in milliseconds, used by both the fade timer and the wait loop in
    /// ShowSplashScreen.
    /// </summary>
    private const int TIMER_INTERVAL = 50;

    #region Private Members
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private IContainer components = null;
    private System.Windows.Forms.Timer timer1;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
    private DevExpress.XtraEditors.LabelControl lblStatus;
    /// <summary>
    /// Signed step added to Opacity on each tick; positive fades in, and CloseForm replaces it with
    /// the negated decrement to fade out.
    /// </summary>
    private double m_dblOpacityIncrement = +.05;
    /// <summary>
    /// Size of the fade-out step; it takes effect only by being negated into the increment.
    /// </summary>
    private double m_dblOpacityDecrement = .08;
    /// <summary>
    /// The single shared instance; it is assigned on the splash thread in ShowForm and read from
    /// other threads.
    /// </summary>
    private static SplashScreen ms_frmSplash = null;
    private static Thread ms_oThread = null;
    /// <summary>
    /// Written by SetStatus from any thread and read on each tick; while it is null the status
    /// panel stays hidden.
    /// </summary>
    private static string ms_sStatus;
    #endregion
    //-------------------------------------------------------------------------
    #region Dispose
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
    #endregion
    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreen));
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.lblStatus = new DevExpress.XtraEditors.LabelControl();
      this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // timer1
      // 
      this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
      // 
      // panelControl1
      // 
      this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
      this.panelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
      this.panelControl1.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
      this.panelControl1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
      this.panelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
      this.panelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
      this.panelControl1.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.panelControl1.Controls.Add(this.marqueeProgressBarControl1);
      this.panelControl1.Controls.Add(this.lblStatus);
      this.panelControl1.Location = new System.Drawing.Point(0, 300);
      this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
      this.panelControl1.Name = "panelControl1";
      this.panelControl1.Size = new System.Drawing.Size(600, 30);
      this.panelControl1.TabIndex = 1;
      this.panelControl1.Visible = false;
      // 
      // lblStatus
      // 
      this.lblStatus.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
      this.lblStatus.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
      this.lblStatus.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
      this.lblStatus.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
      this.lblStatus.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
      this.lblStatus.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
      this.lblStatus.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
      this.lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
      this.lblStatus.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.None;
      this.lblStatus.LineLocation = DevExpress.XtraEditors.LineLocation.Default;
      this.lblStatus.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Default;
      this.lblStatus.Location = new System.Drawing.Point(119, 8);
      this.lblStatus.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
      this.lblStatus.Name = "lblStatus";
      this.lblStatus.Size = new System.Drawing.Size(49, 13);
      this.lblStatus.TabIndex = 1;
      this.lblStatus.Text = "Loading...";
      this.lblStatus.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
      // 
      // marqueeProgressBarControl1
      // 
      this.marqueeProgressBarControl1.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.Default;
      this.marqueeProgressBarControl1.EditValue = "";
      this.marqueeProgressBarControl1.Location = new System.Drawing.Point(6, 6);
      this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
      this.marqueeProgressBarControl1.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
      this.marqueeProgressBarControl1.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
      this.marqueeProgressBarControl1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
      this.marqueeProgressBarControl1.Properties.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
      this.marqueeProgressBarControl1.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
      this.marqueeProgressBarControl1.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
      this.marqueeProgressBarControl1.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
      this.marqueeProgressBarControl1.Properties.AppearanceDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
      this.marqueeProgressBarControl1.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
      this.marqueeProgressBarControl1.Properties.AppearanceDisabled.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
      this.marqueeProgressBarControl1.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
      this.marqueeProgressBarControl1.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
      this.marqueeProgressBarControl1.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
      this.marqueeProgressBarControl1.Properties.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
      this.marqueeProgressBarControl1.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
      this.marqueeProgressBarControl1.Properties.AppearanceFocused.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
      this.marqueeProgressBarControl1.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
      this.marqueeProgressBarControl1.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
      this.marqueeProgressBarControl1.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
      this.marqueeProgressBarControl1.Properties.AppearanceReadOnly.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
      this.marqueeProgressBarControl1.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
      this.marqueeProgressBarControl1.Properties.AppearanceReadOnly.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Default;
      this.marqueeProgressBarControl1.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
      this.marqueeProgressBarControl1.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
      this.marqueeProgressBarControl1.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Default;
      this.marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
      this.marqueeProgressBarControl1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
      this.marqueeProgressBarControl1.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Default;
      this.marqueeProgressBarControl1.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
      this.marqueeProgressBarControl1.Properties.ProgressAnimationMode = DevExpress.Utils.Drawing.ProgressAnimationMode.Default;
      this.marqueeProgressBarControl1.Properties.ProgressKind = DevExpress.XtraEditors.Controls.ProgressKind.Horizontal;
      this.marqueeProgressBarControl1.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
      this.marqueeProgressBarControl1.Size = new System.Drawing.Size(100, 18);
      this.marqueeProgressBarControl1.TabIndex = 2;
      this.marqueeProgressBarControl1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
      // 
      // SplashScreen
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.BackColor = System.Drawing.SystemColors.Control;
      this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.ClientSize = new System.Drawing.Size(600, 330);
      this.Controls.Add(this.panelControl1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "SplashScreen";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "SplashScreen";
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      this.panelControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
    //-------------------------------------------------------------------------
    #region CTOR
    //-------------------------------------------------------------------------

    //-------------------------------------------------------------------------
    public 
    SplashScreen()
    {
      this.InitializeComponent();
      // Starts invisible; each 50 ms tick adds 0.05, so it is fully opaque after 20 ticks.
      this.Opacity = 0;
      this.timer1.Interval = TIMER_INTERVAL;
      this.timer1.Start();

      //Set the form clientsize to match the bitmap
      this.ClientSize = this.BackgroundImage.Size;
    }
    #endregion
    //-------------------------------------------------------------------------
    #region Static Methods
    //-------------------------------------------------------------------------
    static public void 
    ShowSplashScreen()
    {
      // Make sure it's only launched once.
      if( ms_frmSplash != null )
        return;
      // The form gets its own STA thread and message loop, so it keeps fading and repainting while
      // the caller loads; as a background thread it never keeps the process alive.
      ms_oThread = new Thread(new ThreadStart(SplashScreen.ShowForm));
      ms_oThread.IsBackground = true;
      ms_oThread.SetApartmentState(ApartmentState.STA);
      ms_oThread.Start();
      // Block until the handle exists, polling every 50 ms, so Invoke and InvokeRequired work on
      // return.
      while( ms_frmSplash == null || ms_frmSplash.IsHandleCreated == false  )
        Thread.Sleep( TIMER_INTERVAL );
    }
    //-------------------------------------------------------------------------
    static public SplashScreen 
    SplashForm
    {
      // Null until ShowSplashScreen has created the form, and null again once either CloseForm has
      // run.
      get { return ms_frmSplash; }
    }
    //-------------------------------------------------------------------------
    static private void 
    ShowForm()
    {
      // Assigning the static before Application.Run lets the wait loop in ShowSplashScreen see the
      // form and then wait for its handle.
      ms_frmSplash = new SplashScreen();
      Application.Run( ms_frmSplash );
    }
    
    //-------------------------------------------------------------------------
    static public void 
    CloseForm( Form in_parentForm )
    {
      // Defined before the null check but invoked only when a form exists; it moves the Owner
      // assignment onto the splash thread.
      MethodInvoker setOwner =  delegate { ms_frmSplash.Invoke(new MethodInvoker(delegate
            {
          ms_frmSplash.Owner = in_parentForm;
        }
        ));
      };

      if (ms_frmSplash != null)
      {
        // A negative increment turns the timer into a fade-out: 0.08 per tick takes about 13
        // ticks, 0.65 s, from opaque to closed.
        ms_frmSplash.m_dblOpacityIncrement = -ms_frmSplash.m_dblOpacityDecrement;
        if (ms_frmSplash.InvokeRequired)
        {
          ms_frmSplash.Invoke(setOwner);
        }
        else
        {
          setOwner();
        }
      }

      // Cleared at once, so a later ShowSplashScreen starts a new form while this one still fades
      // and closes itself.
      ms_oThread = null;
      ms_frmSplash = null;
    }
    
    
    /// <summary>
    /// Fades out the same way as the overload above but sets no owner; a form that is already
    /// disposed is left alone.
    /// </summary>
    static public void 
    CloseForm()
    {
      // Make sure the thread has launched before we try close it.
      if( ms_frmSplash != null && !ms_frmSplash.IsDisposed)
      {
        ms_frmSplash.m_dblOpacityIncrement = -ms_frmSplash.m_dblOpacityDecrement;
      }
      ms_oThread = null;
      ms_frmSplash = null;
    }

    static public void 
    SetStatus( string newStatus, params object[] args )
    {
      // newStatus is a format string; literal braces must be doubled.
      ms_sStatus =  string.Format(newStatus, args);
    }
    #endregion


    private void
    timer1_Tick( object sender, System.EventArgs e )
    {
      // Status is polled from the static each tick, so SetStatus needs no Invoke; the panel stays
      // hidden until a status is set.
      panelControl1.Visible = ms_sStatus != null;
      lblStatus.Text = ms_sStatus;

      // The sign of the step picks the direction; Opacity stays between 0 and 1, so the fade-in
      // stops adding at 1 and the fade-out closes the form once it reaches 0.
      if (m_dblOpacityIncrement > 0)
      {
        if (Opacity < 1)
          this.Opacity += m_dblOpacityIncrement;
      }
      else
      {
        if (this.Opacity > 0)
          this.Opacity += m_dblOpacityIncrement;
        else
        {
          this.timer1.Stop();
          // Closing ends Application.Run, letting the splash thread finish.
          this.Close();
        }
      }
    }

    #region SetOwner
    /// <summary>
    /// Makes frmParent the owner of the splash form and can be called from any thread.
    /// </summary>
    public void 
    SetOwnerCrossThread(Form frmParent)
    {
      // Off the UI thread this re-enters itself through Invoke so Owner is set on the form's
      // thread.
      MethodInvoker setOwner = () => { SetOwnerCrossThread(frmParent); };
      if (this.InvokeRequired)
      { // We're not in the UI thread, so we need to call Invoke 
        Invoke(setOwner);
        return;
      }
      this.Owner = frmParent;
    }
    #endregion

  }
}
