/*
 * Exposes one row of the ViewMaintenanceDrugClass data as typed properties over a DataRow. Each
 * property reads and writes a named column through GetRowValue and SetRowValue. The Boolean?
 * wrappers and SetProperty turn C# null into DBNull.Value. GetProperty, SetProperty and
 * IsDBNullValue give access by name to the same eight columns. For any other name the first two
 * defer to the base class, while IsDBNullValue answers false. The column names in every switch
 * must match those the map class lists and adds to the schema, so renaming a column means changing
 * it in each of them.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;

	[ExcludeFromCodeCoverage]
    public class ViewMaintenanceDrugClassBase : EntityObject<ViewMaintenanceDrugClass>
    {		
		/// <summary>
		/// Wraps an existing DataRow held by the given context. Indexing Row by a name it lacks
		/// throws, so the row must carry the columns that WriteBasicSchema in the map lays out.
		/// </summary>
		public ViewMaintenanceDrugClassBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { if (IsCreated) { } }

		/// <summary>
		/// Primary key column. GetProperty returns it with no DBNull check, and SetProperty stores
		/// Guid.Empty when given null.
		/// </summary>
		public virtual Guid PK
		{
			get { return GetRowValue<Guid>("PK"); }
			set { SetRowValue<Guid>("PK", value); }
		}
		
		//*=======================================================================

		public virtual String ParentClassID
		{
			get { return GetRowValue<String>("ParentClassID"); }
			set { SetRowValue<String>("ParentClassID", value); }
		}
		
		//*=======================================================================

		public virtual String ParentDescription
		{
			get { return GetRowValue<String>("ParentDescription"); }
			set { SetRowValue<String>("ParentDescription", value); }
		}
		
		//*=======================================================================

		public virtual Boolean ParentChecked
		{
			get { return GetRowValue<Boolean>("ParentChecked"); }
			set { SetRowValue<Boolean>("ParentChecked", value); }
		}
		/// <summary>
		/// Nullable view of ParentChecked. Under a read lock, the getter checks the raw cell for
		/// DBNull.Value and returns null, or else delegates to ParentChecked. Under a write lock,
		/// the setter writes DBNull.Value for null, or else goes through the ParentChecked setter.
		/// Example: after setting null, this reads back null and IsDBNullValue("ParentChecked")
		/// returns true.
		/// </summary>
		public virtual Boolean? ParentCheckedNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<Boolean?>(Context.EntityObjectLock, emap.TableName, () =>
				{
					Object v = Row["ParentChecked"];
					if( v == DBNull.Value )
						return null;
					return ParentChecked;
				});
			}
			set 
			{
		        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => 
		        {
				    if (value == null)
				        Row["ParentChecked"] = DBNull.Value;
				    else
				        ParentChecked = (System.Boolean)value;
				});
			}
		}	
		//*=======================================================================

		public virtual String ChildClassID
		{
			get { return GetRowValue<String>("ChildClassID"); }
			set { SetRowValue<String>("ChildClassID", value); }
		}
		
		//*=======================================================================

		public virtual String ChildDescription
		{
			get { return GetRowValue<String>("ChildDescription"); }
			set { SetRowValue<String>("ChildDescription", value); }
		}
		
		//*=======================================================================

		public virtual Boolean ChildChecked
		{
			get { return GetRowValue<Boolean>("ChildChecked"); }
			set { SetRowValue<Boolean>("ChildChecked", value); }
		}
		/// <summary>
		/// Same pattern as ParentCheckedNull, applied to the ChildChecked column.
		/// </summary>
		public virtual Boolean? ChildCheckedNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<Boolean?>(Context.EntityObjectLock, emap.TableName, () =>
				{
					Object v = Row["ChildChecked"];
					if( v == DBNull.Value )
						return null;
					return ChildChecked;
				});
			}
			set 
			{
		        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => 
		        {
				    if (value == null)
				        Row["ChildChecked"] = DBNull.Value;
				    else
				        ChildChecked = (System.Boolean)value;
				});
			}
		}	
		//*=======================================================================

		public virtual Guid MaintenanceDrugClassUid
		{
			// Like PK, this Guid is returned by GetProperty with no DBNull check, and SetProperty
			// sets it to Guid.Empty when given null.
			get { return GetRowValue<Guid>("MaintenanceDrugClassUid"); }
			set { SetRowValue<Guid>("MaintenanceDrugClassUid", value); }
		}
		

		/// <summary>
		/// Tests the raw cell rather than the typed getter, under a read lock, so it answers for
		/// every column, including the Guid and Boolean ones. A name outside the eight columns
		/// gives false, not an exception.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
			{
				switch (propName)
				{ 
					case "PK": return (Row["PK"] == DBNull.Value);
					case "ParentClassID": return (Row["ParentClassID"] == DBNull.Value);
					case "ParentDescription": return (Row["ParentDescription"] == DBNull.Value);
					case "ParentChecked": return (Row["ParentChecked"] == DBNull.Value);
					case "ChildClassID": return (Row["ChildClassID"] == DBNull.Value);
					case "ChildDescription": return (Row["ChildDescription"] == DBNull.Value);
					case "ChildChecked": return (Row["ChildChecked"] == DBNull.Value);
					case "MaintenanceDrugClassUid": return (Row["MaintenanceDrugClassUid"] == DBNull.Value);
					default: return false;
				}
			});
		}

		/// <summary>
		/// Returns true unconditionally; no property value is examined.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return true;
			}
		}
		
		/// <summary>
		/// The string and Boolean columns return null for DBNull.Value, so callers can tell an
		/// empty cell from a stored value. PK and MaintenanceDrugClassUid go straight to their
		/// typed getters, and unknown names pass to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{ 
				case "PK": return PK;
				case "ParentClassID": if (Row["ParentClassID"] == DBNull.Value) { return null; } else { return ParentClassID; }
				case "ParentDescription": if (Row["ParentDescription"] == DBNull.Value) { return null; } else { return ParentDescription; }
				case "ParentChecked": if (Row["ParentChecked"] == DBNull.Value) { return null; } else { return ParentChecked; }
				case "ChildClassID": if (Row["ChildClassID"] == DBNull.Value) { return null; } else { return ChildClassID; }
				case "ChildDescription": if (Row["ChildDescription"] == DBNull.Value) { return null; } else { return ChildDescription; }
				case "ChildChecked": if (Row["ChildChecked"] == DBNull.Value) { return null; } else { return ChildChecked; }
				case "MaintenanceDrugClassUid": return MaintenanceDrugClassUid;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Values pass through Convert.ChangeType, so other convertible types are accepted: the
		/// string "true" becomes true for ParentChecked, while a value that cannot convert throws.
		/// For the string and Boolean columns, null is written to the row as DBNull.Value under a
		/// write lock instead of going through the typed setter.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// Null becomes Guid.Empty here rather than DBNull.Value, so this method never
				// writes DBNull into a Guid column.
				case "PK": PK = (Guid)Convert.ChangeType(value == null ? Guid.Empty : (object)value, typeof(Guid)); break;
				case "ParentClassID": 
				    if (value==null)
				        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ParentClassID"] = DBNull.Value);
				    else
				        ParentClassID = (String)Convert.ChangeType(value, typeof(String)); 
				    break;
				case "ParentDescription": 
				    if (value==null)
				        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ParentDescription"] = DBNull.Value);
				    else
				        ParentDescription = (String)Convert.ChangeType(value, typeof(String)); 
				    break;
				case "ParentChecked": 
				    if (value==null)
				        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ParentChecked"] = DBNull.Value);
				    else
				        ParentChecked = (Boolean)Convert.ChangeType(value, typeof(Boolean)); 
				    break;
				case "ChildClassID": 
				    if (value==null)
				        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ChildClassID"] = DBNull.Value);
				    else
				        ChildClassID = (String)Convert.ChangeType(value, typeof(String)); 
				    break;
				case "ChildDescription": 
				    if (value==null)
				        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ChildDescription"] = DBNull.Value);
				    else
				        ChildDescription = (String)Convert.ChangeType(value, typeof(String)); 
				    break;
				case "ChildChecked": 
				    if (value==null)
				        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ChildChecked"] = DBNull.Value);
				    else
				        ChildChecked = (Boolean)Convert.ChangeType(value, typeof(Boolean)); 
				    break;
				case "MaintenanceDrugClassUid": MaintenanceDrugClassUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : (object)value, typeof(Guid)); break;
				default: base.SetProperty(propName, value); break;
			}
		}
	}
}
