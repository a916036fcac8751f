/*
 * Typed front end over the generic table factory for RelChargeTicketCategorySO rows, bound to one
 * ObjectContext at construction. Each lookup does one of two things before handing off: it wraps
 * its Guid key in a one-element object array, or it turns a format string and its arguments into a
 * Qualifier. It then calls the base factory or the context and casts the untyped result to the
 * entity or its list type.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
    using Neo.Core.Util;
	using Neo.Framework;
	
	/// <summary>
	/// Factory object to allow typesafe operation on the table RelChargeTicketCategorySO
	/// </summary>
    [ExcludeFromCodeCoverage]
    public class RelChargeTicketCategorySOFactory : ObjectFactoryTable<RelChargeTicketCategorySO>
    {
        
		public RelChargeTicketCategorySOFactory(ObjectContext context) : base(context) {}
		/// <summary>
		/// Pkvalue is the System.Guid type and it represents RelChargeTicketCategorySOUid.
		/// </summary>
		public RelChargeTicketCategorySO CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}

        public RelChargeTicketCategorySO ReplaceObject(System.Guid arg0)
        {
            // Goes through the base ReloadObject, not FindObject, and passes the same one-element
            // key array that CreateObject builds.
            return base.ReloadObject(new object[]{arg0});
        }

        public new RelChargeTicketCategorySO FindObject(System.Guid arg0)
        {
            return (RelChargeTicketCategorySO) FindObject(new object[]{arg0});
        }

		public new IEntityObjectList<RelChargeTicketCategorySO> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<RelChargeTicketCategorySO> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format builds the qualifier from the format and its arguments. The result
			// then goes to the same base Find that the Qualifier overload uses.
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qual);
		}

		public IEntityObjectList<RelChargeTicketCategorySO> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelChargeTicketCategorySO>) FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<RelChargeTicketCategorySO> FindAllObjects()
		{
			return (IEntityObjectList<RelChargeTicketCategorySO>) base.FindAllObjects();
		}

		public IEntityObjectList<RelChargeTicketCategorySO> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the shared Context rather than the
			// factory. The procedure name and arguments are passed on unchanged.
			return (IEntityObjectList<RelChargeTicketCategorySO>) Context.ReplaceEntityList(sSPName, args);
		}

        public IEntityObjectList<RelChargeTicketCategorySO> FindWithLimit(int limit, string qualifierFormat, 
                                                                        params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelChargeTicketCategorySO>) FindWithLimit(limit, q);
        }
    } // end of class RelChargeTicketCategorySOFactory
}
