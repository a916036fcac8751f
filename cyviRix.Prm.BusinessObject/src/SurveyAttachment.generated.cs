/*
 * Maps a survey attachment record, held in a DataRow, to typed properties and to a table schema
 * for the Neo object framework. SurveyAttachmentBase reads and writes row columns through
 * GetRowValue and SetRowValue. When an object is newly created it fills default values under a
 * write lock, and it finds its parent RelSurveyPatient through the RelSurveyPatientUid foreign
 * key. SurveyAttachmentRelation and SurveyAttachmentFactory wrap generic base calls so that they
 * return typed lists and objects. SurveyAttachmentMap describes the key, columns, required fields,
 * sizes and database types, and builds the DataTable schema and its link to the RelSurveyPatient
 * table.
 */
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	// ObjectClass
	[ExcludeFromCodeCoverage]
	public class SurveyAttachmentBase : EntityObject<SurveyAttachment>
	{
		/// <summary>
		/// Wraps an existing or new row; the base constructor takes ownership of the row and the
		/// context used by every later lock and lookup.
		/// </summary>
		public SurveyAttachmentBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
			// Defaults apply only to newly created objects, and only to columns that are still
			// DBNull: a fresh Guid key, WebSurvey true and the current UTC time. Values a caller
			// already put in the row are kept. The work runs under the table-level write lock
			// keyed by emap.TableName, the same lock the getters below take for reading.
			if ( IsCreated )
			{
	        	Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Action) ( () => { if ( (Row[@"SurveyAttachmentUid"] == DBNull.Value) ) Row[@"SurveyAttachmentUid"] = Guid.NewGuid(); if ( (Row[@"WebSurvey"] == DBNull.Value) ) Row[@"WebSurvey"] = (Boolean) (true); if ( (Row[@"LastModifiedDate"] == DBNull.Value) ) Row[@"LastModifiedDate"] = (DateTime) (DateTime.UtcNow); } ));
	        }
	        
	        // Registers the relation under the name that the RelSurveyPatient getter later passes
	        // to GetRelatedObject.
	        AddRelation( @"RelSurveyPatient", EntityMap.GetRelationInfo(@"RelSurveyPatient") );
		}
	
		#region Properties
		public virtual Guid SurveyAttachmentUid
		{
			get { return GetRowValue<Guid>(@"SurveyAttachmentUid", false); }
			set { SetRowValue(@"SurveyAttachmentUid", value, true);}
		}
	
		public virtual String Name
		{
			get { return GetRowValue<String>(@"Name", true); }
			set { SetRowValue(@"Name", value, true);}
		}
	
		public virtual Guid RelSurveyPatientUid
		{
			get { return GetRowValue<Guid>(@"RelSurveyPatientUid", false); }
			set { SetRowValue(@"RelSurveyPatientUid", value, true);}
		}
	
		public virtual Boolean WebSurvey
		{
			get { return GetRowValue<Boolean>(@"WebSurvey", true); }
			set { SetRowValue(@"WebSurvey", value, true);}
		}
	
		public virtual String FileType
		{
			get { return GetRowValue<String>(@"FileType", true); }
			set { SetRowValue(@"FileType", value, true);}
		}
	
		public virtual String AttachmentGroupType
		{
			get { return GetRowValue<String>(@"AttachmentGroupType", true); }
			set { SetRowValue(@"AttachmentGroupType", value, true);}
		}
	
		public virtual Int32 FileSize
		{
			get { return GetRowValue<Int32>(@"FileSize", true); }
			set { SetRowValue(@"FileSize", value, true);}
		}
	
		public virtual Byte[] FileContents
		{
			get { return GetRowValue<Byte[]>(@"FileContents", true); }
			set { SetRowValue(@"FileContents", value, true);}
		}
	
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>(@"LastModifiedByUid", false); }
			set { SetRowValue(@"LastModifiedByUid", value, false);}
		}
	
		/// <summary>
		/// The column is stored in UTC and read back as local time. For example, a stored 12:00 UTC
		/// reads as 14:00 on a machine at UTC+2. DateTime.MinValue serves as the unset value and
		/// passes through both directions without conversion, so it never shifts.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
		    	DateTime retValue = GetRowValue<DateTime>(@"LastModifiedDate", true);
		    	if (retValue != DateTime.MinValue) { return retValue.ToLocalTime(); }
		    	return retValue;
		    }
			set
			{
		    	// The value is already a DateTime, so ChangeType returns it unchanged; the step
		    	// only feeds the MinValue check and the UTC conversion.
		    	DateTime newValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
		    	SetRowValue(@"LastModifiedDate", (newValue == DateTime.MinValue) ? newValue : newValue.ToUniversalTime(), true);
		    }
		}
		#endregion
	
		#region Relations
		/// <summary>
		/// Reads the foreign key under the read lock, then resolves the parent through the relation
		/// registered in the constructor. Only DBNull yields null; any stored Guid, including
		/// Guid.Empty, is handed to GetRelatedObject.
		/// </summary>
		public virtual RelSurveyPatient RelSurveyPatient 
		{
			get 
			{ 
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<object>) ( () => Row[@"RelSurveyPatientUid"] ));
		
				if ( val != DBNull.Value ) 
					return (RelSurveyPatient)GetRelatedObject(@"RelSurveyPatient", val );
		
		        return null;
			}
			// Writes the parent's RelSurveyPatientUid into this row's RelSurveyPatientUid column;
			// the two names are the parent key and the child foreign key.
			set { SetRelatedObject(value, @"RelSurveyPatientUid", @"RelSurveyPatientUid"); }
		}
		
		/// <summary>
		/// Unlike RelSurveyPatient, this getter loads the parent straight from the context with
		/// LoadRules.Preferred and does the whole lookup inside the read lock. The setter behaves
		/// the same as the other one.
		/// </summary>
		public virtual RelSurveyPatient RelSurveyPatientPreferred 
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<RelSurveyPatient>) (() =>
				{
					object val = Row[@"RelSurveyPatientUid"];
		
					if ( val != DBNull.Value )
		        		return Context.GetObjectFromTable<RelSurveyPatient>( val, ObjectContext.LoadRules.Preferred );
		
		    		return null;
				}));
			}
			set { SetRelatedObject(value, @"RelSurveyPatientUid", @"RelSurveyPatientUid"); }
		}
		#endregion
	
		/// <summary>
		/// Returns true only for a known column that holds DBNull. An unknown property name returns
		/// false here rather than going to the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<bool>) (() =>
			{
				switch(propName)
				{
		    	    case @"SurveyAttachmentUid" : return ( Row[@"SurveyAttachmentUid"] == DBNull.Value );
					case @"Name" : return ( Row[@"Name"] == DBNull.Value );
					case @"RelSurveyPatientUid" : return ( Row[@"RelSurveyPatientUid"] == DBNull.Value );
					case @"WebSurvey" : return ( Row[@"WebSurvey"] == DBNull.Value );
					case @"FileType" : return ( Row[@"FileType"] == DBNull.Value );
					case @"AttachmentGroupType" : return ( Row[@"AttachmentGroupType"] == DBNull.Value );
					case @"FileSize" : return ( Row[@"FileSize"] == DBNull.Value );
					case @"FileContents" : return ( Row[@"FileContents"] == DBNull.Value );
					case @"LastModifiedByUid" : return ( Row[@"LastModifiedByUid"] == DBNull.Value );
					case @"LastModifiedDate" : return ( Row[@"LastModifiedDate"] == DBNull.Value );
				}
				return false;
			}));
		}
		
		/// <summary>
		/// Checks the eight columns the entity needs before it counts as complete.
		/// LastModifiedByUid and LastModifiedDate are not checked here; LastModifiedDate is filled
		/// on creation anyway.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return
					(Row[@"SurveyAttachmentUid"] != DBNull.Value) &&
					(Row[@"Name"] != DBNull.Value) &&
					(Row[@"RelSurveyPatientUid"] != DBNull.Value) &&
					(Row[@"WebSurvey"] != DBNull.Value) &&
					(Row[@"FileType"] != DBNull.Value) &&
					(Row[@"AttachmentGroupType"] != DBNull.Value) &&
					(Row[@"FileSize"] != DBNull.Value) &&
					(Row[@"FileContents"] != DBNull.Value) 
					;
			}
		}
		
		/// <summary>
		/// Nullable columns return null for DBNull rather than a typed default, so callers can tell
		/// "unset" apart from, say, FileSize 0. The three Guid columns go straight to their typed
		/// getters. LastModifiedDate comes back in local time through its property, and
		/// RelSurveyPatient returns the related object, not its key.
		/// </summary>
		public override object GetProperty( string propName  )
		{
			switch(propName)
			{
		    	case "SurveyAttachmentUid": return SurveyAttachmentUid;
				case "Name": return Row[@"Name"] == DBNull.Value ? null : (object)Name;
				case "RelSurveyPatientUid": return RelSurveyPatientUid;
				case "WebSurvey": return Row[@"WebSurvey"] == DBNull.Value ? null : (object)WebSurvey;
				case "FileType": return Row[@"FileType"] == DBNull.Value ? null : (object)FileType;
				case "AttachmentGroupType": return Row[@"AttachmentGroupType"] == DBNull.Value ? null : (object)AttachmentGroupType;
				case "FileSize": return Row[@"FileSize"] == DBNull.Value ? null : (object)FileSize;
				case "FileContents": return Row[@"FileContents"] == DBNull.Value ? null : (object)FileContents;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row[@"LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "RelSurveyPatient" : return RelSurveyPatient;
				default: return base.GetProperty( propName );
			}
		}
	
		/// <summary>
		/// Reverses GetProperty. The three Guid columns turn null into Guid.Empty instead of
		/// DBNull. Every other column writes DBNull directly under the write lock, bypassing its
		/// typed setter. Non-null values go through Convert.ChangeType, so for example the string
		/// "42" for FileSize stores 42, while a value that cannot be converted throws.
		/// </summary>
		public override void SetProperty( string propName, object value)
		{	
			switch(propName)
			{
		    	case "SurveyAttachmentUid":
		        	SurveyAttachmentUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
		        	break;
				case "Name":
					if ( value == null )
					{
			    		Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>) ( () => Row[@"Name"] = DBNull.Value ));
			    		break;
			    	}
			
					Name = (String) Convert.ChangeType((value), typeof(String));
					break;
				case "RelSurveyPatientUid":
					RelSurveyPatientUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
					break;
				case "WebSurvey":
					if ( value == null )
					{
			    		Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>) ( () => Row[@"WebSurvey"] = DBNull.Value ));
			    		break;
			    	}
			
					WebSurvey = (Boolean) Convert.ChangeType((value), typeof(Boolean));
					break;
				case "FileType":
					if ( value == null )
					{
			    		Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>) ( () => Row[@"FileType"] = DBNull.Value ));
			    		break;
			    	}
			
					FileType = (String) Convert.ChangeType((value), typeof(String));
					break;
				case "AttachmentGroupType":
					if ( value == null )
					{
			    		Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>) ( () => Row[@"AttachmentGroupType"] = DBNull.Value ));
			    		break;
			    	}
			
					AttachmentGroupType = (String) Convert.ChangeType((value), typeof(String));
					break;
				case "FileSize":
					if ( value == null )
					{
			    		Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>) ( () => Row[@"FileSize"] = DBNull.Value ));
			    		break;
			    	}
			
					FileSize = (Int32) Convert.ChangeType((value), typeof(Int32));
					break;
				case "FileContents":
					if ( value == null )
					{
			    		Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>) ( () => Row[@"FileContents"] = DBNull.Value ));
			    		break;
			    	}
			
					// Byte[] does not implement IConvertible, so ChangeType succeeds only when the
					// value is already a byte array and throws otherwise.
					FileContents = (Byte[]) Convert.ChangeType((value), typeof(Byte[]));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
					break;
				case "LastModifiedDate":
					if ( value == null )
					{
			    		Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>) ( () => Row[@"LastModifiedDate"] = DBNull.Value ));
			    		break;
			    	}
			
					// Converts to UTC here, and the property setter calls ToUniversalTime again.
					// The first call already marks the result as Utc kind, so the second call
					// leaves it as is and the time does not shift twice.
					LastModifiedDate = ((DateTime) Convert.ChangeType((value), typeof(DateTime))).ToUniversalTime();
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}

	// ObjectRelation	
	[ExcludeFromCodeCoverage]
	public class SurveyAttachmentRelation : ObjectRelationBase<SurveyAttachment>
	{
		/// <summary>
		/// Binds the relation to the owning entity and the relation name; the second constructor
		/// also takes the DataRelation update and delete rules.
		/// </summary>
		public SurveyAttachmentRelation(IEntityObject eo, string aRelation) : base (eo, aRelation) { }

		public SurveyAttachmentRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		/// <summary>
		/// Creates an empty typed list through the entity map factory and lets the base class fill
		/// it with the related objects and lock it against changes.
		/// </summary>
		public IEntityObjectList<SurveyAttachment> GetReadOnlyList()
		{
			IEntityObjectList<SurveyAttachment> list = ObjectContext.EntityMapFactory.CreateEntityList<SurveyAttachment>();
			CopyToListAndMakeReadOnly( list );
			return list;
		}
		
		/// <summary>
		/// Each sorting overload creates a fresh typed list and delegates to the matching base
		/// sort: one property, several properties in priority order, or a custom comparer.
		/// </summary>
		public IEntityObjectList<SurveyAttachment> GetSortedList( string propName, SortDirection dir )
		{
         	IEntityObjectList<SurveyAttachment> list = ObjectContext.EntityMapFactory.CreateEntityList<SurveyAttachment>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		public IEntityObjectList<SurveyAttachment> GetSortedList( string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<SurveyAttachment> list = ObjectContext.EntityMapFactory.CreateEntityList<SurveyAttachment>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		public IEntityObjectList<SurveyAttachment> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<SurveyAttachment> list = ObjectContext.EntityMapFactory.CreateEntityList<SurveyAttachment>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Filters the related objects by a formatted qualifier and casts the untyped base result
		/// to the typed list.
		/// </summary>
		public IEntityObjectList<SurveyAttachment> Find(string qualifierFormat, params object[] parameters) 
		{
	        return (IEntityObjectList<SurveyAttachment>)base.Find( qualifierFormat, parameters );
	    }
	}

	// ObjectFactory
	[ExcludeFromCodeCoverage]
	public class SurveyAttachmentFactory : ObjectFactoryTable<SurveyAttachment>
	{
		/// <summary>
		/// Creates and finds SurveyAttachment objects within one ObjectContext; each method
		/// forwards to the table-backed base factory and narrows the result type.
		/// </summary>
		public SurveyAttachmentFactory(ObjectContext context) : base(context) 
	    {}
	
		public SurveyAttachment CreateObject(Guid pkvalue)
		{
			// The Guid becomes the primary key of the new row.
			return base.CreateObject(pkvalue);
		}
		
		/// <summary>
		/// Calls ReloadObject, so the object with this key is loaded again from the store.
		/// </summary>
		public SurveyAttachment ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
		
		public SurveyAttachment FindObject(Guid arg0)
		{
			// The as cast returns null when nothing is found or the found object is not a
			// SurveyAttachment.
			return base.FindObject(arg0) as SurveyAttachment;
		}
			
		public IEntityObjectList<SurveyAttachment> Find(Qualifier q) 
		{
	        return base.Find(q);
	    }
	
	    public IEntityObjectList<SurveyAttachment> Find(string qualifierFormat, params object[] parameters) 
		{
	        // Builds a Qualifier from the format string and its parameters, then reuses the
	        // Qualifier overload.
	        Qualifier theQual = Qualifier.Format(qualifierFormat, parameters);
	        return Find(theQual);
	    }
	  
		public IEntityObjectList<SurveyAttachment> FetchEntityList(System.String sSPName,params object[] args)
		{
			// Runs the named stored procedure with the given arguments and casts its result to the
			// typed list.
			return (IEntityObjectList<SurveyAttachment>)base.FindStoredProcedure(sSPName, args);
		}
	
		public IEntityObjectList<SurveyAttachment> FindAllObjects()
		{
			return (IEntityObjectList<SurveyAttachment>)base.FindAllObjects();
		}
	
		public IEntityObjectList<SurveyAttachment> ReplaceEntityList(System.String sSPName,params object[] args)
		{
			// Calls Context.ReplaceEntityList with the stored procedure name and arguments and
			// casts its result to the typed list.
			return (IEntityObjectList<SurveyAttachment>)Context.ReplaceEntityList( sSPName, args );
		}
	
		public IEntityObjectList<SurveyAttachment> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) 
		{
	        // Same qualifier building as Find, with the row count capped by limit.
	        Qualifier theQual = Qualifier.Format(qualifierFormat, parameters);
	        return (IEntityObjectList<SurveyAttachment>)base.FindWithLimit(limit, theQual);
	    }
	}
	
	/// <summary>
	/// Static metadata that the framework reads to build the DataTable, check values and map
	/// property names to columns for the SurveyAttachment table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SurveyAttachmentMap : EntityMap
	{
		/// <summary>
		/// A single-column primary key, matching the PrimaryKey set in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {@"SurveyAttachmentUid"};
	
		public override IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<IEntityObject> list )
		{ 
			EntityObjectList<SurveyAttachment> eList = new EntityObjectList<SurveyAttachment>();
			// A null input yields an empty list rather than an exception.
			if ( list != null ) eList.AddRange( list );
		    return eList;
		 }
		
		public override Type        ObjectType  { get { return typeof(SurveyAttachment); } }
		public override Type        ObjectTypeList { get { return typeof(EntityObjectList<SurveyAttachment>); } }
		public override string      TableName   { get { return "SurveyAttachment"; } }
		public override string[]    PrimaryKeyColumns   { get { return pkcolumns; } }
	
		/// <summary>
		/// Columns and attributes list the same ten names in the same order, because each property
		/// name equals its column name.
		/// </summary>
		private static readonly string[]  columns = new string[] {
			@"SurveyAttachmentUid",
			@"Name",
			@"RelSurveyPatientUid",
			@"WebSurvey",
			@"FileType",
			@"AttachmentGroupType",
			@"FileSize",
			@"FileContents",
			@"LastModifiedByUid",
			@"LastModifiedDate"};
	
		private static readonly string[]  attributes = new string[] {
			@"SurveyAttachmentUid",
			@"Name",
			@"RelSurveyPatientUid",
			@"WebSurvey",
			@"FileType",
			@"AttachmentGroupType",
			@"FileSize",
			@"FileContents",
			@"LastModifiedByUid",
			@"LastModifiedDate"};

		public override string[] Columns 	{ get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		
		private static readonly string[]  relations = new string[] {
			@"RelSurveyPatient"};
		
		public override string[]    Relations   { get { return relations; } }
	
		/// <summary>
		/// There are no unique indexes, so GetUniqueIndexColumns returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] { 	 };
		private static readonly string[] largeProperties = new string[] {  };
	
		public override string[]	UniqueIndexes { get { return uniqueindexes; } }
		public override string[]	GetUniqueIndexColumns(string uniqueIndex ) { return null; }
		
		public override System.Collections.Specialized.StringDictionary ExtendedProperties  { get { return extendedProperties; } }
		public override string[]	LargeProperties	{ get { return largeProperties; } }

		/// <summary>
		/// Holds the one relation; it must match the RelationInfo built in GetPropertyRelationInfo
		/// and the name registered in the entity constructor.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relInfos = new Hashtable(1);
				relInfos.Add(@"RelSurveyPatient", new Neo.Core.Util.RelationInfo( Factory, typeof(RelSurveyPatient), typeof(SurveyAttachment), @"RelSurveyPatientUid", @"RelSurveyPatientUid" ));
			return relInfos;
		}
		
		/// <summary>
		/// New keys come from Guid generation, just like the default the entity constructor
		/// assigns.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }
		
		/// <summary>
		/// Only the key column is marked unique and made the primary key. The DataTable lets every
		/// column hold DBNull; which fields are required is decided through IsRequired and
		/// IsComplete instead.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
	    	DataColumn column = table.Columns.Add(@"SurveyAttachmentUid", typeof(System.Guid));
	    	column.Unique = true;
		
	    	column = table.Columns.Add(@"Name", typeof(String));
	    	column = table.Columns.Add(@"RelSurveyPatientUid", typeof(System.Guid));
	    	column = table.Columns.Add(@"WebSurvey", typeof(System.Boolean));
	    	column = table.Columns.Add(@"FileType", typeof(System.String));
	    	column = table.Columns.Add(@"AttachmentGroupType", typeof(System.String));
	    	column = table.Columns.Add(@"FileSize", typeof(System.Int32));
	    	column = table.Columns.Add(@"FileContents", typeof(Byte[]));
	    	column = table.Columns.Add(@"LastModifiedByUid", typeof(System.Guid));
	    	column.AllowDBNull = true;
	    	column = table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));
		
			table.PrimaryKey = new DataColumn[] { table.Columns[@"SurveyAttachmentUid"] };
		}
	
		protected override void WriteRelations(DataTable table)
		{
			// Adds the link only once per DataSet, and only after the RelSurveyPatient table has
			// been loaded into it. With Cascade, deleting a RelSurveyPatient row deletes its
			// attachment rows, and with Rule.None a change to the parent key does not update the
			// children.
			if (table.DataSet.Relations[@"RelSurveyPatient*SurveyAttachment.RelSurveyPatientUid"] == null && table.DataSet.Tables.Contains(@"RelSurveyPatient"))
			{
		    	DataRelation relation = table.DataSet.Relations.Add(@"RelSurveyPatient*SurveyAttachment.RelSurveyPatientUid", table.DataSet.Tables[@"RelSurveyPatient"].Columns[@"RelSurveyPatientUid"], table.DataSet.Tables[@"SurveyAttachment"].Columns[@"RelSurveyPatientUid"]);
		    	relation.ChildKeyConstraint.UpdateRule = Rule.None;
		    	relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
	
		/// <summary>
		/// True for exactly the ten mapped columns; the relation name RelSurveyPatient is not a
		/// column.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			switch(propName)
			{
				case @"SurveyAttachmentUid" : return true;
				case @"Name" : return true;
				case @"RelSurveyPatientUid" : return true;
				case @"WebSurvey" : return true;
				case @"FileType" : return true;
				case @"AttachmentGroupType" : return true;
				case @"FileSize" : return true;
				case @"FileContents" : return true;
				case @"LastModifiedByUid" : return true;
				case @"LastModifiedDate" : return true;
		    }
			return false;
		}
	
		/// <summary>
		/// Every column except LastModifiedByUid is required, which fits that column being the only
		/// one given explicit AllowDBNull in the schema.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch(propName)
			{
		    	case @"SurveyAttachmentUid" : return true;
				case @"Name" : return true;
				case @"RelSurveyPatientUid" : return true;
				case @"WebSurvey" : return true;
				case @"FileType" : return true;
				case @"AttachmentGroupType" : return true;
				case @"FileSize" : return true;
				case @"FileContents" : return true;
				case @"LastModifiedDate" : return true;
			}
			return false;
		}
	
		public override bool IsHidden( string propName )
		{
			return false;
		}
		
		public override bool IsLargeProperty( string propName )
		{
			return false;
		}
	
		/// <summary>
		/// Maximum lengths for the text columns: Name and AttachmentGroupType 50 and FileType 10.
		/// Other columns return -1, meaning no limit is declared.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			switch(propName)
			{
		    	case @"Name" : return 50;
		    	case @"FileType" : return 10;
		    	case @"AttachmentGroupType" : return 50;
		    	default : return -1;
			}
		}
		
		public override int GetPropertyScale( string propName )
		{
			switch(propName)
			{
		    	default : return -1;
			}
		}
		
		/// <summary>
		/// FileSize declares precision 10, which is enough for any Int32. Every other property
		/// returns -1.
		/// </summary>
		public override int GetPropertyPrecision( string propName )
		{
			switch(propName)
			{
				case @"FileSize" : return 10;
				default : return -1;
			}
		}

		/// <summary>
		/// Marks LastModifiedDate as stored in UTC, in step with the property's local and UTC
		/// conversions.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
		    	case @"LastModifiedDate" : return DateTimeBehavior.Utc;
		    	default : return DateTimeBehavior.None;
		    }
		}

		/// <summary>
		/// Database type names for the ten columns; any other name throws ApplicationException
		/// instead of returning a default.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch(propName)
			{
		    	case @"SurveyAttachmentUid" : return "UNIQUEIDENTIFIER";
		    	case @"Name" : return "VARCHAR";
		    	case @"RelSurveyPatientUid" : return "UNIQUEIDENTIFIER";
		    	case @"WebSurvey" : return "BIT";
		    	case @"FileType" : return "VARCHAR";
		    	case @"AttachmentGroupType" : return "VARCHAR";
		    	case @"FileSize" : return "INTEGER";
		    	case @"FileContents" : return "VARBINARY";
		    	case @"LastModifiedByUid" : return "UNIQUEIDENTIFIER";
		    	case @"LastModifiedDate" : return "DATETIME";
		    	default : throw new ApplicationException("Unable to find property " + propName);
		    }
		}
		
		/// <summary>
		/// Unknown names, including the relation, fall back to the base class lookup.
		/// </summary>
		public override System.Type GetPropertyType( string propName )
		{
			switch(propName)
			{
				case @"SurveyAttachmentUid" : return typeof(System.Guid);
				case @"Name" : return typeof(System.String);
				case @"RelSurveyPatientUid" : return typeof(System.Guid);
				case @"WebSurvey" : return typeof(System.Boolean);
				case @"FileType" : return typeof(System.String);
				case @"AttachmentGroupType" : return typeof(System.String);
				case @"FileSize" : return typeof(System.Int32);
				case @"FileContents" : return typeof(Byte[]);
				case @"LastModifiedByUid" : return typeof(System.Guid);
				case @"LastModifiedDate" : return typeof(System.DateTime);
		    }
			return base.GetPropertyType( propName );
		}
	
		/// <summary>
		/// Only the foreign key column carries relation info, the same info GetRelationInfos
		/// registers; other properties get null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch(propName)
			{
		    	case @"RelSurveyPatientUid" : return new Neo.Core.Util.RelationInfo( Factory, typeof(RelSurveyPatient), typeof(SurveyAttachment), @"RelSurveyPatientUid", @"RelSurveyPatientUid" );
		    	default : return null;
		    }
		}
	
		/// <summary>
		/// No property has an XML root name, so this method throws for every name.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{
			switch(propName)
			{
		    	default : throw new ApplicationException("Unable to find property " + propName);
		    }
		}
		
		/// <summary>
		/// This is a plain table with the standard generated insert, update and delete commands and
		/// no table-name suffix.
		/// </summary>
		public override bool IsView { get { return false; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }
	
		public override string		DatabaseSuffix 		{ get { return ""; } }
		
		public override string 		ClassMapColumn 		{ get { return null; } }
	
		/// <summary>
		/// There is no class-map column and the map is null, so every row maps to SurveyAttachment.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {  get { return classMaps; } }
	
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary	();
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
	}
}
