/*
 * Maps each row of the ViewEduForm database view to an entity with getter-only properties, and
 * provides relation lists of those entities. The entity reads its five columns from its DataRow
 * through GetRowValue. IsDBNullValue and GetProperty check the raw Row for DBNull, so callers can
 * tell a missing value from a default one. InactiveNull and IsDBNullValue read the row inside a
 * read lock on the context's EntityObjectLock, keyed by the table name. The relation class builds
 * each list by getting an empty typed list from ObjectContext.EntityMapFactory and filling it with
 * a base-class helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region EntityObject
	/// <summary>
	/// Object implementation for mapping DB view ViewEduForm
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewEduFormBase: EntityObject<ViewEduForm>
	{
		/// <summary>
		/// Wraps a DataRow and its ObjectContext; every getter below reads from that row.
		/// </summary>
		public ViewEduFormBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated) { }
		}
		public virtual System.Guid EduFormUid { get => this.GetRowValue<System.Guid>("EduFormUid", false);  } 
		public virtual string Name { get => this.GetRowValue<string>("Name", false);  } 
		/// <summary>
		/// Because this returns a non-nullable bool, it cannot report a NULL column; use
		/// InactiveNull or IsDBNullValue for that.
		/// </summary>
		public virtual bool Inactive { get => this.GetRowValue<bool>("Inactive", false);  } 
		/// <summary>
		/// Reads Row["Inactive"] under the read lock and returns null for DBNull; otherwise it
		/// returns the value of Inactive. Example: a row whose Inactive is NULL yields null, and a
		/// row holding true yields true.
		/// </summary>
		public virtual bool? InactiveNull { get => EntityObjectLockExtension.PerformUsingReadLock<bool?>(Context.EntityObjectLock, emap.TableName, () => { var __theValue = Row["Inactive"]; return((__theValue == System.DBNull.Value) ? null : ((bool?)Inactive)); }); } 
		public virtual string ExternalID { get => this.GetRowValue<string>("ExternalID", false);  } 
		public virtual string AttachmentContentType { get => this.GetRowValue<string>("AttachmentContentType", false);  } 
		/// <summary>
		/// Chained conditionals pick the column by name. The last branch uses &amp;&amp;, so any
		/// name not listed returns false instead of throwing. Example: IsDBNullValue("Name") is
		/// true only when Name holds DBNull, and IsDBNullValue("Other") is false.
		/// </summary>
		public override bool IsDBNullValue(string propName) => EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, () =>
		propName == "EduFormUid" ? Row["EduFormUid"]==System.DBNull.Value : 
		propName == "Name" ? Row["Name"]==System.DBNull.Value : 
		propName == "Inactive" ? Row["Inactive"]==System.DBNull.Value : 
		propName == "ExternalID" ? Row["ExternalID"]==System.DBNull.Value : 
		propName == "AttachmentContentType" && Row["AttachmentContentType"]==System.DBNull.Value);

		/// <summary>
		/// Reports every instance as complete, whatever its row holds.
		/// </summary>
		public override bool IsComplete => true;
		/// <summary>
		/// Returns a boxed value for a column name and turns DBNull into null before calling the
		/// typed getter, so empty columns come back as null rather than a default; any other name
		/// goes to the base.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// EduFormUid has no DBNull check, so its getter's value is returned directly.
				case "EduFormUid":
					return EduFormUid;

				case "Name":
					if (Row["Name"] == System.DBNull.Value) return null;
					return Name;

				case "Inactive":
					if (Row["Inactive"] == System.DBNull.Value) return null;
					return Inactive;

				case "ExternalID":
					if (Row["ExternalID"] == System.DBNull.Value) return null;
					return ExternalID;

				case "AttachmentContentType":
					if (Row["AttachmentContentType"] == System.DBNull.Value) return null;
					return AttachmentContentType;

				default:
					return base.GetProperty(propName);
			}
		}

	}
	#endregion
	#region Relations
	/// <summary>
	/// Relation class for mapping relation vi_eduForm
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewEduFormRelation : ObjectRelationBase<ViewEduForm>
	{
		public ViewEduFormRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public ViewEduFormRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// Declared with new, so only callers typed as ViewEduFormRelation get this typed list.
		/// </summary>
		public new IEntityObjectList<ViewEduForm> GetReadOnlyList()
		{
			IEntityObjectList<ViewEduForm> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewEduForm>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		public new IEntityObjectList<ViewEduForm> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewEduForm> lst = ObjectContext.EntityMapFactory.CreateEntityList<ViewEduForm>();
			CopyToListAndSort(lst, propName, dir);
			return lst;
		}
		public new IEntityObjectList<ViewEduForm> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewEduForm> lst = ObjectContext.EntityMapFactory.CreateEntityList<ViewEduForm>();
			CopyToListAndSort(lst, propertyNames, dir);
			return lst;
		}
		public new IEntityObjectList<ViewEduForm> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewEduForm> lst = ObjectContext.EntityMapFactory.CreateEntityList<ViewEduForm>();
			CopyToListAndSort(lst, comparer);
			return lst;
		}
		/// <summary>
		/// The explicit cast fails at run time if the base returns a list of another element type.
		/// </summary>
		public new IEntityObjectList<ViewEduForm> Find(string qualifierFormat, params object[] parameters) => (IEntityObjectList<ViewEduForm>)base.Find(qualifierFormat, parameters);

	}
	#endregion
}
#pragma warning restore CS1591
