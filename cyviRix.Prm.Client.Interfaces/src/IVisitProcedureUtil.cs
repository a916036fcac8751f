/*
 * Extends the visit procedure factory. Init takes a visit, a parent window and an FNC parent, and
 * the other members check selection by uid or procedure code, list procedures and EM codes, and
 * set negation reasons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.Interfaces
{
	public interface IVisitProcedureUtil: IVisitProcedureFactory
	{
		void Init(Visit visit, IWin32Window parentWindowHandle, IFNCParent fncParent);

		bool IsSelected(Visit visit, Guid uid, bool IsServicePerformed);

		bool IsSelected(Visit visit, string procedureCode, bool IsServicePerformed);

		bool ChangeSOToSP(Visit visit, string vpUidStr);

		string GetVisitItemNotes(object objNote, int FollowUpFlag);
		void ImmunizationNegation(VisitProcedure objvproc);
		/// <summary>
		/// Returns uids and also fills emCodeList through an out parameter, and that string is what
		/// VisitProcedureEMExists and Check_99291_99292 take as input.
		/// </summary>
		List<Guid> GetVisitProcedureSPEMList(VisitBase visitBase, out string emCodeList);
		bool VisitProcedureEMExists(string newCode, string emCodeList);

        bool Check_99291_99292(string newCode, string emCodeList);
		void SetNegationReason(VisitProcedure vp, string negationReason);
        List<Guid> GetCurrentProcedureList(Visit visit, List<Guid> procedureUidList, bool isPerformed);
        IVisitProcedureHelper GetVisitProcedureHelper();
    }
}
