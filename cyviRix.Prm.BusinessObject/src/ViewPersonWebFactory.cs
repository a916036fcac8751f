/*
 * Looks up, reloads and lists ViewPersonWeb objects for an ObjectContext, narrowing the base
 * factory's untyped results to the typed list interface. Single-object lookups pass one Guid as a
 * one-element key array. Qualifier searches and stored procedure fetches go through the base
 * class, while ReplaceEntityList goes through the context instead.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewPersonWebFactory : ObjectFactoryView<ViewPersonWeb>
    {
        public ViewPersonWebFactory(ObjectContext context) : base(context){}

        /// <summary>
        /// Wraps the Guid in a one-element key array and asks the base class to reload that object.
        /// </summary>
        public ViewPersonWeb ReplaceObject(System.Guid arg0)
        {
            return this.ReloadObject
                (new object[] {arg0});
        }

        public new ViewPersonWeb FindObject(System.Guid arg0)
        {
            return  base.FindObject(new object[]{arg0});
        }

        public new IEntityObjectList<ViewPersonWeb> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and arguments, then goes through the typed
        /// Find above.
        /// </summary>
        public new IEntityObjectList<ViewPersonWeb> Find(string qualifierFormat, params Object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return this.Find(q);
        }

        #region Stored Procedure Factory methods

		/// <summary>
		/// This returns IEntityObjectList<ViewPersonWeb>.
		/// </summary>
		/// <returns>IEntityObjectList<ViewPersonWeb></returns>
		public IEntityObjectList<ViewPersonWeb> FetchEntityList(string sSPName, params Object[] args)
		{
			// The cast throws InvalidCastException if the procedure's result is a non-null object
			// that is not an IEntityObjectList<ViewPersonWeb>.
			return (IEntityObjectList<ViewPersonWeb>)this.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewPersonWeb> FindAllObjects()
		{
			return (IEntityObjectList<ViewPersonWeb>) base.FindAllObjects();
		}




        /// <summary>
        /// This returns IEntityObjectList<ViewPersonWeb>.
        /// </summary>
        public IEntityObjectList<ViewPersonWeb> ReplaceEntityList(string sSPName, params Object[] args)
        {
        	// Goes through the context rather than the factory base, and casts the result the same
        	// way as FetchEntityList.
        	return (IEntityObjectList<ViewPersonWeb>) this.Context.ReplaceEntityList(sSPName,  args);
        }

        #endregion
    }
}
