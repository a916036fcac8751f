/*
 * A typed factory for HL7MappedField entities in one ObjectContext. Each method forwards to
 * ObjectFactoryTable or the context and returns the result typed as HL7MappedField or as a list of
 * them.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Linq.Expressions;
	using Neo.Framework;
	using Neo.Core;
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class HL7MappedFieldFactory : ObjectFactoryTable<HL7MappedField>
	{
		public HL7MappedFieldFactory(ObjectContext context) : base(context)
		{
		}

		public new HL7MappedField CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		
		public new HL7MappedField ReplaceObject(System.Guid arg0) 
		{
			// Replacing is done by reloading the object with this key through the base
			// ReloadObject.
			return base.ReloadObject(arg0); 
		}
		
		public new HL7MappedField FindObject(System.Guid arg0) 
		{
			return base.FindObject(arg0); 
		}

		public new IEntityObjectList<HL7MappedField> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		public new IEntityObjectList<HL7MappedField> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are built into a Qualifier, then the search
			// runs as in Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public new IEntityObjectList<HL7MappedField> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure runs by name through FindStoredProcedure, and its result is
			// cast to the typed list.
			return (IEntityObjectList<HL7MappedField>)base.FindStoredProcedure(sSPName, args);
		}
		
		public new IEntityObjectList<HL7MappedField> FindAllObjects()
		{
			return (IEntityObjectList<HL7MappedField>)base.FindAllObjects();
		}
		
		public new IEntityObjectList<HL7MappedField> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context's ReplaceEntityList rather than a factory base method.
			return (IEntityObjectList<HL7MappedField>)base.Context.ReplaceEntityList(sSPName, args);
		}
		
		public new IEntityObjectList<HL7MappedField> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The qualifier is built the same way as in Find, and limit is passed to the base
			// FindWithLimit together with it.
			return(IEntityObjectList<HL7MappedField>)base.FindWithLimit(limit, q);
		}
	}
}
