using System.Windows.Forms;

namespace s3lc
{
    public partial class frmUpdate : Form
    {
        public frmUpdate()
        {
            InitializeComponent();
            // The update is got from the folder that holds the version file.
            lblWhere.Text = "Get it from " + Updater.url.Remove(Updater.url.LastIndexOf('/') + 1);
        }
    }
}
