/*
 * Typed layer over ObjectFactoryTable for Transcriptionist. Each method puts its arguments in the
 * form the generic base expects, either a one-element key array holding the PersonUid Guid or a
 * Qualifier built from a format string. List results are cast to the typed list interface before
 * being returned.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage] 
	public class TranscriptionistFactory : ObjectFactoryTable<Transcriptionist>
	{
        public TranscriptionistFactory(ObjectContext context) : base(context) {}


		public Transcriptionist CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}
		
		/// <summary>
		/// Passes the same one-element key array as FindObject, but to base.ReloadObject.
		/// </summary>
		public Transcriptionist ReplaceObject(Guid  arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}
		
		public Transcriptionist FindObject(Guid  arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<Transcriptionist> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Qualifier.Format puts the parameters into the format string, then the Qualifier overload
		/// runs the query.
		/// </summary>
		public IEntityObjectList<Transcriptionist> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}


		public IEntityObjectList<Transcriptionist> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<Transcriptionist>)base.FindStoredProcedure(sSPName, args);
        }

		public IEntityObjectList<Transcriptionist> FindAllObjects()
		{
            return (IEntityObjectList<Transcriptionist>)base.FindAllObjects();
		}

        /// <summary>
        /// Unlike the other list methods, this calls Context.ReplaceEntityList instead of the
        /// factory base.
        /// </summary>
        public IEntityObjectList<Transcriptionist> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<Transcriptionist>)Context.ReplaceEntityList(sSPName, args);
        }


        public IEntityObjectList<Transcriptionist> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<Transcriptionist>)base.FindWithLimit(limit, q);
        }
        
	}
}
