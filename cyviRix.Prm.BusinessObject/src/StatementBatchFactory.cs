/*
 * Gives typed access to StatementBatch objects over the generic table factory. Each method either
 * wraps the single Guid key in an object array or formats a qualifier, then passes the call to the
 * base class or the context. Results come back cast to the StatementBatch list or entity type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class StatementBatchFactory : ObjectFactoryTable<StatementBatch>
	{
		
		public StatementBatchFactory(ObjectContext context)
			: base(context)
		{
		}
        
		public StatementBatch CreateObject(Guid pkvalue)
		{
			// A one-element array matches the map's single primary-key column.
			return base.CreateObject(new object[]{pkvalue});
		}
		
		public StatementBatch ReplaceObject(Guid arg0)
		{
			// This reloads the object by key through the base ReloadObject.
			return base.ReloadObject(new object[]{arg0});
		}
		
		public StatementBatch FindObject(Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}
		
		public IEntityObjectList<StatementBatch> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public new IEntityObjectList<StatementBatch> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters become a Qualifier before the search, and the new
			// keyword hides the base overload with the same signature.
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier);			
		}
		
		public IEntityObjectList<StatementBatch> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure's result is cast to a StatementBatch list.
			return (IEntityObjectList<StatementBatch>) this.FindStoredProcedure(sSPName, args);
		}

       public new IEntityObjectList<StatementBatch> FindAllObjects()
		{
			return (IEntityObjectList<StatementBatch>)base.FindAllObjects();
		}
		
		public IEntityObjectList<StatementBatch> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This call goes through the context rather than through this factory.
			return (IEntityObjectList<StatementBatch>)Context.ReplaceEntityList(sSPName, args);
		}
		
		public IEntityObjectList<StatementBatch> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed through to cap the number of objects returned.
			return (IEntityObjectList<StatementBatch>)base.FindWithLimit(limit, qualifier);
		}
	}
}
