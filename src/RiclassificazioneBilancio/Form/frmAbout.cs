/*
 * About box: on Load, three labels take the product name, version and company name from the
 * running application's assembly attributes, and the close button shuts the form.
 */
using System;
using System.Windows.Forms;

namespace RiclassificazioneBilancio.Form
{
    public partial class frmAbout : DevExpress.XtraEditors.XtraForm
    {
        public frmAbout()
        {
            InitializeComponent();
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            lblProdotto.Text = Application.ProductName;
            lblVersione.Text = "Versione: " + Application.ProductVersion;
            lblAzienda.Text = "Copyright " + Application.CompanyName;
        }

        private void cmdChiudi_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
