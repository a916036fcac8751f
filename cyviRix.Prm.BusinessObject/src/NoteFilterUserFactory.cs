/*
 * Typed front end to ObjectFactoryTable for NoteFilterUser objects. Each method passes its
 * arguments to the generic base or to the ObjectContext and casts the result to NoteFilterUser
 * types.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// An EntityObjectFactory for NoteFilterUser objects.
	/// To customize, override this object in NoteFilterUser.
	/// </summary>
    [ExcludeFromCodeCoverage]
    public class NoteFilterUserFactory : ObjectFactoryTable<NoteFilterUser>
	{
        #region Constructors

        public NoteFilterUserFactory(ObjectContext context) : base(context) { }

		#endregion

        #region Methods

        /// <summary>
        /// The single Guid is wrapped in a one-element key array because the primary key has one
        /// column.
        /// </summary>
        public NoteFilterUser CreateObject(System.Guid pkvalue) { return base.CreateObject(new object[]{pkvalue}); }
       
        /// <summary>
        /// Delegates to ReloadObject with the same one-element key.
        /// </summary>
        public NoteFilterUser ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] {arg0});
        }
        public NoteFilterUser FindObject(System.Guid arg0) { return (NoteFilterUser)base.FindObject(arg0); }
        public IEntityObjectList<NoteFilterUser> Find(Qualifier q) { return base.Find(q); }
        /// <summary>
        /// The format string and its parameters become a Qualifier through Qualifier.Format before
        /// the search runs.
        /// </summary>
        public IEntityObjectList<NoteFilterUser> Find(string qualifierFormat, params object[] parameters)
        {
            var qual = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qual);
        }
        /// <summary>
        /// Loads the list through the named stored procedure, using the base class's
        /// FindStoredProcedure.
        /// </summary>
        public IEntityObjectList<NoteFilterUser> FetchEntityList(string sSPName, params object[] args) {return (IEntityObjectList<NoteFilterUser>)base.FindStoredProcedure(sSPName, args);}
        public IEntityObjectList<NoteFilterUser> FindAllObjects() {return (IEntityObjectList<NoteFilterUser>)base.FindAllObjects();}
        
		/// <summary>
		/// This goes through the Context rather than the factory base.
		/// </summary>
		public IEntityObjectList<NoteFilterUser> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<NoteFilterUser>)Context.ReplaceEntityList(sSPName, args);
		}

        /// <summary>
        /// Works like Find, with the row limit passed on to the base.
        /// </summary>
        public IEntityObjectList<NoteFilterUser> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            var qual = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<NoteFilterUser>)base.FindWithLimit(limit, qual);
        }

		#endregion

	}

}
