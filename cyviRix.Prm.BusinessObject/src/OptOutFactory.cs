/*
 * Typed front end over ObjectFactoryTable for OptOut. Each method wraps its Guid key in a
 * one-element object array or builds a Qualifier, calls the untyped base or context operation, and
 * casts the result to OptOut or an OptOut list.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.XPath;
using System.Security.Cryptography;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public partial class OptOutFactory : Neo.Framework.ObjectFactoryTable<OptOut>
	{
		
		public OptOutFactory(Neo.Core.ObjectContext context)
			: base(context)
		{
		}
		
		public new OptOut CreateObject(Guid pkvalue)
		{
			// The object[] argument selects the untyped base overload rather than this method, so
			// the call does not recurse.
			return (OptOut)this.CreateObject(new object[] { pkvalue });
		}
		
		public OptOut ReplaceObject(Guid arg0)
		{
			return (OptOut)this.ReloadObject(new object[] { arg0 });
		}
		
		public new OptOut FindObject(Guid arg0)
		{
			return (OptOut)base.FindObject(new object[] { arg0 });
		}
		
		public new Neo.Core.IEntityObjectList<OptOut> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		
		public new Neo.Core.IEntityObjectList<OptOut> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters become a Qualifier here, after which the same
			// path as Find(Qualifier) runs.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public Neo.Core.IEntityObjectList<OptOut> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<OptOut>) this.FindStoredProcedure(sSPName, args);
		}
		
		public new Neo.Core.IEntityObjectList<OptOut> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<OptOut>) base.FindAllObjects();
		}
		
		public Neo.Core.IEntityObjectList<OptOut> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory base, unlike FetchEntityList, which
			// uses FindStoredProcedure.
			return (Neo.Core.IEntityObjectList<OptOut>) this.Context.ReplaceEntityList(sSPName, args);
		}
		
		public new Neo.Core.IEntityObjectList<OptOut> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<OptOut>) base.FindWithLimit(limit, q);
		}
	}
}
