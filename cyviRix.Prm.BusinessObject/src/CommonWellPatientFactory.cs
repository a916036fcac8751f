using System;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Stores and retrieves CommonWellPatient objects.
	/// </summary>
	public class CommonWellPatientFactory : ObjectFactoryTable<CommonWellPatient, CommonWellPatientList>
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public CommonWellPatientFactory(ObjectContext context) : base (context) { }
	
		/// <summary>
		/// Creates a new, uninitialized instance of the object.
		/// </summary>
		public CommonWellPatient CreateObject(System.Guid pkvalue)
		{
			// The key array holds just one Guid because the table has a single-column primary key.
			return CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Also re-loads the object from the database.
		/// </summary>
		public CommonWellPatient ReplaceObject(System.Guid arg0)
		{
			// Reloads from the database and replaces the cached copy, discarding unsaved changes
			// to that object.
			return (CommonWellPatient)ReloadObject(new object[] { arg0 });
		}

		/// <summary>
		/// Attempt to find the object by the given key from the objects already loaded.
		/// </summary>
		public CommonWellPatient FindObject(System.Guid arg0)
		{
			// Searches only objects already loaded into the context and makes no database query.
			return base.FindObject(new object[] { arg0 });
		}

	}// end class
}
