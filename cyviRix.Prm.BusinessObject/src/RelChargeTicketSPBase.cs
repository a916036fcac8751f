/*
 * Typed entity over a single DataRow of RelChargeTicketSP. It exposes each column as a property,
 * resolves three parent entities, and supports name-based GetProperty, SetProperty and null checks
 * for generic framework code. Direct row reads and writes take the context's EntityObjectLock
 * keyed by the table name: a read lock to inspect the row and a write lock to change it. When
 * IsCreated is true, the constructor fills defaults before the relations are registered. Color and
 * Size each have a second "Null" property that maps DBNull to null, and GetProperty and
 * SetProperty apply the same mapping by name.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Generated entity base for RelChargeTicketSP. Column values live in Row rather than in
	/// fields.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	
	public class RelChargeTicketSPBase : Neo.Framework.EntityObject<RelChargeTicketSP>
	{
		/// <summary>
		/// When IsCreated is true, fills defaults under the table's write lock: a new GUID key,
		/// DisplayOrder 0, Inactive false, UserDefined 1 and LastModifiedDate set to the current
		/// UTC time. Only cells that are still DBNull are filled, so values already placed on the
		/// row are kept. The three parent relations are registered afterwards, whether or not the
		/// row is new.
		/// </summary>
		public RelChargeTicketSPBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			if (this.IsCreated)
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => 
				{

    				
					if (this.Row["RelChargeTicketSPUid"] == DBNull.Value)
					{
						this.Row["RelChargeTicketSPUid"] = System.Guid.NewGuid();
					}

					if (this.Row["DisplayOrder"] == DBNull.Value)
					{
						this.Row["DisplayOrder"] = 0;
					}

					if (this.Row["Inactive"] == DBNull.Value)
					{
						this.Row["Inactive"] = false;
					}

					if (this.Row["UserDefined"] == DBNull.Value)
					{
						this.Row["UserDefined"] = 1;
					}

					if (this.Row["LastModifiedDate"] == DBNull.Value)
					{
						// Stored as UTC. The LastModifiedDate getter converts it to local time.
						this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}

					

				});
			}

			// These are the relation names that GetProperty also routes to the relation
			// properties.
			this.AddRelation ("Procedure", this.EntityMap.GetRelationInfo("Procedure"));
			this.AddRelation ("ProcedurePanel", this.EntityMap.GetRelationInfo("ProcedurePanel"));
			this.AddRelation ("RelChargeTicketCategorySP", this.EntityMap.GetRelationInfo("RelChargeTicketCategorySP"));
        }

		
		#region Properties

		public virtual System.Guid RelChargeTicketSPUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("RelChargeTicketSPUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("RelChargeTicketSPUid", value, true);
			}
		}

		public virtual System.Guid RelChargeTicketCategorySPUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("RelChargeTicketCategorySPUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("RelChargeTicketCategorySPUid", value, true);
			}
		}

		public virtual System.Guid ProcedureUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ProcedureUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ProcedureUid", value, false);
			}
		}

		public virtual System.Guid ProcedurePanelUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ProcedurePanelUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ProcedurePanelUid", value, false);
			}
		}

		public virtual short DisplayOrder
		{
			get
			{
				return this.GetRowValue<short>("DisplayOrder", true);
			}
			set
			{
				this.SetRowValue<short>("DisplayOrder", value, true);
			}
		}

		public virtual bool Inactive
		{
			get
			{
				return this.GetRowValue<bool>("Inactive", true);
			}
			set
			{
				this.SetRowValue<bool>("Inactive", value, true);
			}
		}

		public virtual int Color
		{
			get
			{
				return this.GetRowValue<int>("Color", false);
			}
			set
			{
				this.SetRowValue<int>("Color", value, false);
			}
		}
		/// <summary>
		/// Nullable view of Color, with both directions running under the table lock. The getter
		/// returns null for a DBNull cell and otherwise reads through Color. The setter writes
		/// DBNull for null and otherwise assigns through Color. Example: after ColorNull = null the
		/// cell is DBNull, and ColorNull reads back null.
		/// </summary>
		public virtual int? ColorNull
		{
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => 
				{

    				
					object v = this.Row["Color"];
					
					if (v == DBNull.Value)
					{
						return (int?)null;
					}
					
					return Color;
					

					
				});
				
			}
			set
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => 
				{

    				
					if (!value.HasValue)
					{
						this.Row["Color"] = DBNull.Value;
						return;
					}
					
					Color = value.Value;
					
					

				});
			}
		}
		public virtual System.String Font
		{
			get
			{
				return this.GetRowValue<System.String>("Font", false);
			}
			set
			{
				this.SetRowValue<System.String>("Font", value, false);
			}
		}

		public virtual double Size
		{
			get
			{
				return this.GetRowValue<double>("Size", false);
			}
			set
			{
				this.SetRowValue<double>("Size", value, false);
			}
		}
		/// <summary>
		/// Same pattern as ColorNull, applied to the Size column.
		/// </summary>
		public virtual double? SizeNull
		{
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => 
				{

    				
					object v = this.Row["Size"];
					
					if (v == DBNull.Value)
					{
						return (double?)null;
					}
					
					return Size;
					

					
				});
				
			}
			set
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => 
				{

    				
					if (!value.HasValue)
					{
						this.Row["Size"] = DBNull.Value;
						return;
					}
					
					Size = value.Value;
					
					

				});
			}
		}
		public virtual short UserDefined
		{
			get
			{
				return this.GetRowValue<short>("UserDefined", true);
			}
			set
			{
				this.SetRowValue<short>("UserDefined", value, true);
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		
		/// <summary>
		/// Stored as UTC and exposed as local time: the getter applies ToLocalTime and the setter
		/// applies ToUniversalTime. DateTime.MinValue passes through unchanged in both directions.
		/// Example: at UTC+2, setting 14:00 local stores 12:00, and reading gives 14:00 again.
		/// ToUniversalTime treats a value whose Kind is Unspecified as local.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime val = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				return (val == DateTime.MinValue) ? val : val.ToLocalTime();
			}
			set
			{
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				this.SetRowValue<System.DateTime>("LastModifiedDate", 
					(val == DateTime.MinValue) ? val : val.ToUniversalTime(), true);
			}
		}
		#region Relation Properties

		/// <summary>
		/// Reads the foreign key under the read lock and releases the lock before resolving the
		/// parent through GetRelatedObject, so the lookup runs outside the lock. Returns null when
		/// the key is DBNull.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListProcedure Procedure
		{
			get 
			{
				object propVal = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => 
				{
				return this.Row["ProcedureUid"];

				});
				
    			if (propVal != DBNull.Value)
    			{
    				return (cyviRix.Prm.BusinessObject.ListProcedure)GetRelatedObject("ListProcedure",  propVal);
    			}
    			return null;
			}
			set
			{
				SetRelatedObject(value, "ProcedureUid",  "ProcedureUid");
			}
		}

		

		/// <summary>
		/// Alternative getter that loads the parent through the context with the Preferred load
		/// rule, doing the lookup while still holding the read lock. The setter is the same as
		/// Procedure's.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListProcedure ProcedurePreferred
 		{
 			get
 			{
 				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => 
				{

    			object gid = this.Row["ProcedureUid"];
    			if (gid != DBNull.Value)
 				{
 				    return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListProcedure>(gid,(Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred)); 
 				}
 				return null;
				});

 			}
 			set
 			{
 				SetRelatedObject(value, "ProcedureUid",  "ProcedureUid");
 			}
 		}

		/// <summary>
		/// Same pattern as Procedure, keyed by ProcedurePanelUid.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListProcedurePanel ProcedurePanel
		{
			get 
			{
				object propVal = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => 
				{
				return this.Row["ProcedurePanelUid"];

				});
				
    			if (propVal != DBNull.Value)
    			{
    				return (cyviRix.Prm.BusinessObject.ListProcedurePanel)GetRelatedObject("ListProcedurePanel",  propVal);
    			}
    			return null;
			}
			set
			{
				SetRelatedObject(value, "ProcedurePanelUid",  "ProcedurePanelUid");
			}
		}

		

		/// <summary>
		/// Same pattern as ProcedurePreferred, keyed by ProcedurePanelUid.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListProcedurePanel ProcedurePanelPreferred
 		{
 			get
 			{
 				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => 
				{

    			object gid = this.Row["ProcedurePanelUid"];
    			if (gid != DBNull.Value)
 				{
 				    return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListProcedurePanel>(gid,(Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred)); 
 				}
 				return null;
				});

 			}
 			set
 			{
 				SetRelatedObject(value, "ProcedurePanelUid",  "ProcedurePanelUid");
 			}
 		}

		/// <summary>
		/// Same pattern as Procedure, keyed by RelChargeTicketCategorySPUid.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.RelChargeTicketCategorySP RelChargeTicketCategorySP
		{
			get 
			{
				object propVal = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => 
				{
				return this.Row["RelChargeTicketCategorySPUid"];

				});
				
    			if (propVal != DBNull.Value)
    			{
    				return (cyviRix.Prm.BusinessObject.RelChargeTicketCategorySP)GetRelatedObject("RelChargeTicketCategorySP",  propVal);
    			}
    			return null;
			}
			set
			{
				SetRelatedObject(value, "RelChargeTicketCategorySPUid",  "RelChargeTicketCategorySPUid");
			}
		}

		

		/// <summary>
		/// Same pattern as ProcedurePreferred, keyed by RelChargeTicketCategorySPUid.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.RelChargeTicketCategorySP RelChargeTicketCategorySPPreferred
 		{
 			get
 			{
 				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => 
				{

    			object gid = this.Row["RelChargeTicketCategorySPUid"];
    			if (gid != DBNull.Value)
 				{
 				    return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.RelChargeTicketCategorySP>(gid,(Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred)); 
 				}
 				return null;
				});

 			}
 			set
 			{
 				SetRelatedObject(value, "RelChargeTicketCategorySPUid",  "RelChargeTicketCategorySPUid");
 			}
 		}

		#endregion
		#endregion
		
		/// <summary>
		/// Reports under the read lock whether the named cell holds DBNull. Unknown names,
		/// including relation names, return false instead of reaching the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => 
			{
			switch (propName)
			{
				case "RelChargeTicketSPUid":
					return this.Row["RelChargeTicketSPUid"] == DBNull.Value;
			
				case "RelChargeTicketCategorySPUid":
					return this.Row["RelChargeTicketCategorySPUid"] == DBNull.Value;
			
				case "ProcedureUid":
					return this.Row["ProcedureUid"] == DBNull.Value;
			
				case "ProcedurePanelUid":
					return this.Row["ProcedurePanelUid"] == DBNull.Value;
			
				case "DisplayOrder":
					return this.Row["DisplayOrder"] == DBNull.Value;
			
				case "Inactive":
					return this.Row["Inactive"] == DBNull.Value;
			
				case "Color":
					return this.Row["Color"] == DBNull.Value;
			
				case "Font":
					return this.Row["Font"] == DBNull.Value;
			
				case "Size":
					return this.Row["Size"] == DBNull.Value;
			
				case "UserDefined":
					return this.Row["UserDefined"] == DBNull.Value;
			
				case "LastModifiedByUid":
					return this.Row["LastModifiedByUid"] == DBNull.Value;
			
				case "LastModifiedDate":
					return this.Row["LastModifiedDate"] == DBNull.Value;
				}

			return false;
			});
		}

		/// <summary>
		/// Reads the row without taking the lock. The category key is the only checked column the
		/// constructor does not default, so a newly created row becomes complete once
		/// RelChargeTicketCategorySPUid is set.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return 	this.Row["RelChargeTicketSPUid"] != DBNull.Value && 
						this.Row["RelChargeTicketCategorySPUid"] != DBNull.Value && 
						this.Row["DisplayOrder"] != DBNull.Value && 
						this.Row["Inactive"] != DBNull.Value && 
						this.Row["UserDefined"] != DBNull.Value;
			}
		}
	
		#region Get/Set property

		/// <summary>
		/// Maps a property or relation name to its value. For the value columns, a DBNull cell
		/// yields null rather than the type's default, so an empty Color returns null, not 0. The
		/// four GUID columns go straight to their properties without that check. Names not handled
		/// here go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelChargeTicketSPUid":
					return this.RelChargeTicketSPUid;
			
        		case "RelChargeTicketCategorySPUid":
					return this.RelChargeTicketCategorySPUid;
			
        		case "ProcedureUid":
					return this.ProcedureUid;
			
        		case "ProcedurePanelUid":
					return this.ProcedurePanelUid;
			
        		case "DisplayOrder":
					if (this.Row["DisplayOrder"] == DBNull.Value)
					{
						return null;
					}
					return this.DisplayOrder;
			
        		case "Inactive":
					if (this.Row["Inactive"] == DBNull.Value)
					{
						return null;
					}
					return this.Inactive;
			
        		case "Color":
					if (this.Row["Color"] == DBNull.Value)
					{
						return null;
					}
					return this.Color;
			
        		case "Font":
					if (this.Row["Font"] == DBNull.Value)
					{
						return null;
					}
					return this.Font;
			
        		case "Size":
					if (this.Row["Size"] == DBNull.Value)
					{
						return null;
					}
					return this.Size;
			
        		case "UserDefined":
					if (this.Row["UserDefined"] == DBNull.Value)
					{
						return null;
					}
					return this.UserDefined;
			
        		case "LastModifiedByUid":
					return this.LastModifiedByUid;
			
        		case "LastModifiedDate":
					if (this.Row["LastModifiedDate"] == DBNull.Value)
					{
						return null;
					}
					return this.LastModifiedDate;
			
				case "Procedure":
					return this.Procedure;
			
				case "ProcedurePanel":
					return this.ProcedurePanel;
			
				case "RelChargeTicketCategorySP":
					return this.RelChargeTicketCategorySP;
			}
			
			return base.GetProperty (propName);
		}
		
		/// <summary>
		/// Assigns by name, converting with Convert.ChangeType, which throws for values it cannot
		/// convert. For example, 40000 for DisplayOrder overflows Int16 and throws. Names not
		/// handled here go to the base class.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RelChargeTicketSPUid":
					// For the GUID columns a null value becomes Guid.Empty, not DBNull, so
					// clearing a key by name stores the empty GUID.
					this.RelChargeTicketSPUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					return;
			
        		case "RelChargeTicketCategorySPUid":
					this.RelChargeTicketCategorySPUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					return;
			
        		case "ProcedureUid":
					this.ProcedureUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					return;
			
        		case "ProcedurePanelUid":
					this.ProcedurePanelUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					return;
			
        		case "DisplayOrder":
					if (value == null)
					{
						// A null value sets the cell to DBNull directly under the write lock,
						// bypassing the DisplayOrder setter.
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { return this.Row["DisplayOrder"] = DBNull.Value; });
						return;
					}
					this.DisplayOrder = (short)Convert.ChangeType(value, typeof(System.Int16));
					return;
			
        		case "Inactive":
					if (value == null)
					{
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { return this.Row["Inactive"] = DBNull.Value; });
						return;
					}
					this.Inactive = (bool)Convert.ChangeType(value, typeof(System.Boolean));
					return;
			
        		case "Color":
					if (value == null)
					{
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { return this.Row["Color"] = DBNull.Value; });
						return;
					}
					this.Color = (int)Convert.ChangeType(value, typeof(System.Int32));
					return;
			
        		case "Font":
					if (value == null)
					{
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { return this.Row["Font"] = DBNull.Value; });
						return;
					}
					this.Font = (string)Convert.ChangeType(value, typeof(System.String));
					return;
			
        		case "Size":
					if (value == null)
					{
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { return this.Row["Size"] = DBNull.Value; });
						return;
					}
					this.Size = (double)Convert.ChangeType(value, typeof(System.Double));
					return;
			
        		case "UserDefined":
					if (value == null)
					{
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { return this.Row["UserDefined"] = DBNull.Value; });
						return;
					}
					this.UserDefined = (short)Convert.ChangeType(value, typeof(System.Int16));
					return;
			
        		case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					return;
			
        		case "LastModifiedDate":
					if (value == null)
					{
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { return this.Row["LastModifiedDate"] = DBNull.Value; });
						return;
					}
					// Goes through the LastModifiedDate setter, so the value is converted to UTC
					// before it is stored.
					this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					return;
			}

			base.SetProperty(propName, value);
		}

		
		#endregion
	}
}
