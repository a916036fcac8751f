using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This object that represents the object factory for the RelOrderedProcedurePatientProcedureHistory
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelOrderedProcedurePatientProcedureHistoryFactory : ObjectFactoryTable<RelOrderedProcedurePatientProcedureHistory>
	{
		/// <summary>
		/// Construct a new instance of the RelOrderedProcedurePatientProcedureHistory Factory with a definition.
		/// </summary>
		public RelOrderedProcedurePatientProcedureHistoryFactory(ObjectContext context) : base(context) 
		{
		}

		/// <summary>
		/// Add a new OBJECT. After creation, the object's state would have CREATED and NEW.
		/// </summary>
		/// <returns></returns>
		public RelOrderedProcedurePatientProcedureHistory CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped as a one-element array to match the single primary-key column;
			// the entity constructor keeps this key instead of generating a new one.
			return base.CreateObject( new object[] { pkvalue  });
		}

		/// <summary>
		/// Reload the object from the database, losing all changes made on the current object.
		/// </summary>
		public RelOrderedProcedurePatientProcedureHistory ReplaceObject(System.Guid arg0)
		{
			// Reloads from the database, so any unsaved changes to that object are discarded.
			return base.ReloadObject(new object[] { arg0 });
		}

		/// <summary>
		/// Find OBJECT with matched ObjectID
		/// </summary>
		public RelOrderedProcedurePatientProcedureHistory FindObject(System.Guid arg0)
		{
			// Looks the object up by its single Guid key.
			return base.FindObject(new object[]{ arg0 });
		}

		/// <summary>
		/// Searches the database using the provided <see cref="Neo.Core.Qualifier"/>
		/// </summary>
		/// <param name="q">A <see cref="Neo.Core.Qualifier"/> instance created to point to members of 
		/// the <see cref="RelOrderedProcedurePatientProcedureHistory"/> class.</param>
		/// <returns></returns>
		public new IEntityObjectList<RelOrderedProcedurePatientProcedureHistory> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Create the valid <see cref="Neo.Core.Qualifier"/> instance via the format specified
		/// returning the List of Instances, projecting the members of
		///  the database table "RelOrderedProcedurePatientProcedureHistory".
		///  </summary>
		/// <param name="qualifierFormat">string qualifier format.</param>
		/// <param name="parameters">List of parameters that is required.</param>
		/// <returns></returns>
		public IEntityObjectList<RelOrderedProcedurePatientProcedureHistory> Find(string qualifierFormat, params object[] parameters)
		{
			// The parameters are bound through the qualifier format rather than concatenated into
			// it.
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat,parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Fetch the list based on the specified Stored procedure and associated  arguments.
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<RelOrderedProcedurePatientProcedureHistory> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the base call returns a list typed for this entity.
			return (IEntityObjectList<RelOrderedProcedurePatientProcedureHistory>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// FindAll for RelOrderedProcedurePatientProcedureHistory.
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<RelOrderedProcedurePatientProcedureHistory> FindAllObjects()
		{
			return (IEntityObjectList<RelOrderedProcedurePatientProcedureHistory>) base.FindAllObjects();
		}

		/// <summary>
		/// Fetch the list based on the specified Stored procedure and associated  arguments.
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<RelOrderedProcedurePatientProcedureHistory> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory, and the name reflects that it is a
			// replacement rather than a plain fetch.
			return (IEntityObjectList<RelOrderedProcedurePatientProcedureHistory>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Create the valid <see cref="Neo.Core.Qualifier"/> instance via the format specified
		/// returning the List of instances limited to maximum items,  projecting the members of
		///  the database table "RelOrderedProcedurePatientProcedureHistory".
		///  </summary>
		/// <param name="limit">int maximum limit of the result.</param>
		/// <param name="qualifierFormat">string qualifier format.</param>
		/// <param name="parameters">List of parameters that is required.</param>
		/// <returns></returns>
		public IEntityObjectList<RelOrderedProcedurePatientProcedureHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat,parameters);
			// limit caps how many rows are returned; the filtering is done by the same formatted
			// qualifier that Find uses.
			return (IEntityObjectList<RelOrderedProcedurePatientProcedureHistory>) base.FindWithLimit(limit, q);
		}
	}
}
