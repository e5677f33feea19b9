// Stand-in for the SharePoint server object model: the search context of a site and its content.
using System;
using System.Xml.Linq;
using Microsoft.SharePoint;

namespace Microsoft.Office.Server.Search.Administration
{
    public class SearchContext
    {
        internal readonly Farm Farm;
        internal readonly XElement Site;

        private SearchContext(Farm farm, XElement site)
        {
            Farm = farm;
            Site = site;
        }

        public static SearchContext GetContext(SPSite site)
        {
            return new SearchContext(site.Farm, site.Site);
        }
    }

    public class Content
    {
        private readonly SearchContext context;

        public Content(SearchContext context)
        {
            this.context = context;
        }

        public ContentSourceCollection ContentSources
        {
            get { return new ContentSourceCollection(context.Farm, context.Site); }
        }

        public CrawlRuleCollection CrawlRules
        {
            get { return new CrawlRuleCollection(context.Farm, context.Site); }
        }
    }

    public class CrawlRuleCollection : FarmCollection<CrawlRule>
    {
        internal CrawlRuleCollection(Farm farm, XElement site) : base(farm, site, "CrawlRule")
        {
        }

        internal override CrawlRule Wrap(XElement element)
        {
            return new CrawlRule(Farm, element);
        }

        public CrawlRule this[int index]
        {
            get { return Wrap(Items[index]); }
        }
    }

    public class CrawlRule : FarmObject
    {
        internal CrawlRule(Farm farm, XElement element) : base(farm, element)
        {
        }

        public void Delete()
        {
            Remove();
        }
    }
}
