/*
 * Typed query entry point for ViewAttachmentGroup rows. Every method forwards to the
 * ObjectFactoryView base, or to its ObjectContext for ReplaceEntityList, and narrows or casts the
 * result to ViewAttachmentGroup. All lookups use the ObjectContext given to the constructor.
 */
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class ViewAttachmentGroupFactory : ObjectFactoryView<ViewAttachmentGroup> {
		public ViewAttachmentGroupFactory(ObjectContext context) : base(context) {}
	
		public ViewAttachmentGroup ReplaceObject(System.Guid arg0) {
			return base.ReloadObject(arg0);
		}
		public ViewAttachmentGroup FindObject(System.Guid arg0) {
			return base.FindObject(arg0);
		}	
	
		public IEntityObjectList<ViewAttachmentGroup> Find(Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then runs the same query as
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ViewAttachmentGroup> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<ViewAttachmentGroup> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ViewAttachmentGroup>)base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ViewAttachmentGroup> FindAllObjects() {
			return base.FindAllObjects();
		}
		
		public IEntityObjectList<ViewAttachmentGroup> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ViewAttachmentGroup>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
