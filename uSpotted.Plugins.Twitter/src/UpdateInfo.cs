/*
 * Carries an announced version with its download and changelog addresses and the fetched changelog
 * text.
 */
using System;
namespace uSpotted.Plugins.Twitter
{
    class UpdateInfo
    {
        public string DownloadUrl;
        public string ChangelogUrl;
        public string Changelog;
        public Version Version;
    }
}
