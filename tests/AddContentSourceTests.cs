/*
 * These tests drive the window for adding content sources, opened from a loaded main window, and
 * check what it writes into the site, its log list and the dialogs recorded by Session. Open
 * clicks btnAddCS and then picks a tab. Show only switches tabs, so one window can add sources of
 * several kinds in turn. Created flattens a stored source into one comparable line: its settings
 * first, then its start addresses. A source that was never created is checked through
 * session.Source returning null.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace MOSS_Search_Admin.Tests
{
    public class AddContentSourceTests
    {
        /// <summary>
        /// A custom source's Tag is expected to be this page plus "?cid=" and the source's own Id.
        /// The tests read that Id back from the site, since it exists only once the source is made.
        /// </summary>
        private const string EditPage = "http://searchportal.example:90/Default.aspx";

        /// <summary>
        /// The add window as the main window opens it, on the given tab.
        /// </summary>
        private static frmAddContentSource Open(Session session, string tab)
        {
            Session.Click(session.Loaded(), "btnAddCS");
            frmAddContentSource add = Session.Opened<frmAddContentSource>();
            Show(add, tab);
            return add;
        }

        private static void Show(frmAddContentSource add, string tab)
        {
            // The tab is chosen through the tab control before any text is typed, so the typed
            // boxes belong to the page being shown.
            Session.Control<TabControl>(add, "tabAddCS").SelectedTab = Session.Control<TabPage>(add, tab);
        }

        private static void Type(Form form, string textBox, string text)
        {
            Session.Control<TextBox>(form, textBox).Text = text;
        }

        /// <summary>
        /// The source's kind, its attributes that the tab sets, and its start addresses.
        /// </summary>
        private static string Created(Session session, string name)
        {
            XElement source = session.Source(name);
            return string.Join(" ", source.Attributes().Where(a => a.Name != "Name" && a.Name != "Id" && a.Name != "CrawlStatus").Select(a => a.ToString())
                .Concat(source.Elements("StartAddress").Select(a => a.Value)));
        }

        [Fact]
        public void Each_tab_adds_a_content_source_of_its_kind()
        {
            using (Session session = new Session())
            {
                frmAddContentSource add = Open(session, "tabAddSP");
                Type(add, "txtSPCSName", "Intranet");
                // The empty line between the two addresses gives no start address. Each address
                // comes back in Uri form, so a bare host gains a trailing slash.
                Type(add, "txtAddress", "http://intranet.example\r\n\r\nsps3://intranet.example");
                Session.Click(add, "btnAddSP");
                Assert.Equal("Kind=\"SharePointContentSource\" SharePointCrawlBehavior=\"CrawlSites\" http://intranet.example/ sps3://intranet.example/",
                             Created(session, "Intranet"));

                Show(add, "tabAddWeb");
                Type(add, "txtWebCS", "Partners");
                Type(add, "txtWebsite", "http://partner.example/");
                Session.Click(add, "btnAddWebCS");
                // A website source is expected to carry fixed depths of 9999 pages and 0 sites.
                Assert.Equal("Kind=\"WebContentSource\" MaxPageEnumerationDepth=\"9999\" MaxSiteEnumerationDepth=\"0\" http://partner.example/",
                             Created(session, "Partners"));

                Show(add, "tabAddFS");
                Type(add, "txtFSCS", "Archive");
                Type(add, "txtFileShare", "file://fileserver.example/archive");
                Session.Click(add, "btnAddFSCS");
                // A file share address with a path is kept as typed, with no slash added.
                Assert.Equal("Kind=\"FileShareContentSource\" FollowDirectories=\"true\" file://fileserver.example/archive",
                             Created(session, "Archive"));

                Show(add, "tabAddCustomCS");
                Type(add, "txtCustomCSName", "Catalogue");
                Type(add, "txtCustomCS", "http://catalogue.example/");
                Session.Click(add, "btnAddCustomCS");
                // The Id is read before the assertion because it is part of the expected Tag.
                string id = (string)session.Source("Catalogue").Attribute("Id");
                // Unlike the other tabs, a custom source carries both depth settings and
                // FollowDirectories, besides the Tag built from EditPage.
                Assert.Equal("Kind=\"CustomContentSource\" MaxPageEnumerationDepth=\"9\" MaxSiteEnumerationDepth=\"9\" FollowDirectories=\"true\" Tag=\""
                             + EditPage + "?cid=" + id + "\" http://catalogue.example/", Created(session, "Catalogue"));

                // The log gains one line per add, in the order the sources were added.
                Assert.Equal(new[] {
                    "SharePoint Content Source Intranet created.",
                    "Website Content Source Partners created.",
                    "File Share Content Source Archive created.",
                    "Custom Content Source Catalogue created." }, Session.Items(add, "listLogViewer"));
                Assert.Empty(session.Dialogs);
            }
        }

        [Fact]
        public void Lotus_notes_tab_lists_the_servers_databases_and_adds_them()
        {
            using (Session session = new Session())
            {
                frmAddContentSource add = Open(session, "tabAddLN");
                Session.Click(add, "btnGetNotesDB");
                // The fields are left as the window opens them, and the list shows four databases.
                // The log's last line reports that count.
                Assert.Equal(new[] { "mail/nadmin.nsf", "names.nsf", "discussion.nsf", "apps/helpdesk.nsf" }, Session.Items(add, "listNotesDB"));
                Assert.Equal("Notes Database list retrieved, total 4 databases found.", Session.Items(add, "listLogViewer").Last());

                Session.Select(add, "listNotesDB", "mail/nadmin.nsf", "apps/helpdesk.nsf");
                Session.Click(add, "btnAddNotesCS");
                Assert.Equal("Kind=\"LotusNotesContentSource\" FollowDirectories=\"true\" notes://notesserver/mail/nadmin.nsf",
                             Created(session, "notes://notesserver/mail/nadmin.nsf"));
                Assert.Equal("Kind=\"LotusNotesContentSource\" FollowDirectories=\"true\" notes://notesserver/apps/helpdesk.nsf",
                             Created(session, "notes://notesserver/apps/helpdesk.nsf"));

                // The single-source button joins all selected databases into one source under the
                // typed name, in list order.
                Type(add, "txtNotesSingleCSName", "Notes");
                Session.Click(add, "btnAddSingleNotesCS");
                Assert.Equal("Kind=\"LotusNotesContentSource\" FollowDirectories=\"true\" notes://notesserver/mail/nadmin.nsf notes://notesserver/apps/helpdesk.nsf",
                             Created(session, "Notes"));

                Session.Control<CheckBox>(add, "chkBoxAddCustomNotesCS").Checked = true;
                // Ticking the custom box enables the edit page box; its starting text is expected
                // to equal EditPage, as the Tag below shows.
                Assert.True(Session.Control<TextBox>(add, "txtCSEditPage").Enabled);
                Type(add, "txtNotesSingleCSName", "Notes custom");
                Session.Click(add, "btnAddSingleNotesCS");
                string id = (string)session.Source("Notes custom").Attribute("Id");
                // The custom Notes source has FollowDirectories but none of the depth settings
                // that the custom tab sets.
                Assert.Equal("Kind=\"CustomContentSource\" FollowDirectories=\"true\" Tag=\"" + EditPage + "?cid=" + id
                             + "\" notes://notesserver/mail/nadmin.nsf notes://notesserver/apps/helpdesk.nsf", Created(session, "Notes custom"));
                Assert.Equal("Custom Lotus Notes CS: Notes custom added.", Session.Items(add, "listLogViewer").Last());
            }
        }

        [Fact]
        public void Sharepoint_tab_skips_blank_lines_names_by_the_first_address_and_creates_nothing_for_a_relative_one()
        {
            using (Session session = new Session())
            {
                frmAddContentSource add = Open(session, "tabAddSP");
                // The name is left empty and the text has blank and spaces-only lines, so the
                // source takes the first real address as its name. It takes that address in
                // normalised form.
                Type(add, "txtAddress", "\r\n  \r\nhttp://intranet.example\r\n");
                Session.Click(add, "btnAddSP");
                Assert.Equal("Kind=\"SharePointContentSource\" SharePointCrawlBehavior=\"CrawlSites\" http://intranet.example/",
                             Created(session, "http://intranet.example/"));

                Type(add, "txtSPCSName", "Relative");
                // The second line is not an absolute address, and the UriFormatException appears
                // in a dialog.
                Type(add, "txtAddress", "http://extranet.example\r\nintranet");
                Session.Click(add, "btnAddSP");
                Assert.StartsWith("Error: Error!\n=================\n Error:System.UriFormatException", session.Dialogs.Single());
                // No source named Relative exists, even though its first address was valid.
                Assert.Null(session.Source("Relative"));
                // The count is the site's starting sources plus the single one added above, so the
                // failed add left nothing behind.
                Assert.Equal(4, session.Site.Elements("ContentSource").Count());
            }
        }

        [Fact]
        public void Lotus_notes_tab_logs_a_refused_password_or_server_and_wants_an_edit_page_for_a_custom_source()
        {
            using (Session session = new Session())
            {
                frmAddContentSource add = Open(session, "tabAddLN");
                Type(add, "txtNotesPassword", "secret");
                Session.Click(add, "btnGetNotesDB");
                // A wrong password ends up only in the log, not in a dialog.
                Assert.Equal("Notes error: wrong password for the Notes user.", Session.Items(add, "listLogViewer").Last());

                Type(add, "txtNotesPassword", "password");
                Type(add, "txtNotesServer", "othersrv/exampleorg");
                Session.Click(add, "btnGetNotesDB");
                // A server that does not respond is logged in the same way, and the database list
                // stays empty.
                Assert.Equal("Notes error: the server othersrv/exampleorg does not respond.", Session.Items(add, "listLogViewer").Last());
                Assert.Empty(Session.Items(add, "listNotesDB"));

                Session.Control<CheckBox>(add, "chkBoxAddCustomNotesCS").Checked = true;
                // With the custom box ticked and an empty edit page, adding is refused in a dialog
                // and no source is written.
                Type(add, "txtCSEditPage", "");
                Type(add, "txtNotesSingleCSName", "Notes custom");
                Session.Click(add, "btnAddSingleNotesCS");
                Assert.Equal(": Please fill in new content source edit page.", session.Dialogs.Single());
                Assert.Null(session.Source("Notes custom"));
            }
        }
    }
}
