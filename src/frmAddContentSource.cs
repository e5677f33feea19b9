using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Microsoft.Office.Server.Search.Administration;
using Microsoft.SharePoint;
using Domino;

namespace MOSS_Search_Admin
{
    public partial class frmAddContentSource : Form
    {
        public String strURL = "";
        /// <summary>
        /// The caller must supply the site URL here, since no other code in this class assigns
        /// strURL.
        /// </summary>
        public frmAddContentSource(String strFormURL)
        {
            InitializeComponent();
            strURL = strFormURL;
        }

        /// <summary>
        /// Creates one SharePoint content source holding every non-blank line of the address box as
        /// a start address, set to crawl sites.
        /// </summary>
        private void btnAddSP_Click(object sender, EventArgs e)
        {
            try
            {
                ContentSourceCollection contentSources = sspInit(strURL);
                //get the ssp context for navigating to administration. 
                string[] temp = txtAddress.Text.Replace("\r", "").Split('\n');
                List<Uri> listUri = new List<Uri>();
                // Lines are split on \n after the \r characters are stripped, so Windows line
                // endings yield one clean entry per line. Lines that are empty or only spaces are
                // skipped. Any other line that is not an absolute URI makes new Uri throw, which
                // aborts the click before anything is created.
                for (int i = 0; i < temp.Length; i++)
                {
                    if (temp[i].Trim() == "") continue;
                    listUri.Add(new Uri(temp[i]));
                }
                string strlHeadTitle = txtSPCSName.Text;
                if (strlHeadTitle == "") { strlHeadTitle = listUri[0].ToString(); }
                SharePointContentSource spSource = (SharePointContentSource)contentSources.Create(typeof(SharePointContentSource), strlHeadTitle);
                foreach (Uri u in listUri)
                {
                    spSource.StartAddresses.Add(u);
                }
                spSource.SharePointCrawlBehavior = SharePointCrawlBehavior.CrawlSites;
                // All settings are applied to the object first and saved together by Update, so
                // the log line is reached only after the save succeeds.
                spSource.Update();
                listLogViewer.Items.Add ("SharePoint Content Source " + strlHeadTitle + " created.");
                
            }
            catch (Exception ex)
            {
                // Unlike the other tabs, failures here appear in a modal box holding the whole
                // exception text, including its stack trace.
                MessageBox.Show("Error!\n=================\n Error:"+ex, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

        }


        /// <summary>
        /// Fills the database list for the server in txtNotesServer, using a Domino session opened
        /// with the password box. The list is cleared first, so repeated clicks don't pile up
        /// entries.
        /// </summary>
        private void btnGetNotesDB_Click(object sender, EventArgs e)
        {
            try
            {
                listNotesDB.Items.Clear();

                Domino.NotesSession notesSession = new NotesSessionClass();
                notesSession.Initialize(txtNotesPassword.Text);
                Console.WriteLine(notesSession.CommonUserName);

                Domino.NotesDbDirectory dbDirectory = notesSession.GetDbDirectory(txtNotesServer.Text);
                Console.WriteLine(dbDirectory.Name);
                // Create a database list
                int notesDBCount = 1;
                //first item
                listNotesDB.Items.Add(dbDirectory.GetFirstDatabase(DB_TYPES.DATABASE).FilePath);
                //loop from all remaining databases
                Domino.NotesDatabase tempNotesDatabase = dbDirectory.GetNextDatabase();
                // GetNextDatabase returning null ends the enumeration. notesDBCount starts at 1 to
                // count the entry added before the loop.
                while (tempNotesDatabase != null)
                {
                    notesDBCount ++;
                    listNotesDB.Items.Add(tempNotesDatabase.FilePath);
                    tempNotesDatabase = dbDirectory.GetNextDatabase();
                }
                listLogViewer.Items.Add("Notes Database list retrieved, total " + notesDBCount.ToString() + " databases found.");
            }
            catch (Exception excep)
            {
                // Any failure, including one in Initialize, keeps whatever entries were already
                // listed and is reported only in the log list and on the console.
                listLogViewer.Items.Add(excep.Message);
                Console.WriteLine(excep.Message);
            }
        }

        private void btnAddNotesCS_Click(object sender, EventArgs e)
        {
            listLogViewer.Items.Add("Start adding new lotus notes content source on " + strURL + "...");
            try
            {
                ContentSourceCollection contentSources = sspInit(strURL);

                List<Uri> listUri = new List<Uri>();

                // With nothing selected, both loops do nothing, and only the start message appears
                // in the log.
                for (int i = 0; i < listNotesDB.SelectedItems.Count; i++)
                {
                    String actualDB = listNotesDB.SelectedItems[i].ToString();

                    String serverName = "";
                    //extract server name before the slash
                    if (txtNotesServer.Text.Contains("/"))
                    {
                        serverName = txtNotesServer.Text.Remove(txtNotesServer.Text.IndexOf('/'));
                    }
                    else
                        serverName = txtNotesServer.Text;

                    //construct full notes:// address
                    listUri.Add(new Uri("notes://" + serverName + "/" + actualDB));
                }

                // All URIs are built before any source is created, so a path that cannot form a
                // Uri stops the click with nothing saved. A failure in Create or Update, however,
                // leaves the sources saved in earlier passes in place.
                foreach (Uri u in listUri)
                {
                    LotusNotesContentSource notesSource = (LotusNotesContentSource)contentSources.Create(
                        typeof(LotusNotesContentSource), u.ToString());
                    notesSource.StartAddresses.Add(u);
                    notesSource.FollowDirectories = true;
                    notesSource.Update();
                    listLogViewer.Items.Add ("Lotus Notes Content Source " + u.ToString() + " created.");
                }



            }

            catch (Exception ex)
            {
                listLogViewer.Items.Add(ex.Message);
                Console.WriteLine(ex.Message);

            }

        }

        /// <summary>
        /// Parses addresses the same way as the SharePoint tab, but uses the name exactly as typed,
        /// with no fallback to the first address.
        /// </summary>
        private void btnAddWebCS_Click(object sender, EventArgs e)
        {
            try
            {
                ContentSourceCollection contentSources = sspInit(strURL);
                //get the ssp context for navigating to administration. 
                string[] temp = txtWebsite.Text.Replace("\r", "").Split('\n');
                List<Uri> listUri = new List<Uri>();
                for (int i = 0; i < temp.Length; i++)
                {
                    if (temp[i].Trim() == "") continue;
                    listUri.Add(new Uri(temp[i]));
                }
                string strlHeadTitle = txtWebCS.Text;
                WebContentSource webSource = (WebContentSource)contentSources.Create(typeof(WebContentSource), strlHeadTitle);
                foreach (Uri u in listUri)
                {
                    webSource.StartAddresses.Add(u);
                }
                webSource.MaxPageEnumerationDepth = 9999;
                webSource.MaxSiteEnumerationDepth = 0;
                webSource.Update();
                listLogViewer.Items.Add ("Website Content Source " + strlHeadTitle + " created.");
            }
            catch (Exception ex)
            {
                listLogViewer.Items.Add(ex.Message);
                Console.WriteLine(ex.Message);
            }

        }


        /// <summary>
        /// Opens the site only long enough to resolve its SearchContext, then wraps that context in
        /// a Content object and returns its ContentSources collection. Each handler calls this once
        /// per click, so every click works on a freshly loaded collection.
        /// </summary>
        private ContentSourceCollection sspInit(String sspName)
        {
            SearchContext searchContext;

            using (SPSite spsiteSSP = new SPSite(sspName))
            {
                searchContext = SearchContext.GetContext(spsiteSSP);
            }
            //search context serve as root content class.

            Content contentSSP = new Content(searchContext);

            ContentSourceCollection contentSources = contentSSP.ContentSources;
            return contentSources;
        }

        /// <summary>
        /// Builds a file share source from the address box, with FollowDirectories switched on
        /// before the single Update.
        /// </summary>
        private void btnAddFSCS_Click(object sender, EventArgs e)
        {
            try
            {
                ContentSourceCollection contentSources = sspInit(strURL);
                //get the ssp context for navigating to administration. 
                string[] temp = txtFileShare.Text.Replace("\r", "").Split('\n');
                List<Uri> listUri = new List<Uri>();
                for (int i = 0; i < temp.Length; i++)
                {
                    if (temp[i].Trim() == "") continue;
                    listUri.Add(new Uri(temp[i]));
                }
                string strlHeadTitle = txtFSCS.Text;
                FileShareContentSource fsSource = (FileShareContentSource)contentSources.Create(typeof(FileShareContentSource), strlHeadTitle);
                foreach (Uri u in listUri)
                {
                    fsSource.StartAddresses.Add(u);
                }
                fsSource.FollowDirectories = true;
                fsSource.Update();
                listLogViewer.Items.Add ("File Share Content Source " + strlHeadTitle + " created.");
            }
            catch (Exception ex)
            {
                listLogViewer.Items.Add ( ex.Message);
                Console.WriteLine(ex.Message);
            }
        }

        private void frmAddContentSource_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds one Lotus Notes content source for the single path in txtQuickPlace on the server
        /// from txtNotesServer, using the same slash-trimming rule as the Notes tab.
        /// </summary>
        private void btnAddQPCS_Click(object sender, EventArgs e)
        {
            listLogViewer.Items.Add ("Start adding new Quick Place content source on " + strURL + "...");
            try
            {
                ContentSourceCollection contentSources = sspInit (strURL);

                String serverName = "";
                    //extract server name before the slash
                if (txtNotesServer.Text.Contains("/"))
                {
                    serverName = txtNotesServer.Text.Remove(txtNotesServer.Text.IndexOf('/'));
                }
                else
                    serverName = txtNotesServer.Text;

                List<Uri> listUri = new List<Uri>();
                //construct full notes:// address
                listUri.Add(new Uri("notes://" + serverName + "/" + txtQuickPlace.Text));

                // The list always holds exactly one URI here, so the loop runs once and creates a
                // source named after that address.
                foreach (Uri u in listUri)
                {
                    LotusNotesContentSource notesSource = (LotusNotesContentSource)contentSources.Create(
                        typeof(LotusNotesContentSource), u.ToString());
                    notesSource.StartAddresses.Add(u);
                    notesSource.FollowDirectories = true;
                    notesSource.Update();
                    listLogViewer.Items.Add ("Lotus Quick Place Content Source " + u.ToString() + " created.");
                }



            }

            catch (Exception ex)
            {
                listLogViewer.Items.Add(ex.Message);
                Console.WriteLine(ex.Message);

            }


        }

        /// <summary>
        /// Creates a custom content source from the address box and gives it a Tag link built from
        /// the edit page box.
        /// </summary>
        private void btnAddCustomCS_Click(object sender, EventArgs e)
        {
            try
            {
                ContentSourceCollection contentSources = sspInit(strURL);
                //get the ssp context for navigating to administration. 
                string[] temp = txtCustomCS.Text.Replace("\r", "").Split('\n');
                List<Uri> listUri = new List<Uri>();
                for (int i = 0; i < temp.Length; i++)
                {
                    if (temp[i].Trim() == "") continue;
                    listUri.Add(new Uri(temp[i]));
                }
                string strlHeadTitle = txtCustomCSName.Text;
                CustomContentSource customCS = (CustomContentSource)contentSources.Create(typeof(CustomContentSource), strlHeadTitle);
                foreach (Uri u in listUri)
                {
                    customCS.StartAddresses.Add(u);
                }
                customCS.MaxPageEnumerationDepth = 9;
                customCS.MaxSiteEnumerationDepth = 9;
                customCS.FollowDirectories = true;
                customCS.Tag = txtCSEdit.Text + "?cid=" + customCS.Id.ToString();
                customCS.Update();
                listLogViewer.Items.Add ("Custom Content Source " + strlHeadTitle + " created.");
            }
            catch (Exception ex)
            {
                listLogViewer.Items.Add (ex.Message);
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Puts every selected database into one content source named by txtNotesSingleCSName. It
        /// is created as a custom source when the check box is ticked and as a Lotus Notes source
        /// otherwise.
        /// </summary>
        private void btnAddSingleNotesCS_Click(object sender, EventArgs e)
        {
            listLogViewer.Items.Add ("Start adding new Notes content source (Multiple StartAddress) on " + strURL + "...");
            try
            {
                ContentSourceCollection contentSources = sspInit(strURL);

                List<Uri> listUri = new List<Uri>();

                for (int i = 0; i < listNotesDB.SelectedItems.Count; i++)
                {
                    String actualDB = listNotesDB.SelectedItems[i].ToString();

                    String serverName = "";
                    //extract server name before the slash
                    if (txtNotesServer.Text.Contains("/"))
                    {
                        serverName = txtNotesServer.Text.Remove(txtNotesServer.Text.IndexOf('/'));
                    }
                    else
                        serverName = txtNotesServer.Text;

                    //construct full notes:// address
                    listUri.Add(new Uri("notes://" + serverName + "/" + actualDB));
                }

                // The custom branch needs a non-empty edit page address. If that box is empty, a
                // prompt is shown and nothing is created, although the start message has already
                // been logged.
                if (chkBoxAddCustomNotesCS.Checked == true)
                {
                    //if user input custom content source edit link
                    if (txtCSEditPage.Text != "")
                    {

                        CustomContentSource customCS = (CustomContentSource)contentSources.Create(typeof(CustomContentSource), txtNotesSingleCSName.Text);
                        foreach (Uri u in listUri)
                        {

                            customCS.StartAddresses.Add(u);
                            listLogViewer.Items.Add("Notes Address  " + u.ToString() + " added.");
                        }
                        customCS.FollowDirectories = true;
                        // Builds the same edit page, ?cid= and Id link as the custom tab, but
                        // takes the address from txtCSEditPage.
                        customCS.Tag = txtCSEditPage.Text + "?cid=" + customCS.Id.ToString();
                        customCS.Update();
                        listLogViewer.Items.Add("Custom Lotus Notes CS: " + txtNotesSingleCSName.Text + " added.");
                    }
                    else
                    {
                        MessageBox.Show("Please fill in new content source edit page.");
                    }
                }

                else
                {
                    // Without the check box, the same addresses go into a single
                    // LotusNotesContentSource, and each address is logged as it is added.
                    LotusNotesContentSource notesSource = (LotusNotesContentSource)contentSources.Create(
                        typeof(LotusNotesContentSource), txtNotesSingleCSName.Text);
                    foreach (Uri u in listUri)
                    {

                        notesSource.StartAddresses.Add(u);
                        listLogViewer.Items.Add("Notes Address  " + u.ToString() + " added.");
                    }
                    notesSource.FollowDirectories = true;
                    notesSource.Update();
                    listLogViewer.Items.Add("Notes Single CS: " + txtNotesSingleCSName.Text + " added.");
                }
            }

            catch (Exception ex)
            {
                listLogViewer.Items.Add(ex.Message);
                Console.WriteLine(ex.Message);

            }

        }

        //clicking check box to enable the custom content source edit page text box
        private void chkBoxAddCustomNotesCS_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the edit page box editable only while the check box is ticked. The designer
            // starts the box disabled, which matches the unticked default.
            if (chkBoxAddCustomNotesCS.Checked == true)
            {
                txtCSEditPage.Enabled = true;
            }
            else { txtCSEditPage.Enabled = false; }

        }
    }
}
