/*
 * Wraps one RelProcedureCategory DataRow as a typed object linking a procedure to a procedure
 * category. The constructor keys new rows and registers two relations by name from the entity map.
 * Scalar properties read and write row columns directly, and Procedure and ProcedureCategory
 * resolve their parents from the foreign key columns.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Generated base of RelProcedureCategory: the columns and relations of RelProcedureCategory.</summary>
	public class RelProcedureCategoryBase : EntityObject<RelProcedureCategory>
	{
		public RelProcedureCategoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Only a created row whose key is still DBNull gets a fresh Guid, so a key the row
			// already carries is kept.
			if (IsCreated && Row["RelProcedureCategoryUid"] == DBNull.Value) Row["RelProcedureCategoryUid"] = Guid.NewGuid();
			// These names must be keys in the map's relation table, as "Procedure" and
			// "ProcedureCategory" are in RelProcedureCategoryMap.GetRelationInfos.
			AddRelation("Procedure", EntityMap.GetRelationInfo("Procedure"));
			AddRelation("ProcedureCategory", EntityMap.GetRelationInfo("ProcedureCategory"));
		}
		/// <summary>
		/// The flag passed with each column is true for the four columns the map's IsRequired
		/// reports as required and false for the three nullable Guid columns.
		/// </summary>
		public virtual System.Guid RelProcedureCategoryUid { get { return GetRowValue<System.Guid>("RelProcedureCategoryUid", true); } set { SetRowValue<System.Guid>("RelProcedureCategoryUid", value, true); } }
		public virtual System.Guid ProcedureCategoryUid { get { return GetRowValue<System.Guid>("ProcedureCategoryUid", false); } set { SetRowValue<System.Guid>("ProcedureCategoryUid", value, false); } }
		public virtual System.Guid ProcedureUid { get { return GetRowValue<System.Guid>("ProcedureUid", false); } set { SetRowValue<System.Guid>("ProcedureUid", value, false); } }
		public virtual bool Inactive { get { return GetRowValue<bool>("Inactive", true); } set { SetRowValue<bool>("Inactive", value, true); } }
		public virtual short UserDefined { get { return GetRowValue<short>("UserDefined", true); } set { SetRowValue<short>("UserDefined", value, true); } }
		public virtual System.Guid LastModifiedByUid { get { return GetRowValue<System.Guid>("LastModifiedByUid", false); } set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); } }
		public virtual System.DateTime LastModifiedDate { get { return GetRowValue<System.DateTime>("LastModifiedDate", true); } set { SetRowValue<System.DateTime>("LastModifiedDate", value, true); } }
		public virtual ListProcedure Procedure
		{
			// The raw ProcedureUid value is passed on unchanged and looked up under the type name
			// "ListProcedure".
			get { return (ListProcedure)GetRelatedObject("ListProcedure", GetRowValue<object>("ProcedureUid")); }
			// Assigning a parent copies its ProcedureUid into this row's ProcedureUid column.
			set { SetRelatedObject(value, "ProcedureUid", "ProcedureUid"); }
		}
		public virtual ListProcedureCategory ProcedureCategory
		{
			get { return (ListProcedureCategory)GetRelatedObject("ListProcedureCategory", GetRowValue<object>("ProcedureCategoryUid")); }
			set { SetRelatedObject(value, "ProcedureCategoryUid", "ProcedureCategoryUid"); }
		}
	}
}
