/*
 * Diagnosis helper. Init supplies a Visit, a read-only ObjectContextCache, a parent window and an
 * IFNCParent. Add2Bottom and Delete identify a diagnosis by its code9 and code10 pair.
 */
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.NeoWrapper;

namespace cyviRix.Prm.Client.Interfaces
{
	public interface IDiagnosisUtil
	{
        void Init(Visit visitNote, ObjectContextCache readOnlyContext, IWin32Window parentWindowHandle, IFNCParent fncParent);
		VisitDiagnosis Add2Bottom(string code9, string code10, string name, bool isAddIn);
		void Delete(string code9, string code10);
	}
}
