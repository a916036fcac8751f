using System;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI
{
    /// <summary>
    /// A payer's promise to pay (InsurancePayerPromise): who promised, when and how much, the payer
    /// contact, whom to tell when it is paid or not, and its state.
    /// </summary>
    public class ControlEditInsurancePromise : PrmDOUserControl
    {
        public ControlEditInsurancePromise()
        {
            EditorLayout layout = new EditorLayout(this);
            layout.AddText("ID", "ExternalID");
            layout.AddText("Promise Made", "PromiseMade");
            layout.AddText("Promised By", "PromisedBy");
            layout.AddText("Amount", "Amount");
            layout.AddFind("Payer Contact", "InsurancePayerContactUid", "ViewInsurancePayerContact", null);
            layout.AddFind("Paid: Tell User", "PaidMessageRecipientUserUid", "ViewFindUser", null);
            layout.AddFind("Unpaid: Tell User", "UnpaidMessageRecipientUserUid", "ViewFindUser", null);
            layout.AddText("Notes", "Notes");
            layout.AddCheck("Completed", "IsCompleted");
            layout.AddCheck("Broken", "IsBroken");
            Name = "ControlEditInsurancePromise";
        }

        /// <summary>
        /// Links the promise to the superbills it covers.
        /// </summary>
        public void LoadSuperbillData(Guid[] superbillUids)
        {
            InsurancePayerPromise promise = (InsurancePayerPromise)DataObject.GO;
            InsurancePayerPromiseSuperbillFactory factory = new InsurancePayerPromiseSuperbillFactory(promise.Context);
            foreach (Guid superbillUid in superbillUids)
            {
                InsurancePayerPromiseSuperbill link = factory.CreateObject();
                link.InsurancePromiseUid = promise.InsurancePromiseUid;
                link.SuperbillUid = superbillUid;
            }
        }
    }
}
