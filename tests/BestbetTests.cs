/*
 * These tests open the best bets window from the main window. They check its lists and text boxes
 * against the site's keywords, and the site's Keyword elements after removals, backup and restore.
 * The site is expected to hold two keywords. The first, holiday, has two synonyms and the two best
 * bets below. The second, expenses, has one synonym and at least one best bet. Backup and restore
 * are invoked by method name through Session.Call with a file path, and dialogs are counted in
 * session.Dialogs.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace MOSS_Search_Admin.Tests
{
    public class BestbetTests
    {
        /// <summary>
        /// Policy and Calendar are the Urls of holiday's best bets, in this order in the site.
        /// </summary>
        private const string Policy = "http://searchserver.example/hr/holidays.aspx";
        private const string Calendar = "http://searchserver.example/hr/calendar.aspx";

        /// <summary>
        /// The best bets window as the main window opens it.
        /// </summary>
        private static frmBestbet Open(Session session)
        {
            Session.Click(session.Loaded(), "btnBestbets");
            return Session.Opened<frmBestbet>();
        }

        private static string Text(Form form, string textBox)
        {
            return Session.Control<TextBoxBase>(form, textBox).Text;
        }

        [Fact]
        public void Selecting_a_keyword_shows_its_details_and_selecting_a_best_bet_shows_its_own()
        {
            using (Session session = new Session())
            {
                frmBestbet bestbets = Open(session);
                Assert.Equal(new[] { "holiday", "expenses" }, Session.Items(bestbets, "lstKeywords"));

                Session.Select(bestbets, "lstKeywords", "holiday");
                // Each synonym is followed by "; ", including the last one.
                Assert.Equal("vacation; leave; ", Text(bestbets, "txtSynonym"));
                Assert.Equal("Days off work and how to book them.", Text(bestbets, "rtxtDEF"));
                Assert.Equal(new[] { Policy, Calendar }, Session.Items(bestbets, "lstBestbets"));
                // Before any best bet is selected, the title and description boxes show the
                // keyword's first best bet.
                Assert.Equal("Holiday policy", Text(bestbets, "txtTitle"));
                Assert.Equal("How many days off you have and how to book them.", Text(bestbets, "txtContent"));

                Session.Select(bestbets, "lstBestbets", Calendar);
                Assert.Equal("Holiday calendar", Text(bestbets, "txtTitle"));
                Assert.Equal("Public holidays of the year.", Text(bestbets, "txtContent"));

                // Choosing another keyword replaces every detail shown, and the best bet boxes
                // move to that keyword's first best bet.
                Session.Select(bestbets, "lstKeywords", "expenses");
                Assert.Equal("claims; ", Text(bestbets, "txtSynonym"));
                Assert.Equal("Expense claims", Text(bestbets, "txtTitle"));
                Assert.Empty(session.Dialogs);
            }
        }

        [Fact]
        public void Remove_deletes_the_selected_keyword()
        {
            using (Session session = new Session())
            {
                frmBestbet bestbets = Open(session);
                Session.Select(bestbets, "lstKeywords", "holiday");
                Session.Click(bestbets, "btnRemoveKw");

                Assert.Equal(new[] { "expenses" }, Session.Items(bestbets, "lstKeywords"));
                // The keyword is gone from the site as well as from the list.
                Assert.Equal(new[] { "expenses" }, session.Site.Elements("Keyword").Select(k => (string)k.Attribute("Term")));

                // The removed keyword's best bets are still listed, with no keyword selected.
                Session.Select(bestbets, "lstBestbets", Policy);
                // Selecting a best bet of the removed keyword is expected to raise no dialog.
                Assert.Empty(session.Dialogs);
            }
        }

        [Fact]
        public void Remove_bestbet_deletes_the_selected_best_bet_of_the_keyword()
        {
            using (Session session = new Session())
            {
                frmBestbet bestbets = Open(session);
                // Removing with no keyword selected, and then with no best bet selected, changes
                // nothing and shows no dialog.
                Session.Click(bestbets, "btnRemoveBB");
                Session.Select(bestbets, "lstKeywords", "holiday");
                Session.Click(bestbets, "btnRemoveBB");
                Assert.Equal(new[] { Policy, Calendar }, Session.Items(bestbets, "lstBestbets"));

                Session.Select(bestbets, "lstBestbets", Policy);
                Session.Click(bestbets, "btnRemoveBB");

                Assert.Equal(new[] { Calendar }, Session.Items(bestbets, "lstBestbets"));
                // Only the selected best bet leaves the site; the keyword and its other best bet
                // stay.
                Assert.Equal(new[] { Calendar }, session.Site.Element("Keyword").Elements("BestBet").Select(b => (string)b.Attribute("Url")));
                Assert.Empty(session.Dialogs);
            }
        }

        [Fact]
        public void Backup_remove_all_and_restore_give_back_every_keyword_with_its_synonyms_and_best_bets()
        {
            using (Session session = new Session())
            {
                // The keywords are captured as text so the restore can be compared exactly, down
                // to attribute order and date format.
                string keywords = string.Concat(session.Site.Elements("Keyword"));
                string backup = Path.Combine(session.Folder, "backup.xml");
                frmBestbet bestbets = Open(session);

                Session.Call(bestbets, "BackupKeywords", backup);
                XElement saved = XDocument.Load(backup).Root.Element("Keywords");
                // In the backup, each Keyword is followed by its BestBet elements as siblings.
                // Synonyms are stored as numbered attributes on the keyword.
                Assert.Equal(new[] { "Keyword", "BestBet", "BestBet", "Keyword", "BestBet" }, saved.Elements().Select(e => e.Name.LocalName));
                Assert.Equal(new[] { "vacation", "leave" }, new[] { "Synonym1", "Synonym2" }.Select(s => (string)saved.Element("Keyword").Attribute(s)));

                Session.Click(bestbets, "btnRemoveAll");
                // Remove All asks for confirmation once, and removal goes ahead afterwards.
                Assert.Equal("Remove All: Are you sure to remove all the keywords? This cannot be undone.", session.Dialogs.Single());
                Assert.Empty(Session.Items(bestbets, "lstKeywords"));
                Assert.Empty(session.Site.Elements("Keyword"));

                Session.Call(bestbets, "RestoreKeywords", backup);
                Assert.Equal(new[] { "holiday", "expenses" }, Session.Items(bestbets, "lstKeywords"));
                // The restore rebuilds the Keyword elements exactly as they were.
                Assert.Equal(keywords, string.Concat(session.Site.Elements("Keyword")));
                // Opening the backup with FileShare.None succeeds only when no other handle holds
                // it, so the restore must have closed the file.
                new FileStream(backup, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();

                // Keywords that the site still holds are kept as they are.
                Session.Call(bestbets, "RestoreKeywords", backup);
                Assert.Equal(keywords, string.Concat(session.Site.Elements("Keyword")));
                // The second restore added no dialog, so only the Remove All confirmation is
                // recorded.
                Assert.Single(session.Dialogs);
            }
        }

        [Fact]
        public void On_an_unknown_address_the_error_shows_once_and_backup_and_restore_do_nothing()
        {
            using (Session session = new Session())
            {
                string backup = Path.Combine(session.Folder, "backup.xml");
                frmMain main = session.Loaded();
                Session.Control<TextBox>(main, "txtSPSite").Text = "http://unknown.example";
                Session.Click(main, "btnBestbets");
                frmBestbet bestbets = Session.Opened<frmBestbet>();
                // The unknown address gives one dialog as the window opens.
                Assert.Single(session.Dialogs);

                Session.Call(bestbets, "BackupKeywords", backup);
                // The farm file itself is passed as the restore source.
                Session.Call(bestbets, "RestoreKeywords", Path.Combine(session.Folder, "farm.xml"));
                // The backup creates no file, and exactly one more dialog follows the two calls.
                Assert.False(File.Exists(backup));
                Assert.Equal(2, session.Dialogs.Count);
                // The site's two keywords are untouched.
                Assert.Equal(2, session.Site.Elements("Keyword").Count());
            }
        }
    }
}
