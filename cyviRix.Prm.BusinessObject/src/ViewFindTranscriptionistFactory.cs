/*
 * Typed front for the ObjectFactoryView base over ViewFindTranscriptionist. Each method forwards
 * to the base class or to the ObjectContext and casts the result to the view's entity or list
 * type. A cast throws InvalidCastException if the returned object is of another type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class ViewFindTranscriptionistFactory : ObjectFactoryView<ViewFindTranscriptionist>
    {
        public ViewFindTranscriptionistFactory( ObjectContext context )
            : base( context ) {
            }


        /// <summary>
        /// Removes old and reloads available ViewFindTranscriptionist from the database.
        /// </summary>
        /// <returns>ViewFindTranscriptionist or null</returns>
        public ViewFindTranscriptionist ReplaceObject(System.Guid arg0)
        {
            // The Guid is passed as the only value of a one-element key array to the base
            // ReloadObject.
            return (ViewFindTranscriptionist)base.ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// Finds a cached ViewFindTranscriptionist based on its PK
        /// </summary>
        /// <returns>Returns ViewFindTranscriptionist or null</returns>
        public ViewFindTranscriptionist FindObject(System.Guid arg0)
        {
            // Uses the same one-element key array as ReplaceObject.
            return (ViewFindTranscriptionist)base.FindObject(new object[] {arg0});
        }

        public IEntityObjectList<ViewFindTranscriptionist> Find(Qualifier q)
        {
            // Passes an already built Qualifier straight to the base class.
            return (IEntityObjectList<ViewFindTranscriptionist>)base.Find(q);
        }

        public IEntityObjectList<ViewFindTranscriptionist> Find( string qualifierFormat, params object[] parameters)
        {
            // Formats the qualifier first, then uses the same base Find as the Qualifier overload.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ViewFindTranscriptionist>)base.Find(q);
        }
        public IEntityObjectList<ViewFindTranscriptionist> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure name and arguments go to the base FindStoredProcedure
            // unchanged.
            return (IEntityObjectList<ViewFindTranscriptionist>)base.FindStoredProcedure(sSPName, args);
        }
        
        public IEntityObjectList<ViewFindTranscriptionist> FindAllObjects()
        {
            // Returns every row of the view through the base class, typed as a
            // ViewFindTranscriptionist list.
            return (IEntityObjectList<ViewFindTranscriptionist>)base.FindAllObjects();
        }

        public IEntityObjectList<ViewFindTranscriptionist> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through Context rather than the factory base, unlike the other methods here.
            return (IEntityObjectList<ViewFindTranscriptionist>)Context.ReplaceEntityList(sSPName, args);
        }
    }
}
