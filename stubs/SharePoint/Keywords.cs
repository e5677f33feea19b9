// Stand-in for the SharePoint server object model: the keywords of a site, with their synonyms
// and best bets. Every change is saved to the farm file at once.
using System;
using System.Xml;
using System.Xml.Linq;
using Microsoft.SharePoint;

namespace Microsoft.Office.Server.Search.Administration
{
    public class Keywords
    {
        private readonly Farm farm;
        private readonly XElement site;

        /// <summary>
        /// The keywords of the site at this address, in the context's farm.
        /// </summary>
        public Keywords(SearchContext context, Uri location)
        {
            farm = context.Farm;
            site = farm.FindSite(location.ToString());
        }

        public KeywordCollection AllKeywords
        {
            get { return new KeywordCollection(farm, site); }
        }
    }

    public class KeywordCollection : FarmCollection<Keyword>
    {
        internal KeywordCollection(Farm farm, XElement site) : base(farm, site, "Keyword")
        {
        }

        internal override Keyword Wrap(XElement element)
        {
            return new Keyword(Farm, element);
        }

        public Keyword this[string term]
        {
            get { return Find("Term", term); }
        }

        /// <summary>
        /// Adds a keyword that starts on this date and has no end or review date.
        /// </summary>
        public Keyword Create(string term, DateTime startDate)
        {
            return Add("Term", term, new XAttribute("StartDate", startDate), new XAttribute("EndDate", DateTime.MaxValue),
                new XAttribute("ReviewDate", DateTime.MaxValue), new XAttribute("Definition", ""), new XAttribute("Contact", ""));
        }
    }

    public class Keyword : FarmObject
    {
        internal Keyword(Farm farm, XElement element) : base(farm, element)
        {
        }

        public string Term
        {
            get { return Get("Term"); }
        }

        public DateTime StartDate
        {
            get { return GetDate("StartDate"); }
            // Each setter writes the farm file at once, while the library's Keyword keeps changed
            // properties until its Update method is called; this stub has no Update.
            set { SetAndSave("StartDate", value); }
        }

        public DateTime EndDate
        {
            get { return GetDate("EndDate"); }
            set { SetAndSave("EndDate", value); }
        }

        public DateTime ReviewDate
        {
            get { return GetDate("ReviewDate"); }
            set { SetAndSave("ReviewDate", value); }
        }

        public string Definition
        {
            get { return Get("Definition"); }
            set { SetAndSave("Definition", value); }
        }

        public string Contact
        {
            get { return Get("Contact"); }
            set { SetAndSave("Contact", value); }
        }

        public SynonymCollection Synonyms
        {
            get { return new SynonymCollection(Farm, Element); }
        }

        public BestBetCollection BestBets
        {
            get { return new BestBetCollection(Farm, Element); }
        }

        public void Delete()
        {
            Remove();
        }

        private DateTime GetDate(string name)
        {
            return XmlConvert.ToDateTime(Get(name), XmlDateTimeSerializationMode.RoundtripKind);
        }
    }

    public class SynonymCollection : FarmCollection<Synonym>
    {
        internal SynonymCollection(Farm farm, XElement keyword) : base(farm, keyword, "Synonym")
        {
        }

        internal override Synonym Wrap(XElement element)
        {
            return new Synonym(Farm, element);
        }

        public Synonym Create(string term)
        {
            return Add("Term", term);
        }
    }

    public class Synonym : FarmObject
    {
        internal Synonym(Farm farm, XElement element) : base(farm, element)
        {
        }

        public string Term
        {
            get { return Get("Term"); }
        }
    }

    public class BestBetCollection : FarmCollection<BestBet>
    {
        internal BestBetCollection(Farm farm, XElement keyword) : base(farm, keyword, "BestBet")
        {
        }

        internal override BestBet Wrap(XElement element)
        {
            return new BestBet(Farm, element);
        }

        public BestBet this[Uri url]
        {
            get { return Find("Url", url.ToString()); }
        }

        public BestBet Create(string title, string description, Uri url)
        {
            return Add("Url", url.ToString(), new XAttribute("Title", title), new XAttribute("Description", description));
        }

        public void Remove(BestBet bestBet)
        {
            bestBet.Remove();
        }
    }

    public class BestBet : FarmObject
    {
        internal BestBet(Farm farm, XElement element) : base(farm, element)
        {
        }

        public string Title
        {
            get { return Get("Title"); }
        }

        public string Description
        {
            get { return Get("Description"); }
        }

        public Uri Url
        {
            get { return new Uri(Get("Url")); }
        }
    }
}
