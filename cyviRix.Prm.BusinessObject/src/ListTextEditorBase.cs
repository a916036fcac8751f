/*
 * Row-backed entity whose typed properties read and write columns of a DataRow by column name
 * through GetRowValue and SetRowValue. LastModifiedDate is stored in UTC and shown in local time,
 * and DateTime.MinValue passes through unconverted. The constructor stamps that date on newly
 * created rows and registers the relation to RelMacroTextEditor. GetProperty and SetProperty offer
 * the same columns by name, turning DBNull into null and back again. Row writes outside the
 * property setters, and reads in IsDBNullValue, run under Context.EntityObjectLock, keyed by the
 * table name.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverageAttribute]
	public class ListTextEditorBase : EntityObject<ListTextEditor> {
		#region Properties
			#region Base Properities
		public virtual global::System.Guid EditorUid { get { return (global::System.Guid)GetRowValue<global::System.Guid>("EditorUid", false);} set { SetRowValue<global::System.Guid>("EditorUid", value, true); } }
		public virtual global::System.String Name { get { return (global::System.String)GetRowValue<global::System.String>("Name", true);} set { SetRowValue<global::System.String>("Name", value, true); } }
		public virtual global::System.Boolean UserDefined { get { return (global::System.Boolean)GetRowValue<global::System.Boolean>("UserDefined", true);} set { SetRowValue<global::System.Boolean>("UserDefined", value, true); } }
		public virtual global::System.DateTime LastModifiedDate
		{
			get
			{
				global::System.DateTime d = (DateTime)GetRowValue<global::System.DateTime>("LastModifiedDate", true);
				// MinValue is treated as "unset" and returned as is, without a time-zone shift.
				// Otherwise, a stored value of 10:00 UTC reads as 12:00 on a machine at UTC+2.
				return d == global::System.DateTime.MinValue ? d : d.ToLocalTime();
			}
			set
			{
				// The value is converted back to UTC before it is stored, so 12:00 local at UTC+2
				// is stored as 10:00. A value of Kind Unspecified is treated as local by
				// ToUniversalTime.
				global::System.DateTime d = (DateTime)Convert.ChangeType(value, typeof(global::System.DateTime));
				SetRowValue<global::System.DateTime>("LastModifiedDate", d == global::System.DateTime.MinValue ? d : d.ToUniversalTime(), true);
			}
		}
		public virtual global::System.String PropertyPath { get { return (global::System.String)GetRowValue<global::System.String>("PropertyPath", false);} set { SetRowValue<global::System.String>("PropertyPath", value, false); } }
		/// <summary>
		/// The enum is backed by short, matching the Int16 conversion that SetProperty uses for
		/// this column.
		/// </summary>
		public virtual DataSources DataSource { get { return (DataSources)GetRowValue<DataSources>("DataSource", true); } set { SetRowValue<DataSources>("DataSource", value, true); } }
			#endregion


			#region Foreign Key Properities
		public virtual global::System.Guid LastModifiedByUid { get { return (global::System.Guid)GetRowValue<global::System.Guid>("LastModifiedByUid", false);} set { SetRowValue<global::System.Guid>("LastModifiedByUid", value, false); } }
			#endregion
		#endregion
		#region Relations
		/// <summary>
		/// This is created once in the constructor and then only read through
		/// RelMacroTextEditorEditor.
		/// </summary>
		private readonly RelMacroTextEditorRelation _RelMacroTextEditorEditor;
		public RelMacroTextEditorRelation RelMacroTextEditorEditor { get { return _RelMacroTextEditorEditor; } }
		#endregion

		#region Constructors
		public ListTextEditorBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext) {
			// On a new row, LastModifiedDate is filled with the current UTC time only if it is
			// still DBNull, so a value that is already set survives. The raw Row write skips the
			// property setter, and since UtcNow is already UTC it needs no conversion.
			if (IsCreated)
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (Row["LastModifiedDate"] == global::System.DBNull.Value)
						Row["LastModifiedDate"] = global::System.DateTime.UtcNow;
				});
			}
			// The relation name passed here must be the same as the one used to look up its
			// RelationInfo from the EntityMap, or the registration will not match the map's entry.
			_RelMacroTextEditorEditor = new RelMacroTextEditorRelation(this, "RelMacroTextEditorEditor", Rule.None, Rule.None);
			AddRelation<RelMacroTextEditor>("RelMacroTextEditorEditor", EntityMap.GetRelationInfo("RelMacroTextEditorEditor"), _RelMacroTextEditorEditor);
		}
		#endregion

		#region Methods
		#region Is(PropertyName)DBNull
		/// <summary>
		/// The check runs under the read lock. A name that is not a column returns false rather
		/// than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, () =>
			{
				switch (propName)
				{
					case "EditorUid" : return (Row["EditorUid"] == global::System.DBNull.Value);
					case "Name" : return (Row["Name"] == global::System.DBNull.Value);
					case "UserDefined" : return (Row["UserDefined"] == global::System.DBNull.Value);
					case "LastModifiedDate" : return ( Row["LastModifiedDate"] == global::System.DBNull.Value );
					case "PropertyPath" : return (Row["PropertyPath"] == global::System.DBNull.Value);
					case "DataSource" : return (Row["DataSource"] == global::System.DBNull.Value);
					case "LastModifiedByUid" : return (Row["LastModifiedByUid"] == global::System.DBNull.Value);
					default: return false;
				}
			});
		}
		#endregion
		#region IsComplete
		public override bool IsComplete
		{
			get
			{
				// Only these four columns have to be non-null; LastModifiedDate, PropertyPath and
				// LastModifiedByUid may be missing.
				return Row["EditorUid"] != global::System.DBNull.Value && Row["Name"] != global::System.DBNull.Value && Row["UserDefined"] != global::System.DBNull.Value && Row["DataSource"] != global::System.DBNull.Value;
			}
		}
		#endregion
		#region Get Property
		/// <summary>
		/// Nullable columns return null for DBNull instead of a default value. The (object) casts
		/// are needed so that the conditional can mix null with value types. EditorUid and
		/// LastModifiedByUid are read through their properties with no DBNull check.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "EditorUid" : return EditorUid ;
				case "Name" : return Row["Name"] == global::System.DBNull.Value ? null : Name ;
				case "UserDefined" : return Row["UserDefined"] == global::System.DBNull.Value ? null : (object)UserDefined ;
				case "LastModifiedDate" : return Row["LastModifiedDate"] == global::System.DBNull.Value ? null : (object)LastModifiedDate ;
				case "PropertyPath" : return Row["PropertyPath"] == global::System.DBNull.Value ? null : PropertyPath ;
				case "DataSource" : return Row["DataSource"] == global::System.DBNull.Value ? null : (object)DataSource ;
				case "LastModifiedByUid" : return LastModifiedByUid ;
				default: return base.GetProperty(propName);
			}
		}
		#endregion
		#region Set Property
		/// <summary>
		/// For the nullable columns, a null value writes DBNull straight into the row under the
		/// write lock. For the two Guid columns, null becomes Guid.Empty. Other values go through
		/// Convert.ChangeType, which throws if they can't be converted. Unknown names are handled
		/// by the base class.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "EditorUid" : EditorUid = (global::System.Guid)Convert.ChangeType(value == null ? global::System.Guid.Empty : value, typeof(global::System.Guid)); break;
				case "Name" : if(value == null) EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["Name"] = global::System.DBNull.Value); else Name = (global::System.String)Convert.ChangeType(value, typeof(global::System.String)); break;
				case "UserDefined" : if(value == null) EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["UserDefined"] = global::System.DBNull.Value); else UserDefined = (global::System.Boolean)Convert.ChangeType(value, typeof(global::System.Boolean)); break;
				case "LastModifiedDate" : 
					if ( value == null )
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = global::System.DBNull.Value);
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(global::System.DateTime));
					break;
				case "PropertyPath" : if(value == null) EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["PropertyPath"] = global::System.DBNull.Value); else PropertyPath = (global::System.String)Convert.ChangeType(value, typeof(global::System.String)); break;
				// The value is converted to Int16 and then cast to the enum, so 1 or "1" gives
				// Visit. A short outside 0–2 is stored as an undefined enum value, with no error.
				case "DataSource" : if(value == null) EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["DataSource"] = global::System.DBNull.Value); else DataSource = (DataSources)Convert.ChangeType(value, typeof(global::System.Int16)); break;
				case "LastModifiedByUid" : LastModifiedByUid = (global::System.Guid)Convert.ChangeType(value == null ? global::System.Guid.Empty : value, typeof(global::System.Guid)); break;
				default: base.SetProperty(propName, value); break;
			}
		}
		#endregion
		#endregion

		/// <summary>
		/// The numeric values are what the DataSource column holds; changing them changes the
		/// meaning of stored rows.
		/// </summary>
		public enum DataSources : short
		{
			Patient = 0,
			Visit = 1,
			None = 2,
		}
	}
}
