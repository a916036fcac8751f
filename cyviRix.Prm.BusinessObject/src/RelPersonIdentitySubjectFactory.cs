/*
 * Typed entry point for loading, creating and querying RelPersonIdentitySubject objects through an
 * ObjectContext. Each method adapts a base ObjectFactoryTable call: it wraps the single Guid key
 * in a one-element object array, turns a format string into a Qualifier, or casts the untyped base
 * result to a list typed to RelPersonIdentitySubject.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
    
    
    [ExcludeFromCodeCoverage()]
    public class RelPersonIdentitySubjectFactory : ObjectFactoryTable<RelPersonIdentitySubject>
    {
        #region Construction

        public RelPersonIdentitySubjectFactory(ObjectContext context)
            : base(context)
        {
		}

        #endregion

        #region Factory Methods

        /// <summary>
        /// The base methods take keys as object arrays, and a single Guid means one key column.
        /// </summary>
        public RelPersonIdentitySubject CreateObject(Guid pkvalue)
        {
            return base.CreateObject( new object[] { pkvalue } );
        }
		
		/// <summary>
		/// Despite the Replace name, this forwards to the base ReloadObject with the same
		/// one-element key array.
		/// </summary>
		public RelPersonIdentitySubject ReplaceObject(Guid arg0)
        {
            return base.ReloadObject( new object[] { arg0 } );
        }

        public RelPersonIdentitySubject FindObject(System.Guid arg0)
        {
            return (RelPersonIdentitySubject)base.FindObject( new object[] { arg0 } );
        }
		
        public IEntityObjectList<RelPersonIdentitySubject> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds the Qualifier from the format and its arguments, then searches exactly as
        /// Find(Qualifier) does.
        /// </summary>
        public IEntityObjectList<RelPersonIdentitySubject> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return base.Find( q );
        }

        public IEntityObjectList<RelPersonIdentitySubject> FetchEntityList(string sSPName, params object[] args)
        {
            // The cast throws InvalidCastException if the stored procedure result is not a list of
            // this type.
            return (IEntityObjectList<RelPersonIdentitySubject>)FindStoredProcedure( sSPName, args );
        }
		
		public IEntityObjectList<RelPersonIdentitySubject> FindAllObjects()
		{
			return (IEntityObjectList<RelPersonIdentitySubject>)base.FindAllObjects();
		}

        public IEntityObjectList<RelPersonIdentitySubject> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather
            // than this factory.
            return (IEntityObjectList<RelPersonIdentitySubject>)Context.ReplaceEntityList( sSPName, args );
        }

        public IEntityObjectList<RelPersonIdentitySubject> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The limit is passed unchanged to the base FindWithLimit, together with the formatted
            // qualifier.
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return (IEntityObjectList<RelPersonIdentitySubject>)base.FindWithLimit( limit, q );
        }

        #endregion
    }
}
