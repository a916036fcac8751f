using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base object for ViewListClaimFormatValueGroups.
	/// </summary>
	/// <pdmGenerationDT>12/17/2008 12:12:54.386</pdmGenerationDT>
	/*===============================================================*\
	|| Do not change the contents of this file. Any changes made to  ||
	|| this file will be overwritten the next time the Entity Object  ||
	|| code is generated.                                            ||
	\*===============================================================*/
	[ExcludeFromCodeCoverage] 
	public class ViewListClaimFormatValueGroupsBase : EntityObject<ViewListClaimFormatValueGroups>
	{
		/// <summary>
		/// Constructor.  Sets the internal DataRow and ObjectContext references.
		/// </summary>
		public ViewListClaimFormatValueGroupsBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
			// Empty: nothing is initialised when a row is created.
			if( this.IsCreated ){
			}
		}

		/// <summary>
		/// Property for ViewPrimaryKeyUid column.
		/// </summary>
		/// <returns>System.Guid</returns>
		/// <pdmGenerationDT>12/17/2008 12:12:54.386</pdmGenerationDT>
		public virtual System.Guid ViewPrimaryKeyUid {
			get {
				return GetRowValue<System.Guid>("ViewPrimaryKeyUid", false);
			}
		}

		/// <summary>
		/// Property for DisplayOrder column.
		/// </summary>
		/// <returns>int</returns>
		/// <pdmGenerationDT>12/17/2008 12:12:54.386</pdmGenerationDT>
		public virtual int DisplayOrder {
			get {
				// DisplayOrder, ForeignKeyIndex and ItemType pass true and are the required
				// columns checked in IsComplete, together with the key.
				return GetRowValue<int>("DisplayOrder", true);
			}
		}

		/// <summary>
		/// Property for ExternalID column.
		/// </summary>
		/// <returns>string</returns>
		/// <pdmGenerationDT>12/17/2008 12:12:54.386</pdmGenerationDT>
		public virtual string ExternalID {
			get {
				return GetRowValue<string>("ExternalID", false);
			}
		}

		/// <summary>
		/// Property for Name column.
		/// </summary>
		/// <returns>string</returns>
		/// <pdmGenerationDT>12/17/2008 12:12:54.386</pdmGenerationDT>
		public virtual string Name {
			get {
				return GetRowValue<string>("Name", false);
			}
		}

		/// <summary>
		/// Property for Inactive column.
		/// </summary>
		/// <returns>bool</returns>
		/// <pdmGenerationDT>12/17/2008 12:12:54.386</pdmGenerationDT>
		public virtual bool Inactive {
			get {
				// Inactive is optional in this view, unlike in the cache machine view; use
				// InactiveNull to tell DBNull from false.
				return GetRowValue<bool>("Inactive", false);
			}
		}

		/// <summary>
		/// Nullable property for Inactive column.
		/// </summary>
		/// <returns>System.Nullable<<bool>></returns>
		/// <pdmGenerationDT>12/17/2008 12:12:54.386</pdmGenerationDT>
		public virtual System.Nullable<bool> InactiveNull {
			get {
				// Runs under the table read lock; DBNull becomes null, otherwise the bool getter
				// is boxed.
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<bool>>(this.Context.EntityObjectLock, emap.TableName, delegate() {
					object v = Row["Inactive"];
					if ( v == DBNull.Value ) {
						return null;
					}
					return (System.Nullable<bool>) Inactive;
				});
			}
		}

		/// <summary>
		/// Property for ForeignKeyIndex column.
		/// </summary>
		/// <returns>int</returns>
		/// <pdmGenerationDT>12/17/2008 12:12:54.386</pdmGenerationDT>
		public virtual int ForeignKeyIndex {
			get {
				return GetRowValue<int>("ForeignKeyIndex", true);
			}
		}

		/// <summary>
		/// Property for ItemType column.
		/// </summary>
		/// <returns>int</returns>
		/// <pdmGenerationDT>12/17/2008 12:12:54.386</pdmGenerationDT>
		public virtual int ItemType {
			get {
				return GetRowValue<int>("ItemType", true);
			}
		}

		/// <summary>
		/// Checks if the column has a DbNull value.
		/// </summary>
		/// <param name="propName">The property or column name.</param>
		/// <returns>true if the column has a DbNull value, else returns false.</returns>
		/// <pdmGenerationDT>12/17/2008 12:12:54.386</pdmGenerationDT>
		public override bool IsDBNullValue(string propName)
		{
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock, emap.TableName, delegate() {
				switch(propName){
					case "ViewPrimaryKeyUid":
						return Row["ViewPrimaryKeyUid"] == DBNull.Value;
					case "DisplayOrder":
						return Row["DisplayOrder"] == DBNull.Value;
					case "ExternalID":
						return Row["ExternalID"] == DBNull.Value;
					case "Name":
						return Row["Name"] == DBNull.Value;
					case "Inactive":
						return Row["Inactive"] == DBNull.Value;
					case "ForeignKeyIndex":
						return Row["ForeignKeyIndex"] == DBNull.Value;
					case "ItemType":
						return Row["ItemType"] == DBNull.Value;
					default:
						// Unknown names report false rather than throwing.
						return false;
				}
			});
		}

		/// <summary>
		/// Checks if all the required properties have a value in the underlying database and checks if all the properties are not DbNull value.
		/// </summary>
		/// <returns>true if complete, else returns false.</returns>
		/// <pdmGenerationDT>12/17/2008 12:12:54.386</pdmGenerationDT>
		public override bool IsComplete
		{
			get {
				// Name, ExternalID and Inactive may be DBNull in a complete row.
				return Row["ViewPrimaryKeyUid"] != DBNull.Value &&
					Row["DisplayOrder"] != DBNull.Value &&
					Row["ForeignKeyIndex"] != DBNull.Value &&
					Row["ItemType"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Maps the attribute name to its corresponding property.
		/// </summary>
		/// <param name="propName">The property or column name.</param>
		/// <returns>The corresponding property of the attribute name.</returns>
		/// <pdmGenerationDT>12/17/2008 12:12:54.386</pdmGenerationDT>
		public override object GetProperty(string propName)
		{
			switch(propName){
				case "ViewPrimaryKeyUid":
					// ViewPrimaryKeyUid is returned without a DBNull check, unlike the other
					// columns.
					return this.ViewPrimaryKeyUid;
				case "DisplayOrder":
					if ( Row["DisplayOrder"] == DBNull.Value ) {
						return null;
					}else{
						return this.DisplayOrder;
					}
				case "ExternalID":
					if ( Row["ExternalID"] == DBNull.Value ) {
						return null;
					}else{
						return this.ExternalID;
					}
				case "Name":
					if ( Row["Name"] == DBNull.Value ) {
						return null;
					}else{
						return this.Name;
					}
				case "Inactive":
					if ( Row["Inactive"] == DBNull.Value ) {
						return null;
					}else{
						return this.Inactive;
					}
				case "ForeignKeyIndex":
					if ( Row["ForeignKeyIndex"] == DBNull.Value ) {
						return null;
					}else{
						return this.ForeignKeyIndex;
					}
				case "ItemType":
					if ( Row["ItemType"] == DBNull.Value ) {
						return null;
					}else{
						return this.ItemType;
					}
				default:
					return base.GetProperty(propName);
			}
		}
	}
}
