/*
 * Concrete type over eRxWSDirectorySpecialtyBase; the constructor simply hands on row and context.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class eRxWSDirectorySpecialty : eRxWSDirectorySpecialtyBase
	{
		protected internal eRxWSDirectorySpecialty(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
