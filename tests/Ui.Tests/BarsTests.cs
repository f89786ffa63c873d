// Tests of the UI suite stand-in's ribbon, status bar and split container rules the program relies on.
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Xunit;

public class BarsTests
{
    private class KeyForm : RibbonForm
    {
        public bool Press(Keys keys)
        {
            var msg = new Message();
            return ProcessCmdKey(ref msg, keys);
        }
    }

    private static KeyForm FormWithRibbon(params BarItem[] items)
    {
        var form = new KeyForm { Ribbon = new RibbonControl() };
        var group = new RibbonPageGroup();
        foreach (var item in items) group.ItemLinks.Add(item);
        var page = new RibbonPage();
        page.Groups.Add(group);
        form.Ribbon.Pages.Add(page);
        form.Ribbon.Items.AddRange(items);
        form.Controls.Add(form.Ribbon);
        ((ISupportInitialize)form.Ribbon).EndInit();
        return form;
    }

    // btnPreviewPane (Check) and btnShowAutofilter/btnSidebarPane (DropDown without a drop-down control) read Down in ItemClick.
    [Theory]
    [InlineData(BarButtonStyle.Check)]
    [InlineData(BarButtonStyle.DropDown)]
    public void Clicking_a_toggle_flips_Down_before_ItemClick(BarButtonStyle style)
    {
        var button = new BarButtonItem { Caption = "pane", ButtonStyle = style };
        var seen = new List<bool>();
        button.ItemClick += (s, e) => seen.Add(button.Down);
        using (var form = FormWithRibbon(button))
        {
            var link = form.Ribbon.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Text == "pane");
            link.PerformClick();
            link.PerformClick();
        }
        Assert.Equal(new[] { true, false }, seen);
    }

    [Fact]
    public void Item_shortcut_pressed_on_the_form_raises_ItemClick()
    {
        var sync = new BarButtonItem { ItemShortcut = new BarShortcut(Keys.Control | Keys.U) };
        int clicks = 0;
        sync.ItemClick += (s, e) => clicks++;
        using (var form = FormWithRibbon(sync))
        {
            Assert.True(form.Press(Keys.Control | Keys.U));
            Assert.False(form.Press(Keys.Control | Keys.S));
        }
        Assert.Equal(1, clicks);
    }

    // Plug-ins add status bar items after the form is built and set their captions from timer threads.
    [Fact]
    public void Status_bar_shows_an_item_added_at_run_time_with_a_caption_set_from_another_thread()
    {
        using (var form = new Form())
        {
            var statusBar = new RibbonStatusBar();
            form.Controls.Add(statusBar);
            form.Show();
            var counter = new BarStaticItem { Caption = "00:00:00" };
            statusBar.ItemLinks.Add(counter);
            var timer = new Thread(() => counter.Caption = "00:14:59");
            timer.Start();
            timer.Join();
            Application.DoEvents();
            Assert.Equal("00:14:59", statusBar.Items.Cast<ToolStripItem>().Single().Text);
        }
    }

    private class PaneSettings : ApplicationSettingsBase
    {
        [UserScopedSetting, DefaultSettingValue("Both")]
        public SplitPanelVisibility Panes
        {
            get => (SplitPanelVisibility)this["Panes"];
            set => this["Panes"] = value;
        }
    }

    // The pane buttons only change the setting; the binding has to hide the panel.
    [Fact]
    public void Changing_the_bound_setting_hides_the_panel()
    {
        var settings = new PaneSettings();
        using (var form = new Form())
        {
            var split = new SplitContainerControl { Dock = DockStyle.Fill };
            form.Controls.Add(split);
            split.DataBindings.Add(new Binding("PanelVisibility", settings, "Panes", true, DataSourceUpdateMode.OnPropertyChanged));
            form.Show();
            Assert.True(split.Panel2.Visible);
            settings.Panes = SplitPanelVisibility.Panel1;
            Application.DoEvents();
            Assert.False(split.Panel2.Visible);
            Assert.True(split.Panel1.Visible);
        }
    }
}
