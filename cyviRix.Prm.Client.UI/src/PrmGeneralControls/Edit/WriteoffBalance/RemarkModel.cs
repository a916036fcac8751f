/*
 * Creates billing remarks stamped with the current user, a fixed owner type and a fixed remark
 * type. When remark arguments carry a message, it attaches one to a patient.
 */
using System;
using cyviRix.FrameworkBO.Financials.Writeoff;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance
{
    #region Remark

    internal class RemarkModel : IRemarkModel
	{
        public void CreateRemarkPatient(ObjectContext objectContext, RemarkArguments remarkArguments, Guid patientUid)
        {
            // Null arguments or an empty message create no remark at all.
            if (remarkArguments == null || string.IsNullOrEmpty(remarkArguments.Message))
            {
                return;
            }

            var remark = CreateRemark(objectContext);
            remarkArguments.ToRemark(remark);
            // Assigned after ToRemark, so the patient uid is the final owner whatever ToRemark
            // copies; nothing here saves the context.
            remark.OwnerUid = patientUid;
        }

        public Remark CreateRemark(ObjectContext objectContext)
        {
            var remarkFactory = new RemarkFactory(objectContext);
            var remark = remarkFactory.CreateObject();
            remark.CreatedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
            remark.OwnerType = "Quavinia.Prm.BusinessObject.Person";
            remark.RemarkTypeUid = new Guid("99E4E8C7-79AA-4287-8436-62D4B1D74411");
            return remark;
        }
	}

    #endregion
}
