/*
 * Gives typed access to Patient objects keyed by a single Guid, on top of
 * ObjectFactoryTable<Patient>. The Guid methods wrap the key in a one-element object array so the
 * base key-array overloads do the creation, reload and lookup. The query methods turn a format
 * string and its arguments into a Qualifier, or pass a stored procedure name through, and cast the
 * untyped base results to IEntityObjectList<Patient>. All work runs through the ObjectContext
 * given to the constructor.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    using Neo.Core;
    using Neo.Framework;
    
	///<summary>
	/// There are no comments for Patient in the schema.
	///</summary>
    [ExcludeFromCodeCoverage]
	public class PatientFactory : ObjectFactoryTable<Patient>
	{
		public PatientFactory(ObjectContext context) : base(context)
		{
		}
		public Patient CreateObject(System.Guid pkvalue)
		{
			// This resolves to the object-array overload, not to this method, because an object
			// array does not match the Guid parameter.
			return this.CreateObject(new object[] { pkvalue });
		}
		public Patient ReplaceObject(System.Guid arg0)
		{
			return this.ReloadObject(new object[] {arg0});
		}
		public Patient FindObject(System.Guid arg0)
		{
			return this.FindObject(new object[] {arg0,});
		}
		public IEntityObjectList<Patient> Find(Qualifier q)
        {        
            return base.Find(q);
        }
		public IEntityObjectList<Patient> Find(string qualifierFormat, params object[] parameters)
        {        
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
		public IEntityObjectList<Patient> FetchEntityList(string sSPName, params object[] args)
        { 
            // The cast throws InvalidCastException if the stored procedure result is not a Patient
            // list.
            return (IEntityObjectList<Patient>)FindStoredProcedure(sSPName, args);
        }
        public IEntityObjectList<Patient> FindAllObjects()
        {
            return (IEntityObjectList<Patient>)base.FindAllObjects();
        }
        public IEntityObjectList<Patient> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<Patient>)Context.ReplaceEntityList(sSPName,args);
        }   
		public IEntityObjectList<Patient> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {        
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<Patient>) base.FindWithLimit(limit, q);
        }
	}
}
