/*
 * Month-and-year dialog that opens on today's date. When it is shown with ShowDialog, OK or
 * Annulla sets DialogResult, which closes it and tells the caller whether to read udMese and
 * udAnno.
 */
using System;
using System.Windows.Forms;

namespace RiclassificazioneBilancio.Form
{
    public partial class frmBilancioEsternoNewAnnoMese : DevExpress.XtraEditors.XtraForm
    {
        public frmBilancioEsternoNewAnnoMese()
        {
            InitializeComponent();
            // NumericUpDown throws ArgumentOutOfRangeException for a year outside the designer's
            // range of 1950 to 2100.
            udAnno.Value = DateTime.Now.Year;
            udMese.Value = DateTime.Now.Month;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void cmdAnnulla_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
