// Stand-in for the SharePoint server object model: the content sources of a site, with their
// start addresses, crawl state and crawl schedules. Nothing is crawled: a crawl keeps its state
// until it is paused or stopped.
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.SharePoint;

namespace Microsoft.Office.Server.Search.Administration
{
    /// <summary>
    /// This stub has only four states, while the SharePoint CrawlStatus enumeration has more
    /// values.
    /// </summary>
    public enum CrawlStatus
    {
        Idle,
        CrawlingFull,
        CrawlingIncremental,
        Paused
    }

    /// <summary>
    /// Only CrawlSites exists in this stub; SharePoint also has CrawlVirtualServers.
    /// </summary>
    public enum SharePointCrawlBehavior
    {
        CrawlSites
    }

    public class ContentSourceCollection : FarmCollection<ContentSource>
    {
        internal ContentSourceCollection(Farm farm, XElement site) : base(farm, site, "ContentSource")
        {
        }

        internal override ContentSource Wrap(XElement element)
        {
            Type kind = typeof(ContentSource).Assembly.GetType(typeof(ContentSource).Namespace + "." + (string)element.Attribute("Kind"));
            return (ContentSource)Activator.CreateInstance(kind, BindingFlags.Instance | BindingFlags.NonPublic, null,
                new object[] { Farm, element }, null);
        }

        public ContentSource this[string name]
        {
            get { return Find("Name", name); }
        }

        /// <summary>
        /// Adds an idle content source of this kind, with an Id that no source of the farm has.
        /// </summary>
        public ContentSource Create(Type type, string name)
        {
            int id = Parent.Parent.Descendants("ContentSource").Select(e => (int)e.Attribute("Id")).DefaultIfEmpty(0).Max() + 1;
            return Add("Name", name, new XAttribute("Id", id), new XAttribute("Kind", type.Name),
                new XAttribute("CrawlStatus", CrawlStatus.Idle));
        }
    }

    public abstract class ContentSource : FarmObject
    {
        internal ContentSource(Farm farm, XElement element) : base(farm, element)
        {
        }

        public string Name
        {
            get { return Get("Name"); }
        }

        public int Id
        {
            get { return (int)Element.Attribute("Id"); }
        }

        public StartAddressCollection StartAddresses
        {
            get { return new StartAddressCollection(Element); }
        }

        public string Tag
        {
            get { return Get("Tag"); }
            set { Set("Tag", value); }
        }

        public CrawlStatus CrawlStatus
        {
            get { return (CrawlStatus)Enum.Parse(typeof(CrawlStatus), Get("CrawlStatus")); }
        }

        public Schedule FullCrawlSchedule
        {
            get { return GetSchedule("FullCrawlSchedule"); }
            set { SetSchedule("FullCrawlSchedule", value); }
        }

        public Schedule IncrementalCrawlSchedule
        {
            get { return GetSchedule("IncrementalCrawlSchedule"); }
            set { SetSchedule("IncrementalCrawlSchedule", value); }
        }

        private Schedule GetSchedule(string name)
        {
            XElement schedule = Element.Element(name);
            // Every stored schedule comes back as a DailySchedule in this stub, while SharePoint
            // also returns weekly and monthly schedule kinds.
            return schedule == null ? null : new DailySchedule(schedule);
        }

        private void SetSchedule(string name, Schedule value)
        {
            Element.Elements(name).Remove();
            if (value != null)
                Element.Add(new XElement(name, value.Element.Attributes()));
        }

        public void Update()
        {
            Farm.Save();
        }

        public void Delete()
        {
            Remove();
        }

        public void StartFullCrawl()
        {
            SetAndSave("CrawlStatus", CrawlStatus.CrawlingFull);
        }

        public void StartIncrementalCrawl()
        {
            SetAndSave("CrawlStatus", CrawlStatus.CrawlingIncremental);
        }

        /// <summary>
        /// Pauses the running crawl and keeps which one it was, for ResumeCrawl.
        /// </summary>
        public void PauseCrawl()
        {
            Set("PausedCrawl", CrawlStatus);
            SetAndSave("CrawlStatus", CrawlStatus.Paused);
        }

        public void ResumeCrawl()
        {
            SetAndSave("CrawlStatus", (CrawlStatus)Enum.Parse(typeof(CrawlStatus), Get("PausedCrawl")));
        }

        public void StopCrawl()
        {
            SetAndSave("CrawlStatus", CrawlStatus.Idle);
        }
    }

    public class StartAddressCollection
    {
        private readonly XElement source;

        internal StartAddressCollection(XElement source)
        {
            this.source = source;
        }

        public void Add(Uri address)
        {
            source.Add(new XElement("StartAddress", address.ToString()));
        }
    }

    public class SharePointContentSource : ContentSource
    {
        internal SharePointContentSource(Farm farm, XElement element) : base(farm, element)
        {
        }

        public SharePointCrawlBehavior SharePointCrawlBehavior
        {
            get { return (SharePointCrawlBehavior)Enum.Parse(typeof(SharePointCrawlBehavior), Get("SharePointCrawlBehavior")); }
            set { Set("SharePointCrawlBehavior", value); }
        }
    }

    public class WebContentSource : ContentSource
    {
        internal WebContentSource(Farm farm, XElement element) : base(farm, element)
        {
        }

        public int MaxPageEnumerationDepth
        {
            get { return (int)Element.Attribute("MaxPageEnumerationDepth"); }
            set { Set("MaxPageEnumerationDepth", value); }
        }

        public int MaxSiteEnumerationDepth
        {
            get { return (int)Element.Attribute("MaxSiteEnumerationDepth"); }
            set { Set("MaxSiteEnumerationDepth", value); }
        }
    }

    /// <summary>
    /// A content source whose start addresses hold folders, which a crawl may follow.
    /// </summary>
    public abstract class HierarchicalContentSource : ContentSource
    {
        internal HierarchicalContentSource(Farm farm, XElement element) : base(farm, element)
        {
        }

        public bool FollowDirectories
        {
            get { return (bool)Element.Attribute("FollowDirectories"); }
            set { Set("FollowDirectories", value); }
        }
    }

    public class FileShareContentSource : HierarchicalContentSource
    {
        internal FileShareContentSource(Farm farm, XElement element) : base(farm, element)
        {
        }
    }

    public class LotusNotesContentSource : HierarchicalContentSource
    {
        internal LotusNotesContentSource(Farm farm, XElement element) : base(farm, element)
        {
        }
    }

    /// <summary>
    /// A content source crawled by the site's own connector: web depths, and folders to follow.
    /// </summary>
    public class CustomContentSource : WebContentSource
    {
        internal CustomContentSource(Farm farm, XElement element) : base(farm, element)
        {
        }

        public bool FollowDirectories
        {
            get { return (bool)Element.Attribute("FollowDirectories"); }
            set { Set("FollowDirectories", value); }
        }
    }

    /// <summary>
    /// A crawl schedule; it is written to the farm file with its content source's Update.
    /// </summary>
    public abstract class Schedule
    {
        internal readonly XElement Element;

        internal Schedule(XElement element)
        {
            Element = element;
        }

        internal int this[string name]
        {
            get { return (int)Element.Attribute(name); }
            set { Element.SetAttributeValue(name, value); }
        }

        public int BeginYear { get { return this["BeginYear"]; } set { this["BeginYear"] = value; } }
        public int BeginMonth { get { return this["BeginMonth"]; } set { this["BeginMonth"] = value; } }
        public int BeginDay { get { return this["BeginDay"]; } set { this["BeginDay"] = value; } }
        public int StartHour { get { return this["StartHour"]; } set { this["StartHour"] = value; } }
        public int StartMinute { get { return this["StartMinute"]; } set { this["StartMinute"] = value; } }
    }

    public class DailySchedule : Schedule
    {
        /// <summary>
        /// A new schedule, every day from today at midnight, until it is set to a content source.
        /// </summary>
        public DailySchedule(SearchContext context) : base(new XElement("Schedule"))
        {
            BeginYear = DateTime.Today.Year;
            BeginMonth = DateTime.Today.Month;
            BeginDay = DateTime.Today.Day;
            StartHour = 0;
            StartMinute = 0;
            DaysInterval = 1;
        }

        internal DailySchedule(XElement element) : base(element)
        {
        }

        public int DaysInterval { get { return this["DaysInterval"]; } set { this["DaysInterval"] = value; } }
    }
}
