///<summary>
/// This is the property provider base class implements property providers
/// defined by DataDirect's Enterprise Business Object Factory (EBOF) for business object RelMacroTextEditor.
///</summary>
	
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Data;
	using System.Data.SqlTypes;
	using System.Reflection;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	#pragma warning disable 1591
	
	// This file is generated from: cyviRix.Prm.BusinessObject.RelMacroTextEditorBase.cs

	/// <summary>
	/// This is generated from the base class for business object [RelMacroTextEditor]
	/// </summary>
	/// <remarks>
	/// Use the subclass <see cref="RelMacroTextEditor"/> which inherits from this class.
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class RelMacroTextEditorBase : EntityObject<RelMacroTextEditor>
	{

		/// <summary>
		/// do not use, restricted to pre-existing call stack
		/// </summary>
		public RelMacroTextEditorBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		// Only a newly created row is stamped; rows loaded from storage keep their stored
		// timestamp.
		if(this.IsCreated)
		{
			// The write lock is keyed by table name, so it serialises this stamp against other
			// writers on the same table.
			this.Context.EntityObjectLock.PerformUsingWriteLock(base.EntityMap.TableName, delegate()
			{
					// A value already supplied (for example by a pk initializer or a copy) is
					// kept, and only a null is replaced.
					if (base.Row["LastModifiedDate"] == System.DBNull.Value)
					{
						// Stored as UTC, which matches the ConvertToLocalAndBackNeoStoresUniversal
						// behaviour declared in the map.
						base.Row["LastModifiedDate"] = DateTime.UtcNow;
					}
			});
		}
			// Relation names must match the keys returned by the map's GetRelationInfos, or
			// GetRelationInfo will not find them.
			AddRelation("Editor", base.EntityMap.GetRelationInfo("Editor"));
			AddRelation("Macro", base.EntityMap.GetRelationInfo("Macro"));
		}

		[ExcludeFromCodeCoverage]
		public virtual System.Guid MacroEditorUid
		{
			get { return GetRowValue<System.Guid>("MacroEditorUid", false); }
			// The primary key; replacing it on a persisted row changes which database row this
			// object stands for.
			set { SetRowValue<System.Guid>("MacroEditorUid", value, true); }
		}

		[ExcludeFromCodeCoverage]
		public virtual System.Guid MacroUid
		{
			get { return GetRowValue<System.Guid>("MacroUid", false); }
			set { SetRowValue<System.Guid>("MacroUid", value, true); }
		}

		[ExcludeFromCodeCoverage]
		public virtual System.Guid EditorUid
		{
			get { return GetRowValue<System.Guid>("EditorUid", false); }
			set { SetRowValue<System.Guid>("EditorUid", value, true); }
		}

		/// <summary>
		/// returns a non-nullable date
		/// </summary>
		/// <remarks>
		///	Use IsDBNullValue(string) to determine if the underlying value is set to DBNull
		///	This is defined by Neo.DateTimeBehavior.None.ConvertToLocal
        ///	When getting the DateTime, the timezone kind will be set appropriately.
        ///	When setting the DateTime, it will the timezone kind will be interpreted correctly.
		/// </remarks>
		/// <value>
		/// The LastModifiedDate
		/// </value>
		[ExcludeFromCodeCoverage]
		public virtual System.DateTime LastModifiedDate
		{
			// MinValue is passed through unchanged because converting it to local time in a zone
			// ahead of UTC could shift or clamp the sentinel. Other values go from stored UTC to
			// local time, for example 12:00 UTC becomes 13:00 at UTC+1.
			get { var tempLastModifiedDate_351 = GetRowValue<System.DateTime>("LastModifiedDate", true); return (tempLastModifiedDate_351 == DateTime.MinValue ? tempLastModifiedDate_351 : tempLastModifiedDate_351.ToLocalTime()); }
			// This is the inverse of the getter. A local 13:00 at UTC+1 is stored as 12:00 UTC,
			// and MinValue is stored as given.
			set { var tempLastModifiedDate_352 = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", (tempLastModifiedDate_352 == DateTime.MinValue ? tempLastModifiedDate_352 : tempLastModifiedDate_352.ToUniversalTime()), true); }
		}

		/// <summary>
		/// returns a non-nullable bool
		/// </summary>
		/// <remarks>
		///	Use IsDBNullValue(string) to determine if the underlying value is set to DBNull
		/// </remarks>
		/// <value>
		/// The UserDefined
		/// </value>
		[ExcludeFromCodeCoverage]
		public virtual System.Boolean UserDefined
		{
			get { return GetRowValue<System.Boolean>("UserDefined", true); }
			set { SetRowValue<System.Boolean>("UserDefined", value, true); }
		}

		[ExcludeFromCodeCoverage]
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			// This is the only setter passing false as the last flag; it is also the only column
			// the schema marks as nullable.
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		[ExcludeFromCodeCoverage]
		public virtual ListTextEditor Editor
		{
			get
			{
				// Only the raw key read is done under the read lock; the related object is
				// resolved afterwards, outside the lock.
				object key = Context.EntityObjectLock.PerformUsingReadLock(base.EntityMap.TableName, delegate() { return base.Row["EditorUid"]; });
				// A DBNull key yields null rather than a lookup with an empty key.
				if (key != DBNull.Value)
					return (ListTextEditor) GetRelatedObject("ListTextEditor", key);
				else
					return null;
			}
			set 
			{ 
				// Assigning the object copies its EditorUid into this row's EditorUid, so it
				// rewrites the foreign key.
				SetRelatedObject(value, "EditorUid", "EditorUid"); 
			}
		}

		/// <summary>
		/// Property Editor is a NON-cached reference, this reference will
		/// always access the back end to materialize the underlying object
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual ListTextEditor EditorPreferred
		{
			get
			{
				// Unlike Editor, the lookup itself runs inside the read lock, and the load rule
				// refreshes the cache from the table.
				return Context.EntityObjectLock.PerformUsingReadLock(base.EntityMap.TableName, delegate() {
				object key = base.Row["EditorUid"];
				if (key != DBNull.Value)
					return Context.GetObjectFromTable<ListTextEditor>(key, ObjectContext.LoadRules.Preferred);
				else
					return null;
				});
			}
			set 
			{ 
				SetRelatedObject(value, "EditorUid", "EditorUid"); 
			}
		}

		[ExcludeFromCodeCoverage]
		public virtual ListMacro Macro
		{
			get
			{
				// Same pattern as Editor: the key is read under the lock, and DBNull gives null.
				object key = Context.EntityObjectLock.PerformUsingReadLock(base.EntityMap.TableName, delegate() { return base.Row["MacroUid"]; });
				if (key != DBNull.Value)
					return (ListMacro) GetRelatedObject("ListMacro", key);
				else
					return null;
			}
			set 
			{ 
				SetRelatedObject(value, "MacroUid", "MacroUid"); 
			}
		}

		/// <summary>
		/// Property Macro is a NON-cached reference, this reference will
		/// always access the back end to materialize the underlying object
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual ListMacro MacroPreferred
		{
			get
			{
				// The load rule prefers the table over the cache, so each read may hit the back
				// end.
				return Context.EntityObjectLock.PerformUsingReadLock(base.EntityMap.TableName, delegate() {
				object key = base.Row["MacroUid"];
				if (key != DBNull.Value)
					return Context.GetObjectFromTable<ListMacro>(key, ObjectContext.LoadRules.Preferred);
				else
					return null;
				});
			}
			set 
			{ 
				SetRelatedObject(value, "MacroUid", "MacroUid"); 
			}
		}

		[ExcludeFromCodeCoverage]
		public override bool IsDBNullValue(string propName)
		{
				// A name not listed here reports false rather than throwing, even when no such
				// column exists.
				return Context.EntityObjectLock.PerformUsingReadLock(base.EntityMap.TableName, delegate()
			{
			switch (propName)
			{
			case "MacroEditorUid": 
				return base.Row["MacroEditorUid"] == System.DBNull.Value; 
			case "MacroUid": 
				return base.Row["MacroUid"] == System.DBNull.Value; 
			case "EditorUid": 
				return base.Row["EditorUid"] == System.DBNull.Value; 
			case "LastModifiedDate": 
				return base.Row["LastModifiedDate"] == System.DBNull.Value; 
			case "UserDefined": 
				return base.Row["UserDefined"] == System.DBNull.Value; 
			case "LastModifiedByUid": 
				return base.Row["LastModifiedByUid"] == System.DBNull.Value; 
			default:
				return false;
			}
			});
		}

		[ExcludeFromCodeCoverage]
		public override bool IsComplete
		{
			get
			{
				// LastModifiedDate is left out because the constructor stamps it on creation, and
				// LastModifiedByUid is left out because it may be null.
				return base.Row["MacroEditorUid"] != System.DBNull.Value && base.Row["MacroUid"] != System.DBNull.Value && base.Row["EditorUid"] != System.DBNull.Value && base.Row["UserDefined"] != System.DBNull.Value;
			}
		}

		[ExcludeFromCodeCoverage]
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
			case "MacroEditorUid":
				return this.MacroEditorUid;
			case "MacroUid":
				return this.MacroUid;
			case "EditorUid":
				return this.EditorUid;
			case "LastModifiedDate":
				// Returns null for DBNull, so property-based callers can tell an unset date apart
				// from DateTime.MinValue.
				if(base.Row["LastModifiedDate"] == System.DBNull.Value)
					return null;
				return this.LastModifiedDate;
			case "UserDefined":
				// Same as LastModifiedDate: an unset flag comes back as null, not false.
				if(base.Row["UserDefined"] == System.DBNull.Value)
					return null;
				return this.UserDefined;
			case "LastModifiedByUid":
				return this.LastModifiedByUid;
			case "Editor":
				return this.Editor;
			case "Macro":
				return this.Macro;
			default:
				return base.GetProperty(propName);
			}
		}

		[ExcludeFromCodeCoverage]
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
			case "MacroEditorUid":
				// Null becomes Guid.Empty, not DBNull, so a cleared key ends up as an all-zero
				// Guid.
				this.MacroEditorUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "MacroUid":
				this.MacroUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "EditorUid":
				this.EditorUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "LastModifiedDate":
				if (value == null)
				{
			// The row is written directly because the typed setter cannot take DBNull.
			Context.EntityObjectLock.PerformUsingWriteLock(base.EntityMap.TableName, delegate() { return base.Row["LastModifiedDate"] = System.DBNull.Value; });
				}
				else
					this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				break;
			case "UserDefined":
				if (value == null)
				{
			// Null clears the column to DBNull, so IsComplete then turns false.
			Context.EntityObjectLock.PerformUsingWriteLock(base.EntityMap.TableName, delegate() { return base.Row["UserDefined"] = System.DBNull.Value; });
				}
				else
					this.UserDefined = (Boolean)Convert.ChangeType(value, typeof(Boolean));
				break;
			case "LastModifiedByUid":
				this.LastModifiedByUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			default:
				base.SetProperty(propName, value);
				break;
			}
		}

	}
}

#pragma warning restore 1591
