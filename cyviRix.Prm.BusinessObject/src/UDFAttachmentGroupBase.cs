/*
 * Maps a read-only database view named UDFAttachmentGroup onto entity objects:
 * UDFAttachmentGroupBase wraps one DataRow and exposes each column as a typed getter,
 * UDFAttachmentGroupRelation and UDFAttachmentGroupFactory return typed lists by casting what
 * their Neo base classes return, and UDFAttachmentGroupMap describes the schema. The same
 * column-name strings are repeated in the getters, IsDBNullValue, GetProperty, the map's columns
 * and attributes arrays, WriteBasicSchema and the per-property lookup switches. Renaming or adding
 * a column therefore means editing each of those places; a switch that misses the name falls into
 * its default case. Locking is keyed by emap.TableName, so writes in the constructor and reads in
 * IsDBNullValue and StrikeOutNull use the same key.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Xml.Serialization;
	using Neo.Core;
	using Neo.Framework;
	
	
	/// <summary>
	///  Object that communicates with table or view UDFAttachmentGroup
	///  Gets and sets properties
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class UDFAttachmentGroupBase : Neo.Framework.EntityObject<UDFAttachmentGroup>
	{
		/// <summary>
		/// Only when the base reports IsCreated, a DBNull AttachmentTypeColor cell is set to 0
		/// under the write lock for this table. IsComplete and IsRequired both treat
		/// AttachmentTypeColor as required, so the default keeps that column from making a newly
		/// created row incomplete. A row that already holds a colour, for example 5, is left
		/// unchanged.
		/// </summary>
		public UDFAttachmentGroupBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				// The write lock shares the emap.TableName key with the read locks taken below, so
				// this default cannot interleave with a concurrent IsDBNullValue or StrikeOutNull
				// read of the same table.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (Row["AttachmentTypeColor"] == DBNull.Value)
				{
					Row["AttachmentTypeColor"] = 0;
				}
				});
			}
		}
		
		/// <summary>
		///  Property RelAttachmentGroupUid
		/// </summary>
		public virtual System.Guid RelAttachmentGroupUid
		{
			get
			{
				// The second GetRowValue argument is true only for the non-Guid columns that
				// IsRequired lists (IncludeInSummary, Inactive, AttachmentTypeColor,
				// LastModifiedDate, HasThumbnail, AttachmentContext) and false for every other
				// getter in this class.
				return GetRowValue<System.Guid>("RelAttachmentGroupUid", false);
			}
		}
		
		
		/// <summary>
		///  Property AttachmentGroupUid
		/// </summary>
		public virtual System.Guid AttachmentGroupUid
		{
			get
			{
				return GetRowValue<System.Guid>("AttachmentGroupUid", false);
			}
		}
		
		
		/// <summary>
		///  Property FirstAttachmentUid
		/// </summary>
		public virtual System.Guid FirstAttachmentUid
		{
			get
			{
				return GetRowValue<System.Guid>("FirstAttachmentUid", false);
			}
		}
		
		
		/// <summary>
		///  Property PersonUid
		/// </summary>
		public virtual System.Guid PersonUid
		{
			get
			{
				return GetRowValue<System.Guid>("PersonUid", false);
			}
		}
		
		
		/// <summary>
		///  Property VisitUid
		/// </summary>
		public virtual System.Guid VisitUid
		{
			get
			{
				return GetRowValue<System.Guid>("VisitUid", false);
			}
		}
		
		
		/// <summary>
		///  Property AccountResponsiblePartyUid
		/// </summary>
		public virtual System.Guid AccountResponsiblePartyUid
		{
			get
			{
				return GetRowValue<System.Guid>("AccountResponsiblePartyUid", false);
			}
		}
		
		
		/// <summary>
		///  Property DepositUid
		/// </summary>
		public virtual System.Guid DepositUid
		{
			get
			{
				return GetRowValue<System.Guid>("DepositUid", false);
			}
		}
		
		
		/// <summary>
		///  Property IncludeInSummary
		/// </summary>
		public virtual bool IncludeInSummary
		{
			get
			{
				// This getter cannot signal DBNull through its bool result; GetProperty checks the
				// cell first and returns null, and IsDBNullValue reports the state directly.
				return GetRowValue<bool>("IncludeInSummary", true);
			}
		}
		
		
		/// <summary>
		///  Property Inactive
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
		}
		
		
		/// <summary>
		///  Property AttachmentTypeUid
		/// </summary>
		public virtual System.Guid AttachmentTypeUid
		{
			get
			{
				return GetRowValue<System.Guid>("AttachmentTypeUid", false);
			}
		}
		
		
		/// <summary>
		///  Property AttachmentType
		/// </summary>
		public virtual System.String AttachmentType
		{
			get
			{
				return GetRowValue<System.String>("AttachmentType", false);
			}
		}
		
		
		/// <summary>
		///  Property AttachmentTypeColor
		/// </summary>
		public virtual System.Int32 AttachmentTypeColor
		{
			get
			{
				// The constructor defaults this cell to 0 on created rows, so on those rows this
				// getter does not meet DBNull unless the value is cleared afterwards.
				return GetRowValue<System.Int32>("AttachmentTypeColor", true);
			}
		}
		
		
		/// <summary>
		///  Property Name
		/// </summary>
		public virtual System.String Name
		{
			get
			{
				return GetRowValue<System.String>("Name", false);
			}
		}
		
		
		/// <summary>
		///  Property Notes
		/// </summary>
		public virtual System.String Notes
		{
			get
			{
				return GetRowValue<System.String>("Notes", false);
			}
		}
		
		
		/// <summary>
		///  Property LastModifiedDate
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				// GetPropertyDateTimeBehavior marks this column as Utc, and the getter converts
				// the stored value to the machine's local time. For example, a stored 14:00 reads
				// as 15:00 on a machine at UTC+1.
				DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is returned unconverted, so that sentinel keeps its exact
				// value instead of being shifted by the local offset.
				if (val != DateTime.MinValue)
				{
					return val.ToLocalTime();
				}
				return val;
			}
		}
		
		
		/// <summary>
		///  Property StrikeOut
		/// </summary>
		public virtual System.Boolean StrikeOut
		{
			get
			{
				return GetRowValue<System.Boolean>("StrikeOut", false);
			}
		}
		/// <summary>
		/// Tri-state view of StrikeOut: it returns null when the cell is DBNull and the plain bool
		/// otherwise. This lets callers tell an unset flag apart from false, which the bool
		/// StrikeOut getter cannot express.
		/// </summary>
		public virtual bool? StrikeOutNull
		{
			get
			{
				// The DBNull test and the following StrikeOut read happen inside one read lock, so
				// a writer holding the table's write lock cannot change the cell between the two.
				return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, () =>
				{
				object val = Row["StrikeOut"];
				if (val == DBNull.Value)
				{
					return null;
				}
				else
				{
					return StrikeOut;
				}
				});
			}
		}
		
		
		/// <summary>
		///  Property ThumbnailAttachmentContent
		/// </summary>
		public virtual System.Byte[] ThumbnailAttachmentContent
		{
			get
			{
				return GetRowValue<System.Byte[]>("ThumbnailAttachmentContent", false);
			}
		}
		
		
		/// <summary>
		///  Property ThumbnailAttachmentContentType
		/// </summary>
		public virtual System.String ThumbnailAttachmentContentType
		{
			get
			{
				return GetRowValue<System.String>("ThumbnailAttachmentContentType", false);
			}
		}
		
		
		/// <summary>
		///  Property HasThumbnail
		/// </summary>
		public virtual System.Boolean HasThumbnail
		{
			get
			{
				return GetRowValue<System.Boolean>("HasThumbnail", true);
			}
		}
		
		
		/// <summary>
		///  Property AttachmentContentType
		/// </summary>
		public virtual System.String AttachmentContentType
		{
			get
			{
				return GetRowValue<System.String>("AttachmentContentType", false);
			}
		}
		
		
		/// <summary>
		///  Property VisitDate
		/// </summary>
		public virtual NeoDate VisitDate
		{
			get
			{
				// The getter returns NeoDate, and GetPropertyType agrees, while WriteBasicSchema
				// creates this DataColumn as System.DateTime.
				return GetRowValue<NeoDate>("VisitDate", false);
			}
		}
		
		
		/// <summary>
		///  Property VisitTypeUid
		/// </summary>
		public virtual System.Guid VisitTypeUid
		{
			get
			{
				return GetRowValue<System.Guid>("VisitTypeUid", false);
			}
		}
		
		
		/// <summary>
		///  Property AttachmentContext
		/// </summary>
		public virtual System.Int16 AttachmentContext
		{
			get
			{
				return GetRowValue<System.Int16>("AttachmentContext", true);
			}
		}
		
		
		/// <summary>
		///  Property FileName
		/// </summary>
		public virtual System.String FileName
		{
			get
			{
				return GetRowValue<System.String>("FileName", false);
			}
		}
		
		
		/// <summary>
		///  Property FileExtension
		/// </summary>
		public virtual System.String FileExtension
		{
			get
			{
				return GetRowValue<System.String>("FileExtension", false);
			}
		}
		
		
		/// <summary>
		///  Property ObservationOrderUid
		/// </summary>
		public virtual System.Guid ObservationOrderUid
		{
			get
			{
				return GetRowValue<System.Guid>("ObservationOrderUid", false);
			}
		}
		
		
		/// <summary>
		///  Property PatientProcedureUid
		/// </summary>
		public virtual System.Guid PatientProcedureUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientProcedureUid", false);
			}
		}
		/// <summary>
		/// Reports whether the named column's cell holds DBNull, under the table's read lock. Every
		/// name in the map's columns array has a case here. Any other name returns false rather
		/// than throwing, so a misspelt name such as "name" reads as not null.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
			switch(propName)
			{
				case "RelAttachmentGroupUid" : 
				return Row["RelAttachmentGroupUid"] == DBNull.Value; 

				case "AttachmentGroupUid" : 
				return Row["AttachmentGroupUid"] == DBNull.Value; 

				case "FirstAttachmentUid" : 
				return Row["FirstAttachmentUid"] == DBNull.Value; 

				case "PersonUid" : 
				return Row["PersonUid"] == DBNull.Value; 

				case "VisitUid" : 
				return Row["VisitUid"] == DBNull.Value; 

				case "AccountResponsiblePartyUid" : 
				return Row["AccountResponsiblePartyUid"] == DBNull.Value; 

				case "DepositUid" : 
				return Row["DepositUid"] == DBNull.Value; 

				case "IncludeInSummary" : 
				return Row["IncludeInSummary"] == DBNull.Value; 

				case "Inactive" : 
				return Row["Inactive"] == DBNull.Value; 

				case "AttachmentTypeUid" : 
				return Row["AttachmentTypeUid"] == DBNull.Value; 

				case "AttachmentType" : 
				return Row["AttachmentType"] == DBNull.Value; 

				case "AttachmentTypeColor" : 
				return Row["AttachmentTypeColor"] == DBNull.Value; 

				case "Name" : 
				return Row["Name"] == DBNull.Value; 

				case "Notes" : 
				return Row["Notes"] == DBNull.Value; 

				case "LastModifiedDate" : 
				return Row["LastModifiedDate"] == DBNull.Value; 

				case "StrikeOut" : 
				return Row["StrikeOut"] == DBNull.Value; 

				case "ThumbnailAttachmentContent" : 
				return Row["ThumbnailAttachmentContent"] == DBNull.Value; 

				case "ThumbnailAttachmentContentType" : 
				return Row["ThumbnailAttachmentContentType"] == DBNull.Value; 

				case "HasThumbnail" : 
				return Row["HasThumbnail"] == DBNull.Value; 

				case "AttachmentContentType" : 
				return Row["AttachmentContentType"] == DBNull.Value; 

				case "VisitDate" : 
				return Row["VisitDate"] == DBNull.Value; 

				case "VisitTypeUid" : 
				return Row["VisitTypeUid"] == DBNull.Value; 

				case "AttachmentContext" : 
				return Row["AttachmentContext"] == DBNull.Value; 

				case "FileName" : 
				return Row["FileName"] == DBNull.Value; 

				case "FileExtension" : 
				return Row["FileExtension"] == DBNull.Value; 

				case "ObservationOrderUid" : 
				return Row["ObservationOrderUid"] == DBNull.Value; 

				case "PatientProcedureUid" : 
				return Row["PatientProcedureUid"] == DBNull.Value; 

				default:	
				return false;
			}
			});
		}

		/// <summary>
		/// A row is complete only when seven cells are non-null: the key RelAttachmentGroupUid,
		/// AttachmentGroupUid, IncludeInSummary, Inactive, AttachmentTypeColor, HasThumbnail and
		/// AttachmentContext. Every other column may be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (Row["RelAttachmentGroupUid"] != DBNull.Value) && 
					(Row["AttachmentGroupUid"] != DBNull.Value) && 
					(Row["IncludeInSummary"] != DBNull.Value) && 
					(Row["Inactive"] != DBNull.Value) && 
					(Row["AttachmentTypeColor"] != DBNull.Value) && 
					(Row["HasThumbnail"] != DBNull.Value) && 
					(Row["AttachmentContext"] != DBNull.Value);
			}
		}
		/// <summary>
		/// Looks up a value by column name for name-driven callers. Guid columns go straight to
		/// their getters, while every other known column returns null when its cell is DBNull and
		/// the boxed getter value otherwise. For example, an Inactive cell holding DBNull yields
		/// null, and one holding true yields a boxed true. Names not matched here fall through to
		/// base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// None of the eleven Guid cases check for DBNull first, so a null Guid cell
				// returns whatever GetRowValue produces for it.
				case "RelAttachmentGroupUid" :
					return this.RelAttachmentGroupUid;
				case "AttachmentGroupUid" :
					return this.AttachmentGroupUid;
				case "FirstAttachmentUid" :
					return this.FirstAttachmentUid;
				case "PersonUid" :
					return this.PersonUid;
				case "VisitUid" :
					return this.VisitUid;
				case "AccountResponsiblePartyUid" :
					return this.AccountResponsiblePartyUid;
				case "DepositUid" :
					return this.DepositUid;
				case "IncludeInSummary" :
					if (Row["IncludeInSummary"] == DBNull.Value)
					{
						return null;
					}
					return this.IncludeInSummary;
				case "Inactive" :
					if (Row["Inactive"] == DBNull.Value)
					{
						return null;
					}
					return this.Inactive;
				case "AttachmentTypeUid" :
					return this.AttachmentTypeUid;
				case "AttachmentType" :
					if (Row["AttachmentType"] == DBNull.Value)
					{
						return null;
					}
					return this.AttachmentType;
				case "AttachmentTypeColor" :
					if (Row["AttachmentTypeColor"] == DBNull.Value)
					{
						return null;
					}
					return this.AttachmentTypeColor;
				case "Name" :
					if (Row["Name"] == DBNull.Value)
					{
						return null;
					}
					return this.Name;
				case "Notes" :
					if (Row["Notes"] == DBNull.Value)
					{
						return null;
					}
					return this.Notes;
				case "LastModifiedDate" :
					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						return null;
					}
					return this.LastModifiedDate;
				case "StrikeOut" :
					if (Row["StrikeOut"] == DBNull.Value)
					{
						return null;
					}
					return this.StrikeOut;
				case "ThumbnailAttachmentContent" :
					if (Row["ThumbnailAttachmentContent"] == DBNull.Value)
					{
						return null;
					}
					return this.ThumbnailAttachmentContent;
				case "ThumbnailAttachmentContentType" :
					if (Row["ThumbnailAttachmentContentType"] == DBNull.Value)
					{
						return null;
					}
					return this.ThumbnailAttachmentContentType;
				case "HasThumbnail" :
					if (Row["HasThumbnail"] == DBNull.Value)
					{
						return null;
					}
					return this.HasThumbnail;
				case "AttachmentContentType" :
					if (Row["AttachmentContentType"] == DBNull.Value)
					{
						return null;
					}
					return this.AttachmentContentType;
				case "VisitDate" :
					if (Row["VisitDate"] == DBNull.Value)
					{
						return null;
					}
					return this.VisitDate;
				case "VisitTypeUid" :
					return this.VisitTypeUid;
				case "AttachmentContext" :
					if (Row["AttachmentContext"] == DBNull.Value)
					{
						return null;
					}
					return this.AttachmentContext;
				case "FileName" :
					if (Row["FileName"] == DBNull.Value)
					{
						return null;
					}
					return this.FileName;
				case "FileExtension" :
					if (Row["FileExtension"] == DBNull.Value)
					{
						return null;
					}
					return this.FileExtension;
				case "ObservationOrderUid" :
					return this.ObservationOrderUid;
				case "PatientProcedureUid" :
					return this.PatientProcedureUid;
			}
			// Reached only for names outside this view's columns, since every listed column
			// returns inside the switch.
			return base.GetProperty(propName);
		}
	}
	
	
	/// <summary>
	/// Object representing a set of UDFAttachmentGroup
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class UDFAttachmentGroupRelation : ObjectRelationBase<UDFAttachmentGroup>
	{
		/// <summary>
		/// Typed collection of UDFAttachmentGroup objects that belong to the relation named
		/// aRelation on the owning entity eo. All list-building work is passed to
		/// ObjectRelationBase.
		/// </summary>
		public UDFAttachmentGroupRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		
		/// <summary>
		/// Same as the two-argument constructor, and also passes the update and delete Rule values
		/// to the base.
		/// </summary>
		public UDFAttachmentGroupRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// Hides the base GetReadOnlyList with `new` so callers get a typed list. The list is
		/// created through ObjectContext.EntityMapFactory and filled by CopyToListAndMakeReadOnly.
		/// </summary>
		public new IEntityObjectList<UDFAttachmentGroup> GetReadOnlyList()
		{
			IEntityObjectList<UDFAttachmentGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<UDFAttachmentGroup>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Each GetSortedList overload builds a fresh list from the entity map factory and returns
		/// it after CopyToListAndSort. This overload sorts by one property name in direction dir.
		/// </summary>
		public IEntityObjectList<UDFAttachmentGroup> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<UDFAttachmentGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<UDFAttachmentGroup>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Takes several property names, in the order given, with one shared direction.
		/// </summary>
		public IEntityObjectList<UDFAttachmentGroup> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<UDFAttachmentGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<UDFAttachmentGroup>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Ordering is decided entirely by the supplied non-generic IComparer.
		/// </summary>
		public IEntityObjectList<UDFAttachmentGroup> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<UDFAttachmentGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<UDFAttachmentGroup>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find to give a typed result. The explicit cast throws
		/// InvalidCastException if the base returns a list of another type.
		/// </summary>
		public new IEntityObjectList<UDFAttachmentGroup> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<UDFAttachmentGroup>)base.Find(qualifierFormat, parameters);
		}
	}
	
	
	/// <summary>
	/// Object that provides methods to find or fetch UDFAttachmentGroup objects
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class UDFAttachmentGroupFactory : ObjectFactoryUDFView<UDFAttachmentGroup>
	{
		/// <summary>
		/// Loads UDFAttachmentGroup objects for the given context. Each typed method wraps
		/// arguments or casts results for the ObjectFactoryUDFView base.
		/// </summary>
		public UDFAttachmentGroupFactory(ObjectContext context) : base(context)
		{
		}
		
		/// <summary>
		/// The view has a single key column, RelAttachmentGroupUid, so one Guid is wrapped into the
		/// one-element key array that ReloadObject expects.
		/// </summary>
		public UDFAttachmentGroup ReplaceObject(object[] eMapArgs, System.Guid arg0)
		{
			return ReloadObject(eMapArgs, new object[]{arg0});
		}
		
		/// <summary>
		/// Finds one object by its single Guid key, using the same one-element key array as
		/// ReplaceObject.
		/// </summary>
		public UDFAttachmentGroup FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}
		
		public IEntityObjectList<UDFAttachmentGroup> Find(Qualifier q)
		{
			return (IEntityObjectList<UDFAttachmentGroup>)base.Find(q);
		}
		
		/// <summary>
		/// Builds a Qualifier from the format string and parameters with Qualifier.Format, then
		/// queries exactly as Find(Qualifier) does.
		/// </summary>
		public IEntityObjectList<UDFAttachmentGroup> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<UDFAttachmentGroup>)base.Find(q);
		}
		
		/// <summary>
		/// Runs the named stored procedure with args through the base FindStoredProcedure and casts
		/// the result to the typed list.
		/// </summary>
		public IEntityObjectList<UDFAttachmentGroup> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<UDFAttachmentGroup>)base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<UDFAttachmentGroup> FindAllObjects()
		{
			return (IEntityObjectList<UDFAttachmentGroup>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Unlike the other methods, this goes through Context.ReplaceEntityList instead of the
		/// factory base; the result is cast the same way.
		/// </summary>
		public IEntityObjectList<UDFAttachmentGroup> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<UDFAttachmentGroup>)this.Context.ReplaceEntityList(sSPName, args);
		}
	}
	
	
	/// <summary>
	///  ObjectMap that contains the schema of UDFAttachmentGroup
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class UDFAttachmentGroupMap : EntityMap
	{
		/// <summary>
		/// Wraps any sequence of entity objects in a new typed list. A null input returns an empty
		/// list rather than throwing.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<UDFAttachmentGroup> lst = new EntityObjectList<UDFAttachmentGroup>();
			if (list != null)
			{
				lst.AddRange(list);
			}
			return lst;
		}
		public override System.Type ObjectType
		{
			get
			{
				return typeof(UDFAttachmentGroup);
			}
		}
		
		/// <summary>
		/// Must stay the same type that CreateEntityList builds, EntityObjectList of
		/// UDFAttachmentGroup.
		/// </summary>
		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<UDFAttachmentGroup>);
			}
		}
		
		public override string TableName
		{
			get
			{
				return "UDFAttachmentGroup";
			}
		}
		
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}
		
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}
		
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
		/// <summary>
		/// The one key column. It matches the DataTable PrimaryKey set in WriteBasicSchema and the
		/// single Guid taken by FindObject and ReplaceObject.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]
		{
			"RelAttachmentGroupUid"
		};
		/// <summary>
		/// Lists all 27 view columns in the order WriteBasicSchema adds them. HasColumn searches
		/// this array.
		/// </summary>
		private static readonly string[] columns = new string[]
		{
			"RelAttachmentGroupUid",
			"AttachmentGroupUid",
			"FirstAttachmentUid",
			"PersonUid",
			"VisitUid",
			"AccountResponsiblePartyUid",
			"DepositUid",
			"IncludeInSummary",
			"Inactive",
			"AttachmentTypeUid",
			"AttachmentType",
			"AttachmentTypeColor",
			"Name",
			"Notes",
			"LastModifiedDate",
			"StrikeOut",
			"ThumbnailAttachmentContent",
			"ThumbnailAttachmentContentType",
			"HasThumbnail",
			"AttachmentContentType",
			"VisitDate",
			"VisitTypeUid",
			"AttachmentContext",
			"FileName",
			"FileExtension",
			"ObservationOrderUid",
			"PatientProcedureUid"
		};
		/// <summary>
		/// Has the same 27 names, in the same order, as columns.
		/// </summary>
		private static readonly string[] attributes = new string[]
		{
			"RelAttachmentGroupUid",
			"AttachmentGroupUid",
			"FirstAttachmentUid",
			"PersonUid",
			"VisitUid",
			"AccountResponsiblePartyUid",
			"DepositUid",
			"IncludeInSummary",
			"Inactive",
			"AttachmentTypeUid",
			"AttachmentType",
			"AttachmentTypeColor",
			"Name",
			"Notes",
			"LastModifiedDate",
			"StrikeOut",
			"ThumbnailAttachmentContent",
			"ThumbnailAttachmentContentType",
			"HasThumbnail",
			"AttachmentContentType",
			"VisitDate",
			"VisitTypeUid",
			"AttachmentContext",
			"FileName",
			"FileExtension",
			"ObservationOrderUid",
			"PatientProcedureUid"
		};
		/// <summary>
		/// The view declares no relations, which matches the empty GetRelationInfos table and
		/// GetPropertyRelationInfo returning null for every name.
		/// </summary>
		private static readonly string[] relations = new string[]{};
		/// <summary>
		/// Null, as is ClassMapColumn, so no per-row type mapping is declared for this map.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		/// <summary>
		/// Both IsView and IsUDFView return true, and extendedProperties also carries an IsUDFView
		/// entry set to "true".
		/// </summary>
		public override bool IsView
		{
			get
			{
				return true;
			}
		}
		public override bool IsUDFView
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// All three custom-command flags return false, so no custom update, insert or delete
		/// command is declared for this view.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}
		
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}
		
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}
		
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}
		
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}
		/// <summary>
		/// Empty, so UniqueIndexes reports no unique indexes, and GetUniqueIndexColumns returns
		/// null for any index name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]
		{
		}		
;
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch(uniqueIndex)
			{
			}
			return null;
		}
		
		/// <summary>
		/// Empty, and IsLargeProperty returns false for every name. No column, including Notes and
		/// ThumbnailAttachmentContent with their Int32.MaxValue sizes, is reported as large.
		/// </summary>
		private static readonly string[] largeProperties = new string[]
		{
		}		
;
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		/// <summary>
		/// StringDictionary keys are case-insensitive, so this entry can be looked up as
		/// "IsUDFView" or "isudfview".
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary
		{
			{
				"IsUDFView",
				"true"
			}
		};
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		
		/// <summary>
		/// Returns an empty Hashtable because the view has no relations.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			
			System.Collections.IDictionary hashtable = new System.Collections.Hashtable(0);
			
			return hashtable;
		}
		
		/// <summary>
		/// A new-Guid initializer fits the single key column, which is a Guid.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Builds the in-memory DataTable schema, one column per entry in columns and in the same
		/// order. DataColumn.AllowDBNull defaults to true, so columns without an explicit setting
		/// still accept DBNull at this level. The required rules are applied by IsRequired and
		/// IsComplete, not by this schema.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			
			DataColumn prop = table.Columns.Add("RelAttachmentGroupUid", typeof(System.Guid));
			// Unique is set on the key column. Setting table.PrimaryKey at the end also makes
			// ADO.NET mark that column unique and disallow DBNull.
			prop.Unique = true;
			
			prop = table.Columns.Add("AttachmentGroupUid", typeof(System.Guid));
			
			prop = table.Columns.Add("FirstAttachmentUid", typeof(System.Guid));
			prop.AllowDBNull = true;
			
			prop = table.Columns.Add("PersonUid", typeof(System.Guid));
			prop.AllowDBNull = true;
			
			prop = table.Columns.Add("VisitUid", typeof(System.Guid));
			prop.AllowDBNull = true;
			
			prop = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));
			prop.AllowDBNull = true;
			
			prop = table.Columns.Add("DepositUid", typeof(System.Guid));
			prop.AllowDBNull = true;
			
			prop = table.Columns.Add("IncludeInSummary", typeof(System.Boolean));
			
			prop = table.Columns.Add("Inactive", typeof(System.Boolean));
			
			prop = table.Columns.Add("AttachmentTypeUid", typeof(System.Guid));
			prop.AllowDBNull = true;
			
			prop = table.Columns.Add("AttachmentType", typeof(System.String));
			prop.AllowDBNull = true;
			
			prop = table.Columns.Add("AttachmentTypeColor", typeof(System.Int32));
			
			prop = table.Columns.Add("Name", typeof(System.String));
			prop.AllowDBNull = true;
			
			prop = table.Columns.Add("Notes", typeof(System.String));
			prop.AllowDBNull = true;
			
			prop = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			
			prop = table.Columns.Add("StrikeOut", typeof(System.Boolean));
			prop.AllowDBNull = true;
			
			prop = table.Columns.Add("ThumbnailAttachmentContent", typeof(System.Byte[]));
			prop.AllowDBNull = true;
			
			prop = table.Columns.Add("ThumbnailAttachmentContentType", typeof(System.String));
			prop.AllowDBNull = true;
			
			prop = table.Columns.Add("HasThumbnail", typeof(System.Boolean));
			
			prop = table.Columns.Add("AttachmentContentType", typeof(System.String));
			prop.AllowDBNull = true;
			
			// This column is created as System.DateTime, although the entity getter and
			// GetPropertyType use NeoDate.
			prop = table.Columns.Add("VisitDate", typeof(System.DateTime));
			prop.AllowDBNull = true;
			
			prop = table.Columns.Add("VisitTypeUid", typeof(System.Guid));
			prop.AllowDBNull = true;
			
			prop = table.Columns.Add("AttachmentContext", typeof(System.Int16));
			
			prop = table.Columns.Add("FileName", typeof(System.String));
			prop.AllowDBNull = true;
			
			prop = table.Columns.Add("FileExtension", typeof(System.String));
			prop.AllowDBNull = true;
			
			prop = table.Columns.Add("ObservationOrderUid", typeof(System.Guid));
			prop.AllowDBNull = true;
			
			prop = table.Columns.Add("PatientProcedureUid", typeof(System.Guid));
			prop.AllowDBNull = true;
			
			// Set last, after every column exists, because the key array refers to the column by
			// name through table.Columns.
			table.PrimaryKey = new DataColumn[] {table.Columns["RelAttachmentGroupUid"]};
		}
		
		/// <summary>
		/// Linear search of columns using ordinal, case-sensitive string equality. For example,
		/// "FileName" returns true and "filename" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string c in columns)
			{
				if (c == propName)
				{
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Eight names are required: the key, AttachmentGroupUid, four bool or int flags,
		/// LastModifiedDate and AttachmentContext. Every other name, including unknown ones,
		/// returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RelAttachmentGroupUid" :
					return true;
				case "AttachmentGroupUid" :
					return true;
				case "IncludeInSummary" :
					return true;
				case "Inactive" :
					return true;
				case "AttachmentTypeColor" :
					return true;
				case "LastModifiedDate" :
					return true;
				case "HasThumbnail" :
					return true;
				case "AttachmentContext" :
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// No column is hidden. The empty switch always falls through to false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}
		/// <summary>
		/// Returns the maximum length in characters or bytes. Most strings allow 50, FileName
		/// allows 260, and Notes and the thumbnail bytes allow Int32.MaxValue. Every other name,
		/// including all Guid, bool and numeric columns, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "AttachmentType" :
					return 50;
				case "Name" :
					return 50;
				case "Notes" :
					return Int32.MaxValue;
				case "ThumbnailAttachmentContent" :
					return Int32.MaxValue;
				case "ThumbnailAttachmentContentType" :
					return 50;
				case "AttachmentContentType" :
					return 50;
				case "FileName" :
					return 260;
				case "FileExtension" :
					return 50;
			}
			return -1;
		}
		/// <summary>
		/// No column declares a scale, so every name returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}
		/// <summary>
		/// Only AttachmentTypeColor declares a precision, 10. Every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "AttachmentTypeColor" :
					return 10;
			}
			return -1;
		}
		/// <summary>
		/// Only LastModifiedDate is marked Utc, which is why its getter converts to local time.
		/// Every other name returns the enum's default value.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate" :
					return DateTimeBehavior.Utc;
			}
			return default(DateTimeBehavior);
		}
		/// <summary>
		/// Maps each column to a database type name. Unknown names throw ApplicationException
		/// instead of falling back to the base, unlike GetPropertyType. AttachmentContext is
		/// reported as TINYINT while its CLR type is Int16.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RelAttachmentGroupUid" :
					return "UNIQUEIDENTIFIER";
				case "AttachmentGroupUid" :
					return "UNIQUEIDENTIFIER";
				case "FirstAttachmentUid" :
					return "UNIQUEIDENTIFIER";
				case "PersonUid" :
					return "UNIQUEIDENTIFIER";
				case "VisitUid" :
					return "UNIQUEIDENTIFIER";
				case "AccountResponsiblePartyUid" :
					return "UNIQUEIDENTIFIER";
				case "DepositUid" :
					return "UNIQUEIDENTIFIER";
				case "IncludeInSummary" :
					return "BIT";
				case "Inactive" :
					return "BIT";
				case "AttachmentTypeUid" :
					return "UNIQUEIDENTIFIER";
				case "AttachmentType" :
					return "VARCHAR";
				case "AttachmentTypeColor" :
					return "INTEGER";
				case "Name" :
					return "VARCHAR";
				case "Notes" :
					return "LONGVARCHAR";
				case "LastModifiedDate" :
					return "DATETIME";
				case "StrikeOut" :
					return "BIT";
				case "ThumbnailAttachmentContent" :
					return "BINARY";
				case "ThumbnailAttachmentContentType" :
					return "VARCHAR";
				case "HasThumbnail" :
					return "BIT";
				case "AttachmentContentType" :
					return "VARCHAR";
				case "VisitDate" :
					return "DATE";
				case "VisitTypeUid" :
					return "UNIQUEIDENTIFIER";
				case "AttachmentContext" :
					return "TINYINT";
				case "FileName" :
					return "VARCHAR";
				case "FileExtension" :
					return "VARCHAR";
				case "ObservationOrderUid" :
					return "UNIQUEIDENTIFIER";
				case "PatientProcedureUid" :
					return "UNIQUEIDENTIFIER";
				default:
				throw new ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Returns the CLR type for each column, which matches the getter types, including NeoDate
		/// for VisitDate. Names not listed here are passed to base.GetPropertyType.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelAttachmentGroupUid" :
					return typeof(System.Guid);
				case "AttachmentGroupUid" :
					return typeof(System.Guid);
				case "FirstAttachmentUid" :
					return typeof(System.Guid);
				case "PersonUid" :
					return typeof(System.Guid);
				case "VisitUid" :
					return typeof(System.Guid);
				case "AccountResponsiblePartyUid" :
					return typeof(System.Guid);
				case "DepositUid" :
					return typeof(System.Guid);
				case "IncludeInSummary" :
					return typeof(System.Boolean);
				case "Inactive" :
					return typeof(System.Boolean);
				case "AttachmentTypeUid" :
					return typeof(System.Guid);
				case "AttachmentType" :
					return typeof(System.String);
				case "AttachmentTypeColor" :
					return typeof(System.Int32);
				case "Name" :
					return typeof(System.String);
				case "Notes" :
					return typeof(System.String);
				case "LastModifiedDate" :
					return typeof(DateTime);
				case "StrikeOut" :
					return typeof(System.Boolean);
				case "ThumbnailAttachmentContent" :
					return typeof(System.Byte[]);
				case "ThumbnailAttachmentContentType" :
					return typeof(System.String);
				case "HasThumbnail" :
					return typeof(System.Boolean);
				case "AttachmentContentType" :
					return typeof(System.String);
				case "VisitDate" :
					return typeof(NeoDate);
				case "VisitTypeUid" :
					return typeof(System.Guid);
				case "AttachmentContext" :
					return typeof(System.Int16);
				case "FileName" :
					return typeof(System.String);
				case "FileExtension" :
					return typeof(System.String);
				case "ObservationOrderUid" :
					return typeof(System.Guid);
				case "PatientProcedureUid" :
					return typeof(System.Guid);
			}
			return base.GetPropertyType(propName);
		}
		/// <summary>
		/// Always returns null because the view has no relations.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
				return null;
			}
		}
		/// <summary>
		/// No name has an XML root name, so every call throws ApplicationException with the
		/// property name appended.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
				throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
