/*
 * Inherits all behaviour from eRxWSSureScriptsPrescriberDirectoryBase; the constructor only
 * forwards the row and object context.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class eRxWSSureScriptsPrescriberDirectory : eRxWSSureScriptsPrescriberDirectoryBase
	{
		protected internal eRxWSSureScriptsPrescriberDirectory(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
