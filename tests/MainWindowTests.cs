/*
 * Each test drives the main window through its private controls, which Session finds by
 * reflection, clicking buttons with PerformClick and reading list boxes, while Session's timer
 * answers every modal dialog with its first button and records it as "title: text". Every test
 * builds its own Session, so it works on fresh copies of the farm and notes files, and checks
 * results against the farm file on disk, which shows that window actions are written through to
 * it. Most tests start from Loaded(), which clicks Get so the content source list is filled.
 * Disposing the Session closes all forms and deletes the test's folder.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace MOSS_Search_Admin.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Names of the seed farm's three content sources, in the order Get lists them.
        /// </summary>
        private const string Sites = "Local Office SharePoint Server sites";
        private const string Website = "Company website";
        private const string Shares = "Department shares";

        [Fact]
        public void Get_lists_the_content_sources_of_the_site()
        {
            using (Session session = new Session())
            {
                frmMain main = session.Loaded();

                // Get fills the list in farm file order and raises no dialog.
                Assert.Equal(new[] { Sites, Website, Shares }, Session.Items(main, "listCS"));
                Assert.Empty(session.Dialogs);
            }
        }

        [Fact]
        public void An_unknown_address_shows_the_error_and_the_site_buttons_then_ask_for_a_correct_one()
        {
            using (Session session = new Session())
            {
                frmMain main = session.Loaded();
                Session.Control<TextBox>(main, "txtSPSite").Text = "http://unknown.example";
                Session.Click(main, "btnGetCS");

                Assert.Empty(Session.Items(main, "listCS"));
                // Single() also proves the bad address raised exactly one dialog, whose title and
                // text carry both messages.
                Assert.StartsWith("Error opening SharePoint site: Error! Please check your SharePoint site address!", session.Dialogs.Single());
                Assert.Contains("No SharePoint site is at the address http://unknown.example", session.Dialogs.Single());

                // With no site loaded, each of these buttons refuses with a dialog that has an
                // empty title.
                foreach (string button in new[] { "btnAddCS", "btnDeleteCS", "btnSchedule", "btnBestbets" })
                    Session.Click(main, button);
                // Skip(1) drops the address error, leaving the four refusals in click order.
                Assert.Equal(Enumerable.Repeat(": Please input the correct SharePoint site address and then press Get.", 4), session.Dialogs.Skip(1));
                // Only the main window is open, so none of the refused buttons opened a second
                // form.
                Assert.Single(Application.OpenForms.Cast<Form>());
            }
        }

        [Fact]
        public void Delete_removes_one_or_several_selected_sources_after_yes()
        {
            using (Session session = new Session())
            {
                frmMain main = session.Loaded();
                // The list stays the loaded site's after another address is typed and Add opens it.
                Session.Control<TextBox>(main, "txtSPSite").Text = "http://unknown.example";
                Session.Click(main, "btnAddCS");

                // Select clears any earlier selection first, then picks items by their text.
                Session.Select(main, "listCS", Website);
                Session.Click(main, "btnDeleteCS");
                // The timer answers Yes, so the delete goes ahead; a single selection is named in
                // the question.
                Assert.Equal("Content Source Delete: Delete Content Source \"Company website\"? This operation can not be undone.", session.Dialogs.Last());
                Assert.Equal(new[] { Sites, Shares }, Session.Items(main, "listCS"));

                Session.Select(main, "listCS", Sites, Shares);
                Session.Click(main, "btnDeleteCS");
                // With two sources selected, the question no longer names them.
                Assert.Equal("Content Source Delete: Delete multiple content sources? This operation can not be undone.", session.Dialogs.Last());
                Assert.Empty(Session.Items(main, "listCS"));
                // Site reloads the farm file, so this proves the deletes were saved to disk, not
                // just removed from the list.
                Assert.Empty(session.Site.Elements("ContentSource"));

                Session.Click(main, "btnDeleteCS");
                // The list is now empty, so nothing can be selected and the refusal comes with an
                // empty title.
                Assert.Equal(": No content source selected", session.Dialogs.Last());
            }
        }

        [Fact]
        public void Schedule_shows_and_saves_both_schedules_of_the_selected_source()
        {
            using (Session session = new Session())
            {
                frmMain main = session.Loaded();
                Session.Select(main, "listCS", Sites);
                Session.Click(main, "btnSchedule");
                // Opened returns the most recently opened schedule window.
                frmSchedule schedule = Session.Opened<frmSchedule>();

                // The form is filled from the seed's full and incremental schedules of this
                // source.
                Assert.True(Session.Control<CheckBox>(schedule, "chkFull").Checked);
                Assert.Equal(new DateTime(2026, 1, 5), Session.Control<DateTimePicker>(schedule, "dtpFullBegin").Value);
                Assert.Equal(22, Session.Control<NumericUpDown>(schedule, "numFullHour").Value);
                Assert.Equal(7, Session.Control<NumericUpDown>(schedule, "numFullDays").Value);
                Assert.Equal(30, Session.Control<NumericUpDown>(schedule, "numIncrMinute").Value);

                // Unchecking full makes Save drop the FullCrawlSchedule element altogether, as the
                // next asserts show.
                Session.Control<CheckBox>(schedule, "chkFull").Checked = false;
                Session.Control<DateTimePicker>(schedule, "dtpIncrBegin").Value = new DateTime(2027, 3, 4);
                Session.Control<NumericUpDown>(schedule, "numIncrDays").Value = 3;
                Session.Click(schedule, "btnSave");

                // Save both writes the file and disposes the form.
                Assert.True(schedule.IsDisposed);
                XElement source = session.Source(Sites);
                Assert.Null(source.Element("FullCrawlSchedule"));
                // Only the date and day interval were edited; StartHour and StartMinute keep the
                // values the form loaded from the seed.
                Assert.Equal("<IncrementalCrawlSchedule BeginYear=\"2027\" BeginMonth=\"3\" BeginDay=\"4\" StartHour=\"6\" StartMinute=\"30\" DaysInterval=\"3\" />",
                             source.Element("IncrementalCrawlSchedule").ToString());

                // Reopening reads the saved file back, and chkFull is unchecked because the full
                // schedule element is gone.
                Session.Click(main, "btnSchedule");
                schedule = Session.Opened<frmSchedule>();
                Assert.False(Session.Control<CheckBox>(schedule, "chkFull").Checked);
                Assert.Equal(3, Session.Control<NumericUpDown>(schedule, "numIncrDays").Value);
            }
        }

        [Fact]
        public void Suspend_moves_every_schedule_ten_years_ahead_and_unsuspend_back()
        {
            using (Session session = new Session())
            {
                frmMain main = session.Loaded();
                // The year the seed schedules should return to after unsuspend: the seed's begin
                // year, or the current year when that is later.
                int begin = Math.Max(2026, DateTime.Now.Year);

                Session.Click(main, "btnSuspendSchedules");
                Assert.Equal("All Schedules suspended for 10 years.", Session.Items(main, "listLogViewer").Last());
                // The change is checked in the file, not just in the window.
                Assert.Equal(begin + 10, (int)session.Source(Sites).Element("FullCrawlSchedule").Attribute("BeginYear"));
                Assert.Equal(begin + 10, (int)session.Source(Sites).Element("IncrementalCrawlSchedule").Attribute("BeginYear"));
                Session.Select(main, "listCS", Sites);
                Session.Click(main, "btnSchedule");
                // A schedule window opened after suspend shows the moved year.
                Assert.Equal(begin + 10, Session.Control<DateTimePicker>(Session.Opened<frmSchedule>(), "dtpFullBegin").Value.Year);

                Session.Click(main, "btnUnsuspendSchedules");
                Assert.Equal("All Schedules unsuspended.", Session.Items(main, "listLogViewer").Last());
                Assert.Equal(begin, (int)session.Source(Sites).Element("FullCrawlSchedule").Attribute("BeginYear"));
                Assert.Equal(begin, (int)session.Source(Sites).Element("IncrementalCrawlSchedule").Attribute("BeginYear"));
            }
        }

        [Fact]
        public void Suspend_moves_only_begin_years_up_to_now_and_unsuspend_only_those_more_than_a_year_ahead()
        {
            using (Session session = new Session())
            {
                int now = DateTime.Now.Year;
                // The edit must come before Loaded, so that the window reads the changed file.
                session.EditFarm(site =>
                {
                    XElement[] sources = site.Elements("ContentSource").ToArray();
                    sources[0].Element("FullCrawlSchedule").SetAttributeValue("BeginYear", now - 3);
                    sources[0].Element("IncrementalCrawlSchedule").SetAttributeValue("BeginYear", now);
                    // The XElement copy constructor gives sources[1] its own full schedule
                    // element, whose year is then overwritten.
                    sources[1].Add(new XElement(sources[0].Element("FullCrawlSchedule")));
                    sources[1].Element("FullCrawlSchedule").SetAttributeValue("BeginYear", now + 1);
                    // Suspended last year: now nine years ahead.
                    sources[2].Add(new XElement(sources[0].Element("FullCrawlSchedule")));
                    sources[2].Element("FullCrawlSchedule").SetAttributeValue("BeginYear", now + 9);
                });
                // Rereads the file on each call and collects every schedule's BeginYear in file
                // order: sources[0] full and incremental, then the added schedules of sources[1]
                // and sources[2].
                Func<int[]> years = () => session.Site.Descendants("ContentSource").Elements().Where(e => e.Name != "StartAddress")
                                                  .Select(e => (int)e.Attribute("BeginYear")).ToArray();
                frmMain main = session.Loaded();

                Session.Click(main, "btnSuspendSchedules");
                // Years up to now become now+10 (now-3 as well as now); now+1 and now+9 are left
                // alone.
                Assert.Equal(new[] { now + 10, now + 10, now + 1, now + 9 }, years());

                Session.Click(main, "btnUnsuspendSchedules");
                // Unsuspend takes ten years off only those more than a year ahead: now+10 becomes
                // now, now+9 becomes now-1, and now+1 stays, so now-3 is not restored.
                Assert.Equal(new[] { now, now, now + 1, now - 1 }, years());
            }
        }

        [Fact]
        public void Remove_crawl_rule_deletes_the_first_rule_after_ok()
        {
            using (Session session = new Session())
            {
                // The site is not loaded here, so removing a rule does not need Get.
                frmMain main = session.Main();
                Session.Click(main, "btnRemoveCrawlRule");

                Assert.Equal("WARNING: Are you sure you want to delete the top one crawl rule?", session.Dialogs.Single());
                // Of the seed's two rules, only the archive rule is left, which proves the top one
                // went first.
                Assert.Equal(new[] { "file://fileserver.example/departments/archive/*" },
                             session.Site.Elements("CrawlRule").Select(r => (string)r.Attribute("Path")));

                Session.Click(main, "btnRemoveCrawlRule");
                Session.Click(main, "btnRemoveCrawlRule");
                Assert.Empty(session.Site.Elements("CrawlRule"));
                // The second click removes the last rule; the third finds none and raises a dialog
                // titled Error.
                Assert.StartsWith("Error: Error caught.", session.Dialogs.Last());
            }
        }

        [Fact]
        public void Crawl_controls_start_pause_resume_and_stop_the_selected_source()
        {
            using (Session session = new Session())
            {
                frmMain main = session.Loaded();
                Session.Select(main, "listCS", Website);
                // Reads the status from the file on each call, so every step checks what was
                // saved.
                Func<string> status = () => (string)session.Source(Website).Attribute("CrawlStatus");

                Session.Click(main, "btnStartFullCrawl");
                Assert.Equal(": Full crawl on content source Company website started!", session.Dialogs.Last());
                Assert.Equal("CrawlingFull", status());
                Session.Click(main, "btnPauseCrawl");
                Assert.Equal(": Pause crawl on content source Company website.", session.Dialogs.Last());
                Assert.Equal("Paused", status());
                Session.Click(main, "btnResumeCrawl");
                Assert.Equal(": Resume crawl on content source Company website.", session.Dialogs.Last());
                // Resume returns to the kind of crawl that was paused.
                Assert.Equal("CrawlingFull", status());
                Session.Click(main, "btnStopCrawl");
                Assert.Equal(": Stop crawl on content source Company website.", session.Dialogs.Last());
                Assert.Equal("Idle", status());
                Session.Click(main, "btnIncrCrawl");
                Assert.Equal(": Incremental crawl on content source Company website started!", session.Dialogs.Last());
                Assert.Equal("CrawlingIncremental", status());
            }
        }

        [Fact]
        public void Crawl_controls_are_refused_in_the_wrong_state_and_log_an_error()
        {
            using (Session session = new Session())
            {
                frmMain main = session.Loaded();
                Session.Select(main, "listCS", Website);
                string notCrawling = ": Content source not in a crawling stat.";
                string notPaused = ": Content source not in a pause stat.";

                foreach (string button in new[] { "btnPauseCrawl", "btnResumeCrawl", "btnStopCrawl" })
                    Session.Click(main, button);
                // From Idle, Pause and Stop are refused as not crawling and Resume as not paused,
                // and nothing else raised a dialog.
                Assert.Equal(new[] { notCrawling, notPaused, notCrawling }, session.Dialogs);

                // This incremental start succeeds and is the fourth dialog, which Skip(4) below
                // leaves out.
                Session.Click(main, "btnIncrCrawl");
                foreach (string button in new[] { "btnStartFullCrawl", "btnIncrCrawl", "btnResumeCrawl", "btnPauseCrawl", "btnStartFullCrawl", "btnResumeCrawl" })
                    Session.Click(main, button);
                // While crawling, starts and Resume are refused. After a pause a full start is
                // still refused, so a paused source counts as crawling, and Resume then succeeds.
                Assert.Equal(new[] {
                    ": Cannot start full crawl, the selected content source is already in a crawling stat.",
                    ": Cannot start incremental crawl, the selected content source is already in a crawling stat.",
                    notPaused,
                    ": Pause crawl on content source Company website.",
                    ": Cannot start full crawl, the selected content source is already in a crawling stat.",
                    ": Resume crawl on content source Company website." }, session.Dialogs.Skip(4));
                // After all those clicks the source is back in its incremental crawl.
                Assert.Equal("CrawlingIncremental", (string)session.Source(Website).Attribute("CrawlStatus"));

                // With no items given, Select only clears the selection.
                Session.Select(main, "listCS");
                Session.Click(main, "btnStopCrawl");
                // With nothing selected, Stop leaves the status as it was, and the log holds
                // exactly one line, so the earlier crawl clicks logged nothing.
                Assert.Single(Session.Items(main, "listLogViewer"));
                Assert.Equal("CrawlingIncremental", (string)session.Source(Website).Attribute("CrawlStatus"));
            }
        }

        [Fact]
        public void About_shows_the_programs_name_and_version_and_ok_closes_it()
        {
            using (Session session = new Session())
            {
                frmMain main = session.Main();
                // The About window is not a message box, so Session records the texts of its
                // controls and closes it through its AcceptButton.
                Session.Click(main, "btnAbout");

                Assert.StartsWith("About: ", session.Dialogs.Single());
                // The record holds the main window's title and the version among the About
                // window's control texts.
                Assert.Contains(main.Text, session.Dialogs.Single());
                Assert.Contains("Version 1.0.0", session.Dialogs.Single());
                // After OK, no About window stays open.
                Assert.Empty(Application.OpenForms.OfType<frmAbout>());
            }
        }
    }
}
