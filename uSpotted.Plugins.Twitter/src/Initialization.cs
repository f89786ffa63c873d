/*
 * Starts a background thread that, after a minute, reads posts and looks for the first title
 * announcing a version, changelog link and download link. If that version is newer than the
 * running program's and not the version saved as ignored, it fetches the changelog text and shows
 * it in a modal update form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using uSpotted.Events;
using uSpotted.Plugins.Twitter.Properties;

namespace uSpotted.Plugins.Twitter
{
    [Export(typeof(IPluginInitialization))]
    public class Initialization : IPluginInitialization
    {
        [Import(typeof(EventPublisher))]
        public EventPublisher EventPublisher;

        [Import(typeof(Host))]
        public Host Host { get; set; }

        public void InitializePlugin()
        {
            // An unreachable or malformed feed only skips the check; uncaught here it would end the program.
            Thread updateCheckThread = new Thread(() => { try { CheckForUpdate(); } catch { } });
            // In the background: closing the program doesn't wait for the check's minute.
            updateCheckThread.IsBackground = true;
            updateCheckThread.Start();
        }

        public void CheckForUpdate()
        {
            // Delays the feed request by 60 seconds after the plugin starts.
            Thread.Sleep(60000);
            IEnumerable<Post> posts = RSS.GetPosts("263202630");

            Regex regex = new Regex(@"uSpotted: (?<message>UPDATE||BUG){1}: Versie (?<version>[0-9\.]*) .* changelog: (?<changelog>https?://[\S]*) download: (?<download>https?://[\S]*)", RegexOptions.IgnoreCase);

            // Posts are tried in order, and the first title the pattern matches decides the
            // outcome, because every path after a match breaks out of the loop.
            foreach (Post post in posts)
            {
                Match match = regex.Match(post.Title);
                if (match.Success)
                {
                    Console.WriteLine("UPDATE BESCHIKBAAR:");
                    // Version needs two to four numeric parts: "1.2.3" parses, but "1" throws, and
                    // the thread's catch turns that into a skipped check.
                    Version versionTwitter = new Version(match.Groups["version"].Value.Trim());
                    Version versionCurrent = Assembly.GetEntryAssembly().GetName().Version;

                    // Parts compare one by one, with a missing part lowest, so a post saying 1.2.0
                    // is not newer than a running 1.2.0.0.
                    if(versionTwitter <= versionCurrent || versionTwitter.ToString() == Settings.Default.DoNotNoticeVersion)
                        break;

                    UpdateInfo update = new UpdateInfo();
                    update.ChangelogUrl = match.Groups["changelog"].Value.Trim();
                    update.DownloadUrl = match.Groups["download"].Value.Trim();
                    update.Version = versionTwitter;

                    string changelog = "";

                    // A failed download leaves the changelog empty, and the form still opens.
                    try
                    {
                        WebClient client = new WebClient();
                        changelog = client.DownloadString(update.ChangelogUrl);
                    }
                    catch
                    {
                    }

                    update.Changelog = changelog;
                    frmUpdate form = new frmUpdate(update);
                    form.ShowDialog();

                    break;
                }
            }
        }

        public void DisposePlugin()
        {
        }
    }
}
