using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// ViewFormattingTemplateAttachmentGroup EntityObject.
	/// </summary>
	/// <remarks>
	/// This class is generated. 
	/// Created 5/16/2016 2:36:07 PM.
	/// </remarks>
	[Database("eRx")]
	public partial class ViewFormattingTemplateAttachmentGroupBase : EntityObject<ViewFormattingTemplateAttachmentGroup> {
		/// <summary>
		/// IsNull
		/// </summary>
		/// <param name="propName">Column Name</param>
		/// <returns>true/false</returns>
		public override bool IsDBNullValue(string propName) {
			// Each check runs under the table's read lock; unknown names return false.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch(propName) {
					case "AttachmentGroupUid": return Row["AttachmentGroupUid"] == DBNull.Value ? true : false;
					case "Name": return Row["Name"] == DBNull.Value ? true : false;
					case "FormattingTemplateUid": return Row["FormattingTemplateUid"] == DBNull.Value ? true : false;
					case "FormattingTemplate": return Row["FormattingTemplate"] == DBNull.Value ? true : false;
					case "PersonUid": return Row["PersonUid"] == DBNull.Value ? true : false;
					case "VisitUid": return Row["VisitUid"] == DBNull.Value ? true : false;
					case "AttachmentDate": return Row["AttachmentDate"] == DBNull.Value ? true : false;
					case "FirstName": return Row["FirstName"] == DBNull.Value ? true : false;
					case "LastName": return Row["LastName"] == DBNull.Value ? true : false;
					case "FullName": return Row["FullName"] == DBNull.Value ? true : false;
					case "ExternalID": return Row["ExternalID"] == DBNull.Value ? true : false;
					default: return false;
				}
			});
		}

		/// <summary>
		/// Is this instance fully populated with all non-null boject references?
		/// </summary>
		/// <remarks>
		/// This check is done only check the properties that cannot be
		/// null in the database, however it is possible that some of
		/// the properties that are allowed to be null could also be 
		/// checked.
		/// </remarks>
		public override bool IsComplete  {
			get {
				// Checks only the columns IsRequired marks as mandatory.
				if(this.Row["AttachmentGroupUid"] == DBNull.Value) return false;
				if(this.Row["FormattingTemplateUid"] == DBNull.Value) return false;
				if(this.Row["FormattingTemplate"] == DBNull.Value) return false;
				return true;
			}
		}

		/// <summary>
		/// Generic method to retrieve column data
		/// </summary>
		/// <param name="propName">Column name</param>
		/// <returns>unBox column value.</returns>
		public override object GetProperty(string propName) {
			switch(propName) {
				case "AttachmentGroupUid": return this.AttachmentGroupUid;
				case "Name": return Row["Name"] == DBNull.Value ? null : this.Name;
				case "FormattingTemplateUid": return this.FormattingTemplateUid;
				case "FormattingTemplate": return Row["FormattingTemplate"] == DBNull.Value ? null : this.FormattingTemplate;
				// PersonUid and VisitUid are returned without a DBNull check even though the view
				// allows nulls for them.
				case "PersonUid": return this.PersonUid;
				case "VisitUid": return this.VisitUid;
				case "AttachmentDate": return Row["AttachmentDate"] == DBNull.Value ? null : (NeoDate?) this.AttachmentDate;
				case "FirstName": return Row["FirstName"] == DBNull.Value ? null : this.FirstName;
				case "LastName": return Row["LastName"] == DBNull.Value ? null : this.LastName;
				case "FullName": return Row["FullName"] == DBNull.Value ? null : this.FullName;
				case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : this.ExternalID;
				default: return base.GetProperty(propName);
			}
		}
	}
}
