/*
 * Typed front end over ObjectFactoryTable for ListAdmissionType: each method puts its arguments in
 * the form the base expects, a single Guid key in a one-element object array or a format string
 * with parameters in a Qualifier, and returns the base result as ListAdmissionType or its typed
 * list interface.
 */
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
   	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ListAdmissionTypeFactory : ObjectFactoryTable<ListAdmissionType>
	{
		public ListAdmissionTypeFactory(ObjectContext context) : base(context) {}
		
		/// <summary>
		/// The key array holds only AdmissionTypeUid, the single primary-key column the map
		/// declares.
		/// </summary>
		public ListAdmissionType CreateObject(System.Guid pkvalue) 
		{
		   return base.CreateObject(new object[] { pkvalue });
		}		

		/// <summary>
		/// Delegates to base.ReloadObject with the same one-element key array.
		/// </summary>
		public new ListAdmissionType ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public ListAdmissionType FindObject(System.Guid arg0)
		{
			return base.FindObject( new object[] { arg0} );
		}

		public IEntityObjectList<ListAdmissionType> Find(Qualifier q) {
			return base.Find(q);
		}
		
		public new IEntityObjectList<ListAdmissionType> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
         }

		public IEntityObjectList<ListAdmissionType> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast goes through object, so a result that does not implement the typed list
			// interface fails at run time with InvalidCastException rather than at compile time.
			return (IEntityObjectList<ListAdmissionType>)(object)base.FindStoredProcedure(sSPName, args);
		}

        public new IEntityObjectList<ListAdmissionType> FindAllObjects()
        {
            return (IEntityObjectList<ListAdmissionType>)(object)base.FindAllObjects();
        }

		public new IEntityObjectList<ListAdmissionType> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListAdmissionType>)(object)base.Context.ReplaceEntityList(sSPName, args);
		}       

		public new IEntityObjectList<ListAdmissionType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListAdmissionType>)(object)base.FindWithLimit(limit, q);
 		}
	}
}
