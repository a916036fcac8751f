/*
 * Typed factory for ViewBatchProcessDetailCCDA objects, keyed by a Guid. ReplaceObject reloads the
 * object for that key and casts the result to the entity type. FindObject calls straight through
 * to the base lookup.
 */
using System;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
	public class ViewBatchProcessDetailCCDAFactory : ObjectFactoryView<ViewBatchProcessDetailCCDA, ViewBatchProcessDetailCCDAList> {
		
		public ViewBatchProcessDetailCCDAFactory(ObjectContext context) : base(context) {}
		public ViewBatchProcessDetailCCDA ReplaceObject(System.Guid arg0) { return (ViewBatchProcessDetailCCDA)ReloadObject(arg0); }
		public ViewBatchProcessDetailCCDA FindObject(System.Guid arg0) { return base.FindObject(arg0); }

	}
}
