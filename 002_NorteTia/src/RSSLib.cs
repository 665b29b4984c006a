/*
 * Parses RSS text into one RSSEntity per item under rss/channel, keeping document order. Each
 * entity keeps the raw pubDate string and exposes it as a DateTime through PubDateTime.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace NorteTia
{
    public class RSSLib
    {
        public List<RSSEntity> GetAll(string Content)
        {
            List<RSSEntity> lstItems = new List<RSSEntity>();
            XDocument doc = XDocument.Parse(Content);
            // Malformed text makes Parse throw, and a missing rss or channel element makes Element
            // return null and this chain throw; neither is caught here.
            doc.Element("rss").Element("channel").Elements("item").ToList().ForEach(p =>
            {
                lstItems.Add(new RSSEntity
                {
                    // An item may leave out any of these; a missing one is read as null.
                    Title = (string)p.Element("title"),
                    Link = (string)p.Element("link"),
                    Description = (string)p.Element("description"),
                    pubDate = (string)p.Element("pubDate")
                });
            });

            return lstItems;
        }
        
    }

    public class RSSEntity
    {
        public String Title { get; set; }
        public String Link { get; set; }
        public String Description { get; set; }
        public String pubDate { private get; set; } 
        /// <summary>
        /// The date is parsed on every read. A null or unparsable pubDate gives DateTime.MinValue,
        /// because TryParse sets the result to that value when it fails.
        /// </summary>
        public DateTime PubDateTime
        {
            get
            {
                DateTime result=DateTime.MinValue;
                if (DateTime.TryParse(this.pubDate, out result))
                {
                    return result;
                }
                return result;
            }

        }
    }
}
