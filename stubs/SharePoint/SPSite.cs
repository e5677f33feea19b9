// Stand-in for the SharePoint server object model: a site collection of the farm file.
using System;
using System.Xml.Linq;

namespace Microsoft.SharePoint
{
    public class SPSite : IDisposable
    {
        internal readonly Farm Farm;
        internal readonly XElement Site;

        /// <summary>
        /// Opens the site with this URL. A malformed URL throws UriFormatException, an unknown one
        /// says that no site is at that address.
        /// </summary>
        public SPSite(string url)
        {
            Farm = Farm.Current;
            Site = Farm.FindSite(url);
        }

        public void Dispose()
        {
        }
    }
}
