using System;
using System.Windows.Forms;

namespace MOSS_Search_Admin
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
            // The version comes from the build file.
            lblVersion.Text = "Version " + Application.ProductVersion;
        }
    }
}
