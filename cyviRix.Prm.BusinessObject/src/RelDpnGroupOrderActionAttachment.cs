using System;
using Neo.Core;
using System.Data;
using System.Windows.Forms;

/**
 * <summary>
 * This is where you can put code that will override code of the same name
 * in the generated base class in order to customise the behaviour of your
 * data objects. Don't edit the base class directly, as any changes will
 * be overwritten when the framework is next run.
 * </summary>
*/
namespace cyviRix.Prm.BusinessObject
{
    /**
     * This generated class is the one you are meant to write derived classes of. If it exists already,
     * no new version of it will be created when the framework is re-run.
     * You can put complex business rules in here that are implemented in
     * terms of the other methods and properties in the base classes.
     * Although, if table joins in a fetch specification are needed to do the rules
     * then it may be better to put those rules as Qualifiers on relationships in the data model
     * so that the join behaviour is inherited wherever the related items are accessed from.
    */
    public class RelDpnGroupOrderActionAttachment : RelDpnGroupOrderActionAttachmentBase
    {

        protected internal RelDpnGroupOrderActionAttachment(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) { }

        /// <summary>
        /// Creates a new attachment under the given order action, carrying over the formatting
        /// template and notes. It throws if that action cannot be loaded.
        /// </summary>
        public RelDpnGroupOrderActionAttachment Copy(Guid relDpnGroupOrderActionUid)
        {

            // Status is reported only when this attachment has a parent action to name.
            if (RelDpnGroupOrderActionUid != Guid.Empty)
            {
                OnStatusChanged(this.RelDpnGroupOrderAction.DpnGroup.Name);
            }

            RelDpnGroupOrderActionFactory relOrderFactory = new RelDpnGroupOrderActionFactory(this.Context);
            RelDpnGroupOrderAction oldOrderAction = relOrderFactory.FindObject(relDpnGroupOrderActionUid);
            if (oldOrderAction == null)
                throw new ApplicationException("The Dymnamic Procedure Note Group Order Action (" + relDpnGroupOrderActionUid.ToString() + ") could not be loaded");


            RelDpnGroupOrderActionAttachmentFactory factory = new RelDpnGroupOrderActionAttachmentFactory(this.Context);

            // create a new attachment.
            RelDpnGroupOrderActionAttachment newOrderActionAttachment = this.Context.CreateObject<RelDpnGroupOrderActionAttachment>();
            newOrderActionAttachment.RelDpnGroupOrderActionUid = relDpnGroupOrderActionUid;
            newOrderActionAttachment.AttachmentFormattingTemplateUid = AttachmentFormattingTemplateUid;
            newOrderActionAttachment.Notes = Notes;
            return newOrderActionAttachment;
        }
        private void parentNode_StatusChanged(object sender, string status)
        {
            // Without a parent action there is no group name to prefix, so the child status is
            // dropped.
            if (RelDpnGroupOrderActionUid != Guid.Empty)
            {
                OnStatusChanged(this.RelDpnGroupOrderAction.DpnGroup.Name + "/" + status);
            }
        }


        public event StatusChangedEventHandler StatusChanged;

        protected void OnStatusChanged(string status)
        {
            //fire event to anyone listening
            if (StatusChanged != null)
            {
                StatusChanged(this, status);
            }
        }
    }
}
