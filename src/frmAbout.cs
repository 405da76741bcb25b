using System.Reflection;
using System.Windows.Forms;

namespace s3lc
{
    public partial class frmAbout : Form
    {
        // Set by frmGUI before it makes the dialog: true when the update check found a newer version.
        public static bool updateAvailable;

        public frmAbout()
        {
            InitializeComponent();
            lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
            lblUpdate.Visible = updateAvailable;
        }
    }
}
