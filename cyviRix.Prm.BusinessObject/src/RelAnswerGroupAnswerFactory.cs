/*
 * Gives typed RelAnswerGroupAnswer access to the generic table factory: each method forwards to an
 * ObjectFactoryTable or context call and casts or wraps the result, so callers get
 * RelAnswerGroupAnswer instances and lists without casting. Single-object lookups take the one
 * Guid primary-key value.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This implements the RelAnswerGroupAnswerFactory functionality
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelAnswerGroupAnswerFactory : ObjectFactoryTable<RelAnswerGroupAnswer>
	{
		public RelAnswerGroupAnswerFactory(ObjectContext context) : base(context)
		{
		}

		public new RelAnswerGroupAnswer CreateObject(Guid pkvalue)
		{
			// Wraps the key in a one-element array, matching the single-column primary key.
			return base.CreateObject(new object[] { pkvalue });
		}

		public new RelAnswerGroupAnswer ReplaceObject(Guid arg0)
		{
			// Forwards to ReloadObject; the as cast yields null if the result is not a
			// RelAnswerGroupAnswer.
			return base.ReloadObject(arg0) as RelAnswerGroupAnswer;
		}

		public new RelAnswerGroupAnswer FindObject(Guid arg0)
		{
			return base.FindObject(arg0) as RelAnswerGroupAnswer;
		}

		public new IEntityObjectList<RelAnswerGroupAnswer> Find(Qualifier q)
		{
			return base.Find(q);
		}
	
		public IEntityObjectList<RelAnswerGroupAnswer> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds a Qualifier from the format string and parameters, then reuses the typed Find
			// above.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		public IEntityObjectList<RelAnswerGroupAnswer> FetchEntityList( string sSPName, params object[] args ) 
		{
			return base.FindStoredProcedure(sSPName, args) as IEntityObjectList<RelAnswerGroupAnswer>;			
		}

		public new IEntityObjectList<RelAnswerGroupAnswer> FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<RelAnswerGroupAnswer>;
		}

		public IEntityObjectList<RelAnswerGroupAnswer> ReplaceEntityList( string sSPName, params object[] args )
		{
			return base.Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<RelAnswerGroupAnswer>;
		}
		
		public IEntityObjectList<RelAnswerGroupAnswer> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Same qualifier building as Find, with the row limit passed on to the inherited
			// FindWithLimit.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return FindWithLimit(limit, q) as IEntityObjectList<RelAnswerGroupAnswer>;
		}
	}
}
