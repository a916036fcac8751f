/*
 * Wraps one data row of the diagnosis and panel view, adding nothing beyond what its base class
 * provides.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject.NonEntityObjects.CodeUtilities;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ViewDiagnosisAndPanel.
	/// </summary>
	public class ViewDiagnosisAndPanel : ViewDiagnosisAndPanelBase
	{
		/// <summary>
		/// Only this assembly or subclasses can construct it.
		/// </summary>
		protected internal ViewDiagnosisAndPanel( DataRow aRow, ObjectContext aContext ) :
			base( aRow, aContext ) {}
	}
}
