// Stand-in for the SharePoint server object model: the farm, kept in an XML file. The file is
// farm.xml beside the program, or the one that the variable SHAREPOINT_FARM_FILE names. It is read
// on first use, and every change is written back to it at once.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.SharePoint
{
    internal class Farm
    {
        private static readonly Dictionary<string, Farm> opened = new Dictionary<string, Farm>();
        private readonly string path;
        private readonly XDocument document;

        private Farm(string path)
        {
            this.path = path;
            document = XDocument.Load(path);
        }

        internal static Farm Current
        {
            get
            {
                string path = Path.GetFullPath(Environment.GetEnvironmentVariable("SHAREPOINT_FARM_FILE")
                    ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "farm.xml"));
                lock (opened)
                {
                    Farm farm;
                    if (!opened.TryGetValue(path, out farm))
                    {
                        farm = new Farm(path);
                        opened[path] = farm;
                    }
                    return farm;
                }
            }
        }

        /// <summary>
        /// The site with this URL; a trailing slash is ignored.
        /// </summary>
        internal XElement FindSite(string url)
        {
            new Uri(url); // a malformed address throws UriFormatException
            foreach (XElement site in document.Root.Elements("Site"))
            {
                if (string.Equals(((string)site.Attribute("Url")).TrimEnd('/'), url.TrimEnd('/'), StringComparison.OrdinalIgnoreCase))
                    return site;
            }
            throw new FileNotFoundException("No SharePoint site is at the address " + url + ".");
        }

        internal void Save()
        {
            lock (opened)
            {
                document.Save(path);
            }
        }
    }

    /// <summary>
    /// An object of the farm, kept as one element of the farm file.
    /// </summary>
    public abstract class FarmObject
    {
        internal readonly Farm Farm;
        internal readonly XElement Element;

        internal FarmObject(Farm farm, XElement element)
        {
            Farm = farm;
            Element = element;
        }

        internal string Get(string name)
        {
            return (string)Element.Attribute(name);
        }

        internal void Set(string name, object value)
        {
            Element.SetAttributeValue(name, value);
        }

        internal void SetAndSave(string name, object value)
        {
            Set(name, value);
            Farm.Save();
        }

        internal void Remove()
        {
            Element.Remove();
            Farm.Save();
        }
    }

    /// <summary>
    /// A live view of the elements of one kind under a parent element: each enumeration reads
    /// them again.
    /// </summary>
    public abstract class FarmCollection<T> : IEnumerable<T>
    {
        internal readonly Farm Farm;
        internal readonly XElement Parent;
        private readonly string itemName;

        internal FarmCollection(Farm farm, XElement parent, string itemName)
        {
            Farm = farm;
            Parent = parent;
            this.itemName = itemName;
        }

        internal abstract T Wrap(XElement element);

        internal List<XElement> Items
        {
            get { return Parent.Elements(itemName).ToList(); }
        }

        /// <summary>
        /// The element whose attribute holds this value, ignoring case, or null.
        /// </summary>
        private XElement Match(string attribute, string value)
        {
            return Items.FirstOrDefault(e => string.Equals((string)e.Attribute(attribute), value, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The item whose attribute holds this value, ignoring case; it throws when there is none.
        /// </summary>
        internal T Find(string attribute, string value)
        {
            XElement item = Match(attribute, value);
            if (item == null)
                throw new KeyNotFoundException("No " + itemName + " with " + attribute + " \"" + value + "\" was found.");
            return Wrap(item);
        }

        /// <summary>
        /// Adds a new item with these attributes and saves, after refusing an empty or existing key.
        /// </summary>
        internal T Add(string key, string value, params XAttribute[] attributes)
        {
            if (string.IsNullOrEmpty(value))
                throw new ArgumentException("The " + itemName + " needs a " + key + ".");
            if (Match(key, value) != null)
                throw new ArgumentException("A " + itemName + " with " + key + " \"" + value + "\" already exists.");
            XElement item = new XElement(itemName, new XAttribute(key, value), attributes);
            Parent.Add(item);
            Farm.Save();
            return Wrap(item);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Items.Select(Wrap).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
