/*
 * Typed entry point for loading, creating and querying RelMessageVoiceAttachment objects within
 * one ObjectContext. Each method delegates to ObjectFactoryTable or the context. Key-based calls
 * wrap the Guid in a one-element array because the table's primary key has the single column
 * RelMessageVoiceAttachmentUid. Query methods build a Qualifier from a format string, and their
 * results are cast to the typed list.
 */
using System;
using System.Data.SqlTypes;
using log4net;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelMessageVoiceAttachmentFactory : ObjectFactoryTable<RelMessageVoiceAttachment>
    {
        public RelMessageVoiceAttachmentFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// The key array has one element, matching the single primary-key column declared in the
        /// map.
        /// </summary>
        public RelMessageVoiceAttachment CreateObject (System.Guid pkvalue)
        {
		        return base.CreateObject(new object[] {  pkvalue });
	        }

        /// <summary>
        /// Despite its name, this calls ReloadObject with the same one-element key array.
        /// </summary>
        public RelMessageVoiceAttachment ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }

        public RelMessageVoiceAttachment FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        public IEntityObjectList<RelMessageVoiceAttachment> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// The format string and parameters go through Qualifier.Format, and the resulting
        /// Qualifier is passed to the Qualifier overload of Find.
        /// </summary>
        public IEntityObjectList<RelMessageVoiceAttachment> Find(string qualifierFormat, params object[] parameters) {
    		
		    Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		    return Find(q);
        }
            
        public IEntityObjectList<RelMessageVoiceAttachment> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<RelMessageVoiceAttachment>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<RelMessageVoiceAttachment> FindAllObjects()
        {
            return (IEntityObjectList<RelMessageVoiceAttachment>)base.FindAllObjects(); 
        }

        /// <summary>
        /// Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather than
        /// the factory. The result is cast to the typed list.
        /// </summary>
        public IEntityObjectList<RelMessageVoiceAttachment> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<RelMessageVoiceAttachment>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// The qualifier is built the same way as in Find, and limit is passed on to the base
        /// FindWithLimit.
        /// </summary>
        public IEntityObjectList<RelMessageVoiceAttachment> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat,parameters);
            return (IEntityObjectList<RelMessageVoiceAttachment>)base.FindWithLimit(limit, q);
        }

	    
    }
}
