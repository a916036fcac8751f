/*
 * Gives typed access to RelFinancialCenterSuperbillStatus objects through a table-backed factory
 * bound to one ObjectContext. Each method wraps a general base call or a context call and casts
 * the result to the entity type or its typed list. The keyed methods pack the single Guid key into
 * a one-element object array.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelFinancialCenterSuperbillStatusFactory : ObjectFactoryTable<RelFinancialCenterSuperbillStatus>
	{
		#region Constructors
		public RelFinancialCenterSuperbillStatusFactory(ObjectContext context) : base(context) 
		{			
		}
		#endregion
		
		
		#region Public Methods

		public RelFinancialCenterSuperbillStatus CreateObject(Guid pkvalue)
		{
			// The Guid is passed as the single primary key value of the new object.
			return (RelFinancialCenterSuperbillStatus)CreateObject(new object[] {pkvalue});
		}
		
		public RelFinancialCenterSuperbillStatus ReplaceObject(Guid arg0)
		{
			// This delegates to ReloadObject with the key, so the row is read again rather than
			// taken as it is.
			return (RelFinancialCenterSuperbillStatus)ReloadObject(new object[] { arg0 });
		}
		
		public new RelFinancialCenterSuperbillStatus FindObject(Guid arg0)
		{
			return (RelFinancialCenterSuperbillStatus)base.FindObject(new object[] {arg0});
		}

		public new IEntityObjectList<RelFinancialCenterSuperbillStatus> Find(Qualifier q)
        {
            return (IEntityObjectList<RelFinancialCenterSuperbillStatus>)base.Find(q);
        }
		
		public new IEntityObjectList<RelFinancialCenterSuperbillStatus> Find(string qualifierFormat, params object[] parameters)
		{
            // The format string and its parameters are turned into a Qualifier before the base
            // search runs.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelFinancialCenterSuperbillStatus>)base.Find(q);
		}

        public  IEntityObjectList<RelFinancialCenterSuperbillStatus> FetchEntityList(String sSPName, params Object[] args)
		{
			// Runs the named stored procedure with the given arguments and casts the result to a
			// typed list.
			return (IEntityObjectList<RelFinancialCenterSuperbillStatus>)base.FindStoredProcedure(sSPName, args);
		}
		public new IEntityObjectList<RelFinancialCenterSuperbillStatus> FindAllObjects()
		{
			return (IEntityObjectList<RelFinancialCenterSuperbillStatus>)base.FindAllObjects();
		}
		
		public IEntityObjectList<RelFinancialCenterSuperbillStatus> ReplaceEntityList(String sSPName, params Object[] args)
        {
			// This goes through Context.ReplaceEntityList rather than the base factory, passing
			// the procedure name and arguments unchanged.
			return (IEntityObjectList<RelFinancialCenterSuperbillStatus>)Context.ReplaceEntityList(sSPName, args);
        }
		
		public new IEntityObjectList<RelFinancialCenterSuperbillStatus> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit is passed to the base search together with the qualifier built from the
			// format string.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelFinancialCenterSuperbillStatus>)base.FindWithLimit(limit, q);
		}
		#endregion // Public Methods


	}
}
