/*
 * Maps rows of the ListScrubProfile table onto entity objects, gives them relations to insurance
 * carriers and scrub-item links, and describes the table's schema to the framework.
 * ListScrubProfileBase wraps one DataRow. It exposes typed properties, fills defaults into new
 * rows under the context's per-table write lock, and offers name-based get and set.
 * ListScrubProfileRelation and ListScrubProfileFactory hand back lists of these objects, either
 * from a relation or from queries keyed on the single Guid primary key. ListScrubProfileMap
 * supplies the column, key, type, size and relation metadata, and builds the DataTable columns and
 * DataSet relations from it.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListScrubProfileBase : EntityObject<ListScrubProfile>
	
	{
#pragma warning disable 0169 //Disable unused field warning.
		/// <summary>
		/// Built once in the constructor and returned by the InsuranceCarrierScrubProfile property,
		/// so each entity keeps one relation object for its whole life.
		/// </summary>
		private readonly InsuranceCarrierRelation _InsuranceCarrierScrubProfile;
		private readonly RelScrubItemScrubProfileRelation _RelScrubItemScrubProfileScrubProfile;
#pragma warning restore 0169

		/// <summary>
		/// Defaults are written only when IsCreated is true. Each default is applied only if its
		/// column is still DBNull, so a value already in the row is kept.
		/// </summary>
		public ListScrubProfileBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (this.IsCreated)
			{
				// The row changes run under the write lock for this table name, the same lock that
				// SetProperty takes when it writes DBNull.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
                
					// A new row with no key gets a fresh Guid, which satisfies the primary key and
					// the Unique flag set in WriteBasicSchema.
					if (Row["ScrubProfileUid"] == DBNull.Value) 
						Row["ScrubProfileUid"] = Guid.NewGuid();
				
					if (Row["Inactive"] == DBNull.Value) 
						Row["Inactive"] = false;
				
					// Stored into a short column, so UserDefined reads back as (short)1 for a new
					// row.
					if (Row["UserDefined"] == DBNull.Value) 
						Row["UserDefined"] = 1;
				
					// The default is stored in UTC; the LastModifiedDate getter turns it back into
					// local time.
					if (Row["LastModifiedDate"] == DBNull.Value) 
						this.Row["LastModifiedDate"] = DateTime.UtcNow;
				});

			}
			// The relation name must match a key returned by ListScrubProfileMap.GetRelationInfos,
			// because GetRelationInfo looks the join columns up by that exact string.
			_InsuranceCarrierScrubProfile = new InsuranceCarrierRelation(this, "InsuranceCarrierScrubProfile", Rule.None, Rule.None);
			AddRelation<InsuranceCarrier>("InsuranceCarrierScrubProfile", base.EntityMap.GetRelationInfo("InsuranceCarrierScrubProfile"), _InsuranceCarrierScrubProfile);

			_RelScrubItemScrubProfileScrubProfile = new RelScrubItemScrubProfileRelation(this, "RelScrubItemScrubProfileScrubProfile", Rule.None, Rule.None);
			AddRelation<RelScrubItemScrubProfile>("RelScrubItemScrubProfileScrubProfile", base.EntityMap.GetRelationInfo("RelScrubItemScrubProfileScrubProfile"), _RelScrubItemScrubProfileScrubProfile);
		}
		
		public virtual System.Guid ScrubProfileUid
		{
			get { return GetRowValue<System.Guid>("ScrubProfileUid",false); }
			set { SetRowValue<System.Guid>("ScrubProfileUid", value, true); }
		}
			
		public virtual string Name
		{
			get { return GetRowValue<string>("Name",true); }
			set { SetRowValue<string>("Name", value, true); }
		}
			
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID",false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}
			
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes",false); }
			set { SetRowValue<string>("Notes", value, false); }
		}
			
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive",true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}
			
		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined",true); }
			set { SetRowValue<short>("UserDefined", value, true); }
		}
			
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid",false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
			
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// Rows hold UTC, and the getter converts to local time. For example, 12:00 stored
				// in a UTC+2 zone reads as 14:00. DateTime.MinValue is passed through unchanged,
				// so that value round-trips unshifted.
				var value = GetRowValue<System.DateTime>("LastModifiedDate",true);
				return value != DateTime.MinValue ? value.ToLocalTime() : value;
			}
			set
			{
				// ChangeType from DateTime to DateTime returns the same value. ToUniversalTime
				// then leaves a Utc-kind value as it is and treats Local or Unspecified values as
				// local time. MinValue is again stored unshifted.
				var val = (DateTime)Convert.ChangeType(value,typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", val != DateTime.MinValue ? val.ToUniversalTime() : val, true);
			}
		}
		public InsuranceCarrierRelation InsuranceCarrierScrubProfile
		{
			get { return _InsuranceCarrierScrubProfile; }
		}
		
		public RelScrubItemScrubProfileRelation RelScrubItemScrubProfileScrubProfile
		{
			get { return _RelScrubItemScrubProfileScrubProfile; }
		}
		
		/// <summary>
		/// Checks if a property is uninitialzed
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsDBNullValue(string propName)
		{
			// Runs under the table's read lock. A name outside the eight columns returns false
			// rather than throwing.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{

				switch (propName)
				{
					
					case "ScrubProfileUid":
						return (Row["ScrubProfileUid"] == DBNull.Value);					
					
					case "Name":
						return (Row["Name"] == DBNull.Value);					
					
					case "ExternalID":
						return (Row["ExternalID"] == DBNull.Value);					
					
					case "Notes":
						return (Row["Notes"] == DBNull.Value);					
					
					case "Inactive":
						return (Row["Inactive"] == DBNull.Value);					
					
					case "UserDefined":
						return (Row["UserDefined"] == DBNull.Value);					
					
					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"] == DBNull.Value);					
					
					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == DBNull.Value);					
					
					default:
						return false;
				}
			});
		}
		
		/// <summary>
		/// Returns false as soon as ScrubProfileUid, Name, Inactive or UserDefined is DBNull; the
		/// other four columns are not consulted.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if (Row["ScrubProfileUid"] == DBNull.Value)
					return false;
			
				if (Row["Name"] == DBNull.Value)
					return false;
			
				if (Row["Inactive"] == DBNull.Value)
					return false;
			
				if (Row["UserDefined"] == DBNull.Value)
					return false;
			
				return true;
			}
		}
		
		/// <summary>
		/// Lets callers read a column by name. For most columns a DBNull value comes back as null
		/// instead of going through the typed getter. ScrubProfileUid and LastModifiedByUid are
		/// read through their typed properties without that check. Names this class does not know
		/// are passed to the base class.
		/// </summary>
		public override Object GetProperty(string propName)
		{
			switch (propName)
			{
                
				case "ScrubProfileUid":
				
					return ScrubProfileUid;				
				
				case "Name":
				
				        // For example, a row whose Name is DBNull yields null here, and
				        // GetRowValue is never called for it.
				        if (Row["Name"] == DBNull.Value)
				        {
				        	return null;
			            }	
						return Name;				
				
				case "ExternalID":
				
				        if (Row["ExternalID"] == DBNull.Value)
				        {
				        	return null;
			            }	
						return ExternalID;				
				
				case "Notes":
				
				        if (Row["Notes"] == DBNull.Value)
				        {
				        	return null;
			            }	
						return Notes;				
				
				case "Inactive":
				
				        if (Row["Inactive"] == DBNull.Value)
				        {
				        	return null;
			            }	
						return Inactive;				
				
				case "UserDefined":
				
				        if (Row["UserDefined"] == DBNull.Value)
				        {
				        	return null;
			            }	
						return UserDefined;				
				
				case "LastModifiedByUid":
				
					return LastModifiedByUid;				
				
				case "LastModifiedDate":
				
				        if (Row["LastModifiedDate"] == DBNull.Value)
				        {
				        	return null;
			            }	
						// Goes through the property, so the date returned is in local time, not
						// the stored UTC.
						return LastModifiedDate;				
                    
				
				default:
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// A null writes DBNull straight into the row under the write lock, bypassing the typed
		/// setter. Any other value is converted with Convert.ChangeType. For example, the string
		/// "1" for UserDefined becomes (short)1, and 70000 throws OverflowException because it does
		/// not fit in a short.
		/// </summary>
		public override void SetProperty(string propName, Object value)
		{
			switch (propName)
			{
                
				case "ScrubProfileUid":
				
                    // For the two Guid columns, null becomes Guid.Empty rather than DBNull. The
                    // value must already be a Guid, because Convert.ChangeType does not parse a
                    // string into one and throws InvalidCastException.
                    ScrubProfileUid = (value == null) ? (Guid)Guid.Empty : (Guid)Convert.ChangeType(value,typeof(Guid));
                    break;				
			
				case "Name":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
							Row["Name"] = DBNull.Value);
					}
					else
					{
					    Name = (string)Convert.ChangeType(value,typeof(string));
                    }	
					break;				
			
				case "ExternalID":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
							Row["ExternalID"] = DBNull.Value);
					}
					else
					{
					    ExternalID = (string)Convert.ChangeType(value,typeof(string));
                    }	
					break;				
			
				case "Notes":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
							Row["Notes"] = DBNull.Value);
					}
					else
					{
					    Notes = (string)Convert.ChangeType(value,typeof(string));
                    }	
					break;				
			
				case "Inactive":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
							Row["Inactive"] = DBNull.Value);
					}
					else
					{
					    Inactive = (bool)Convert.ChangeType(value,typeof(bool));
                    }	
					break;				
			
				case "UserDefined":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
							Row["UserDefined"] = DBNull.Value);
					}
					else
					{
					    UserDefined = (short)Convert.ChangeType(value,typeof(short));
                    }	
					break;				
			
				case "LastModifiedByUid":
				
                    LastModifiedByUid = (value == null) ? (Guid)Guid.Empty : (Guid)Convert.ChangeType(value,typeof(Guid));
                    break;				
			
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
							Row["LastModifiedDate"] = DBNull.Value);
					}
					else
					{
					    // Routed through the property setter, so the value is stored in UTC like
					    // every other write of this column.
					    LastModifiedDate = (System.DateTime)Convert.ChangeType(value,typeof(System.DateTime));
                    }	
					break;				
                
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}

	/// <summary>
	/// A named relation from some owning entity to ListScrubProfile objects. Each Get method fills
	/// a new list made by the map factory, so the caller gets a separate list object on every call.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListScrubProfileRelation : ObjectRelationBase<ListScrubProfile>
	{
		public ListScrubProfileRelation(IEntityObject eo, string aRelation)
		: base(eo, aRelation)
		{
		}
		
		public ListScrubProfileRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
		: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// CopyToListAndMakeReadOnly fills the new list, which the caller then gets back.
		/// </summary>
		public IEntityObjectList<ListScrubProfile> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListScrubProfile>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		public IEntityObjectList<ListScrubProfile> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListScrubProfile>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		public IEntityObjectList<ListScrubProfile> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListScrubProfile>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		public IEntityObjectList<ListScrubProfile> GetSortedList(System.Collections.IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListScrubProfile>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Forwards to the base Find and casts the untyped result to the ListScrubProfile list
		/// type.
		/// </summary>
		public IEntityObjectList<ListScrubProfile> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListScrubProfile>)base.Find(qualifierFormat,parameters);
		}
	}
	
	/// <summary>
	/// Loads and creates ListScrubProfile objects through the context. Each key-based method wraps
	/// the Guid in a one-element array, matching the single entry in the map's primary key columns.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListScrubProfileFactory : ObjectFactoryTable<ListScrubProfile>
	{
		public ListScrubProfileFactory(ObjectContext context)
			: base(context)
		{
		}
		#region Instance Methdods
		
		public ListScrubProfile CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new Object[1] { pkvalue });
		}
		
		/// <summary>
		/// Despite its name, this calls ReloadObject with the key.
		/// </summary>
		public ListScrubProfile ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new Object[1] { arg0 });
		}
		
		public ListScrubProfile FindObject(System.Guid arg0)
		{
			return base.FindObject(new Object[1] { arg0 });
		}
		
		public IEntityObjectList<ListScrubProfile> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Qualifier.Format builds the qualifier from the format string and its parameters before
		/// the base Find runs.
		/// </summary>
		public IEntityObjectList<ListScrubProfile> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier .Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure and casts the untyped
		/// result.
		/// </summary>
		public IEntityObjectList<ListScrubProfile> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListScrubProfile>)this.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ListScrubProfile> FindAllObjects()
		{
			return (IEntityObjectList<ListScrubProfile>)base.FindAllObjects();
		}
		
		public IEntityObjectList<ListScrubProfile> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListScrubProfile>)Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// With a Qualifier argument, the call below binds to the inherited overload rather than to
		/// this method, because a Qualifier cannot stand for the string parameter.
		/// </summary>
		public IEntityObjectList<ListScrubProfile> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier .Format(qualifierFormat, parameters);
			
			return (IEntityObjectList<ListScrubProfile>)this.FindWithLimit(limit, q);
		}
		#endregion
	}

	/// <summary>
	/// Static metadata for the ListScrubProfile table. The arrays are shared by every instance and
	/// returned directly, not copied.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListScrubProfileMap : EntityMap
	{
		static private readonly string[] pkcolumns = new string[]{"ScrubProfileUid"};
		/// <summary>
		/// Columns and attributes list the same eight names in the same order, and HasColumn
		/// searches this array.
		/// </summary>
		static private readonly string[] columns = new string[]{"ScrubProfileUid","Name","ExternalID","Notes","Inactive","UserDefined","LastModifiedByUid","LastModifiedDate"};
		static private readonly string[] attributes = new string[]{"ScrubProfileUid","Name","ExternalID","Notes","Inactive","UserDefined","LastModifiedByUid","LastModifiedDate"};
		/// <summary>
		/// These names must match both the keys in GetRelationInfos and the names the entity
		/// constructor registers.
		/// </summary>
		static private readonly string[] relations = new string[]{"InsuranceCarrierScrubProfile","RelScrubItemScrubProfileScrubProfile"};
		static private readonly string[] uniqueindexes = new string[]{};
		static private readonly string[] largeProperties = new string[]{};
		static private readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// ClassMaps is null and ClassMapColumn is null, so the table has a single type and no
		/// discriminator column.
		/// </summary>
		static private readonly IDictionary<object, Type> classMaps = null;
		/// <summary>
		/// A null input yields an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListScrubProfile> objList = new EntityObjectList<ListScrubProfile>();
			if (list != null) objList.AddRange(list);
			return objList;
		}

		public override Type ObjectType { get { return typeof(ListScrubProfile); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListScrubProfile>); } }
		public override string TableName { get { return "ListScrubProfile"; } }
		public override string[] PrimaryKeyColumns { get { return ListScrubProfileMap.pkcolumns; } }
		public override string[] Columns { get { return ListScrubProfileMap.columns; } }
		public override string[] Attributes { get { return ListScrubProfileMap.attributes; } }
		public override string[] Relations { get { return ListScrubProfileMap.relations;  } }
		public override string[] LargeProperties { get { return ListScrubProfileMap.largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return ListScrubProfileMap.classMaps; } }
		public override bool IsView{get{return false;}}
		public override bool IsUDFView{get{return false;}}
		public override bool CustomUpdateCommand {get{return false;}}
		public override bool CustomInsertCommand {get{return false;}}
		public override bool CustomDeleteCommand {get{return false;}}
		public override string DatabaseSuffix {get{return "";}}
		public override string ClassMapColumn { get { return null;}}
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {return null; }
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return ListScrubProfileMap.extendedProperties; }
		}
		
		/// <summary>
		/// Both relations join ScrubProfileUid on this table to a column of the same name on the
		/// child table. Rule.None for update and delete means no action is taken on child rows.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary retval = new Hashtable(2);
			retval.Add("InsuranceCarrierScrubProfile", new RelationInfo(this.Factory, typeof(ListScrubProfile), typeof(InsuranceCarrier),"ScrubProfileUid","ScrubProfileUid", Rule.None, Rule.None));
			retval.Add("RelScrubItemScrubProfileScrubProfile", new RelationInfo(this.Factory, typeof(ListScrubProfile), typeof(RelScrubItemScrubProfile),"ScrubProfileUid","ScrubProfileUid", Rule.None, Rule.None));
			return retval;
		}
		
		/// <summary>
		/// New primary keys come from NewGuidPkInitializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Only ExternalID, Notes and LastModifiedByUid are marked nullable here. Assigning the
		/// table's primary key at the end also makes ScrubProfileUid non-null and unique.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn dc;
			dc = table.Columns.Add("ScrubProfileUid", typeof(System.Guid));
			dc.Unique = true;						
			dc = table.Columns.Add("Name", typeof(string));
			dc = table.Columns.Add("ExternalID", typeof(string));
			dc.AllowDBNull = true;						
			dc = table.Columns.Add("Notes", typeof(string));
			dc.AllowDBNull = true;						
			dc = table.Columns.Add("Inactive", typeof(bool));
			dc = table.Columns.Add("UserDefined", typeof(short));
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dc.AllowDBNull = true;						
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[]{table.Columns["ScrubProfileUid"]};
		}
		
		/// <summary>
		/// Each relation is added only if no relation of that name exists yet and the child table
		/// is already in the DataSet. Repeat calls therefore add no duplicates, and a relation
		/// waits until its child table has been loaded.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			DataRelation relation;
			if (table.DataSet.Relations["ListScrubProfile*InsuranceCarrier.ScrubProfileUid"] == null && table.DataSet.Tables.Contains("InsuranceCarrier"))
			{
				relation = table.DataSet.Relations.Add("ListScrubProfile*InsuranceCarrier.ScrubProfileUid",table.DataSet.Tables["ListScrubProfile"].Columns["ScrubProfileUid"],table.DataSet.Tables["InsuranceCarrier"].Columns["ScrubProfileUid"]);
				// Rule.None on the foreign key constraint means that changing or deleting a
				// ListScrubProfile row does not change its child rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListScrubProfile*RelScrubItemScrubProfile.ScrubProfileUid"] == null && table.DataSet.Tables.Contains("RelScrubItemScrubProfile"))
			{
				relation = table.DataSet.Relations.Add("ListScrubProfile*RelScrubItemScrubProfile.ScrubProfileUid",table.DataSet.Tables["ListScrubProfile"].Columns["ScrubProfileUid"],table.DataSet.Tables["RelScrubItemScrubProfile"].Columns["ScrubProfileUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		
		/// <summary>
		/// This is a linear, case-sensitive match against the column names, so "name" returns false
		/// while "Name" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string s in ListScrubProfileMap.columns)
			  	if (s == propName) return true;
			 return false;
		}		
		/// <summary>
		/// Five columns are reported as required; ExternalID, Notes, LastModifiedByUid and any
		/// unknown name return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ScrubProfileUid":
					return true;									
				case "Name":
					return true;									
				case "Inactive":
					return true;									
				case "UserDefined":
					return true;									
				case "LastModifiedDate":
					return true;									
				default :					
					return false;
				}		
			}				
		
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default :					
					return false;
				}		
			}				
		
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default :					
					return false;
				}		
			}				
		
		/// <summary>
		/// Returns 255 for Name and 25 for ExternalID, and -1 for every other name.
		/// </summary>
		public override int  GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{				
				case "Name":
					return 255 ;											
				case "ExternalID":
					return 25 ;											
				default :					
					return -1; 
				}				 											
			}				
		
		public override int  GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default :					
					return -1; // -1 means not applicable
				}				 											
			}				
		
		/// <summary>
		/// Only UserDefined reports a precision, of 3.
		/// </summary>
		public override int  GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined":
					return 3 ;
				default :					
					return -1; // -1 means not applicable
				}		
			}				
			
		/// <summary>
		/// Marking LastModifiedDate as Utc matches the entity's setter, which stores it with
		/// ToUniversalTime.
		/// </summary>
		public override Neo.Core.DateTimeBehavior  GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.Utc;
				default :					
					return Neo.Core.DateTimeBehavior.None;
				}		
			}				
			
		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
		/// deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{						
				case "ScrubProfileUid":
					return "UNIQUEIDENTIFIER"; 
				case "Name":
					return "VARCHAR"; 
				case "ExternalID":
					return "VARCHAR"; 
				case "Notes":
					return "TEXT"; 
				case "Inactive":
					return "BIT"; 
				case "UserDefined":
					return "TINYINT"; 
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER"; 
				case "LastModifiedDate":
					return "DATETIME"; 
				default:
					throw new System.ApplicationException("Unable to find property " + propName); 
				}
			}			
			
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{						
				case "ScrubProfileUid":
					return typeof(System.Guid);	
				case "Name":
					return typeof(string);	
				case "ExternalID":
					return typeof(string);	
				case "Notes":
					return typeof(string);	
				case "Inactive":
					return typeof(System.Boolean);	
				case "UserDefined":
					return typeof(System.Int16);	
				case "LastModifiedByUid":
					return typeof(System.Guid);	
				case "LastModifiedDate":
					return typeof(System.DateTime);	
				default:
					return base.GetPropertyType(propName); 
				}
			}			
		
		/// <summary>
		/// Returns null for every property name.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		/// <summary>
		/// Throws ApplicationException for every name, so no property here has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName); 
		}			
	}
}				
