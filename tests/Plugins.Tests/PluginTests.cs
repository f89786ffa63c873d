using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using DevExpress.XtraBars;
using uSpotted.Events;
using uSpotted.Plugins;
using uSpotted.Plugins.Twitter;
using Xunit;
using AutoUpdate = uSpotted.Plugins.AutoUpdateSpotCollection;

public class PluginTests
{
    /// <summary>A UI thread's context: what is posted to it runs only when that thread gets to it.</summary>
    class UiContext : SynchronizationContext
    {
        public readonly BlockingCollection<Action> Posted = new BlockingCollection<Action>();

        public override void Post(SendOrPostCallback d, object state) => Posted.Add(() => d(state));
    }

    // The plug-in puts its countdown in the status bar; a click turns auto-update off and saves that.
    [Fact]
    public void AutoUpdate_counts_down_and_click_switches_it_off()
    {
        BarItem item = null;
        Host.OnUserControlAdded += c => item = c;
        AutoUpdate.Properties.Settings.Default.RunAutoUpdater = true;
        var ui = new UiContext();
        SynchronizationContext.SetSynchronizationContext(ui);
        new AutoUpdate.Initialization { Host = new Host(), EventPublisher = EventPublisher.GetInstance() }.InitializePlugin();

        // the timer's ticks change the caption on the UI thread only
        Thread.Sleep(2000);
        Assert.Equal("00:00:00", item.Caption);
        ui.Posted.Take()();
        Assert.StartsWith("00:14:5", item.Caption);
        item.PerformClick();
        Assert.Equal("SCU", item.Caption);
        Assert.False(AutoUpdate.Properties.Settings.Default.RunAutoUpdater);
    }

    // The feed stand-in (stubs/feed, started by stubs/start-servers.sh) holds a newer, not skipped update.
    [Fact]
    public void Update_feed_is_read_and_holds_a_newer_version()
    {
        uSpotted.Plugins.Twitter.Properties.Settings.Default["FeedUrl"] = "http://127.0.0.1:8111/{0}.rss";
        var posts = RSS.GetPosts("263202630").ToList();
        var update = posts.Select(p => Regex.Match(p.Title, @"^uSpotted: UPDATE: Versie (\S+) ")).First(m => m.Success).Groups[1].Value;

        Assert.Equal(3, posts.Count);
        Assert.True(new Version(update) > typeof(Host).Assembly.GetName().Version);
        Assert.NotEqual(update, uSpotted.Plugins.Twitter.Properties.Settings.Default.DoNotNoticeVersion);
    }
}
