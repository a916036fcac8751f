/*
 * Gives typed access to RelPatientProviderCDAFormatting entities in a context. Each method
 * forwards to the generic table factory or the context and casts the result to this entity type.
 * Single-object calls take the Guid key. List queries accept either a Qualifier or a format string
 * with parameters, which Qualifier.Format turns into one.
 */
using Neo.Core;
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Core = Neo.Core;
    using Neo.Framework;

	[ExcludeFromCodeCoverage]
    public class RelPatientProviderCDAFormattingFactory : ObjectFactoryTable<RelPatientProviderCDAFormatting>
    {
    	public RelPatientProviderCDAFormattingFactory(Core.ObjectContext context) : base(context) {} 
   	    public RelPatientProviderCDAFormatting CreateObject(System.Guid pkvalue)
        {
            // The key goes in as a one-element array, matching the single primary-key column.
            return (RelPatientProviderCDAFormatting) base.CreateObject(new object[]{pkvalue});
        }
        public RelPatientProviderCDAFormatting ReplaceObject(System.Guid arg0)
        {
            // Despite its name, this reloads the object by key through ReloadObject.
            return (RelPatientProviderCDAFormatting) base.ReloadObject(new object[]{arg0});
        }
        public RelPatientProviderCDAFormatting FindObject(System.Guid arg0)
        {
		    // Unlike CreateObject and ReplaceObject, the Guid is passed directly rather than
		    // wrapped in an array.
		    return (RelPatientProviderCDAFormatting) base.FindObject(arg0);
        }
        public IEntityObjectList<RelPatientProviderCDAFormatting> Find(Core.Qualifier q)
        {
            return base.Find(q);
        }
		public IEntityObjectList<RelPatientProviderCDAFormatting> Find(string qualifierFormat, params object[] parameters)
        {
			Core.Qualifier q = Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        public IEntityObjectList<RelPatientProviderCDAFormatting> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with args and casts its result to the typed list.
            return (IEntityObjectList<RelPatientProviderCDAFormatting>)FindStoredProcedure(sSPName, args);
        }
        public IEntityObjectList<RelPatientProviderCDAFormatting> FindAllObjects()
        {
            return (IEntityObjectList<RelPatientProviderCDAFormatting>)base.FindAllObjects();
        }
   	    public IEntityObjectList<RelPatientProviderCDAFormatting> ReplaceEntityList(string sSPName, params object[] args)
		{
	 	    // Goes through the context rather than through this factory's base class.
	 	    return (IEntityObjectList<RelPatientProviderCDAFormatting>)Context.ReplaceEntityList(sSPName, args);
    	}
  	    public IEntityObjectList<RelPatientProviderCDAFormatting> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Core.Qualifier q = Core.Qualifier.Format(qualifierFormat, parameters);
			// Builds the qualifier the same way as Find, then passes limit along with it to the
			// base query.
			return (IEntityObjectList<RelPatientProviderCDAFormatting>) base.FindWithLimit(limit, q);
		}
    }
}
