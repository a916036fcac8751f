/*
 * Typed entry point for loading RelPQRIMeasurePQRIGroup rows in an ObjectContext. Each method
 * forwards to the generic ObjectFactoryTable or to the context. Keys are passed as a one-element
 * object array, and untyped results are cast back to IEntityObjectList of this entity.
 */
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Object Factory class used to create/load objects of type cyviRix.Prm.BusinessObject.RelPQRIMeasurePQRIGroup.
	/// </summary>
	/// <seealso cref="cyviRix.Prm.BusinessObject.RelPQRIMeasurePQRIGroup"/>
	/// <seealso cref="cyviRix.Prm.BusinessObject.RelPQRIMeasurePQRIGroupMap"/>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelPQRIMeasurePQRIGroupFactory : global::Neo.Framework.ObjectFactoryTable<RelPQRIMeasurePQRIGroup>
	{	
		public RelPQRIMeasurePQRIGroupFactory(global::Neo.Core.ObjectContext context) : base(context)
		{
		}

		public new RelPQRIMeasurePQRIGroup CreateObject(global::System.Guid pkvalue)
		{
			// The one-element array matches the map's single primary key column,
			// RelPQRIMeasurePQRIGroupUid.
			return base.CreateObject(new object[] { pkvalue });
		}

		public RelPQRIMeasurePQRIGroup ReplaceObject(global::System.Guid arg0)
		{
			// Replacing is done through the base ReloadObject, using the same one-element key
			// array as the other key lookups.
			return base.ReloadObject(new object[]{arg0});
		}

		public new RelPQRIMeasurePQRIGroup FindObject(global::System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}

        public new global::Neo.Core.IEntityObjectList<RelPQRIMeasurePQRIGroup> Find(global::Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }	

        public new global::Neo.Core.IEntityObjectList<RelPQRIMeasurePQRIGroup> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters become a Qualifier first, so this overload ends
            // in the same base Find as the overload above.
            global::Neo.Core.Qualifier q = global::Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
	
		public new global::Neo.Core.IEntityObjectList<RelPQRIMeasurePQRIGroup> FetchEntityList(string sSPName, params object[] args)
		{
			// The explicit cast throws InvalidCastException if the stored procedure result is not
			// a list of this entity.
			return (global::Neo.Core.IEntityObjectList<RelPQRIMeasurePQRIGroup>)base.FindStoredProcedure(sSPName, args);
		}

        public new global::Neo.Core.IEntityObjectList<RelPQRIMeasurePQRIGroup> FindAllObjects()
        {
            return (global::Neo.Core.IEntityObjectList<RelPQRIMeasurePQRIGroup>)base.FindAllObjects();
        }

		public global::Neo.Core.IEntityObjectList<RelPQRIMeasurePQRIGroup> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other list methods, this one goes through the Context rather than the
			// base factory.
			return (global::Neo.Core.IEntityObjectList<RelPQRIMeasurePQRIGroup>)Context.ReplaceEntityList(sSPName, args);
		}
		
        public new global::Neo.Core.IEntityObjectList<RelPQRIMeasurePQRIGroup> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            global::Neo.Core.Qualifier q = global::Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (global::Neo.Core.IEntityObjectList<RelPQRIMeasurePQRIGroup>)base.FindWithLimit(limit, q);
        }
    }
}
