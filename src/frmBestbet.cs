using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Office.Server.Search.Administration;
using Microsoft.SharePoint;

namespace MOSS_Search_Admin
{
    public partial class frmBestbet : Form
    {
         /// <summary>
         /// Holds every keyword of the site in strURL; all handlers look keywords up here by term.
         /// </summary>
         public KeywordCollection kc;
        public string strURL = "";

        /// <summary>
        /// strFormURL must be an absolute site URL, since it is opened as an SPSite and parsed as a
        /// Uri.
        /// </summary>
        public frmBestbet(string strFormURL)
        {
            InitializeComponent();
            strURL = strFormURL;
        }

        private void frmBestbet_Load(object sender, EventArgs e)
        {
            btnAddBB.Enabled = false;
            btnAddKw.Enabled = false;

            try
            {
                // KeyInit already shows its own message and returns null on failure, and the list
                // then stays empty.
                kc = KeyInit();
                if (kc == null) return;
                foreach (Keyword k in kc)
                {
                    lstKeywords.Items.Add(k.Term);
                }
            }
            catch (Exception errMessage)
            {
                MessageBox.Show("Error!\n=================\n Error:" + errMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// connect to central keyword.
        /// </summary>
        /// <returns>KeywordCollection</returns>
        private KeywordCollection KeyInit()
        {
            // Returns null after showing the error, so callers must allow for a null collection.
            try
            {
                SearchContext context;
                using (SPSite site = new SPSite(strURL))
                {
                    context = SearchContext.GetContext(site);
                }

                // The same URL serves both as the site to open and as the location the keywords
                // are scoped to.
                Uri kwLocation = new Uri(strURL);
                Keywords cKeywords = new Keywords(context, kwLocation);
                KeywordCollection kc = cKeywords.AllKeywords;
                return kc;
            }
            catch (Exception errMessage)
            {
                MessageBox.Show("Error!\n=================\n Error:" + errMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return null;
            }
        }

        /// <summary>
        /// read synonyms into txtSynonym
        /// </summary>
        /// <param name="keyterm">keyword</param>
        private void readSynonym(string keyterm)
        {
            try
            {
                txtSynonym.Text = "";
                // Each synonym is followed by "; ", so two synonyms "a" and "b" show as "a; b; ".
                foreach (Synonym synterm in kc[keyterm].Synonyms)
                {
                    txtSynonym.Text = txtSynonym.Text + synterm.Term + "; ";
                }
            }
            catch (Exception errMessage)
            {
                MessageBox.Show("Error!\n=================\n Error:" + errMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// read definition of the keyword into the rtxtDEF
        /// </summary>
        /// <param name="keyterm">keyword</param>
        private void readDef(string keyterm)
        {
            try
            {
                rtxtDEF.Text = kc[keyterm].Definition;
            }
            catch (Exception errMessage)
            {
                MessageBox.Show("Error!\n=================\n Error:" + errMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// read best bets into the lstBestbets
        /// </summary>
        /// <param name="keyterm">keyword</param>
        private void readBestbets(string keyterm)
        {
            try
            {
                // Only the first best bet fills the title and description boxes; with no best bets
                // they are empty.
                txtTitle.Text = "";
                txtContent.Text = "";
                int i = 0;
                foreach (BestBet bb in kc[keyterm].BestBets)
                {
                    if (i == 0)
                    {
                        txtTitle.Text = bb.Title;
                        txtContent.Text = bb.Description;
                        i++;
                    }
                    lstBestbets.Items.Add(bb.Url);
                }
            }
            catch (Exception errMessage)
            {
                MessageBox.Show("Error!\n=================\n Error:" + errMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// read synonyms, definition and bestbets of the selected keyword
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstKeywords_SelectedValueChanged(object sender, EventArgs e)
        {
            if (lstKeywords.SelectedIndex != -1)
            {
                string keyterm = lstKeywords.Items[lstKeywords.SelectedIndex].ToString();

                readSynonym(keyterm);

                readDef(keyterm);

                // readBestbets only appends, so the list must be cleared first or the URLs of
                // earlier keywords remain.
                lstBestbets.Items.Clear();
                readBestbets(keyterm);

            }
        }

        /// <summary>
        /// delete selected keyword.
        /// </summary>
        /// <param name="keyterm"></param>
        private void RemoveKeyword(string keyterm)
        {
            // The list box is rebuilt from kc rather than removing one item, so it shows whatever
            // the collection holds after the delete.
            kc[keyterm].Delete();
            lstKeywords.Items.Clear();

            foreach (Keyword k in kc)
            {
                lstKeywords.Items.Add(k.Term);
            }
        }

        private void btnAddKw_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// remove keyword
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemoveKw_Click(object sender, EventArgs e)
        {
            if (lstKeywords.SelectedIndex != -1)
            {
                string keyterm = lstKeywords.Items[lstKeywords.SelectedIndex].ToString();
                RemoveKeyword(keyterm);
            }
        }


        /// <summary>
        /// remove selected bestbet.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemoveBB_Click(object sender, EventArgs e)
        {
            // Both list boxes need a selection here; without one nothing is removed.
            if (lstKeywords.SelectedIndex != -1 && lstBestbets.SelectedIndex != -1)
            {
                string keyterm = lstKeywords.Items[lstKeywords.SelectedIndex].ToString();
                string sbestbet = lstBestbets.Items[lstBestbets.SelectedIndex].ToString();

                RemoveBestbet(keyterm, sbestbet);
                lstBestbets.Items.Clear();
                // The list is refilled from the server collection so it reflects the removal.
                readBestbets(keyterm);
            }

        }

        /// <summary>
        /// remove bestbet.
        /// </summary>
        /// <param name="keyterm"></param>
        /// <param name="bestbet"></param>
        private void RemoveBestbet(string keyterm, string bestbet)
        {
            // The list item text is the best bet's URL, so it is parsed back to a Uri to find the
            // matching entry.
            Uri bestbetURL = new Uri(bestbet);
            BestBetCollection bbs = kc[keyterm].BestBets;
            BestBet bb = bbs[bestbetURL];
            bbs.Remove(bb);
        }

        private void btnAddBB_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// copy title and description of bestbet selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstBestbets_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fires also when the list is cleared or refilled, when SelectedIndex can be -1, and
            // the keyword list can have no selection after a keyword is removed.
            if (lstKeywords.SelectedIndex != -1 && lstBestbets.SelectedIndex != -1)
            {
                string keyterm = lstKeywords.Items[lstKeywords.SelectedIndex].ToString();
                string sbestbet = lstBestbets.Items[lstBestbets.SelectedIndex].ToString();
                Uri bestbet = new Uri(sbestbet);
                BestBetCollection bbs = kc[keyterm].BestBets;
                BestBet bb = bbs[bestbet];
                txtTitle.Text = bb.Title;
                txtContent.Text = bb.Description;
            }
        }

        /// <summary>
        /// backup keywords
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            SaveFileDialog savefile = new SaveFileDialog();
            savefile.Filter = "XML files (*.xml)|*.xml";
            string filepath = "";
            if (savefile.ShowDialog() == DialogResult.OK)
            {
                filepath = savefile.FileName;
                BackupKeywords(filepath);
            }
        }

        /// <summary>
        /// generate xml file for backup keywords.
        /// </summary>
        /// <param name="filepath">location to save the xml file.</param>
        private void BackupKeywords(string filepath)
        {
            // Layout written: root/Keywords holds each Keyword element followed by its BestBet
            // elements as siblings, not children; RestoreKeywords depends on that order.
            // KeyInit has shown the error when the window holds no keywords; no file is written.
            if (kc == null) return;
            // The writer is closed also when writing a keyword fails.
            using (XmlTextWriter write = new XmlTextWriter(filepath, Encoding.UTF8))
            {
                write.WriteStartDocument();
                write.WriteStartElement("root");
                write.WriteStartElement("Keywords");
                foreach (Keyword keys in kc)
                {
                    write.WriteStartElement("Keyword");
                    write.WriteAttributeString("Term", keys.Term);
                    // Dates are written with the current culture's format and read back with
                    // Convert.ToDateTime, which also uses the current culture, so the file is read in
                    // the same culture it was written in.
                    write.WriteAttributeString("ReviewDate", keys.ReviewDate.ToString());
                    write.WriteAttributeString("StartDate", keys.StartDate.ToString());
                    write.WriteAttributeString("EndDate", keys.EndDate.ToString());
                    write.WriteAttributeString("Definition", keys.Definition);
                    write.WriteAttributeString("Contact", keys.Contact);
                    // Synonyms are numbered from 1 and must come after the six fixed attributes,
                    // because RestoreKeywords reads them by position from index 6.
                    int i = 0;
                    foreach (Synonym synKey in keys.Synonyms)
                    {
                        i++;
                        write.WriteAttributeString("Synonym" + i.ToString(), synKey.Term);
                    }
                    // Closes Keyword before the best bets, so each BestBet follows its keyword rather
                    // than nesting in it.
                    write.WriteEndElement();

                    foreach (BestBet bb in keys.BestBets)
                    {
                        write.WriteStartElement("BestBet");
                        write.WriteAttributeString("Title", bb.Title);
                        write.WriteAttributeString("Description", bb.Description);
                        write.WriteAttributeString("Url", bb.Url.ToString());
                        write.WriteEndElement();
                    }
                }

                // Closes Keywords.
                write.WriteEndElement();

                // Closes root.
                write.WriteEndElement();
                write.WriteEndDocument();

                write.Close();
            }

        }

        /// <summary>
        /// remove all keywords 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure to remove all the keywords? This cannot be undone.", "Remove All", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // Deletes by the terms shown in the list box instead of enumerating kc, so the
                // collection is not iterated while it changes.
                for (int i = 0; i < lstKeywords.Items.Count; i++)
                {
                    kc[lstKeywords.Items[i].ToString()].Delete();
                }
                lstKeywords.Items.Clear();
            }

        }

        /// <summary>
        /// restore keywords
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            OpenFileDialog openfile = new OpenFileDialog();
            openfile.Filter = "XML files (*.xml)|*.xml";
            string filepath = "";
            if (openfile.ShowDialog() == DialogResult.OK)
            {
                filepath = openfile.FileName;
                RestoreKeywords(filepath);
            }
        }

        /// <summary>
        /// restore keywords from xml file
        /// </summary>
        /// <param name="filepath">xml file location.</param>
        private void RestoreKeywords(string filepath)
        {

            // Reloads the collection from the server so keywords are created against the current
            // state.
            kc = KeyInit();
            // KeyInit has shown the error when it returns null.
            if (kc == null) return;
            string term = "";
            // A keyword that the site still holds is kept as it is, without the synonyms and best
            // bets of the file.
            bool kept = false;
            // The reader is closed also when a keyword can't be created.
            using (XmlTextReader read = new XmlTextReader(filepath))
            {
                // With no resolver, DTDs and external entities in the file are not fetched.
                read.XmlResolver = null;
                int cntr = 0;
                while (read.Read())
                {
                    if (read.NodeType == XmlNodeType.Element)
                    {
                        if (read.Name == "Keyword")
                        {
                            // term stays set after the Keyword element so that following BestBet
                            // elements attach to it; a BestBet before any Keyword uses the empty term.
                            term = read.GetAttribute("Term");
                            kept = kc.Any(k => string.Equals(k.Term, term, StringComparison.OrdinalIgnoreCase));
                            if (kept) continue;
                            // The keyword is created with only the start date; the other fields are
                            // set on the new entry by term.
                            kc.Create(term, Convert.ToDateTime(read.GetAttribute("StartDate")));
                            kc[term].Contact = read.GetAttribute("Contact");
                            kc[term].Definition = read.GetAttribute("Definition");
                            kc[term].EndDate = Convert.ToDateTime(read.GetAttribute("EndDate"));
                            kc[term].ReviewDate = Convert.ToDateTime(read.GetAttribute("ReviewDate"));
                            cntr = read.AttributeCount;
                            if (cntr > 5)
                            {
                                // Attributes 0-5 are the fixed fields, so synonyms start at index 6:
                                // with 8 attributes, i runs 1 and 2 and reads indices 6 and 7.
                                for (int i = 1; i < cntr - 5; i++)
                                {
                                    kc[term].Synonyms.Create(read.GetAttribute(5 + i));
                                }
                            }
                        }
                        else
                        {

                            if (read.Name == "BestBet" && !kept)
                            {
                                Uri url = new Uri(read.GetAttribute("Url"));
                                kc[term].BestBets.Create(read.GetAttribute("Title"), read.GetAttribute("Description"), url);
                            }
                        }
                    }
                }
            }

            // The list box is rebuilt from kc so it shows the restored keywords together with any
            // kept.
            lstKeywords.Items.Clear();
            foreach (Keyword k in kc)
            {
                lstKeywords.Items.Add(k.Term);
            }

        }


    }

}
