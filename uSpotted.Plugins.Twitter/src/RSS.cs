/*
 * Downloads an RSS feed for a given ID and turns each channel item into a Post.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace uSpotted.Plugins.Twitter
{
    class RSS
    {
        public static IEnumerable<Post> GetPosts(string TwitterID)
        {
            // Ignoring the DTD lets feeds that declare a DOCTYPE load rather than throw.
            XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore };
            XDocument xmldoc;
            // The ID is substituted into the configured feed URL format.
            using (XmlReader reader = XmlReader.Create(string.Format(Properties.Settings.Default.FeedUrl, TwitterID), settings))
            {
                xmldoc = XDocument.Load(reader);
            }

            // An item missing pubDate, title or link throws when that item is projected.
            var result = from item in xmldoc.Descendants("rss").Elements("channel").Elements("item")
                         select new Post
                         {
                             pubDate = item.Element("pubDate").Value,
                             Title = item.Element("title").Value,
                             Link = item.Element("link").Value
                         };
            // The query is deferred, but the feed was already downloaded above.
            return result;
        }

    }
}
