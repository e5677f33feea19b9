/*
 * Windows Forms front end for the search content sources of a SharePoint Shared Services site. The
 * Get button reads the address box, loads content source names into the list through sspInit, and
 * records the address in strURL and success in inited. Later handlers fetch a fresh collection
 * each time rather than keeping one. Delete, crawl control and schedule suspension look sources up
 * by the name shown in the list. The add, schedule and best-bets windows and crawl-rule removal
 * take the address box text as it stands. Failures appear either in a message box or as a line in
 * the log list.
 */
using System;
using System.Windows.Forms;

using Microsoft.Office.Server.Search.Administration;
using Microsoft.SharePoint;
    

namespace MOSS_Search_Admin
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Address used at the last Get press. Delete, crawl and schedule-suspension handlers pass
        /// it to sspInit so they reach the site whose sources the list shows, even if the text box
        /// has been edited since.
        /// </summary>
        public string strURL = "";
        /// <summary>
        /// Set by btnGetCS_Click from whether sspInit succeeded. Add, Delete, Schedule and BestBets
        /// refuse to run while it is false, but the crawl buttons and crawl-rule removal never read
        /// it. It is true even when the site has no content sources.
        /// </summary>
        public bool inited = false;
        public frmMain()
        {
            InitializeComponent();
        }

        
        /// <summary>
        /// Wired to the form's Load event and does no work, so the list stays empty until Get is
        /// pressed.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The list is cleared before the lookup, so a failed lookup leaves it empty and inited
        /// false. That blocks the guarded buttons until a later Get succeeds.
        /// </summary>
        private void btnGetCS_Click(object sender, EventArgs e)
        {
            strURL = txtSPSite.Text;
            listCS.Items.Clear();
            ContentSourceCollection sources = sspInit(strURL);
            if (null != sources)
            {
                inited = true;
                foreach (ContentSource source in sources)
                {
                    // Only names are stored; every later action finds the source again by this
                    // name in a new collection.
                    listCS.Items.Add(source.Name);
                }
            }
            else
                inited = false;

        }

        /// <summary>
        /// The add window receives the address currently in the text box, which may differ from the
        /// one last loaded; strURL keeps the loaded one, which the list shows.
        /// </summary>
        private void btnAddCS_Click(object sender, EventArgs e)
        {
            if (inited) {
                string strSiteURL = txtSPSite.Text;
                frmAddContentSource frm = new frmAddContentSource(strSiteURL);
                frm.Show();            
            }
            else
                MessageBox.Show("Please input the correct SharePoint site address and then press Get.");
        }

        private void btnDeleteCS_Click(object sender, EventArgs e)
        {
            if (inited)
            {
                // SelectedItems.Count picks one of three paths: one item gets a prompt naming it,
                // several get a generic prompt, and zero shows a notice. The list allows several
                // selections by clicking (MultiSimple).
                if (listCS.SelectedItems.Count == 1)
                {
                    DialogResult res = MessageBox.Show("Delete Content Source \"" 
                        + listCS.SelectedItem.ToString() + "\"? This operation can not be undone.",
                        "Content Source Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation );
                    if (res == DialogResult.Yes)
                    {
                        try
                        {
                            // A fresh collection is fetched at delete time rather than reusing the
                            // one from Get.
                            ContentSourceCollection sources = sspInit(strURL);
                            ContentSource source = sources[listCS.SelectedItem.ToString()];
                            source.Delete();
                            // After the delete the list is rebuilt from the same collection
                            // object; clearing the items also clears the selection.
                            listCS.Items.Clear();
                            foreach (ContentSource src in sources)
                            {
                                listCS.Items.Add(src.Name);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed delete is shown to the user; the list is not rebuilt.
                            MessageBox.Show("Error caught.\n============\n" + ex, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
                else
                    if (listCS.SelectedItems.Count > 1)
                    {
                        DialogResult res = MessageBox.Show("Delete multiple content sources? This operation can not be undone.",
                        "Content Source Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        if (res == DialogResult.Yes)
                        {
                            try
                            {
                                ContentSourceCollection sources = sspInit(strURL);
                                // SelectedItems is read on each pass, so the list must not change
                                // inside the loop; it is cleared only after all deletes. If one
                                // delete throws, the earlier ones have already happened and the
                                // list is not rebuilt, so it may still show removed names until
                                // the next Get.
                                for (int i = 0; i < listCS.SelectedItems.Count; i++)
                                {
                                    ContentSource source = sources[listCS.SelectedItems[i].ToString()];
                                    source.Delete();
                                }
                                listCS.Items.Clear();
                                foreach (ContentSource src in sources)
                                {
                                    listCS.Items.Add(src.Name);
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Error caught.\n============\n" + ex, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                    }
                    else
                        MessageBox.Show("No content source selected");

           }
           else
               MessageBox.Show("Please input the correct SharePoint site address and then press Get.");

        }

        /// <summary>
        /// Opens the site collection at the given address, takes its search context and returns the
        /// content sources of that context. The SPSite is disposed once the context is obtained,
        /// and the Content object is built from the context afterwards. Any exception, such as a
        /// malformed or unreachable address, is shown in a message box and turned into null, so
        /// callers must handle a null result. The delete, crawl and schedule handlers do not check
        /// for null and fall into their own catch blocks instead.
        /// </summary>
        private ContentSourceCollection sspInit(string sspName)
        {
            try
            {
                SearchContext mySc;
                using (SPSite siteCollection = new SPSite(sspName))
                {
                    mySc = SearchContext.GetContext(siteCollection);
                }

                Content myCn = new Content(mySc);
                ContentSourceCollection myCs = myCn.ContentSources;
                return myCs;
            }
            catch (Exception e)
            {
                MessageBox.Show("Error! Please check your SharePoint site address!\n=================\n Error:" + e, 
                                "Error opening SharePoint site",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return null;
            }
        }

        private void btnSchedule_Click(object sender, EventArgs e)
        {
            if (inited)
            {
                string strSiteURL = txtSPSite.Text;
                // With no selection SelectedItem is null and ToString would throw. With several
                // items selected, one of them is passed on.
                if (listCS.SelectedItem == null)
                {
                    MessageBox.Show("No content source selected");
                    return;
                }
                string source = listCS.SelectedItem.ToString();
                // The schedule window gets the address box text and a source name, not a
                // ContentSource object. It opens modeless, so the main form stays usable.
                frmSchedule frm = new frmSchedule(strSiteURL, source);
                frm.Show();
            }
            else
                MessageBox.Show("Please input the correct SharePoint site address and then press Get.");

        }

        /// <summary>
        /// Deletes whatever rule sits at index 0 of the crawl rules of the site in the text box,
        /// after an OK/Cancel prompt. This handler does not check inited; with no rules or a wrong
        /// address the error is shown.
        /// </summary>
        private void btnRemoveCrawlRule_Click(object sender, EventArgs e)
        {
            if (DialogResult.Cancel == MessageBox.Show("Are you sure you want to delete the top one crawl rule?", "WARNING", MessageBoxButtons.OKCancel))
                return;

            try
            {
                string strSiteURL = txtSPSite.Text;
                SearchContext mySc;
                using (SPSite siteCollection = new SPSite(strSiteURL))
                {
                    mySc = SearchContext.GetContext(siteCollection);
                }

                Content content = new Content(mySc);
                CrawlRuleCollection rules = content.CrawlRules;
                // Index 0 is whatever rule the collection yields first; no rule is chosen by name
                // or by what it matches.
                rules[0].Delete();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Error caught.\n============\n" + ex, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        /// <summary>
        /// Attached in the designer to both the Enter and MouseHover events of the address box, and
        /// does nothing.
        /// </summary>
        private void txtSPSite_Enter(object sender, EventArgs e)
        {

        }

        private void btnStartFullCrawl_Click(object sender, EventArgs e)
        {
            try
            {
                // sspInit runs with the address of the last load, which the list shows; the text
                // box is read on the next line.
                ContentSourceCollection sources = sspInit(strURL);

                string strSiteURL = txtSPSite.Text;
                // With nothing selected this throws, and the catch adds the exception message to
                // the log list rather than showing a dialog. If sspInit returned null, the lookup
                // below also throws into that catch, after sspInit's own message box.
                string contentSourceName = listCS.SelectedItem.ToString();
                SearchContext mySc;
                using (SPSite siteCollection = new SPSite(strSiteURL))
                {
                    mySc = SearchContext.GetContext(siteCollection);
                }

                ContentSource contSource = sources[contentSourceName];
                // A full crawl starts only from Idle; any other status, including Paused, gives
                // the refusal message.
                if (contSource.CrawlStatus == CrawlStatus.Idle)
                {
                    contSource.StartFullCrawl();
                    MessageBox.Show("Full crawl on content source " + contentSourceName + " started!");
                }
                else
                    MessageBox.Show("Cannot start full crawl, the selected content source is already in a crawling stat.");
            }
            catch (Exception ex)
            {
                listLogViewer.Items.Add(ex.Message);
                Console.WriteLine(ex.Message);
            }
        }

        private void btnIncrCrawl_Click(object sender, EventArgs e)
        {
            try
            {
                ContentSourceCollection sources = sspInit(strURL);

                string strSiteURL = txtSPSite.Text;
                string contentSourceName = listCS.SelectedItem.ToString();
                SearchContext mySc;
                using (SPSite siteCollection = new SPSite(strSiteURL))
                {
                    mySc = SearchContext.GetContext(siteCollection);
                }

                ContentSource contSource = sources[contentSourceName];
                // Same Idle-only rule as the full crawl; the two handlers differ only in the call
                // made and the wording.
                if (contSource.CrawlStatus == CrawlStatus.Idle)
                {
                    contSource.StartIncrementalCrawl();
                    MessageBox.Show("Incremental crawl on content source " + contentSourceName + " started!");
                }
                else
                    MessageBox.Show("Cannot start incremental crawl, the selected content source is already in a crawling stat.");
            }
            catch (Exception ex)
            {
                listLogViewer.Items.Add(ex.Message);
                Console.WriteLine(ex.Message);
            }
        }

        private void btnPauseCrawl_Click(object sender, EventArgs e)
        {
            try
            {
                ContentSourceCollection sources = sspInit(strURL);

                string strSiteURL = txtSPSite.Text;
                string contentSourceName = listCS.SelectedItem.ToString();
                SearchContext mySc;
                using (SPSite siteCollection = new SPSite(strSiteURL))
                {
                    mySc = SearchContext.GetContext(siteCollection);
                }

                ContentSource contSource = sources[contentSourceName];
                // Pause is sent only during a full or incremental crawl; a paused or idle source
                // gets the message instead.
                if (contSource.CrawlStatus == CrawlStatus.CrawlingIncremental || contSource.CrawlStatus == CrawlStatus.CrawlingFull)
                {
                    contSource.PauseCrawl();
                    MessageBox.Show("Pause crawl on content source " + contentSourceName + ".");
                }
                else
                    MessageBox.Show("Content source not in a crawling stat.");
            }
            catch (Exception ex)
            {
                listLogViewer.Items.Add(ex.Message);
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Like start and pause, this handler takes the sources of the last load, which the list
        /// shows. Resume is only sent to a paused source.
        /// </summary>
        private void btnResumeCrawl_Click(object sender, EventArgs e)
        {
            try
            {
                string strSiteURL = txtSPSite.Text;
                ContentSourceCollection sources = sspInit(strURL);

                string contentSourceName = listCS.SelectedItem.ToString();
                SearchContext mySc;
                using (SPSite siteCollection = new SPSite(strSiteURL))
                {
                    mySc = SearchContext.GetContext(siteCollection);
                }

                ContentSource contSource = sources[contentSourceName];
                if (contSource.CrawlStatus == CrawlStatus.Paused)
                {
                    contSource.ResumeCrawl();
                    MessageBox.Show("Resume crawl on content source " + contentSourceName + ".");
                }
                else
                    MessageBox.Show("Content source not in a pause stat.");
            }
            catch (Exception ex)
            {
                listLogViewer.Items.Add(ex.Message);
                Console.WriteLine(ex.Message);
            }
        }

        private void btnStopCrawl_Click(object sender, EventArgs e)
        {
            try
            {
                string strSiteURL = txtSPSite.Text;
                ContentSourceCollection sources = sspInit(strURL);

                string contentSourceName = listCS.SelectedItem.ToString();
                SearchContext mySc;
                using (SPSite siteCollection = new SPSite(strSiteURL))
                {
                    mySc = SearchContext.GetContext(siteCollection);
                }

                ContentSource contSource = sources[contentSourceName];
                // Stop accepts a paused source as well as a crawling one, so a paused crawl can be
                // ended without resuming it.
                if (contSource.CrawlStatus == CrawlStatus.CrawlingFull || contSource.CrawlStatus == CrawlStatus.CrawlingIncremental || contSource.CrawlStatus == CrawlStatus.Paused)
                {
                    contSource.StopCrawl();
                    MessageBox.Show("Stop crawl on content source " + contentSourceName + ".");
                }
                else
                    MessageBox.Show("Content source not in a crawling stat.");
            }
            catch (Exception ex)
            {
                listLogViewer.Items.Add(ex.Message);
                Console.WriteLine(ex.Message);
            }
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            frmAbout frmAb = new frmAbout();
            // Shown modally, unlike the other windows, so the main form is blocked until it
            // closes.
            frmAb.ShowDialog();
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Restores every schedule that Suspend moved forward, across all content sources at the
        /// last loaded address.
        /// </summary>
        private void btnUnsuspendSchedules_Click(object sender, EventArgs e)
        {
            try
            {
                ContentSourceCollection sources = sspInit(strURL);

                SearchContext mySc;
                using (SPSite siteCollection = new SPSite(strURL))
                {
                    mySc = SearchContext.GetContext(siteCollection);
                }

                // Every source at strURL is changed, not only selected ones, and a null schedule
                // is skipped.
                foreach (ContentSource cs in sources)
                {
                    if (cs.FullCrawlSchedule != null)
                    {
                        Unsuspend(cs.FullCrawlSchedule);
                    }
                    if (cs.IncrementalCrawlSchedule != null)
                    {
                        Unsuspend(cs.IncrementalCrawlSchedule);
                    }
                    // Update runs once per source after both schedules are adjusted, saving the
                    // new begin years. A source whose years did not change is still updated.
                    cs.Update();
                }
                listLogViewer.Items.Add("All Schedules unsuspended.");
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Error caught.\n============\n" + ex, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnSuspendSchedules_Click(object sender, EventArgs e)
        {
            try
            {
                ContentSourceCollection sources;
                // If sspInit returns null, the foreach below throws and the catch shows the error
                // after sspInit's own message.
                sources = sspInit(strURL);

                SearchContext mySc;
                using (SPSite siteCollection = new SPSite(strURL))
                {
                    mySc = SearchContext.GetContext(siteCollection);
                }

                foreach (ContentSource cs in sources)
                {
                    if (cs.FullCrawlSchedule != null)
                    {
                        Suspend(cs.FullCrawlSchedule);
                    }
                    if (cs.IncrementalCrawlSchedule != null)
                    {
                        Suspend(cs.IncrementalCrawlSchedule);
                    }
                    cs.Update();
                }
                // This log line is added only after the loop finishes. An exception partway
                // through leaves earlier sources already saved with their new years.
                listLogViewer.Items.Add("All Schedules suspended for 10 years.");
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Error caught.\n============\n" + ex, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Moves a schedule's begin year to ten years past the current year when it begins this
        /// year or earlier, so it will not fire for a decade. Inside the test BeginYear is no
        /// greater than the current year, so Math.Max always yields the current year. For example,
        /// begin 2005 run in 2010 becomes 2020, and begin 2010 does too; Unsuspend in 2010 then
        /// gives 2010, not 2005. Schedules beginning next year or later are left alone, so a second
        /// suspend in the same year changes nothing.
        /// </summary>
        private void Suspend(Schedule schedToChange)
        {
            if (schedToChange.BeginYear <= DateTime.Now.Year)
            {
                schedToChange.BeginYear = Math.Max(schedToChange.BeginYear,
                                                   DateTime.Now.Year) + 10;
            }
        }

        /// <summary>
        /// Undoes Suspend by taking ten years off BeginYear, when BeginYear is more than one year
        /// past the current year. Example: 2020 restored in 2010 or in 2011 becomes 2010. A
        /// schedule that begins next year is taken as a real one and left alone.
        /// </summary>
        private void Unsuspend(Schedule schedToChange)
        {
            // This threshold is how a suspended schedule is recognised: Suspend put it ten years
            // past the year it ran in, which may be an earlier year than this one.
            if (schedToChange.BeginYear > DateTime.Now.Year + 1)
            {
                schedToChange.BeginYear = schedToChange.BeginYear - 10;
            }
        }

        /// <summary>
        /// The best-bets window receives the address box text, which may differ from strURL if
        /// edited after Get. It opens modeless.
        /// </summary>
        private void btnBestbets_Click(object sender, EventArgs e)
        {
            if (inited)
            {
                string strSiteURL = txtSPSite.Text;

                frmBestbet frm = new frmBestbet(strSiteURL);
                frm.Show();
            }
            else
                MessageBox.Show("Please input the correct SharePoint site address and then press Get.");

        }

    }



}
