using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for CppPatientInstructionFactory.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CppPatientInstructionFactory : ObjectFactoryTable<CppPatientInstruction>
	{
		public CppPatientInstructionFactory(ObjectContext context)  : base(context) {}

		// Creates new CppPatientInstruction object but does not add to objects collection
		public CppPatientInstruction CreateObject(Guid pkvalue)
		{
			// The key is wrapped in a one-element array because the table has a single Guid
			// primary key.
			return CreateObject(new object[] { pkvalue });
		}
		
		// Creates and replaces CppPatientInstruction object in objects collection
		public CppPatientInstruction ReplaceObject(Guid arg0)
		{
			// Reloads the object by key, replacing any copy already held in the objects
			// collection.
			return ReloadObject(new object[] {arg0});
		}
		
		// Finds or creates CppPatientInstruction object in the objects collection
		public CppPatientInstruction FindObject(Guid arg0)
		{
			return (CppPatientInstruction) FindObject(new object[] {arg0});
		}
		
		public IEntityObjectList<CppPatientInstruction> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		// Overload of Find that accepts qualifier parameters
		public IEntityObjectList<CppPatientInstruction> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters fill the placeholders in qualifierFormat to build the Qualifier before
			// the search.
			Qualifier qual =  Qualifier.Format(qualifierFormat, parameters);
			return Find(qual);
		}
		
		public IEntityObjectList<CppPatientInstruction> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<CppPatientInstruction>) base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<CppPatientInstruction> FindAllObjects()
		{
			return (IEntityObjectList<CppPatientInstruction>) base.FindAllObjects();        
		}
		
		public IEntityObjectList<CppPatientInstruction> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<CppPatientInstruction>) Context.ReplaceEntityList(sSPName, args);        
		}
		
		public IEntityObjectList<CppPatientInstruction> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			// At most limit objects matching the qualifier are returned.
			return (IEntityObjectList<CppPatientInstruction>) base.FindWithLimit(limit, qual);
		}
	}
}
