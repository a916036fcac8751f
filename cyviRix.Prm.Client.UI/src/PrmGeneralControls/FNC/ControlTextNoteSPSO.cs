using System;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// The dynamic procedure notes of a visit's ordered procedures: the note template of a
    /// procedure (chosen in ControlDpnSelect, or preselected by the user for the procedure) and the
    /// note written with its DPN group (ControlDpn), kept in VisitProcedure.DpnXml.
    /// </summary>
    public class ControlTextNoteSPSO
    {
        /// <summary>
        /// Gives a newly ordered procedure the note template the user preselected for it (user
        /// settings DynamicProcedureNote/Ordering) and opens a DPN group note to be written.
        /// </summary>
        public static void PreSelectOrderingDpn(PrmForm parentForm, ObjectContext objectContext, IVisitNote visitNote, Guid visitProcedureUid)
        {
            VisitProcedure visitProcedure = new VisitProcedureFactory(objectContext).FindObject(visitProcedureUid);
            if (visitProcedure == null || visitProcedure.DpnGroupUid != Guid.Empty || visitProcedure.UserDefinedTemplateUid != Guid.Empty)
                return;

            XmlElement preference = PrmApplication.ApplicationContext.CurrentUser.GetElement("//CurrentUser/Settings/DynamicProcedureNote/Ordering/Procedure[@ProcedureUid='" + visitProcedure.ProcedureUid + "']", false);
            Guid dpnGroupUid = PreSelected(preference, "PreSelectedDpnGroupUid");
            Guid userDefinedTemplateUid = PreSelected(preference, "PreSelectedUserDefinedTemplateUid");
            if (dpnGroupUid == Guid.Empty && userDefinedTemplateUid == Guid.Empty)
                return;

            visitProcedure.DpnGroupUid = dpnGroupUid;
            visitProcedure.UserDefinedTemplateUid = userDefinedTemplateUid;
            if (dpnGroupUid != Guid.Empty)
                ShowOrderingDpn(parentForm, objectContext, visitNote, visitProcedureUid, false);
        }

        /// <summary>
        /// Opens the procedure's note: the template is chosen first when it has none (or the user
        /// asks for another one), then a DPN group note is written. True when the note was changed
        /// (the caller saves the visit); false on cancel, read-only, or an unknown procedure.
        /// </summary>
        public static bool ShowOrderingDpn(Form parentForm, ObjectContext objectContext, IVisitNote visitNote, Guid visitProcedureUid, bool readOnly)
        {
            VisitProcedure visitProcedure = new VisitProcedureFactory(objectContext).FindObject(visitProcedureUid);
            if (visitProcedure == null)
                return false;

            using (ObjectContext objectsToDiscard = Framework.NeoWrapper.ObjectContextFactory.CreateChildContext(objectContext, "ShowOrderingDpn"))
            {
                bool reselect = false;
                while (true)
                {
                    if (reselect || (visitProcedure.DpnGroupUid == Guid.Empty && visitProcedure.UserDefinedTemplateUid == Guid.Empty))
                    {
                        if (readOnly)
                            return false;

                        ControlDpnSelect controlDpnSelect = new ControlDpnSelect();
                        controlDpnSelect.InitParams(visitProcedure.ProcedureUid, reselect ? Guid.Empty : visitProcedure.DpnGroupUid,
                                                    reselect ? Guid.Empty : visitProcedure.UserDefinedTemplateUid, false);
                        using (FormEdit formEdit = new FormEdit("Procedure Note: " + visitProcedure.Name, new PrmDataObject(visitProcedure), controlDpnSelect, "Procedure Note Template"))
                        {
                            if (formEdit.ShowDialog(parentForm) != DialogResult.OK || controlDpnSelect.SelectedRelProcedureDpn == null)
                            {
                                objectsToDiscard.RejectChanges();
                                return false;
                            }
                        }

                        visitProcedure.DpnGroupUid = controlDpnSelect.SelectedRelProcedureDpn.DpnGroupUid;
                        visitProcedure.UserDefinedTemplateUid = controlDpnSelect.SelectedRelProcedureDpn.UserDefinedTemplateUid;
                        visitProcedure.DpnXml = null;
                        reselect = false;
                    }

                    // A user-defined template note is not written with a DPN group.
                    if (visitProcedure.DpnGroupUid == Guid.Empty)
                    {
                        objectsToDiscard.SaveChanges(true, 30, null, null);
                        return !readOnly;
                    }

                    ListDpnGroup dpnGroup = new ListDpnGroupFactory(objectsToDiscard).FindObject(visitProcedure.DpnGroupUid);
                    ControlDpn controlDpn = new ControlDpn();
                    using (FormEdit formEdit = new FormEdit("Dynamic Note: " + visitProcedure.Name, new PrmDataObject(visitProcedure), controlDpn, "Dynamic Note Form"))
                    {
                        formEdit.IsResizable = true;
                        controlDpn.InitParams(visitNote, dpnGroup, visitNote.Patient.Person.AgeGroup, visitNote.Patient.Person.GenderUid,
                                              visitNote.ClinicCenterUid, visitNote.ProviderKdbUid, string.IsNullOrEmpty(visitProcedure.DpnXml), readOnly,
                                              true, false, Guid.Empty, false, visitProcedure.DpnXml, visitNote.ReadOnlyContext, false);

                        if (formEdit.ShowDialog(parentForm) != DialogResult.OK)
                        {
                            if (controlDpn.ChangeDpn)
                            {
                                reselect = true;
                                continue;
                            }
                            objectsToDiscard.RejectChanges();
                            return false;
                        }
                        if (readOnly)
                        {
                            objectsToDiscard.RejectChanges();
                            return false;
                        }

                        visitProcedure.DpnXml = controlDpn.ProcNoteXml.OuterXml;
                        objectsToDiscard.SaveChanges(true, 30, null, null);
                        return true;
                    }
                }
            }
        }

        private static Guid PreSelected(XmlElement preference, string attributeName)
        {
            XmlAttribute attribute = preference == null ? null : preference.Attributes[attributeName];
            return attribute == null ? Guid.Empty : new Guid(attribute.Value);
        }
    }
}
