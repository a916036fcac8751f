/*
 * Wraps one DataRow as the dental part of a superbill, and adds a factory that finds or creates
 * such rows. Typed properties read and write columns through GetRowValue and SetRowValue. The
 * Superbill relation is resolved from the SuperbillUid column. GetProperty and SetProperty
 * dispatch by column name to those typed properties, turning DBNull into null on the way out and
 * writing DBNull for null on the way in. Direct row access is guarded by the context's
 * EntityObjectLock, keyed by emap.TableName, with writes taking the write lock and reads the read
 * lock.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;
		/// <summary>
		/// Entity base over a single row; the constructor seeds defaults on new rows and registers
		/// the Superbill relation, and the property members then work against that same row.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class SuperbillDentalBase : EntityObject<cyviRix.Prm.BusinessObject.SuperbillDental>
			{
				public SuperbillDentalBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
			{
					// Only a newly created row gets defaults, so rows loaded from the store keep
					// whatever nulls they hold. Seeding the three flags to false means a new
					// object fails IsComplete only while SuperbillUid is still DBNull.
					if (IsCreated)
				{
						// Defaults are written inside the table's write lock, the same lock key
						// that IsDBNullValue and the relation getters read under.
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
															if (Row["DOrthodonticTreatment"] == System.DBNull.Value)
									{
										Row["DOrthodonticTreatment"] = false;
									}
								if (Row["DRadiographsEnclosed"] == System.DBNull.Value)
									{
										Row["DRadiographsEnclosed"] = false;
									}
								if (Row["DInitProsthesisPlacement"] == System.DBNull.Value)
									{
										Row["DInitProsthesisPlacement"] = false;
									}
								if (Row["LastModifiedDate"] == System.DBNull.Value)
									{
										// Stored in UTC; the LastModifiedDate getter converts it
										// to local time when read.
										Row["LastModifiedDate"] = System.DateTime.UtcNow;
									}
							});
					}
				//init relation containers.
				AddRelation("Superbill", emap.GetRelationInfo("Superbill"), new ObjectRelationBase<Superbill>(this, "Superbill", Rule.None, Rule.Cascade));
			}
    		
				////Properties.
	
				public virtual System.Guid SuperbillUid
				{
					get
					{
						return GetRowValue<System.Guid>("SuperbillUid");
					}
					set
					{
						SetRowValue<System.Guid>("SuperbillUid", value, true);
					}
				}

				public virtual Neo.Core.NeoDate DSeriesFirstDate
				{
					get
					{
						return GetRowValue<Neo.Core.NeoDate>("DSeriesFirstDate");
					
					}
					set
					{
						// Only the NeoDate's underlying DateTime goes into the column, so reading
						// back builds a fresh NeoDate from the stored value.
						SetRowValue<Neo.Core.NeoDate>("DSeriesFirstDate", value.DateTime);
					}
				}

				public virtual bool DOrthodonticTreatment
				{
					get
					{
						return GetRowValue<bool>("DOrthodonticTreatment", true);
					}
					set
					{
						SetRowValue<bool>("DOrthodonticTreatment", value, true);
					}
				}

				public virtual bool DRadiographsEnclosed
				{
					get
					{
						return GetRowValue<bool>("DRadiographsEnclosed", true);
					}
					set
					{
						SetRowValue<bool>("DRadiographsEnclosed", value, true);
					}
				}

				public virtual bool DInitProsthesisPlacement
				{
					get
					{
						return GetRowValue<bool>("DInitProsthesisPlacement", true);
					}
					set
					{
						SetRowValue<bool>("DInitProsthesisPlacement", value, true);
					}
				}

				public virtual string DProsthesisReplaceRsn
				{
					get
					{
						return GetRowValue<string>("DProsthesisReplaceRsn");
					
					}
					set
					{
						SetRowValue<string>("DProsthesisReplaceRsn", value);
					}
				}

				public virtual string DUnusualSrvRemarks
				{
					get
					{
						return GetRowValue<string>("DUnusualSrvRemarks");
					
					}
					set
					{
						SetRowValue<string>("DUnusualSrvRemarks", value);
					}
				}

				public virtual System.DateTime LastModifiedDate
				{
					get
					{
						// The stored value is UTC, e.g. 12:00 UTC reads back as 14:00 on a machine
						// at UTC+2.
						System.DateTime date = GetRowValue<System.DateTime>("LastModifiedDate", true);
						// DateTime.MinValue is returned unchanged rather than shifted by the local
						// offset.
						return (date != DateTime.MinValue) ? date.ToLocalTime() : date;
					}
					set
					{
						// Convert.ChangeType on a value that is already a DateTime just yields
						// that DateTime.
						DateTime dt = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
						// The reverse of the getter: 14:00 local at UTC+2 is stored as 12:00.
						// MinValue is stored untouched, keeping getter and setter symmetric for
						// that case.
						SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
					}
				}

				public virtual System.Guid LastModifiedByUid
				{
					get
					{
						return GetRowValue<System.Guid>("LastModifiedByUid");
					}
					set
					{
						SetRowValue<System.Guid>("LastModifiedByUid", value);
					}
				}

		////Relation Properties
			
				public virtual cyviRix.Prm.BusinessObject.Superbill Superbill
				{
					get
					{
						// Only the key read happens under the read lock; the related object is
						// looked up after the lock is released.
						object pk = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
							{
						return Row["SuperbillUid"];
							});
						if (pk != System.DBNull.Value)
						{
							// A non-null key is resolved through the relation registered in the
							// constructor.
							return (cyviRix.Prm.BusinessObject.Superbill)GetRelatedObject("Superbill", pk);
						}
						return null;
					}
					set
					{
						// Both the local and foreign key column are SuperbillUid, so assigning an
						// object copies its key into this row.
						SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
					}
				}

				public virtual cyviRix.Prm.BusinessObject.Superbill SuperbillPreferred
				{
					get
					{
						// Unlike Superbill, the whole lookup runs inside the read lock and goes
						// straight to the context with LoadRules.Preferred instead of the
						// registered relation.
						return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
							{
						object pk = Row["SuperbillUid"];
						if (pk != System.DBNull.Value)
						{
							return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Superbill>(pk, ObjectContext.LoadRules.Preferred);
						}
						return null;
							});
					}
					set
					{
						SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
					}
				}

		/// <summary>
		/// Reports whether the named column holds DBNull, read under the table's read lock.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					switch (propName)
					{
						case "SuperbillUid" :
							return Row["SuperbillUid"] == System.DBNull.Value;
							
						case "DSeriesFirstDate" :
							return Row["DSeriesFirstDate"] == System.DBNull.Value;
							
						case "DOrthodonticTreatment" :
							return Row["DOrthodonticTreatment"] == System.DBNull.Value;
							
						case "DRadiographsEnclosed" :
							return Row["DRadiographsEnclosed"] == System.DBNull.Value;
							
						case "DInitProsthesisPlacement" :
							return Row["DInitProsthesisPlacement"] == System.DBNull.Value;
							
						case "DProsthesisReplaceRsn" :
							return Row["DProsthesisReplaceRsn"] == System.DBNull.Value;
							
						case "DUnusualSrvRemarks" :
							return Row["DUnusualSrvRemarks"] == System.DBNull.Value;
							
						case "LastModifiedDate" :
							return Row["LastModifiedDate"] == System.DBNull.Value;
							
						case "LastModifiedByUid" :
							return Row["LastModifiedByUid"] == System.DBNull.Value;
							
					}
					// A name that matches no column, including "Superbill", yields false instead
					// of throwing.
					return false;
				});
		}

		/// <summary>
		/// Complete means the key and the three flag columns are all set; the two text columns,
		/// DSeriesFirstDate and the last-modified columns may stay DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
					if (Row["SuperbillUid"] == System.DBNull.Value)
						return false;
						
					if (Row["DOrthodonticTreatment"] == System.DBNull.Value)
						return false;
						
					if (Row["DRadiographsEnclosed"] == System.DBNull.Value)
						return false;
						
					if (Row["DInitProsthesisPlacement"] == System.DBNull.Value)
						return false;
						
				return true;
			}
		}

		/// <summary>
		/// Name-based read used by generic callers.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "SuperbillUid" :
					// No DBNull check for the two Guid columns, so they always return the typed
					// getter's result and never null.
					return this.SuperbillUid;
				
					case "DSeriesFirstDate" :
					// Nullable columns return null for DBNull, so callers can tell an unset value
					// apart from false or an empty string.
					if (Row["DSeriesFirstDate"] == System.DBNull.Value)
						return null;
					return this.DSeriesFirstDate;
					
					case "DOrthodonticTreatment" :
					if (Row["DOrthodonticTreatment"] == System.DBNull.Value)
						return null;
					return this.DOrthodonticTreatment;
					
					case "DRadiographsEnclosed" :
					if (Row["DRadiographsEnclosed"] == System.DBNull.Value)
						return null;
					return this.DRadiographsEnclosed;
					
					case "DInitProsthesisPlacement" :
					if (Row["DInitProsthesisPlacement"] == System.DBNull.Value)
						return null;
					return this.DInitProsthesisPlacement;
					
					case "DProsthesisReplaceRsn" :
					if (Row["DProsthesisReplaceRsn"] == System.DBNull.Value)
						return null;
					return this.DProsthesisReplaceRsn;
					
					case "DUnusualSrvRemarks" :
					if (Row["DUnusualSrvRemarks"] == System.DBNull.Value)
						return null;
					return this.DUnusualSrvRemarks;
					
					case "LastModifiedDate" :
					if (Row["LastModifiedDate"] == System.DBNull.Value)
						return null;
					return this.LastModifiedDate;
					
				case "LastModifiedByUid" :
					return this.LastModifiedByUid;
				
				case "Superbill" :
					// Returns the resolved related object, or null when SuperbillUid is DBNull.
					return this.Superbill;
			}
			// Names not handled here fall through to the base implementation.
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Name-based write; non-null values are converted with Convert.ChangeType, which throws on
		/// unconvertible input, e.g. the string "yes" for a flag raises FormatException.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "SuperbillUid" :
					// A null key becomes Guid.Empty instead of DBNull.
					this.SuperbillUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				
					case "DSeriesFirstDate" :
					if (value == null)
					{
                        // Null bypasses the typed setter and writes DBNull straight into the row
                        // under the write lock.
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            return Row["DSeriesFirstDate"] = System.DBNull.Value;
                        });
                        break;						
                    }
					// The incoming object is wrapped in a NeoDate; the property setter then stores
					// its DateTime.
					this.DSeriesFirstDate = new Neo.Core.NeoDate(value);
					break;
					
					case "DOrthodonticTreatment" :
					if (value == null)
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            return Row["DOrthodonticTreatment"] = System.DBNull.Value;
                        });
                        break;						
                    }
					// Conversion accepts e.g. the string "True" or a boxed bool, and writes false
					// or true through the typed setter.
					this.DOrthodonticTreatment = (bool)Convert.ChangeType(value, typeof(System.Boolean));
					break;
					
					case "DRadiographsEnclosed" :
					if (value == null)
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            return Row["DRadiographsEnclosed"] = System.DBNull.Value;
                        });
                        break;						
                    }
					this.DRadiographsEnclosed = (bool)Convert.ChangeType(value, typeof(System.Boolean));
					break;
					
					case "DInitProsthesisPlacement" :
					if (value == null)
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            return Row["DInitProsthesisPlacement"] = System.DBNull.Value;
                        });
                        break;						
                    }
					this.DInitProsthesisPlacement = (bool)Convert.ChangeType(value, typeof(System.Boolean));
					break;
					
					case "DProsthesisReplaceRsn" :
					if (value == null)
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            return Row["DProsthesisReplaceRsn"] = System.DBNull.Value;
                        });
                        break;						
                    }
					this.DProsthesisReplaceRsn = (string)Convert.ChangeType(value, typeof(System.String));
					break;
					
					case "DUnusualSrvRemarks" :
					if (value == null)
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            return Row["DUnusualSrvRemarks"] = System.DBNull.Value;
                        });
                        break;						
                    }
					this.DUnusualSrvRemarks = (string)Convert.ChangeType(value, typeof(System.String));
					break;
					
					case "LastModifiedDate" :
					if (value == null)
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            return Row["LastModifiedDate"] = System.DBNull.Value;
                        });
                        break;						
                    }
					// Going through the property applies its UTC conversion, so callers pass local
					// time here.
					this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
					
				case "LastModifiedByUid" :
					// Same null-to-Guid.Empty rule as SuperbillUid.
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				
				default:
					// The base class handles any name this switch does not match.
					base.SetProperty(propName, value);
					break;
			}
		}
		}

	/// <summary>
	/// Typed entry points for SuperbillDental objects, each delegating to ObjectFactoryTable or the
	/// context and casting the result to the entity type.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SuperbillDentalFactory : ObjectFactoryTable<cyviRix.Prm.BusinessObject.SuperbillDental>
	{
				public SuperbillDentalFactory(ObjectContext context) : base (context)
				{
				}
		/// <summary>
		/// Creates a new object keyed by the given Guid; its constructor then seeds the defaults.
		/// </summary>
		public cyviRix.Prm.BusinessObject.SuperbillDental CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
				/// <summary>
				/// Despite the name, this delegates to ReloadObject for the given key.
				/// </summary>
				public cyviRix.Prm.BusinessObject.SuperbillDental ReplaceObject(System.Guid arg0)
				{
					return base.ReloadObject(arg0);
				}
				public cyviRix.Prm.BusinessObject.SuperbillDental FindObject(System.Guid arg0)
				{
					return base.FindObject(arg0);
				}
                                
				/// <summary>
				/// Runs the qualifier through the base factory and returns matching entities.
				/// </summary>
				public IEntityObjectList<cyviRix.Prm.BusinessObject.SuperbillDental> Find(Neo.Core.Qualifier q)
				{
					return base.Find(q);
				}
				
				public IEntityObjectList<cyviRix.Prm.BusinessObject.SuperbillDental> Find(string qualifierFormat, params object[] parameters)
				{
					// The format string and its parameters are combined into a Qualifier first,
					// then passed to the Qualifier overload.
					Qualifier q = Qualifier.Format(qualifierFormat, parameters);
					return Find(q);
				}


				public IEntityObjectList<cyviRix.Prm.BusinessObject.SuperbillDental> FetchEntityList(string sSPName, params object[] args)
				{
					// Runs the named stored procedure through the base factory and casts the
					// returned list to the entity type.
					return (IEntityObjectList<cyviRix.Prm.BusinessObject.SuperbillDental>)base.FindStoredProcedure(sSPName, args);
				}

				public IEntityObjectList<cyviRix.Prm.BusinessObject.SuperbillDental> FindAllObjects()
				{
					return (IEntityObjectList<SuperbillDental>)base.FindAllObjects();
				}
				public IEntityObjectList<cyviRix.Prm.BusinessObject.SuperbillDental> ReplaceEntityList(string sSPName, params object[] args)
				{
					// Goes through the context rather than the factory base, with the same stored
					// procedure name and argument pattern as FetchEntityList.
					return (IEntityObjectList<cyviRix.Prm.BusinessObject.SuperbillDental>)base.Context.ReplaceEntityList(sSPName, args);
				}

				public IEntityObjectList<cyviRix.Prm.BusinessObject.SuperbillDental> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
				{
					Qualifier q = Qualifier.Format(qualifierFormat, parameters);
					// Same qualifier building as Find, but passes the row limit to the base query.
					return (IEntityObjectList<cyviRix.Prm.BusinessObject.SuperbillDental>)base.FindWithLimit(limit, q);
				}

	}
}
