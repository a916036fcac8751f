/*
 * Declares five row-backed view classes that all follow one pattern: each constructor takes a
 * DataRow and an ObjectContext and passes both to its own base class, adding no members or
 * behavior. Every constructor is protected internal, so only code in this assembly or a derived
 * class can create instances. Any field access or query logic for these views lives in the base
 * classes.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewPatientCaseCSEduForm : ViewPatientCaseCSEduFormBase
	{
		protected internal ViewPatientCaseCSEduForm( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}
	} // class : ViewPatientCaseCSEduForm

	public class ViewPatientCaseSummaryExtended : ViewPatientCaseSummaryExtendedBase
	{
		protected internal ViewPatientCaseSummaryExtended( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}
	} // class : ViewPatientCaseSummaryExtended

	public class ViewPatientCaseSummaryExtendedCodeAndUnits : ViewPatientCaseSummaryExtendedCodeAndUnitsBase
	{
		protected internal ViewPatientCaseSummaryExtendedCodeAndUnits( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}
	} // class : ViewPatientCaseSummaryExtendedCodeAndUnits

	public class ViewPatientCaseWithBillingDefaults : ViewPatientCaseWithBillingDefaultsBase
	{
		protected internal ViewPatientCaseWithBillingDefaults( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}
	} // class : ViewPatientCaseWithBillingDefaults

	public class ViewPatientCCMCPO : ViewPatientCCMCPOBase
	{
		protected internal ViewPatientCCMCPO( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}
	} // class : ViewPatientCCMCPO
} // namespace cyviRix.Prm.BusinessObject
