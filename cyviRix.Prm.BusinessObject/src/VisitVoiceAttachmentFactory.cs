/*
 * Typed front end to the generic table factory for voice attachments. Each method either wraps a
 * single Guid primary key in a one-element key array or casts the base result to the typed list
 * interface.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo;
    using Neo.Core;
    using Neo.Framework;
    using FrameworkEvents = global::Neo.Framework;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class VisitVoiceAttachmentFactory : ObjectFactoryTable<VisitVoiceAttachment>
    {
        public VisitVoiceAttachmentFactory(ObjectContext context)
            : base(context)
        {
        }

        #region Create

        /// <summary>
        /// Creates a new object for the given key. The key array has one element because the key is
        /// a single Guid.
        /// </summary>
        public VisitVoiceAttachment CreateObject( Guid pkvalue)
        {
            return base.CreateObject(new object[]{pkvalue});
        }



        #endregion

        #region Intrinsic Replace

        /// <summary>
        /// Replacing is done by reloading the object for the key through the base ReloadObject.
        /// </summary>
        public VisitVoiceAttachment ReplaceObject( Guid arg0)
        {
            return base.ReloadObject(new object[]{arg0});
        }



        #endregion

        #region Intrinsic Get

        public VisitVoiceAttachment FindObject( Guid arg0)
        {
            return base.FindObject(new object[]{arg0});
        }



        #endregion

        #region Query Methods

        public IEntityObjectList<VisitVoiceAttachment> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Qualifier.Format builds a Qualifier from the format string and parameters, which is then
        /// searched like Find(Qualifier).
        /// </summary>
        public IEntityObjectList<VisitVoiceAttachment> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure with the given arguments. The cast throws if the
        /// returned list does not implement the voice attachment list type.
        /// </summary>
        public IEntityObjectList<VisitVoiceAttachment> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<VisitVoiceAttachment>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<VisitVoiceAttachment> FindAllObjects()
        {
            return (IEntityObjectList<VisitVoiceAttachment>)base.FindAllObjects();
        }

        /// <summary>
        /// Unlike the other query methods, this one goes through the context rather than through
        /// the factory base.
        /// </summary>
        public IEntityObjectList<VisitVoiceAttachment> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<VisitVoiceAttachment>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// limit is passed together with the formatted qualifier to the base FindWithLimit.
        /// </summary>
        public IEntityObjectList<VisitVoiceAttachment> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<VisitVoiceAttachment>)base.FindWithLimit(limit, q);
        }
        #endregion
    } // End of class
} // End of namespace
