// Stand-in for the Lotus Notes COM API (Domino): a Notes session that lists the databases of a
// server. The user and the servers come from an XML file: notes.xml beside the program, or the one
// that the variable NOTES_DATA_FILE names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Domino
{
    public enum DB_TYPES
    {
        DATABASE
    }

    public interface NotesSession
    {
        void Initialize(string password);
        string CommonUserName { get; }
        NotesDbDirectory GetDbDirectory(string server);
    }

    public class NotesSessionClass : NotesSession
    {
        private XElement data;

        /// <summary>
        /// Opens the session of the file's user; an empty or wrong password is refused.
        /// </summary>
        public void Initialize(string password)
        {
            XElement notes = XDocument.Load(Environment.GetEnvironmentVariable("NOTES_DATA_FILE")
                ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "notes.xml")).Root;
            if (string.IsNullOrEmpty(password))
                throw new UnauthorizedAccessException("Notes error: a password is required to open the Notes session.");
            if (password != (string)notes.Element("User").Attribute("Password"))
                throw new UnauthorizedAccessException("Notes error: wrong password for the Notes user.");
            data = notes;
        }

        public string CommonUserName
        {
            get { return (string)data.Element("User").Attribute("Name"); }
        }

        public NotesDbDirectory GetDbDirectory(string server)
        {
            return new NotesDbDirectory(server, data.Elements("Server")
                .FirstOrDefault(s => string.Equals((string)s.Attribute("Name"), server, StringComparison.OrdinalIgnoreCase)));
        }
    }

    public class NotesDbDirectory
    {
        private readonly XElement server;
        private IEnumerator<XElement> databases;

        internal NotesDbDirectory(string name, XElement server)
        {
            Name = name;
            this.server = server;
        }

        public string Name { get; private set; }

        /// <summary>
        /// Starts reading the server's databases in the file's order; an unknown server does not
        /// respond.
        /// </summary>
        public NotesDatabase GetFirstDatabase(DB_TYPES type)
        {
            if (server == null)
                throw new IOException("Notes error: the server " + Name + " does not respond.");
            databases = server.Elements("Database").ToList().GetEnumerator();
            return GetNextDatabase();
        }

        /// <summary>
        /// The next database, or null after the last.
        /// </summary>
        public NotesDatabase GetNextDatabase()
        {
            return databases.MoveNext() ? new NotesDatabase((string)databases.Current.Attribute("Path")) : null;
        }
    }

    public class NotesDatabase
    {
        internal NotesDatabase(string filePath)
        {
            FilePath = filePath;
        }

        /// <summary>
        /// The database's path on its server, folders included.
        /// </summary>
        public string FilePath { get; private set; }
    }
}
