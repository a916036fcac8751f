namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	
	using Neo.Core;
	using Neo.Framework;

		/// <summary>
		/// Base Entity Object for ListeRxMessageType.
		/// </summary>
		/// <remarks>
		/// Do not change this file, as it will be replaced by the code generator.
		/// Extend <see cref="ListeRxMessageType"/> instead.
		/// </remarks>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class ListeRxMessageTypeBase : EntityObject<ListeRxMessageType>
		{
			#region constructors
			public ListeRxMessageTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
			{
				// Defaults are filled only for newly created rows, and only where a column is
				// still DBNull, so values already set by the caller survive. Rows loaded from the
				// database keep exactly what was stored.
				if (this.IsCreated)
				{
					// The defaults are written under the table's write lock because rows of one
					// table share state in the context that other threads may read or write at the
					// same time.
					this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						if (base.Row["eRxMessageTypeUid"]==(DBNull.Value))
						{
							base.Row["eRxMessageTypeUid"]=(Guid.NewGuid());
						}
						if (base.Row["TransactionType"]==(DBNull.Value))
						{
							// A new message type defaults to the SCRIPT transaction type. This
							// keeps TransactionType non-null, which IsComplete requires.
							base.Row["TransactionType"]=("SCRIPT");
						}
					if (base.Row["LastModifiedDate"]==(DBNull.Value))
					{
						// The default timestamp is written straight to the row in UTC, bypassing
						// the property setter, which would apply its own conversion.
						base.Row["LastModifiedDate"]=(DateTime.UtcNow);
					}
					if (base.Row["UserDefined"]==(DBNull.Value))
					{
						// New rows count as user-defined (1) unless the creator sets UserDefined
						// to something else first. This also keeps the column non-null, which
						// IsComplete requires.
						base.Row["UserDefined"]=(1);
					}
					});
				}
				
				// Each relation is built after the defaults are filled and is registered under the
				// same name used in the entity map. If GetRelationInfo cannot find a name, the
				// relation has no mapping metadata behind it. Rule.None means updates and deletes
				// here do not cascade to the related outbound or inbound message rows.
				_eRxEligibilityOutboundeRxMessageType = new eRxEligibilityOutboundRelation(this, @"eRxEligibilityOutboundeRxMessageType", Rule.None, Rule.None);
				this.AddRelation("eRxEligibilityOutboundeRxMessageType", base.EntityMap.GetRelationInfo("eRxEligibilityOutboundeRxMessageType"), _eRxEligibilityOutboundeRxMessageType);
				_eRxInboundeRxMessageType = new eRxInboundRelation(this, @"eRxInboundeRxMessageType", Rule.None, Rule.None);
				this.AddRelation("eRxInboundeRxMessageType", base.EntityMap.GetRelationInfo("eRxInboundeRxMessageType"), _eRxInboundeRxMessageType);
				_eRxMedicationHistoryOutboundeRxMessageType = new eRxMedicationHistoryOutboundRelation(this, @"eRxMedicationHistoryOutboundeRxMessageType", Rule.None, Rule.None);
				this.AddRelation("eRxMedicationHistoryOutboundeRxMessageType", base.EntityMap.GetRelationInfo("eRxMedicationHistoryOutboundeRxMessageType"), _eRxMedicationHistoryOutboundeRxMessageType);
				_eRxOutboundeRxMessageType = new eRxOutboundRelation(this, @"eRxOutboundeRxMessageType", Rule.None, Rule.None);
				this.AddRelation("eRxOutboundeRxMessageType", base.EntityMap.GetRelationInfo("eRxOutboundeRxMessageType"), _eRxOutboundeRxMessageType);
				_eRxPRVBRDOutboundeRxMessageType = new eRxPRVBRDOutboundRelation(this, @"eRxPRVBRDOutboundeRxMessageType", Rule.None, Rule.None);
				this.AddRelation("eRxPRVBRDOutboundeRxMessageType", base.EntityMap.GetRelationInfo("eRxPRVBRDOutboundeRxMessageType"), _eRxPRVBRDOutboundeRxMessageType);
			}
			#endregion //constructors
			
			#region public properties
		
			/// <summary>
			///	Maps to pk_eRxMessageType - eRxMessageTypeUid on e_eRxMessageType
			/// </summary>
			public virtual global::System.Guid eRxMessageTypeUid
			{
				get { return this.GetRowValue<global::System.Guid>(@"eRxMessageTypeUid", false); }
				set { this.SetRowValue<global::System.Guid>(@"eRxMessageTypeUid", value, true);}
			}
			
			/// <summary>
			/// ExternalID
			/// </summary>
			/// <remarks>
			/// Maps to ExternalID on e_eRxMessageType
			/// </remarks>
			public virtual global::System.String ExternalID
			{
				get { return this.GetRowValue<global::System.String>(@"ExternalID", true); }
				set { this.SetRowValue<global::System.String>(@"ExternalID", value, true);}
			}
			
			/// <summary>
			/// Name
			/// </summary>
			/// <remarks>
			/// Maps to Name on e_eRxMessageType
			/// </remarks>
			public virtual global::System.String Name
			{
				get { return this.GetRowValue<global::System.String>(@"Name", true); }
				set { this.SetRowValue<global::System.String>(@"Name", value, true);}
			}
			
			/// <summary>
			/// Tag
			/// </summary>
			/// <remarks>
			/// Maps to Tag on e_eRxMessageType
			/// </remarks>
			public virtual global::System.String Tag
			{
				get { return this.GetRowValue<global::System.String>(@"Tag", true); }
				set { this.SetRowValue<global::System.String>(@"Tag", value, true);}
			}
			
			/// <summary>
			/// TransactionType
			/// </summary>
			/// <remarks>
			/// Maps to TransactionType on e_eRxMessageType
			/// </remarks>
			public virtual global::System.String TransactionType
			{
				get { return this.GetRowValue<global::System.String>(@"TransactionType", true); }
				set { this.SetRowValue<global::System.String>(@"TransactionType", value, true);}
			}
			
			/// <summary>
			/// ProcessInboundAQN
			/// </summary>
			/// <remarks>
			/// Maps to ProcessInboundAQN on e_eRxMessageType
			/// </remarks>
			public virtual global::System.String ProcessInboundAQN
			{
				get { return this.GetRowValue<global::System.String>(@"ProcessInboundAQN", false); }
				set { this.SetRowValue<global::System.String>(@"ProcessInboundAQN", value, false);}
			}
			
			/// <summary>
			/// OutboundGeneratorAQN
			/// </summary>
			/// <remarks>
			/// Maps to OutboundGeneratorAQN on e_eRxMessageType
			/// </remarks>
			public virtual global::System.String OutboundGeneratorAQN
			{
				get { return this.GetRowValue<global::System.String>(@"OutboundGeneratorAQN", false); }
				set { this.SetRowValue<global::System.String>(@"OutboundGeneratorAQN", value, false);}
			}
			
			/// <summary>
			/// LastModifiedDate
			/// </summary>
			/// <remarks>
			/// Maps to LastModifiedDate on e_eRxMessageType
			/// </remarks>
			public virtual global::System.DateTime LastModifiedDate
			{
				get 
				{
					// The column holds UTC. A stored MinValue is returned unchanged, because
					// converting it to local time could move it below DateTime.MinValue for zones
					// east of UTC or turn it into a real-looking date for zones west of it.
					var retValue = (global::System.DateTime)(this.GetRowValue<global::System.DateTime>(@"LastModifiedDate", true));
					if (retValue != global::System.DateTime.MinValue)
					{
						return retValue.ToLocalTime();
					}
				 
					return retValue;
				}
				set 
				{
		        var localValue = (global::System.DateTime)Convert.ChangeType(value, typeof(global::System.DateTime));
					// MinValue is stored as is and every other value is converted to UTC, so the
					// column holds UTC with MinValue kept as the "no date" marker; the getter
					// undoes this by converting back to local time.
					this.SetRowValue<global::System.DateTime>(@"LastModifiedDate", (localValue == global::System.DateTime.MinValue) ? localValue : localValue.ToUniversalTime(), true);
				}
			}
			
			/// <summary>
			/// LastModifiedByUid
			/// </summary>
			/// <remarks>
			/// Maps to LastModifiedByUid on e_eRxMessageType
			/// </remarks>
			public virtual global::System.Guid LastModifiedByUid
			{
				get { return this.GetRowValue<global::System.Guid>(@"LastModifiedByUid", false); }
				set { this.SetRowValue<global::System.Guid>(@"LastModifiedByUid", value, false);}
			}
			
			/// <summary>
			/// UserDefined
			/// </summary>
			/// <remarks>
			/// Maps to UserDefined on e_eRxMessageType
			/// </remarks>
			public virtual global::System.Int16 UserDefined
			{
				get { return this.GetRowValue<global::System.Int16>(@"UserDefined", true); }
				set { this.SetRowValue<global::System.Int16>(@"UserDefined", value, true);}
			}
			
			/// <summary>
			/// RestrictTo
			/// </summary>
			/// <remarks>
			/// Maps to RestrictTo on e_eRxMessageType
			/// </remarks>
			public virtual global::System.Int32 RestrictTo
			{
				get { return this.GetRowValue<global::System.Int32>(@"RestrictTo", false); }
				set { this.SetRowValue<global::System.Int32>(@"RestrictTo", value, false);}
			}
			/// <summary>
			/// The nullable view of RestrictTo reports a DBNull column as null rather than the zero
			/// that RestrictTo itself would give, so callers can tell "unset" apart from 0.
			/// </summary>
			public virtual Nullable<global::System.Int32> RestrictToNull
			{
				get 
				{
					return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
					{
						var value = base.Row[@"RestrictTo"];
						if (value == DBNull.Value)
						return null;
						// This reads through RestrictTo while still inside the read lock, so it
						// assumes the lock lets the same thread enter again.
						return new Nullable<global::System.Int32>(this.RestrictTo);
					});
				}
				set 
				{  
					// Assigning null writes DBNull directly. Any other value goes through
					// RestrictTo's setter, which runs while the write lock is held.
					this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						if (value == null) { base.Row["RestrictTo"] = (DBNull.Value); return;}
						RestrictTo = value.Value;
					});
				}
			}
			#endregion //public properties
			
			#region public relations
			
			readonly eRxEligibilityOutboundRelation _eRxEligibilityOutboundeRxMessageType;
			public eRxEligibilityOutboundRelation eRxEligibilityOutboundeRxMessageType
			{
				get { return _eRxEligibilityOutboundeRxMessageType; }
				
			}
			readonly eRxInboundRelation _eRxInboundeRxMessageType;
			public eRxInboundRelation eRxInboundeRxMessageType
			{
				get { return _eRxInboundeRxMessageType; }
				
			}
			readonly eRxMedicationHistoryOutboundRelation _eRxMedicationHistoryOutboundeRxMessageType;
			public eRxMedicationHistoryOutboundRelation eRxMedicationHistoryOutboundeRxMessageType
			{
				get { return _eRxMedicationHistoryOutboundeRxMessageType; }
				
			}
			readonly eRxOutboundRelation _eRxOutboundeRxMessageType;
			public eRxOutboundRelation eRxOutboundeRxMessageType
			{
				get { return _eRxOutboundeRxMessageType; }
				
			}
			readonly eRxPRVBRDOutboundRelation _eRxPRVBRDOutboundeRxMessageType;
			public eRxPRVBRDOutboundRelation eRxPRVBRDOutboundeRxMessageType
			{
				get { return _eRxPRVBRDOutboundeRxMessageType; }
				
			}
			#endregion //public relations
			
			#region entity info
			/// <summary>
			/// Each column check runs under the table's read lock so that it sees a consistent row
			/// while other threads write.
			/// </summary>
			public override bool IsDBNullValue(string propName)
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
		         switch (propName)
		           {
		       		case "eRxMessageTypeUid": return base.Row["eRxMessageTypeUid"]==DBNull.Value;
		       		case "ExternalID": return base.Row["ExternalID"]==DBNull.Value;
		       		case "Name": return base.Row["Name"]==DBNull.Value;
		       		case "Tag": return base.Row["Tag"]==DBNull.Value;
		       		case "TransactionType": return base.Row["TransactionType"]==DBNull.Value;
		       		case "ProcessInboundAQN": return base.Row["ProcessInboundAQN"]==DBNull.Value;
		       		case "OutboundGeneratorAQN": return base.Row["OutboundGeneratorAQN"]==DBNull.Value;
		       		case "LastModifiedDate": return base.Row["LastModifiedDate"]==DBNull.Value;
		       		case "LastModifiedByUid": return base.Row["LastModifiedByUid"]==DBNull.Value;
		       		case "UserDefined": return base.Row["UserDefined"]==DBNull.Value;
		       		case "RestrictTo": return  base.Row["RestrictTo"] == DBNull.Value;
		           }
		           // Names not listed here, including relation names, are reported as not null.
		           return false;
				});
			}
			/// <summary>
			/// A row is complete only when the key, ExternalID, Name, Tag, TransactionType and
			/// UserDefined are all non-null. The AQN handler names, the audit fields and RestrictTo
			/// may stay empty. The constructor defaults cover the key, TransactionType and
			/// UserDefined, so a new row still needs ExternalID, Name and Tag.
			/// </summary>
			public override bool IsComplete
			{
				get
				{
					return (
						base.Row["eRxMessageTypeUid"]!=DBNull.Value
						&& base.Row["ExternalID"]!=DBNull.Value
						&& base.Row["Name"]!=DBNull.Value
						&& base.Row["Tag"]!=DBNull.Value
						&& base.Row["TransactionType"]!=DBNull.Value
						&& base.Row["UserDefined"]!=DBNull.Value
						);
				}
			}
			public override object GetProperty(string propName)
			{
				switch (propName)
				{
		    	// The key and LastModifiedByUid are returned without a DBNull check, unlike the
		    	// other columns, so an unset value comes back as whatever GetRowValue yields
		    	// instead of null.
		    	case "eRxMessageTypeUid" : return eRxMessageTypeUid;
		    	case "ExternalID" : return (base.Row["ExternalID"]==DBNull.Value)?null:ExternalID;
		    	case "Name" : return (base.Row["Name"]==DBNull.Value)?null:Name;
		    	case "Tag" : return (base.Row["Tag"]==DBNull.Value)?null:Tag;
		    	case "TransactionType" : return (base.Row["TransactionType"]==DBNull.Value)?null:TransactionType;
		    	case "ProcessInboundAQN" : return (base.Row["ProcessInboundAQN"]==DBNull.Value)?null:ProcessInboundAQN;
		    	case "OutboundGeneratorAQN" : return (base.Row["OutboundGeneratorAQN"]==DBNull.Value)?null:OutboundGeneratorAQN;
		    	case "LastModifiedDate" : return (base.Row["LastModifiedDate"]==DBNull.Value)?null:(object)LastModifiedDate;
		    	case "LastModifiedByUid" : return LastModifiedByUid;
		    	case "UserDefined" : return (base.Row["UserDefined"]==DBNull.Value)?null:(object)UserDefined;
		    	case "RestrictTo" : return (base.Row["RestrictTo"]==DBNull.Value)?null:(object)RestrictTo;
		        // Names not handled here fall through to the base class, so a misspelled column
		        // name is not caught in this method.
		        default: return base.GetProperty(propName);
				}
			}
			
			public override void SetProperty(string propName, object value)
			{
				switch (propName)
				{
		        	// A null value becomes Guid.Empty instead of DBNull. Clearing the key this way
		        	// therefore stores an empty Guid rather than removing it.
		        	case "eRxMessageTypeUid" : eRxMessageTypeUid = (global::System.Guid)Convert.ChangeType(((value != null)?value:global::System.Guid.Empty), typeof(global::System.Guid)); break;
		        	// A null value clears the column to DBNull under the write lock. Other values
		        	// pass through Convert.ChangeType, which throws for values it cannot convert.
		        	case "ExternalID" : if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["ExternalID"] = DBNull.Value;});break;}ExternalID = (global::System.String)Convert.ChangeType(value, typeof(global::System.String)); break;
		        	case "Name" : if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["Name"] = DBNull.Value;});break;}Name = (global::System.String)Convert.ChangeType(value, typeof(global::System.String)); break;
		        	case "Tag" : if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["Tag"] = DBNull.Value;});break;}Tag = (global::System.String)Convert.ChangeType(value, typeof(global::System.String)); break;
		        	case "TransactionType" : if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["TransactionType"] = DBNull.Value;});break;}TransactionType = (global::System.String)Convert.ChangeType(value, typeof(global::System.String)); break;
		        	case "ProcessInboundAQN" : if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["ProcessInboundAQN"] = DBNull.Value;});break;}ProcessInboundAQN = (global::System.String)Convert.ChangeType(value, typeof(global::System.String)); break;
		        	case "OutboundGeneratorAQN" : if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["OutboundGeneratorAQN"] = DBNull.Value;});break;}OutboundGeneratorAQN = (global::System.String)Convert.ChangeType(value, typeof(global::System.String)); break;
		        	case "LastModifiedDate" : if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["LastModifiedDate"] = DBNull.Value;});break;}LastModifiedDate = (global::System.DateTime)Convert.ChangeType(value, typeof(global::System.DateTime)); break;
		        	// As with the key, a null value stores Guid.Empty rather than DBNull, so
		        	// IsDBNullValue will report false afterwards.
		        	case "LastModifiedByUid" : LastModifiedByUid = (global::System.Guid)Convert.ChangeType(((value != null)?value:global::System.Guid.Empty), typeof(global::System.Guid)); break;
		        	// Convert.ChangeType to Int16 throws OverflowException for values outside
		        	// -32768..32767, for example 40000.
		        	case "UserDefined" : if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["UserDefined"] = DBNull.Value;});break;}UserDefined = (global::System.Int16)Convert.ChangeType(value, typeof(global::System.Int16)); break;
		        	case "RestrictTo" : if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["RestrictTo"] = DBNull.Value;});break;}RestrictTo = (global::System.Int32)Convert.ChangeType(value, typeof(global::System.Int32)); break;
		            default: base.SetProperty(propName, value); break;
		        }
			}
				
			#endregion //entity info
		}
	
	#region relations
	/// <summary>
	/// The Relation Class over a list of ListeRxMessageType.
	/// </summary><remarks>This a wrapper over ObjectRelationBase class that has an EntityList.</remarks>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListeRxMessageTypeRelation : Neo.Framework.ObjectRelationBase<ListeRxMessageType>
	{
		/// <summary>
		/// Gets the Read Only List.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListeRxMessageType> GetReadOnlyList()
		{
			// The list is a copy that is made read-only, so later changes to the relation do not
			// show up in a list already returned.
			var newSortedList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListeRxMessageType>();
			CopyToListAndMakeReadOnly(newSortedList);
			return newSortedList;
		}

		/// <summary>
		/// Gets a Sorted List, ordered by the Property passed in and the Sort Direction passed in.
		/// </summary>
		/// <param name="propName">The Property of the ListeRxMessageType to sort on.</param>
		/// <param name="dir">The direction to sort on.</param>
		/// <returns>A sorted list or a zero length list if none of the items could be sorted.</returns>
		public Neo.Core.IEntityObjectList<ListeRxMessageType> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			// Sorting is done on a fresh copy, so the relation's own order never changes.
			var newSortedList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListeRxMessageType>();
			CopyToListAndSort(newSortedList, propName, dir);
			return newSortedList;
		}

		/// <summary>
		/// Gets a Sorted List, prioritized by the array of properties to sort on and ordered by the Sort Direction passed in.
		/// If ListeRxMessageType has properties A,B,and C, and we sort on new Properties[]{B, C, A}, then ListeRxMessageType will be sorted on B, then within B on C, and then within C on A
		/// </summary>
		/// <param name="propertyNames">An array of Property Descriptors to sort against, in order of priority.</param>
		/// <param name="dir">The direction to sort the properties on. </param>
		/// <returns>A sorted list or a zero length list if none of the items could be sorted.</returns>
		public Neo.Core.IEntityObjectList<ListeRxMessageType> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			var newSortedList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListeRxMessageType>();
			CopyToListAndSort(newSortedList, propertyNames, dir);
			return newSortedList;
		}

		/// <summary>
		/// Gets a Sorted List using the comparer passed in.
		/// </summary>
		/// <param name="comparer">The comparer to use.</param>
		/// <returns>A sorted list or a zero length list if none of the items could be sorted.</returns>
		public Neo.Core.IEntityObjectList<ListeRxMessageType> GetSortedList(System.Collections.IComparer comparer)
		{
			var newSortedList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListeRxMessageType>();
			CopyToListAndSort(newSortedList, comparer);
			return newSortedList;
		}
		
		
		/// <summary>
		/// Find the Related Items against the passed in Named Query.
		/// </summary><returns>A list of all matching related items fetched from this relation based on the qualifier passed in, or an empty list if none of the items match the query</returns>
		public Neo.Core.IEntityObjectList<ListeRxMessageType> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<ListeRxMessageType>)base.Find(qualifierFormat, parameters);
		}
		
		
		
		/// <summary>
		/// Constructor for ListeRxMessageTypeRelation when the updateRule and deleteRule are explictly stated.
		/// </summary>
		/// <param name="eo">The IEntObject to which the Relation belongs.</param>
		/// <param name="aRelation">The name of the Relation.</param>
		/// <param name="updateRule">The Data Update Rule to be enforced.</param>
		/// <param name="deleteRule">The Data Delete Rule to be enforced.</param>
		public ListeRxMessageTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
	
		/// <summary>
		/// Constructor for ListeRxMessageTypeRelation when the updateRule and deleteRule are left as the default. 
		/// </summary>
		/// <param name="eo">The EntObject to which the Relation belongs.</param>
		/// <param name="aRelation">The name of the Relation.</param>
		public ListeRxMessageTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
	
	}

	#endregion //relations
	
	#region factory
	/// <summary>
	/// Factory Class to implement the functions Find,  FetchEntityList, ReplaceEntityList on ListeRxMessageType.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListeRxMessageTypeFactory : Neo.Framework.ObjectFactoryTable<ListeRxMessageType>
	{
		/// <summary>
		/// Creates the factory for the context passed in.
		/// </summary>
		/// <param name="context">The object context the factory works on.</param>
		public ListeRxMessageTypeFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// creates a new instance of ListeRxMessageType with the data passed in.
		/// <remarks>The number of data elements need to correspond to the primary keys defined in the Model, but not necesssarily the database</remarks></summary>
		/// <returns>The newly created instance of ListeRxMessageType</returns>
		public ListeRxMessageType CreateObject(global::System.Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}

		///<summary>
		/// Replaces existing instance of ListeRxMessageType with the data passed in. 
		/// </summary>
		///<returns>The newly created or existing cyviRix.Prm.BusinessObject.ListeRxMessageType object </returns>
		public ListeRxMessageType ReplaceObject(global::System.Guid arg0)
		{
			// This reloads the row with this key from the store into the context, replacing the
			// cached values instead of returning a stale copy.
			return base.ReloadObject(new object[] {arg0});
		}

		///<summary>
		///Find and return the instance of ListeRxMessageType for the PK data passed in.</summary> <remarks>The number of data elements need to correspond to the primary keys defined in the Model, but not necessarily the database</remarks>
		///<returns>The instance of ListeRxMessageType if found; if no objects are found then null.</returns>
		/// <param name='arg0'>The argument of type global::System.Guid corresponding to the PropertyDescriptoreRxMessageType on ListeRxMessageType.</param>
		public ListeRxMessageType FindObject(global::System.Guid arg0)
		{
			// This returns null when no row has this key.
			return base.FindObject(new object[] { arg0 });
		}

		/// <summary>
		/// Finds instances of ListeRxMessageType using Qualifier passed in.
		/// </summary>
		/// <param name="q">a query expression to be resolved against ListeRxMessageType</param>
		/// <returns>a list of matching ListeRxMessageType or an empty list if no objects are found</returns>
		public Neo.Core.IEntityObjectList<ListeRxMessageType> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Finds instances of ListeRxMessageType using Query String and the parameters passed in.
		/// </summary>
		/// <param name="qualifierFormat">a query string to be resolved against ListeRxMessageType</param>
		/// <param name="parameters">The parameters to the Query String</param>
		/// <returns>a list of matching ListeRxMessageType or an empty list if no objects are found</returns>
		public Neo.Core.IEntityObjectList<ListeRxMessageType> Find(string qualifierFormat, params object[] parameters)
		{
			// The parameters are bound into the qualifier format by Qualifier.Format rather than
			// concatenated by the caller.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// Fetches the list of ListeRxMessageType using Stored Procedure name and the parameters passed in. 
		/// </summary>
		/// <param name="sSPName">the name of the Stored Procedure</param>
		/// <param name="args">The parameters to the Stored Procedure</param>
		/// <returns>a list of matching ListeRxMessageType or an empty list if no objects are found</returns>
		public Neo.Core.IEntityObjectList<ListeRxMessageType> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ListeRxMessageType>) base.FindStoredProcedure(sSPName, args);
		} 

		/// <summary>
		/// Finds all the instances of ListeRxMessageType. 
		/// </summary>
		/// <remarks><para>This should be used with caution. 
		/// This is discouraged for Entity objects with huge number of records, as it might have a perfomance impact.</para></remarks>
		/// <returns>a list of all the instances of ListeRxMessageType or an empty list if none exist</returns>
		public Neo.Core.IEntityObjectList<ListeRxMessageType> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<ListeRxMessageType>) base.FindAllObjects();
		}
		
		
		/// <summary>
		/// Replace the existing list of ListeRxMessageType using Stored Procedure name and the parameters passed in.
		/// </summary>
		/// <param name="sSPName">the name of the Stored Procedure</param>
		/// <param name="args">The parameters to the Stored Procedure</param>
		/// <returns>a list of matching ListeRxMessageType or an empty list if no objects are found</returns>
		public Neo.Core.IEntityObjectList<ListeRxMessageType> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the context so that the rows returned by
			// the procedure replace the instances already held.
			return (Neo.Core.IEntityObjectList<ListeRxMessageType>) Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Finds and returns the list of instances of ListeRxMessageType using Query String and parameters passed in, limited to limit passed in.
		/// 
		/// Finds all the instances of ListeRxMessageType for the qualifierFormat and parameters passed in. 
		/// </summary>
		/// <remarks><para>This should be used with caution. 
		/// This is discouraged for Entity Objects with huge number of records, as it might have a perfomance impact.</para></remarks>
		/// <param name="limit">The maximum number of instances of ListeRxMessageType to be returned by a query.</param>
		/// <param name="qualifierFormat"> The query string to be resolved against ListeRxMessageType</param>
		/// <param name="parameters">The parameters to the Query String</param>
		/// <returns>a list of all matching instances of ListeRxMessageType or an empty list if none of the items match the query.</returns>
		public Neo.Core.IEntityObjectList<ListeRxMessageType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			// At most limit rows are returned.
			return (Neo.Core.IEntityObjectList<ListeRxMessageType>)base.FindWithLimit(limit, q);
		}
	}
	#endregion //factory
}
