/*
 * Holds one feed post's publication date, title and link as plain strings.
 */
namespace uSpotted.Plugins.Twitter
{
    public class Post
    {
        public string pubDate { get; set; }
        public string Title { get; set; }
        public string Link { get; set; }
    }
}
