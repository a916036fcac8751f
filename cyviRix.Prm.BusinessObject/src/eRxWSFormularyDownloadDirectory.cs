/*
 * Inherits all behaviour from eRxWSFormularyDownloadDirectoryBase; the constructor only forwards
 * the row and object context.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class eRxWSFormularyDownloadDirectory : eRxWSFormularyDownloadDirectoryBase
	{
		protected internal eRxWSFormularyDownloadDirectory(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
