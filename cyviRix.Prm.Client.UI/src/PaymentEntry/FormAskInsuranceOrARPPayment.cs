/*
 * Asks which payment to create; the buttons close the form with Yes for insurance, No for
 * responsible party, or Cancel.
 */
using System;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    public partial class FormAskInsuranceOrARPPayment : Form
    {
        public FormAskInsuranceOrARPPayment()
        {
            InitializeComponent();
        }
        private void prmButton3_Click(object sender, EventArgs e)
        {

        }
    }
}
