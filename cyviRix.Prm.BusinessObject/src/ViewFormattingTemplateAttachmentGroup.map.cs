using System;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Database;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Table to Class mapping scheme for ViewFormattingTemplateAttachmentGroup.
	/// </summary>
	public class ViewFormattingTemplateAttachmentGroupMap : EntityMap {
		/// <summary>
		/// WriteBasicSchema
		/// </summary>
		/// <param name="table">DataTable</param>
		protected override void WriteBasicSchema(DataTable table) {
			// Builds the in-memory schema for the view row; each column's AllowDBNull must agree
			// with IsRequired, GetPropertyMaxSize and GetPropertyTypeName below, or a row accepted
			// here will be rejected on save or the reverse.
			DataColumn newColumn;
			newColumn = table.Columns.Add("AttachmentGroupUid", typeof(System.Guid));
			// Unique is set before PrimaryKey is assigned; the key on AttachmentGroupUid means two
			// rows with the same group id cannot live in one table.
			newColumn.Unique = true;
			newColumn = table.Columns.Add("Name", typeof(System.String));
			newColumn.AllowDBNull = true;
			// FormattingTemplateUid and FormattingTemplate keep the default AllowDBNull of true
			// here, yet IsRequired and IsComplete treat them as mandatory, so a null is caught at
			// save time rather than on insert.
			newColumn = table.Columns.Add("FormattingTemplateUid", typeof(System.Guid));
			newColumn = table.Columns.Add("FormattingTemplate", typeof(System.String));
			newColumn = table.Columns.Add("PersonUid", typeof(System.Guid));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("VisitUid", typeof(System.Guid));
			newColumn.AllowDBNull = true;
			// The DataTable holds a DateTime while GetPropertyType reports NeoDate for this
			// column, so the two types must stay paired.
			newColumn = table.Columns.Add("AttachmentDate", typeof(System.DateTime));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("FirstName", typeof(System.String));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("LastName", typeof(System.String));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("FullName", typeof(System.String));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("ExternalID", typeof(System.String));
			newColumn.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["AttachmentGroupUid"] };
		}

		#region *** Column/Attribute Info ***
		private static readonly string[] pkcolumns = {"AttachmentGroupUid"};

		/// <summary>
		/// The columns array drives HasColumn; a column added to WriteBasicSchema but not listed
		/// here is reported as absent.
		/// </summary>
		private static readonly string[] columns = {
													   "AttachmentGroupUid",
													   "Name",
													   "FormattingTemplateUid",
													   "FormattingTemplate",
													   "PersonUid",
													   "VisitUid",
													   "AttachmentDate",
													   "FirstName",
													   "LastName",
													   "FullName",
													   "ExternalID"
												   };

		private static readonly string[] attributes = {
														   "AttachmentGroupUid",
														   "Name",
														   "FormattingTemplateUid",
														   "FormattingTemplate",
														   "PersonUid",
														   "VisitUid",
														   "AttachmentDate",
														   "FirstName",
														   "LastName",
														   "FullName",
														   "ExternalID"
													   };

		private static readonly string[] relations = {
													 };

		private static readonly string[] uniqueindexes = {
														 };

		/// <summary>
		/// This view declares no relations and no unique indexes beyond the primary key, so both
		/// arrays stay empty.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		#endregion

		/// <summary>
		/// Does this entity contain the specified column?
		/// </summary>
		/// <returns>true/false</returns>
		public override bool HasColumn(string propName) {
			// Comparison is ordinal and case-sensitive, so "attachmentGroupUid" is not found.
			foreach(string s in columns)
				if(s == propName)
					return true;

			return false;
		}

		/// <summary>
		/// Is the specified property required to not be null 
		/// before saving? 
		/// </summary>
		/// <param name="propName">Column Name</param>
		/// <returns>true/false</returns>
		public override bool IsRequired(string propName) {
			// true if the db table record does not allow null values, false otherwise
			switch(propName) {
				// The three required names must match the columns that IsComplete checks in the
				// base class.
				case "AttachmentGroupUid": return true;
				case "FormattingTemplateUid": return true;
				case "FormattingTemplate": return true;
				default: return false;
			}
		}

		/// <summary>
		/// Returns the maximum allowable size of the specified property.
		/// </summary>
		/// <param name="propName">The name of the property for which the maximum
		/// size should be returned.</param>
		/// <returns>the maximum allowable size (in bytes), or -1
		/// if unlimited.</returns>
		public override int GetPropertyMaxSize(string propName) {			
			// Sizes apply only to the VARCHAR columns; Name is TEXT and returns -1, meaning
			// unlimited.
			switch(propName) {
				case "FormattingTemplate": return 50;
				case "FirstName": return 50;
				case "LastName": return 50;
				// FullName allows 225 while FirstName and LastName allow 50 each.
				case "FullName": return 225;
				case "ExternalID": return 25;
				default: return -1;
			}
		}

		/// <summary>
		/// Returns the type name of the specified property. This
		/// is the type as found in the database.
		/// </summary>
		/// <param name="propName">The name of the property type to
		/// be returned.</param>
		/// <returns>A string indicating the database type found in the schema
		/// definition.</returns>
		public override string GetPropertyTypeName(string propName) {
			switch(propName) {
				case "AttachmentGroupUid": return "UNIQUEIDENTIFIER";
				case "Name": return "TEXT";
				case "FormattingTemplateUid": return "UNIQUEIDENTIFIER";
				case "FormattingTemplate": return "VARCHAR";
				case "PersonUid": return "UNIQUEIDENTIFIER";
				case "VisitUid": return "UNIQUEIDENTIFIER";
				case "AttachmentDate": return "DATE";
				case "FirstName": return "VARCHAR";
				case "LastName": return "VARCHAR";
				case "FullName": return "VARCHAR";
				case "ExternalID": return "VARCHAR";
				// Unknown names throw here, unlike GetPropertyType, which falls back to the base
				// class.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// GetPropertyType
		/// </summary>
		/// <param name="propName">Extension property name.</param>
		/// <returns>The type of extension property.</returns>
		public override Type GetPropertyType(string propName) {
			switch(propName) {
				case "AttachmentGroupUid": return typeof(System.Guid);
				case "Name": return typeof(System.String);
				case "FormattingTemplateUid": return typeof(System.Guid);
				case "FormattingTemplate": return typeof(System.String);
				case "PersonUid": return typeof(System.Guid);
				case "VisitUid": return typeof(System.Guid);
				// AttachmentDate is exposed as NeoDate rather than DateTime; the database type is
				// DATE, with no time part.
				case "AttachmentDate": return typeof(NeoDate);
				case "FirstName": return typeof(System.String);
				case "LastName": return typeof(System.String);
				case "FullName": return typeof(System.String);
				case "ExternalID": return typeof(System.String);
				default: return base.GetPropertyType(propName);
			}
		}
	}

}
