using System;
using System.Xml.Schema;
using System.Xml.Serialization;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The ObjectFactory object is used to create, find, and retrieve
	/// business objects.  In addition, it is used to create objects
	/// strongly typed collections of objects.  Generally, the business object should
	/// be designed such that the default constructors should not be called - the factory
	/// should be the only way business objects are created.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexListSFScheduleDetailFactory : ObjectFactoryTable<cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail>
	{
		public GarvivexListSFScheduleDetailFactory(ObjectContext context) : base(context)
		{
		}
		/// <summary>
		/// The key is passed as a one-element array because the primary key has a single Guid
		/// column.
		/// </summary>
		public GarvivexListSFScheduleDetail CreateObject(System.Guid pkvalue)
		{
			return 
				base.CreateObject(new object[] {pkvalue});
		}

		/// <summary>
		/// Reloads the object with this key, replacing the copy held in the context.
		/// </summary>
		public GarvivexListSFScheduleDetail ReplaceObject(System.Guid arg0)
		{
			 return this.ReloadObject(new object [] { arg0 } );
		}

		public GarvivexListSFScheduleDetail FindObject(System.Guid arg0)
		{
			return base.FindObject(new object [] { arg0 } );
		}

		public new IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// The qualifier is formatted from the format string and parameters before the query runs.
		/// </summary>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

        /// <summary>
        /// Runs the named stored procedure and casts its result to the typed list; the procedure
        /// must return detail rows.
        /// </summary>
        public IEntityObjectList<GarvivexListSFScheduleDetail> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail>)base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail> FindAllObjects()
		{
			return (IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail>) 
				base.FindAllObjects();
		}

		public IEntityObjectList<GarvivexListSFScheduleDetail> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail>)base.Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Not supported for Oracle.
		/// </summary>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail>)base.FindWithLimit(limit, q);
		}
	}
}
