using System;
using System.Collections.Generic;
using Neo.Core;
using System.Data;
using System.Xml;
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
    public class RelDpnGroupOrderAction : RelDpnGroupOrderActionBase
    {

        protected internal RelDpnGroupOrderAction(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) { }

        /// <summary>
        /// Creates a copy of this order action in the target group, along with its attachments.
        /// Node references inside the template XML are repointed with the node uid mapping, so the
        /// node tree copy has to be run first.
        /// </summary>
        public RelDpnGroupOrderAction Copy(Guid dpnGroupUid, Dictionary<Guid, Guid> mapping)
        {
            OnStatusChanged(DpnGroup.Name);

            ListDpnGroupFactory groupFactory = new ListDpnGroupFactory(this.Context);
            ListDpnGroup oldGroup = groupFactory.FindObject(dpnGroupUid);
            // The target group must exist. Otherwise the copy fails before any object is created.
            if (oldGroup == null)
                throw new ApplicationException("The Dymnamic Procedure Note Group (" + dpnGroupUid.ToString() + ") could not be loaded");

            RelDpnGroupOrderActionFactory relDpnFactory = new RelDpnGroupOrderActionFactory(this.Context);

            RelDpnGroupOrderAction newOrderAction = this.Context.CreateObject<RelDpnGroupOrderAction>();
            newOrderAction.DpnGroupUid = dpnGroupUid;

            newOrderAction.OrderActionTime = OrderActionTime;
            newOrderAction.OrderActionTable = OrderActionTable;
            newOrderAction.MessageTypeUid = MessageTypeUid;
            newOrderAction.FaxServerUid = FaxServerUid;
            newOrderAction.HL7PartnerMessageUid = HL7PartnerMessageUid;
            newOrderAction.Notes = Notes;
            newOrderAction.HeaderFormattingTemplateUid = HeaderFormattingTemplateUid;
            newOrderAction.BodyFormattingTemplateUid = BodyFormattingTemplateUid;
            newOrderAction.MessageSubTypeUid = MessageSubTypeUid;
            newOrderAction.ProductParameterUid = ProductParameterUid;
            // This uid is copied unchanged, so the copy still points at the same failure action as
            // the source.
            newOrderAction.FailureRelDpnGroupOrderActionUid = FailureRelDpnGroupOrderActionUid;
            if (MapOrderActionTemplateXml != null)
            {
                RelDpnGroupDpnNodeFactory factoryDpnNode = new RelDpnGroupDpnNodeFactory(this.Context);

                XmlDocument xmlADT = new XmlDocument();
                xmlADT.LoadXml(MapOrderActionTemplateXml);
                XmlNodeList nodeList = xmlADT.SelectNodes("//OrderAction/Property");
                foreach (XmlNode node in nodeList)
                {
                    if (node.Attributes["RelDpnGroupDpnNodeUid"] != null)
                    {
                        Guid uid;
                        // An unparsable value leaves uid as Guid.Empty, so that attribute is kept
                        // unchanged.
                        Guid.TryParse(node.Attributes["RelDpnGroupDpnNodeUid"].Value, out uid);
                        if (uid != Guid.Empty)
                        {
                            if (mapping.ContainsKey(uid))
                            {
                                // A node copied with the tree is repointed to its new uid, written
                                // in upper case.
                                node.Attributes["RelDpnGroupDpnNodeUid"].Value = mapping[uid].ToString().ToUpper();
                            }
                            else
                            {
                                // A node that was not copied is blanked, so the new action never
                                // refers to a node in the source group.
                                node.Attributes["RelDpnGroupDpnNodeUid"].Value = string.Empty;
                            }
                        }
                    }
                }
                newOrderAction.MapOrderActionTemplateXml = xmlADT.OuterXml;
            }




            //Call each child's copy
            foreach (RelDpnGroupOrderActionAttachment child in RelDpnGroupOrderActionAttachmentRelDpnGroupOrderAction)
            {
                //need to handle status changed objects
                if (this.StatusChanged != null)
                {
                    child.StatusChanged += new StatusChangedEventHandler(parentNode_StatusChanged);
                }
                // Each attachment is copied under the new action's uid.
                child.Copy(newOrderAction.RelDpnGroupOrderActionUid);

                if (this.StatusChanged != null)
                {
                    child.StatusChanged -= new StatusChangedEventHandler(parentNode_StatusChanged);
                }
            }

            return newOrderAction;
        }

        private void parentNode_StatusChanged(object sender, string status)
        {
            // Child status is prefixed with the group name, for example "Group/Child".
            OnStatusChanged(DpnGroup.Name + "/" + status);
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
