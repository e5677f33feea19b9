/*
 * Lets the user view and change the full and incremental crawl schedules of one search content
 * source. On load, SourceInit finds the source by name and keeps the site's search context, and
 * ShowSchedule fills one group of controls per schedule; on Save the source is fetched again,
 * ReadSchedule turns each group back into a daily schedule or null, and Update writes both.
 * SourceInit must run before ReadSchedule, which builds its schedules on the stored context.
 */
using System;
using System.Windows.Forms;

using Microsoft.Office.Server.Search.Administration;
using Microsoft.SharePoint;

namespace MOSS_Search_Admin
{
    public partial class frmSchedule : Form
    {
        public string strURL = "";
        public string strSource = "";
        /// <summary>
        /// Set by each SourceInit call and read by ReadSchedule; it stays null until SourceInit has
        /// run.
        /// </summary>
        private SearchContext context;

        /// <summary>
        /// Shows and saves the full and incremental crawl schedules of the named content source
        /// of the site at strFormURL.
        /// </summary>
        public frmSchedule(string strFormURL, string strSourceName)
        {
            InitializeComponent();
            strURL = strFormURL;
            strSource = strSourceName;
        }

        /// <summary>
        /// Opens the site and returns its content source; the context is kept to create schedules.
        /// </summary>
        private ContentSource SourceInit()
        {
            using (SPSite site = new SPSite(strURL))
            {
                context = SearchContext.GetContext(site);
            }
            Content content = new Content(context);
            return content.ContentSources[strSource];
        }

        private void frmSchedule_Load(object sender, EventArgs e)
        {
            lblSource.Text = strSource;
            try
            {
                ContentSource source = SourceInit();
                // If the site or the source cannot be opened, the catch below reports it and the
                // controls keep their designer values.
                ShowSchedule(source.FullCrawlSchedule, chkFull, dtpFullBegin, numFullHour, numFullMinute, numFullDays);
                ShowSchedule(source.IncrementalCrawlSchedule, chkIncr, dtpIncrBegin, numIncrHour, numIncrMinute, numIncrDays);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error!\n=================\n Error:" + ex, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// A null schedule leaves the box unticked and the controls as they are.
        /// </summary>
        private void ShowSchedule(Schedule schedule, CheckBox chkScheduled, DateTimePicker dtpBegin,
                                  NumericUpDown numHour, NumericUpDown numMinute, NumericUpDown numDays)
        {
            chkScheduled.Checked = schedule != null;
            if (schedule != null)
            {
                // Only the date goes into the picker, so its time part is midnight; the start time
                // is kept in the hour and minute boxes instead.
                dtpBegin.Value = new DateTime(schedule.BeginYear, schedule.BeginMonth, schedule.BeginDay);
                numHour.Value = schedule.StartHour;
                numMinute.Value = schedule.StartMinute;
                // The cast succeeds only for a DailySchedule; any other kind throws here, after
                // the date and time above were already shown, and the Load handler reports it.
                numDays.Value = ((DailySchedule)schedule).DaysInterval;
            }
        }

        /// <summary>
        /// A daily schedule from the controls, or null when the box is not ticked.
        /// </summary>
        private DailySchedule ReadSchedule(CheckBox chkScheduled, DateTimePicker dtpBegin,
                                           NumericUpDown numHour, NumericUpDown numMinute, NumericUpDown numDays)
        {
            if (!chkScheduled.Checked)
                return null;
            DailySchedule schedule = new DailySchedule(context);
            schedule.BeginYear = dtpBegin.Value.Year;
            schedule.BeginMonth = dtpBegin.Value.Month;
            schedule.BeginDay = dtpBegin.Value.Day;
            // The designer limits these boxes to 0 to 23, 0 to 59 and 1 to 365 with no decimals,
            // so the int casts lose nothing.
            schedule.StartHour = (int)numHour.Value;
            schedule.StartMinute = (int)numMinute.Value;
            schedule.DaysInterval = (int)numDays.Value;
            return schedule;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The source is fetched afresh rather than kept from Load, which also renews the
                // context that ReadSchedule builds on.
                ContentSource source = SourceInit();
                // An unticked box yields null, which removes that schedule from the source.
                source.FullCrawlSchedule = ReadSchedule(chkFull, dtpFullBegin, numFullHour, numFullMinute, numFullDays);
                source.IncrementalCrawlSchedule = ReadSchedule(chkIncr, dtpIncrBegin, numIncrHour, numIncrMinute, numIncrDays);
                source.Update();
                // Reached only when Update succeeds; on any error the form stays open with the
                // user's entries.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error!\n=================\n Error:" + ex, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
