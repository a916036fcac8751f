/*
 * Wraps one VisitCoSign data row as a typed entity. Columns are read and written through the base
 * class's row accessors, and direct row access is guarded by the context's per-table read and
 * write locks. On creation, the constructor fills defaults for unset columns and registers five
 * named relations. The relation getters turn foreign-key columns into Person, ProviderSignature,
 * Visit and ViewVisitNote objects. Date columns other than DateTime.MinValue are converted to UTC
 * when written and to local time when read. GetProperty, SetProperty and IsDBNullValue give
 * name-based access to the same columns, mapping DBNull to and from null.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Xml.XPath;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class VisitCoSignBase : EntityObject<VisitCoSign>
	{
		public VisitCoSignBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		    // Defaults are applied only to a newly created row and only to columns still holding
		    // DBNull, so values already placed in the row are kept; all six writes happen inside
		    // one write lock on the table.
		    if (IsCreated)
			{
			    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["VisitCoSignUid"] == DBNull.Value) { Row["VisitCoSignUid"] = System.Guid.NewGuid(); }
					if (Row["Inactive"] == DBNull.Value) { Row["Inactive"] = (bool)false; }
					if (Row["IsCompleted"] == DBNull.Value) { Row["IsCompleted"] = (bool)false; }
					// IsApproved starts as 0, which is IsApproveds.WaitingForApprove.
					if (Row["IsApproved"] == DBNull.Value) { Row["IsApproved"] = (int)0; }
					if (Row["IsMessage"] == DBNull.Value) { Row["IsMessage"] = (bool)false; }
					// LastModifiedDate is written straight to the row as the current UTC time, so
					// the property setter's conversion is skipped here; the getter later shows it
					// in local time.
					if (Row["LastModifiedDate"] == DBNull.Value) { Row["LastModifiedDate"] = DateTime.UtcNow; }
				});
			}
			// The five names registered here are the same relation names GetProperty answers to,
			// and each one's mapping is looked up in the entity map under that name.
			AddRelation("Cosign", base.EntityMap.GetRelationInfo("Cosign"));
			AddRelation("Completed", base.EntityMap.GetRelationInfo("Completed"));
			AddRelation("CosignSignature", base.EntityMap.GetRelationInfo("CosignSignature"));
			AddRelation("Visit", base.EntityMap.GetRelationInfo("Visit"));
			AddRelation("ViewVisitNote", base.EntityMap.GetRelationInfo("ViewVisitNote"));
		}

		#region Entity Properties

		public virtual System.Guid VisitCoSignUid 
		{
			get
			{
				 return GetRowValue<System.Guid>("VisitCoSignUid", false); 
			}
			set
			{
				SetRowValue<System.Guid>("VisitCoSignUid", value, true);
			}
		}
				
		public virtual System.Guid VisitUid 
		{
			get
			{
				 return GetRowValue<System.Guid>("VisitUid", false); 
			}
			set
			{
				SetRowValue<System.Guid>("VisitUid", value, true);
			}
		}
				
		public virtual System.Guid CosignUid 
		{
			get
			{
				 return GetRowValue<System.Guid>("CosignUid", false); 
			}
			set
			{
				SetRowValue<System.Guid>("CosignUid", value, true);
			}
		}
				
		public virtual System.Guid CompletedUid 
		{
			get
			{
				 return GetRowValue<System.Guid>("CompletedUid", false); 
			}
			set
			{
				SetRowValue<System.Guid>("CompletedUid", value, true);
			}
		}
				
		public virtual System.Guid CosignSignatureUid 
		{
			get
			{
				 return GetRowValue<System.Guid>("CosignSignatureUid", false); 
			}
			set
			{
				// Unlike the other key setters, CosignSignatureUid and LastModifiedByUid pass
				// false as SetRowValue's third argument; these two are also among the columns
				// IsComplete does not require.
				SetRowValue<System.Guid>("CosignSignatureUid", value, false);
			}
		}
				
		public virtual bool Inactive 
		{
			get
			{
				 return GetRowValue<bool>("Inactive", true); 
			}
			set
			{
				SetRowValue<bool>("Inactive", value, true);
			}
		}
				
		public virtual System.DateTime ForwardDate 
		{
			get
			{
				// DateTime.MinValue is returned unchanged; any other stored value is treated as
				// UTC and converted, so a stored 14:00 UTC reads as 16:00 on a machine at UTC+2.
				DateTime val = GetRowValue<System.DateTime>("ForwardDate", false);
                if (val != DateTime.MinValue)
				{
				    return val.ToLocalTime();
				}
				return val;
			}
			set
			{
                //Convert Mindate values which are stored as 0001-01-01 00:00:00.000
                //as they would be changed to DBNull after conversion to LocalTime
                DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // The setter mirrors the getter: MinValue is stored as is, anything else goes
                // through ToUniversalTime, so writing 16:00 local time at UTC+2 stores 14:00 and
                // reads back as 16:00.
                SetRowValue<System.DateTime>("ForwardDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), false);
			}
		}

        /// <summary>
        /// Lets callers tell an unset ForwardDate, returned as null, from a set one; the non-null
        /// path reuses ForwardDate, so the same local-time conversion applies. Setting null writes
        /// DBNull straight to the row, while any other value goes through the ForwardDate setter
        /// and its UTC conversion.
        /// </summary>
        public virtual DateTime? ForwardDateNull 
		{ 
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>( emap.TableName, () =>
                {
                    Object v = Row["ForwardDate"];
                    if (v == DBNull.Value)
                    {
					    return null;
				    }
                    else
                    {
					    return ForwardDate;
                    }
                });
            }
            set
            {
				Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    if ( value == null )
                    {
                        Row["ForwardDate"] = DBNull.Value;
                    }
                    else
                    {
					    ForwardDate = (DateTime) value;
				    }
                });
            }
		}
				
		public virtual System.Boolean IsCompleted 
		{
			get
			{
				 return GetRowValue<bool>("IsCompleted", true); 
			}
			set
			{
				SetRowValue<bool>("IsCompleted", value, true);
			}
		}
				
		/// <summary>
		/// The column is read and written as the short-backed IsApproveds enum rather than as a raw
		/// number.
		/// </summary>
		public virtual IsApproveds IsApproved 
		{
			get
			{
				 return GetRowValue<IsApproveds>("IsApproved", true); 
			}
			set
			{
				SetRowValue<IsApproveds>("IsApproved", value, true);
			}
		}
				
		public virtual bool IsMessage 
		{
			get
			{
				 return GetRowValue<bool>("IsMessage", true); 
			}
			set
			{
				SetRowValue<bool>("IsMessage", value, true);
			}
		}
				
		public virtual System.Guid LastModifiedByUid 
		{
			get
			{
				 return GetRowValue<System.Guid>("LastModifiedByUid", false); 
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
				
		/// <summary>
		/// Uses the same MinValue-preserving UTC/local conversion as ForwardDate.
		/// </summary>
		public virtual System.DateTime LastModifiedDate 
		{
			get
			{
				DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
                if (val != DateTime.MinValue)
				{
				    return val.ToLocalTime();
				}
				return val;
			}
			set
			{
                //Convert Mindate values which are stored as 0001-01-01 00:00:00.000
                //as they would be changed to DBNull after conversion to LocalTime
                DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}
				
		#endregion
		
		#region Entity Relations
		/// <summary>
		/// Each plain relation getter reads only the foreign-key column under the read lock, then
		/// resolves it with GetRelatedObject outside the lock; a DBNull key yields null. The setter
		/// passes SetRelatedObject the local key column and the related entity's key column.
		/// </summary>
		public virtual Person Cosign 
				{ 
					get{ Object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["CosignUid"]); return val == DBNull.Value ? null : (Person)GetRelatedObject("Person", val); }
					set { SetRelatedObject(value, "CosignUid", "PersonUid"); }
				}
				/// <summary>
				/// The Preferred getters load through GetObjectFromTable with LoadRules.Preferred instead
				/// of GetRelatedObject. The setter is the same as Cosign's.
				/// </summary>
				public virtual Person CosignPreferred 
				{ 
					get
					{
						return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
						{
							Object val = Row["CosignUid"];
							return val == DBNull.Value ? null : Context.GetObjectFromTable<Person>(val, ObjectContext.LoadRules.Preferred);
						});
					}
					set { SetRelatedObject(value, "CosignUid", "PersonUid"); }
				}
			
				public virtual Person Completed 
				{ 
					get{ Object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["CompletedUid"]); return val == DBNull.Value ? null : (Person)GetRelatedObject("Person", val); }
					set { SetRelatedObject(value, "CompletedUid", "PersonUid"); }
				}
				public virtual Person CompletedPreferred 
				{ 
					get
					{
						return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
						{
							Object val = Row["CompletedUid"];
							return val == DBNull.Value ? null : Context.GetObjectFromTable<Person>(val, ObjectContext.LoadRules.Preferred);
						});
					}
					set { SetRelatedObject(value, "CompletedUid", "PersonUid"); }
				}
			
				public virtual ProviderSignature CosignSignature 
				{ 
					get{ Object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["CosignSignatureUid"]); return val == DBNull.Value ? null : (ProviderSignature)GetRelatedObject("ProviderSignature", val); }
					set { SetRelatedObject(value, "CosignSignatureUid", "ProviderSignatureUid"); }
				}
				public virtual ProviderSignature CosignSignaturePreferred 
				{ 
					get
					{
						return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
						{
							Object val = Row["CosignSignatureUid"];
							return val == DBNull.Value ? null : Context.GetObjectFromTable<ProviderSignature>(val, ObjectContext.LoadRules.Preferred);
						});
					}
					set { SetRelatedObject(value, "CosignSignatureUid", "ProviderSignatureUid"); }
				}
			
				/// <summary>
				/// Visit and ViewVisitNote both read and write the VisitUid column, so assigning
				/// either one also changes what the other returns and the VisitUid property.
				/// </summary>
				public virtual Visit Visit 
				{ 
					get{ Object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["VisitUid"]); return val == DBNull.Value ? null : (Visit)GetRelatedObject("Visit", val); }
					set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
				}
				public virtual Visit VisitPreferred 
				{ 
					get
					{
						return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
						{
							Object val = Row["VisitUid"];
							return val == DBNull.Value ? null : Context.GetObjectFromTable<Visit>(val, ObjectContext.LoadRules.Preferred);
						});
					}
					set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
				}
			
				public virtual ViewVisitNote ViewVisitNote 
				{ 
					get{ Object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["VisitUid"]); return val == DBNull.Value ? null : (ViewVisitNote)GetRelatedObject("ViewVisitNote", val); }
					set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
				}
				public virtual ViewVisitNote ViewVisitNotePreferred 
				{ 
					get
					{
						return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
						{
							Object val = Row["VisitUid"];
							return val == DBNull.Value ? null : Context.GetObjectFromTable<ViewVisitNote>(val, ObjectContext.LoadRules.Preferred);
						});
					}
					set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
				}
			
		#endregion

		#region Type : IsApproveds
		/// <summary>
		/// The short underlying type matches SetProperty, which converts incoming values to Int16
		/// before casting to this enum.
		/// </summary>
		public enum IsApproveds : short
		{
			//Waiting for Approve
			WaitingForApprove = 0,
			//"Approved"
			Approved = 1,
			//Waiting for Attention
			WaitingForAttention = 2
		}
		#endregion


		#region Object Methods
		/// <summary>
		/// Only the column named by propName is tested; an unknown name falls through to the final
		/// &amp;&amp; and returns false instead of reaching the base class, so for example "Cosign"
		/// gives false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
            return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
            {
			    return propName == "VisitCoSignUid" ? (Row["VisitCoSignUid"] == DBNull.Value) : 
				    propName == "VisitUid" ? (Row["VisitUid"] == DBNull.Value) : 
				    propName == "CosignUid" ? (Row["CosignUid"] == DBNull.Value) : 
				    propName == "CompletedUid" ? (Row["CompletedUid"] == DBNull.Value) : 
				    propName == "CosignSignatureUid" ? (Row["CosignSignatureUid"] == DBNull.Value) : 
				    propName == "Inactive" ? (Row["Inactive"] == DBNull.Value) : 
				    propName == "ForwardDate" ? (Row["ForwardDate"] == DBNull.Value) : 
				    propName == "IsCompleted" ? (Row["IsCompleted"] == DBNull.Value) : 
				    propName == "IsApproved" ? (Row["IsApproved"] == DBNull.Value) : 
				    propName == "IsMessage" ? (Row["IsMessage"] == DBNull.Value) : 
				    propName == "LastModifiedByUid" ? (Row["LastModifiedByUid"] == DBNull.Value) : 
				    propName == "LastModifiedDate" && (Row["LastModifiedDate"] == DBNull.Value);
            });
		}		

		/// <summary>
		/// Eight columns must be non-null; CosignSignatureUid, ForwardDate, LastModifiedByUid and
		/// LastModifiedDate may stay DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (Row["VisitCoSignUid"] != DBNull.Value && Row["VisitUid"] != DBNull.Value && Row["CosignUid"] != DBNull.Value && Row["CompletedUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["IsCompleted"] != DBNull.Value && Row["IsApproved"] != DBNull.Value && Row["IsMessage"] != DBNull.Value);
			}
		}

		/// <summary>
		/// Guid columns are returned through their getters with no DBNull check, while the flag,
		/// enum and date columns return null when the row holds DBNull; relation names return the
		/// related object, and any other name goes to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "VisitCoSignUid" :
					return VisitCoSignUid;
				case "VisitUid" :
					return VisitUid;
				case "CosignUid" :
					return CosignUid;
				case "CompletedUid" :
					return CompletedUid;
				case "CosignSignatureUid" :
					return CosignSignatureUid;
				case "Inactive" :  
					if (Row["Inactive"] == DBNull.Value) { return null; }
					else { return Inactive; };
				case "ForwardDate" :  
					if (Row["ForwardDate"] == DBNull.Value) { return null; }
					else { return ForwardDate; };
				case "IsCompleted" :  
					if (Row["IsCompleted"] == DBNull.Value) { return null; }
					else { return IsCompleted; };
				case "IsApproved" :  
					if (Row["IsApproved"] == DBNull.Value) { return null; }
					else { return IsApproved; };
				case "IsMessage" :  
					if (Row["IsMessage"] == DBNull.Value) { return null; }
					else { return IsMessage; };
				case "LastModifiedByUid" :
					return LastModifiedByUid;
				case "LastModifiedDate" :  
					if (Row["LastModifiedDate"] == DBNull.Value) { return null; }
					else { return LastModifiedDate; };
				case "Cosign" :
					return Cosign;
				case "Completed" :
					return Completed;
				case "CosignSignature" :
					return CosignSignature;
				case "Visit" :
					return Visit;
				case "ViewVisitNote" :
					return ViewVisitNote;
				default:
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// A null Guid is stored as Guid.Empty rather than DBNull; for the flag, enum and date
		/// columns, null writes DBNull directly under the write lock, bypassing the typed setter
		/// and its conversions.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "VisitCoSignUid" :
					VisitCoSignUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "VisitUid" :
					VisitUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "CosignUid" :
					CosignUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "CompletedUid" :
					CompletedUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "CosignSignatureUid" :
					CosignSignatureUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "Inactive" :
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); }
					else { Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); };
					break;
				case "ForwardDate" :
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ForwardDate"] = DBNull.Value); }
					else { ForwardDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); };
					break;
				case "IsCompleted" :
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsCompleted"] = DBNull.Value); }
					else { IsCompleted = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); };
					break;
				case "IsApproved" :
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsApproved"] = DBNull.Value); }
					else { IsApproved = (IsApproveds)Convert.ChangeType(value, typeof(System.Int16)); };
					break;
				case "IsMessage" :
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsMessage"] = DBNull.Value); }
					else { IsMessage = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); };
					break;
				case "LastModifiedByUid" :
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "LastModifiedDate" :
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); }
					else { LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); };
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion		
	}
}
