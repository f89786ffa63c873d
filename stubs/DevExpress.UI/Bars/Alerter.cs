// Stands in for the DevExpress UI suite: the alert window (DevExpress.XtraBars.Alerter) as a small tool window at the screen's bottom right.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertControl : Component
    {
        public AlertControl(IContainer container) { container?.Add(this); }

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHotTrackedText { get; } = new AppearanceObject();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        /// <summary>Shows caption and text for a few seconds (a click closes it earlier).</summary>
        public void Show(Form owner, string caption, string text)
        {
            var alert = new Form
            {
                Text = caption, FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false,
                StartPosition = FormStartPosition.Manual, TopMost = true, Size = new Size(320, 120)
            };
            var label = new Label { Text = text, Dock = DockStyle.Fill, Padding = new Padding(8) };
            label.Click += (s, e) => alert.Close();
            alert.Controls.Add(label);
            var area = Screen.FromControl(owner).WorkingArea;
            alert.Location = new Point(area.Right - alert.Width - 8, area.Bottom - alert.Height - 8);
            var timer = new Timer { Interval = 6000 };
            timer.Tick += (s, e) => alert.Close();
            alert.FormClosed += (s, e) => timer.Dispose();
            alert.Show();
            timer.Start();
        }
    }
}
