/*
 * Gives a strongly typed front for VoiceAttachment over ObjectFactoryTable, bound to one
 * ObjectContext. Each method forwards to a base or context call and returns its result typed as
 * VoiceAttachment or IEntityObjectList<VoiceAttachment>.
 */
#pragma warning disable CS1591
using System;

using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class VoiceAttachmentFactory : ObjectFactoryTable<VoiceAttachment>
    {
        public VoiceAttachmentFactory ( ObjectContext context ) : base( context ) { }

        #region CreateObject
        public VoiceAttachment CreateObject ( System.Guid pkvalue )
        {
            return base.CreateObject ( pkvalue );
        }

        /// <summary>
        /// Delegates to the base ReloadObject for the given key.
        /// </summary>
        public VoiceAttachment ReplaceObject ( System.Guid arg0 )
        {
            return base.ReloadObject ( arg0 );
        }

        public VoiceAttachment FindObject ( System.Guid arg0 )
        {

            return base.FindObject ( arg0 );
        }

        public IEntityObjectList<VoiceAttachment> Find ( Qualifier q )
        {
            return base.Find ( q );
        }

        /// <summary>
        /// Builds a Qualifier from the format string and its parameters, then takes the same query
        /// path as Find(Qualifier).
        /// </summary>
        public IEntityObjectList<VoiceAttachment> Find ( string qualifierFormat, params object[] parameters )
        {
            Qualifier q = Qualifier.Format ( qualifierFormat, parameters );
            return base.Find ( q );
        }

        /// <summary>
        /// The base result is cast, so a result that is not an
        /// IEntityObjectList&lt;VoiceAttachment&gt; throws InvalidCastException.
        /// </summary>
        public IEntityObjectList<VoiceAttachment> FetchEntityList ( string sSPName, params object[] args )
        {
            return (IEntityObjectList<VoiceAttachment>)base.FindStoredProcedure ( sSPName, args );
        }

        public IEntityObjectList<VoiceAttachment> FindAllObjects ()
        {
            return base.FindAllObjects ();
        }
        /// <summary>
        /// Goes through the context rather than this factory, then casts the result as
        /// FetchEntityList does.
        /// </summary>
        public IEntityObjectList<VoiceAttachment> ReplaceEntityList ( string sSPName, params object[] args )
        {
            return (IEntityObjectList<VoiceAttachment>)base.Context.ReplaceEntityList ( sSPName, args );
        }

        /// <summary>
        /// The limit and the formatted qualifier are both handed to the base FindWithLimit.
        /// </summary>
        public IEntityObjectList<VoiceAttachment> FindWithLimit ( int limit, string qualifierFormat, params object[] parameters )
        {
            Qualifier q = Qualifier.Format ( qualifierFormat, parameters );
            return (IEntityObjectList<VoiceAttachment>)base.FindWithLimit ( limit, q );
        }
        #endregion
        
    }
}
#pragma warning restore CS1591
