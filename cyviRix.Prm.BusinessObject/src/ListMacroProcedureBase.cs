/*
 * A row-backed entity for the ListMacroProcedure table, which links a ListMacro and a
 * ListProcedure through the MacroUid and ProcedureUid columns. Each typed property reads or writes
 * one DataRow column through GetRowValue and SetRowValue, and the relation properties turn those
 * key columns into related objects. Direct Row reads and writes in the constructor, the relation
 * getters, IsDBNullValue and SetProperty's null branches run under the context's lock for this
 * table. GetProperty and SetProperty route access by name to the typed properties, turning DBNull
 * into null and back for IsPerformed and LastModifiedDate.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListMacroProcedureBase : EntityObject<ListMacroProcedure>
	{
		/// <summary>
		/// For a newly created row, defaults are filled only where the column is still DBNull, so
		/// values already on the row are kept: a new Guid key, IsPerformed true and the current UTC
		/// time. The Macro and Procedure relations are registered for every instance, whether
		/// created or loaded.
		/// </summary>
		public ListMacroProcedureBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (Row["MacroProcedureUid"] == DBNull.Value)
					{
						Row["MacroProcedureUid"] = System.Guid.NewGuid();
					}
					if (Row["IsPerformed"] == DBNull.Value)
					{
						Row["IsPerformed"] = true;
					}
					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}
			AddRelation("Macro", EntityMap.GetRelationInfo("Macro"));
			AddRelation("Procedure", EntityMap.GetRelationInfo("Procedure"));
		}

		public virtual System.Guid MacroProcedureUid
		{
			get { return GetRowValue<System.Guid>("MacroProcedureUid", false); }
			set { SetRowValue<System.Guid>("MacroProcedureUid", value); }
		}

		public virtual System.Guid MacroUid
		{
			get { return GetRowValue<System.Guid>("MacroUid", false); }
			set { SetRowValue<System.Guid>("MacroUid", value); }
		}

		public virtual System.Guid ProcedureUid
		{
			get { return GetRowValue<System.Guid>("ProcedureUid", false); }
			set { SetRowValue<System.Guid>("ProcedureUid", value); }
		}

		public virtual System.Boolean IsPerformed
		{
			get { return GetRowValue<System.Boolean>("IsPerformed"); }
			set { SetRowValue<System.Boolean>("IsPerformed", value); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		public virtual System.DateTime LastModifiedDate
		{
			// The column holds UTC and the getter converts it to local time; DateTime.MinValue is
			// passed through unchanged. Example: at UTC+2, a stored 08:00 reads back as 10:00.
			get { var value = GetRowValue<System.DateTime>("LastModifiedDate"); return value == DateTime.MinValue ? value : value.ToLocalTime(); }
			// The setter converts to UTC unless the value is DateTime.MinValue, so at UTC+2
			// setting 10:00 local stores 08:00.
			set { var setValue = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", setValue == DateTime.MinValue ? setValue : setValue.ToUniversalTime()); }
		}

		public virtual ListMacro Macro
		{
			get
			{
				// Reads the key under the read lock, then resolves the related ListMacro outside
				// it; a DBNull key yields null.
				var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["MacroUid"]);
				return (val == DBNull.Value) ? null : (ListMacro)GetRelatedObject("ListMacro", val);
			}
			set { SetRelatedObject(value, "MacroUid", "MacroUid");
			}
		}

		public virtual ListMacro MacroPreferred
		{
			get
		{
			// Unlike Macro, the whole lookup runs inside the read lock and loads through the
			// context with LoadRules.Preferred.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				var val = Row["MacroUid"];
				return (val == DBNull.Value) ? null : Context.GetObjectFromTable<ListMacro>(val, ObjectContext.LoadRules.Preferred);
			});
		}
			set { SetRelatedObject(value, "MacroUid", "MacroUid");
			}
		}

		public virtual ListProcedure Procedure
		{
			get
			{
				var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ProcedureUid"]);
				return (val == DBNull.Value) ? null : (ListProcedure)GetRelatedObject("ListProcedure", val);
			}
			set { SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
			}
		}

		public virtual ListProcedure ProcedurePreferred
		{
			get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				var val = Row["ProcedureUid"];
				return (val == DBNull.Value) ? null : Context.GetObjectFromTable<ListProcedure>(val, ObjectContext.LoadRules.Preferred);
			});
		}
			set { SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
			}
		}

		public override bool IsDBNullValue(string propName)
		{
			// Reports DBNull for the six columns; any other name, including Macro and Procedure,
			// gives false.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
				switch (propName)
				{
					case "MacroProcedureUid": return Row["MacroProcedureUid"] == DBNull.Value;
					case "MacroUid": return Row["MacroUid"] == DBNull.Value;
					case "ProcedureUid": return Row["ProcedureUid"] == DBNull.Value;
					case "IsPerformed": return Row["IsPerformed"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
				}
				return false;
			});
		}

		public override bool IsComplete
		{
			get
		{
			// LastModifiedByUid and LastModifiedDate are not checked, so a row without them still
			// counts as complete.
			return ((Row["MacroProcedureUid"] != DBNull.Value)
					&& (Row["MacroUid"] != DBNull.Value)
					&& (Row["ProcedureUid"] != DBNull.Value)
					&& (Row["IsPerformed"] != DBNull.Value)
					);
		}
	}

		// Strongly typed methods to access properties
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "MacroProcedureUid": return MacroProcedureUid;
				case "MacroUid": return MacroUid;
				case "ProcedureUid": return ProcedureUid;
				// IsPerformed and LastModifiedDate return null for DBNull, while the Guid columns
				// always go through their typed getters.
				case "IsPerformed": return Row["IsPerformed"] == DBNull.Value ? (object)null : IsPerformed;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? (object)null : LastModifiedDate;
				case "Macro": return Macro;
				case "Procedure": return Procedure;
			}
			return base.GetProperty(propName);
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// A null value becomes Guid.Empty. A non-null value must already be a Guid,
				// because Convert.ChangeType cannot turn a string into a Guid.
				case "MacroProcedureUid": MacroProcedureUid = (System.Guid)Convert.ChangeType((value != null) ? value : System.Guid.Empty, typeof(System.Guid)); break;
				case "MacroUid": MacroUid = (System.Guid)Convert.ChangeType((value != null) ? value : System.Guid.Empty, typeof(System.Guid)); break;
				case "ProcedureUid": ProcedureUid = (System.Guid)Convert.ChangeType((value != null) ? value : System.Guid.Empty, typeof(System.Guid)); break;
				// Null writes DBNull directly under the write lock and returns, bypassing the
				// typed setter.
				case "IsPerformed": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["IsPerformed"] = DBNull.Value; }); return; } IsPerformed = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break;
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType((value != null) ? value : System.Guid.Empty, typeof(System.Guid)); break;
				case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["LastModifiedDate"] = DBNull.Value; }); return; } LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
				default: base.SetProperty(propName, value); break;
			}
		}
	}
}
