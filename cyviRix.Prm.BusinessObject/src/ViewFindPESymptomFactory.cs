/*
 * Gives typed access to ViewFindPESymptom objects through one ObjectContext. Each method forwards
 * to the ObjectFactoryView base, or to the context, and casts the untyped list result to the
 * ViewFindPESymptom list type.
 */
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class ViewFindPESymptomFactory : ObjectFactoryView<ViewFindPESymptom>
	{
		public ViewFindPESymptomFactory(ObjectContext context) : base(context)
		{
		}

        public ViewFindPESymptom	ReplaceObject(System.Guid arg0)
		{
           	// Wraps the single Guid in a one-element key array, which is the form the base reload
           	// takes; the map declares one key column, RelPETemplateSymptomUid.
           	return base.ReloadObject(new object[]{arg0});
		}

		public ViewFindPESymptom FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[]{arg0});
        }

		public IEntityObjectList<ViewFindPESymptom> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ViewFindPESymptom> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds the qualifier from the format and its parameters first, then runs the same
			// base query as Find(Qualifier).
			Qualifier	q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ViewFindPESymptom> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewFindPESymptom>)base.FindStoredProcedure(sSPName, args);
		}


        public IEntityObjectList<ViewFindPESymptom> FindAllObjects()
        {
            return (IEntityObjectList<ViewFindPESymptom>)base.FindAllObjects();
        }

        public IEntityObjectList<ViewFindPESymptom> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes straight to the context rather than the factory base, passing the procedure
            // name and its arguments.
            return (IEntityObjectList<ViewFindPESymptom>)base.Context.ReplaceEntityList(sSPName, (object[])args);
        }
  
	}
}
