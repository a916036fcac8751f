/*
 * A docked slider that shows a deposit's totals as a fixed-width text block. The caller sets
 * Deposit and then calls LoadData. AttachSliderToForm creates the slider on its first call, docked
 * right, and returns that same slider on later calls.
 */
using System.Drawing;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Docking;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    /// <summary>
    /// Slider with the totals of a deposit: amount, allocated, unallocated, payments and adjustments.
    /// </summary>
    public class ControlFinancialSummary : PrmUserControl, IControl
    {
        private readonly Label labelSummary = new Label();
        private PrmSlider<ControlFinancialSummary> slider;

        public ControlFinancialSummary()
        {
            labelSummary.Dock = DockStyle.Fill;
            labelSummary.Font = new Font(FontFamily.GenericMonospace, 9f);
            Controls.Add(labelSummary);
            Name = "controlFinancialSummary";
        }

        public Deposit Deposit { get; set; }

        public Content DockingContent
        {
            // Null until AttachSliderToForm has run.
            get { return slider == null ? null : slider.Content; }
        }

        public PrmSlider<ControlFinancialSummary> AttachSliderToForm(PrmDOForm parentForm, PrmToolStripMenuItem menuItem)
        {
            if (slider == null)
            {
                slider = new PrmSlider<ControlFinancialSummary>(parentForm, this, "Financial Summary", 0, State.DockRight, menuItem);
            }
            return slider;
        }

        public void LoadData()
        {
            // A missing deposit, or one still being created (IsCreated), skips the query and
            // clears the label; so does a deposit that has no ViewDeposit row.
            ViewDeposit view = Deposit == null || Deposit.IsCreated ? null : new ViewDepositFactory(Deposit.Context).FindObject(Deposit.DepositUid);
            if (view == null)
            {
                labelSummary.Text = string.Empty;
                return;
            }
            // Each value is right-aligned in 12 characters in currency format, and the monospace
            // font set in the constructor keeps the columns lined up.
            labelSummary.Text = string.Format("Amount       {0,12:C}\nAllocated    {1,12:C}\nUnallocated  {2,12:C}\nPayments     {3,12:C}\nAdjustments  {4,12:C}",
                view.AmountInverse, view.AllocatedAmountInverse, view.UnallocatedAmountInverse, view.TotalPayment, view.TotalAdjustment);
        }
    }
}
