namespace Wellavan.Entities
{
    /// <summary>
    /// One subscription of Profile\RSS.xml as RSSManagement lists it.
    /// </summary>
    public class RSSListItem
    {
        public string RSSName { get; set; }
        public string RSSUrl { get; set; }
    }
}
