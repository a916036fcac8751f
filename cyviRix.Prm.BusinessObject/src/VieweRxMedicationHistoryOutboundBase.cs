/*
 * Wraps rows of a database view (IsView is true) as typed entity objects and describes that view
 * to the Neo object layer. The entity class reads column values from its DataRow, mostly under the
 * context's read lock keyed by the table name. It also resolves a one-to-one link to
 * eRxMedicationHistoryOutbound through the shared eRxMedicationHistoryOutboundUid column. The map
 * class supplies the column list, the DataTable schema, the relation info the entity's constructor
 * registers, and the per-property metadata: required, size, SQL type and CLR type. The relation
 * and factory classes return strongly typed lists, and the factory also runs lookups by key,
 * qualifier or stored procedure.
 */
#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Framework.Types;

#endregion

namespace cyviRix.Prm.BusinessObject
{
	#region VieweRxMedicationHistoryOutboundBase
	
	/// <summary>
	/// Entity over one view row: getters only, except the relation setters, plus name-based
	/// dispatch through GetProperty and IsDBNullValue.
	/// </summary>
	[ExcludeFromCodeCoverageAttribute()]
	
	public class VieweRxMedicationHistoryOutboundBase : EntityObject<VieweRxMedicationHistoryOutbound>
	{
		#region Constructors
		
		/// <summary>
		/// Registers the relation under the name "eRxMedicationHistoryOutbound", with Rule.None for
		/// both update and delete. The relation getter later passes that same name to
		/// GetRelatedObject, so the name must match here, in the map's relations array and in
		/// GetRelationInfos.
		/// </summary>
		public VieweRxMedicationHistoryOutboundBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
		{
			bool b = IsCreated;
			
			AddRelation<eRxMedicationHistoryOutbound>("eRxMedicationHistoryOutbound", EntityMap.GetRelationInfo("eRxMedicationHistoryOutbound"), new ObjectRelationBase<eRxMedicationHistoryOutbound>(this, "eRxMedicationHistoryOutbound", System.Data.Rule.None, System.Data.Rule.None)); 
		}
		
		#endregion
		
		#region Public Properties

        public virtual System.Guid eRxMedicationHistoryOutboundUid { get { return GetRowValue<System.Guid>("eRxMedicationHistoryOutboundUid", false); } }
		/// <summary>
		/// The raw DateTime is wrapped without any time-zone shift; the map reports
		/// DateTimeBehavior.None and type PRMDATETIMEUNCONVERTED for this column.
		/// </summary>
		public virtual PrmDateTime RequestDateFrom { get { return new PrmDateTime(GetRowValue<System.DateTime>("RequestDateFrom", false)); } }
		public virtual PrmDateTime RequestDateTo { get { return new PrmDateTime(GetRowValue<System.DateTime>("RequestDateTo", false)); } }
		public virtual System.String Patient { get { return GetRowValue<System.String>("Patient", false); } }
		public virtual System.String Provider { get { return GetRowValue<System.String>("Provider", false); } }
		/// <summary>
		/// Non-nullable bool even though the column allows DBNull. Use SuccessfulNull when "no
		/// value" must be told apart from false.
		/// </summary>
		public virtual System.Boolean Successful { get { return GetRowValue<System.Boolean>("Successful", false); } }

		/// <summary>
		/// Under the table read lock, checks the raw column first: DBNull gives a null
		/// Nullable&lt;bool&gt;, otherwise the typed Successful value is wrapped.
		/// </summary>
		public virtual System.Nullable<System.Boolean> SuccessfulNull
		{
			get { 
                return ((System.Nullable<System.Boolean>) this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
                    delegate()
                    {
                        object temp = Row["Successful"];
                        if(temp == DBNull.Value)
                        {
                            return default(System.Nullable<System.Boolean>);
                        }
                        return new System.Nullable<System.Boolean>(Successful);
                    }
                ));
            }
		}

		/// <summary>
		/// Values other than DateTime.MinValue are converted with ToLocalTime, which treats an
		/// Unspecified kind as UTC. For example, a stored 14:00 read on a UTC+2 machine returns
		/// 16:00. MinValue is returned unchanged, so callers can still compare against
		/// DateTime.MinValue.
		/// </summary>
		public virtual System.DateTime eRxSentDateTime { 
            get {
                System.DateTime temp = GetRowValue<System.DateTime>("eRxSentDateTime", true);
                if(temp != System.DateTime.MinValue)
                {
                    return temp.ToLocalTime();
                }
                return temp;
            } 
        }

		public virtual System.String SendResponse { get { return GetRowValue<System.String>("SendResponse", false); } }
		public virtual System.String ClearingHouse { get { return GetRowValue<System.String>("ClearingHouse", false); } }
		public virtual System.Guid PatientUid { get { return GetRowValue<System.Guid>("PatientUid", false); } }
		public virtual System.Guid ProviderUid { get { return GetRowValue<System.Guid>("ProviderUid", false); } }
		public virtual System.String eRxMessageType { get { return GetRowValue<System.String>("eRxMessageType", false); } }
		public virtual System.String eRxMessageID { get { return GetRowValue<System.String>("eRxMessageID", false); } }
		/// <summary>
		/// A required column per IsRequired and IsComplete, limited to 80 characters by
		/// GetPropertyMaxSize.
		/// </summary>
		public virtual System.String eMedHxSource { get { return GetRowValue<System.String>("eMedHxSource", true); } }
		public virtual System.String OrderNumber { get { return GetRowValue<System.String>("OrderNumber", false); } }

		/// <summary>
		/// Same local-time conversion and MinValue pass-through as eRxSentDateTime. This column
		/// allows DBNull, so use OrderDateTimeNull to detect a missing value.
		/// </summary>
		public virtual System.DateTime OrderDateTime { 
            get {
                System.DateTime temp = GetRowValue<System.DateTime>("OrderDateTime", false);
                if(temp != System.DateTime.MinValue)
                {
                    return temp.ToLocalTime();
                }
                return temp;
            } 
        }

		/// <summary>
		/// Returns null for DBNull and otherwise the converted OrderDateTime, all inside the read
		/// lock on the table name.
		/// </summary>
		public virtual System.Nullable<System.DateTime> OrderDateTimeNull
		{
			get { 
                return ((System.Nullable<System.DateTime>) this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
                    delegate()
                    {
                        object temp = Row["OrderDateTime"];
                        if(temp == DBNull.Value)
                        {
                            return default(System.Nullable<System.DateTime>);
                        }
                        return new System.Nullable<System.DateTime>(OrderDateTime);
                    }
                ));
            }
		}

		public virtual System.Guid eRxMessageTypeUid { get { return GetRowValue<System.Guid>("eRxMessageTypeUid", false); } }
		public virtual System.Boolean Processed { get { return GetRowValue<System.Boolean>("Processed", true); } }

		#region eRxMedicationHistoryOutbound

		/// <summary>
		/// Reads the key under the read lock, then resolves the related object outside the lock
		/// through the relation registered in the constructor; a DBNull key yields null. The setter
		/// writes through SetRelatedObject with the same column name on both sides, because this
		/// view and the related entity share the key.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.eRxMedicationHistoryOutbound eRxMedicationHistoryOutbound
		{
			get
			{
                object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate(){ return Row["eRxMedicationHistoryOutboundUid"];});
                
				if(uid != DBNull.Value)
				{
					return (cyviRix.Prm.BusinessObject.eRxMedicationHistoryOutbound)GetRelatedObject("eRxMedicationHistoryOutbound", uid);
				}
				
				return null;
			}
			set
			{
				SetRelatedObject(value, "eRxMedicationHistoryOutboundUid", "eRxMedicationHistoryOutboundUid");
			}
		}

		/// <summary>
		/// Unlike the plain relation getter, the whole lookup runs inside the read lock. It loads
		/// through Context.GetObjectFromTable with LoadRules.Preferred, and the cast to Guid relies
		/// on the schema typing the column as Guid.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.eRxMedicationHistoryOutbound eRxMedicationHistoryOutboundPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object uid = this.Row["eRxMedicationHistoryOutboundUid"];
					if (uid != DBNull.Value)
					{
						return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.eRxMedicationHistoryOutbound>((Guid)uid, ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
                }
                );
			}
			set
			{
				SetRelatedObject(value, "eRxMedicationHistoryOutboundUid", "eRxMedicationHistoryOutboundUid");			
			}
		}

		#endregion

		#endregion
		
		#region Overridden methods
		/// <summary>
		/// Answers under the read lock. It returns true only for one of the eighteen column names
		/// whose value is DBNull; any other name, including the relation name, returns false rather
		/// than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
				delegate()
				{
					switch(propName)
					{
						case "eRxMedicationHistoryOutboundUid":
							return Row["eRxMedicationHistoryOutboundUid"] == DBNull.Value;
						case "RequestDateFrom":
							return Row["RequestDateFrom"] == DBNull.Value;
						case "RequestDateTo":
							return Row["RequestDateTo"] == DBNull.Value;
						case "Patient":
							return Row["Patient"] == DBNull.Value;
						case "Provider":
							return Row["Provider"] == DBNull.Value;
						case "Successful":
							return Row["Successful"] == DBNull.Value;
						case "eRxSentDateTime":
							return Row["eRxSentDateTime"] == DBNull.Value;
						case "SendResponse":
							return Row["SendResponse"] == DBNull.Value;
						case "ClearingHouse":
							return Row["ClearingHouse"] == DBNull.Value;
						case "PatientUid":
							return Row["PatientUid"] == DBNull.Value;
						case "ProviderUid":
							return Row["ProviderUid"] == DBNull.Value;
						case "eRxMessageType":
							return Row["eRxMessageType"] == DBNull.Value;
						case "eRxMessageID":
							return Row["eRxMessageID"] == DBNull.Value;
						case "eMedHxSource":
							return Row["eMedHxSource"] == DBNull.Value;
						case "OrderNumber":
							return Row["OrderNumber"] == DBNull.Value;
						case "OrderDateTime":
							return Row["OrderDateTime"] == DBNull.Value;
						case "eRxMessageTypeUid":
							return Row["eRxMessageTypeUid"] == DBNull.Value;
						case "Processed":
							return Row["Processed"] == DBNull.Value;
						default:
							break;
					}
					return false;
				});
		}
			
		/// <summary>
		/// True only when the same six columns that the map's IsRequired marks as required all hold
		/// values. Adding a required column means updating both lists.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (
				(Row["eRxMedicationHistoryOutboundUid"] != DBNull.Value) && 
				(Row["eRxSentDateTime"] != DBNull.Value) && 
				(Row["PatientUid"] != DBNull.Value) && 
				(Row["ProviderUid"] != DBNull.Value) && 
				(Row["eMedHxSource"] != DBNull.Value) && 
				(Row["Processed"] != DBNull.Value) && 
				true );
			}
		}

		/// <summary>
		/// Returns each value boxed by property name. For the nullable columns it checks DBNull
		/// first, so callers get null instead of a default value. For example, a DBNull
		/// RequestDateFrom returns null, not a PrmDateTime. The four Guid properties go straight to
		/// their typed getters, the relation name returns the related object, and unknown names go
		/// to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "eRxMedicationHistoryOutboundUid":
					return eRxMedicationHistoryOutboundUid;
				case "RequestDateFrom":
					if (Row["RequestDateFrom"] == DBNull.Value)
						return null;
					return RequestDateFrom;
				case "RequestDateTo":
					if (Row["RequestDateTo"] == DBNull.Value)
						return null;
					return RequestDateTo;
				case "Patient":
					if (Row["Patient"] == DBNull.Value)
						return null;
					return Patient;
				case "Provider":
					if (Row["Provider"] == DBNull.Value)
						return null;
					return Provider;
				case "Successful":
					if (Row["Successful"] == DBNull.Value)
						return null;
					return Successful;
				case "eRxSentDateTime":
					if (Row["eRxSentDateTime"] == DBNull.Value)
						return null;
					return eRxSentDateTime;
				case "SendResponse":
					if (Row["SendResponse"] == DBNull.Value)
						return null;
					return SendResponse;
				case "ClearingHouse":
					if (Row["ClearingHouse"] == DBNull.Value)
						return null;
					return ClearingHouse;
				case "PatientUid":
					return PatientUid;
				case "ProviderUid":
					return ProviderUid;
				case "eRxMessageType":
					if (Row["eRxMessageType"] == DBNull.Value)
						return null;
					return eRxMessageType;
				case "eRxMessageID":
					if (Row["eRxMessageID"] == DBNull.Value)
						return null;
					return eRxMessageID;
				case "eMedHxSource":
					if (Row["eMedHxSource"] == DBNull.Value)
						return null;
					return eMedHxSource;
				case "OrderNumber":
					if (Row["OrderNumber"] == DBNull.Value)
						return null;
					return OrderNumber;
				case "OrderDateTime":
					if (Row["OrderDateTime"] == DBNull.Value)
						return null;
					return OrderDateTime;
				case "eRxMessageTypeUid":
					return eRxMessageTypeUid;
				case "Processed":
					if (Row["Processed"] == DBNull.Value)
						return null;
					return Processed;
				case "eRxMedicationHistoryOutbound":
					return eRxMedicationHistoryOutbound;
				default:
					return base.GetProperty(propName);
			}
		}
		#endregion Overridden methods
	}
	#endregion
	
	#region VieweRxMedicationHistoryOutboundRelation
	
	/// <summary>
	/// Typed relation wrapper for collections of this view entity. Each method creates a fresh
	/// empty list through the entity map factory and has the base relation fill it.
	/// </summary>
	[ExcludeFromCodeCoverageAttribute()]

	public class VieweRxMedicationHistoryOutboundRelation : ObjectRelationBase<VieweRxMedicationHistoryOutbound>
	{
		#region Constructors
		
		public VieweRxMedicationHistoryOutboundRelation(IEntityObject eo, string aRelation) : base (eo, aRelation)
		{
		}
		
		public VieweRxMedicationHistoryOutboundRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule)
		{
		}
		
		#endregion

		/// <summary>
		/// The returned list is a copy that the base makes read-only, so changes to the relation
		/// afterwards do not show in it.
		/// </summary>
		public IEntityObjectList<VieweRxMedicationHistoryOutbound> GetReadOnlyList()
		{
			IEntityObjectList<VieweRxMedicationHistoryOutbound> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxMedicationHistoryOutbound>();
			CopyToListAndMakeReadOnly(list);
			
			return list;
		}
		
		/// <summary>
		/// Copies the related objects into a new list sorted on one property in the given
		/// direction.
		/// </summary>
		public IEntityObjectList<VieweRxMedicationHistoryOutbound> GetSortedList(string propName, SortDirection dir)
		{
            IEntityObjectList<VieweRxMedicationHistoryOutbound> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxMedicationHistoryOutbound>();
		    CopyToListAndSort(list, propName, dir);
            
            return list;
		}
		
		/// <summary>
		/// Sorts on several properties in the given direction.
		/// </summary>
		public IEntityObjectList<VieweRxMedicationHistoryOutbound> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<VieweRxMedicationHistoryOutbound> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxMedicationHistoryOutbound>();
			CopyToListAndSort(list, propertyNames, dir);
            
            return list;
		}

		/// <summary>
		/// Sorts with a caller-supplied comparer instead of property names.
		/// </summary>
		public IEntityObjectList<VieweRxMedicationHistoryOutbound> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<VieweRxMedicationHistoryOutbound> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxMedicationHistoryOutbound>();
			CopyToListAndSort(list, comparer);
            
            return list;
		}

		/// <summary>
		/// Filters through the base relation and casts the result to the typed list; the cast
		/// throws if the base returns another list type.
		/// </summary>
		public IEntityObjectList<VieweRxMedicationHistoryOutbound> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<VieweRxMedicationHistoryOutbound>) base.Find(qualifierFormat, parameters);
        }
    }
	#endregion

	#region VieweRxMedicationHistoryOutboundFactory
	
	/// <summary>
	/// Typed factory for loading view entities into a context by key, qualifier or stored
	/// procedure.
	/// </summary>
	[ExcludeFromCodeCoverageAttribute()]
	
	public class VieweRxMedicationHistoryOutboundFactory : ObjectFactoryView<VieweRxMedicationHistoryOutbound>
	{
		public VieweRxMedicationHistoryOutboundFactory(ObjectContext context) : base(context) { }

        /// <summary>
        /// Reloads the object with this primary key through ReloadObject, rather than returning a
        /// cached instance.
        /// </summary>
        public VieweRxMedicationHistoryOutbound ReplaceObject(System.Guid arg0)
		{
			return (ReloadObject(arg0));
		}

		/// <summary>
		/// Looks up one object by its eRxMedicationHistoryOutboundUid primary key.
		/// </summary>
		public VieweRxMedicationHistoryOutbound FindObject(System.Guid arg0)
        {
			return (base.FindObject(arg0));
        }

		/// <summary>
		/// Hides the base Find with the same qualifier call, returning the typed list.
		/// </summary>
		public new IEntityObjectList<VieweRxMedicationHistoryOutbound> Find(Qualifier q)
		{
			return (base.Find(q));
		}

		/// <summary>
		/// Builds the qualifier with Qualifier.Format from the format string and parameters, then
		/// runs the same typed Find.
		/// </summary>
		public IEntityObjectList<VieweRxMedicationHistoryOutbound> Find(string qualifierFormat, params object [] parameters)
        {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (base.Find(q));
        }
		

        /// <summary>
        /// Runs the named stored procedure with the given arguments and casts the rows it maps to
        /// the typed list.
        /// </summary>
        public IEntityObjectList<VieweRxMedicationHistoryOutbound> FetchEntityList(string sSPName, params object [] args)
        {
            return ((IEntityObjectList<VieweRxMedicationHistoryOutbound>) (base.FindStoredProcedure(sSPName, args)));
        }
		
        public new IEntityObjectList<VieweRxMedicationHistoryOutbound> FindAllObjects()
        {
            return ((IEntityObjectList<VieweRxMedicationHistoryOutbound>) (base.FindAllObjects()));
        }
        
        /// <summary>
        /// Delegates to the context's ReplaceEntityList rather than to the factory base, then casts
        /// the result.
        /// </summary>
        public IEntityObjectList<VieweRxMedicationHistoryOutbound> ReplaceEntityList(string sSPName, params object[] args)
		{
		    return ((IEntityObjectList<VieweRxMedicationHistoryOutbound>) Context.ReplaceEntityList(sSPName, args));
		}
	}
	#endregion	
		
	#region VieweRxMedicationHistoryOutboundMap
	
	/// <summary>
	/// Describes the view to the object layer: table name, columns, key, schema, relation and
	/// per-property metadata, all fixed per type.
	/// </summary>
	[ExcludeFromCodeCoverageAttribute()]
	
	public class VieweRxMedicationHistoryOutboundMap : EntityMap
	{
        /// <summary>
        /// Always returns a new typed list, empty when the input is null, otherwise holding the
        /// input items.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<VieweRxMedicationHistoryOutbound> newList = new EntityObjectList<VieweRxMedicationHistoryOutbound>();
            if(list != null)
            {
                newList.AddRange(list);
            }
            return newList;
        }
		
		public override Type ObjectType
		{
			get
			{
				return typeof(cyviRix.Prm.BusinessObject.VieweRxMedicationHistoryOutbound);
			}
		}

        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<cyviRix.Prm.BusinessObject.VieweRxMedicationHistoryOutbound>);
            }
        }

		#region Sql Map Info

		/// <summary>
		/// The entity objects use this name as the lock key, and WriteRelations uses it to find
		/// this table in the DataSet.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "VieweRxMedicationHistoryOutbound";
			}
		}

		/// <summary>
		/// Single-column Guid key, the same column that links to eRxMedicationHistoryOutbound.
		/// </summary>
		private static readonly string[] pkcolumns = 
		{
			"eRxMedicationHistoryOutboundUid"
		};

		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// The eighteen column names, in the same order WriteBasicSchema adds them. HasColumn
		/// searches this array.
		/// </summary>
		private static readonly string[] columns = 
		{
			"eRxMedicationHistoryOutboundUid", 
			"RequestDateFrom", 
			"RequestDateTo", 
			"Patient", 
			"Provider", 
			"Successful", 
			"eRxSentDateTime", 
			"SendResponse", 
			"ClearingHouse", 
			"PatientUid", 
			"ProviderUid", 
			"eRxMessageType", 
			"eRxMessageID", 
			"eMedHxSource", 
			"OrderNumber", 
			"OrderDateTime", 
			"eRxMessageTypeUid", 
			"Processed"
		};

		public override string[] Columns { get { return columns; } }

		/// <summary>
		/// The same eighteen names as columns. The relation name is listed separately in relations.
		/// </summary>
		private static readonly string[] attributes = 
		{
			"eRxMedicationHistoryOutboundUid", 
			"RequestDateFrom", 
			"RequestDateTo", 
			"Patient", 
			"Provider", 
			"Successful", 
			"eRxSentDateTime", 
			"SendResponse", 
			"ClearingHouse", 
			"PatientUid", 
			"ProviderUid", 
			"eRxMessageType", 
			"eRxMessageID", 
			"eMedHxSource", 
			"OrderNumber", 
			"OrderDateTime", 
			"eRxMessageTypeUid", 
			"Processed"
		};

		public override string[] Attributes { get { return attributes; } }

		/// <summary>
		/// The only relation name. It must match the key added in GetRelationInfos and the name the
		/// entity constructor passes to AddRelation.
		/// </summary>
		private static readonly string[] relations =
		{
			"eRxMedicationHistoryOutbound"
		};

		public override string[] Relations { get { return relations; } }

	/// <summary>
	/// No unique indexes are declared, and GetUniqueIndexColumns returns null for every name.
	/// </summary>
	private static readonly string[] uniqueindexes = 
	{
				};

	public override string[] UniqueIndexes { get { return uniqueindexes; } }

	public override string[] GetUniqueIndexColumns(string uniqueIndex)
	{
	
		return null;		
	}

		/// <summary>
		/// No large properties, in line with IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties = 
		{
			
		};

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// One static dictionary is shared by every instance of this map, so any entries added are
		/// seen everywhere.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		private static readonly IDictionary<object, Type> classMaps = null;
		
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// Marks the mapped table as a view, not a table.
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
				return false;
			}
		}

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
        
		#endregion
		#region Protected Methods
		/// <summary>
		/// Builds the single relation entry linking this view type to eRxMedicationHistoryOutbound.
		/// It uses eRxMedicationHistoryOutboundUid on both sides and Rule.None for update and
		/// delete, matching the relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(1);
			relations.Add("eRxMedicationHistoryOutbound",
				new RelationInfo(
					this.Factory,
					typeof(cyviRix.Prm.BusinessObject.VieweRxMedicationHistoryOutbound),
					typeof(cyviRix.Prm.BusinessObject.eRxMedicationHistoryOutbound),
					"eRxMedicationHistoryOutboundUid",
					"eRxMedicationHistoryOutboundUid",
					Rule.None,
					Rule.None
					));
			return relations;
		}
		#endregion
		
		/// <summary>
		/// Supplies a NewGuidPkInitializer, matching the Guid type of the primary key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		#region Schema Methods
		
		/// <summary>
		/// Columns without an AllowDBNull line keep the DataColumn default, which also allows
		/// DBNull. Only the primary key assignment at the end makes the key column non-null, so the
		/// other required columns are enforced through IsRequired and IsComplete, not by this
		/// DataTable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
            
			column = table.Columns.Add("eRxMedicationHistoryOutboundUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("RequestDateFrom", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("RequestDateTo", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("Patient", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Provider", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Successful", typeof(System.Boolean));
			column.AllowDBNull = true;
			column = table.Columns.Add("eRxSentDateTime", typeof(System.DateTime));
			column = table.Columns.Add("SendResponse", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ClearingHouse", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientUid", typeof(System.Guid));
			column = table.Columns.Add("ProviderUid", typeof(System.Guid));
			column = table.Columns.Add("eRxMessageType", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("eRxMessageID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("eMedHxSource", typeof(System.String));
			column = table.Columns.Add("OrderNumber", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OrderDateTime", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("eRxMessageTypeUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("Processed", typeof(System.Boolean));
			
			// Assigning the primary key also makes the key column non-null, on top of the Unique
			// flag set above.
			table.PrimaryKey = new DataColumn[] { 
				table.Columns["eRxMedicationHistoryOutboundUid"]
			};
		}
		
		
        /// <summary>
        /// Adds the DataRelation only once per DataSet, and only when the
        /// eRxMedicationHistoryOutbound table is already present. The view's key column is the
        /// parent and the other table's column is the child. With Rule.None, changing or deleting a
        /// view row does not cascade to the child rows.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
			if (table.DataSet.Relations["VieweRxMedicationHistoryOutbound*eRxMedicationHistoryOutbound.eRxMedicationHistoryOutboundUid"] == null && 
			    table.DataSet.Tables.Contains("eRxMedicationHistoryOutbound"))
			{
				DataRelation relation = table.DataSet.Relations.Add("VieweRxMedicationHistoryOutbound*eRxMedicationHistoryOutbound.eRxMedicationHistoryOutboundUid",
											 table.DataSet.Tables["VieweRxMedicationHistoryOutbound"].Columns["eRxMedicationHistoryOutboundUid"],
											 table.DataSet.Tables["eRxMedicationHistoryOutbound"].Columns["eRxMedicationHistoryOutboundUid"]
                );
				relation.ChildKeyConstraint.UpdateRule  = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule  = System.Data.Rule.None;
			}
        }

		#endregion
		
		#region Property Methods
		
		/// <summary>
		/// Linear, case-sensitive scan of the column names. Relation names such as
		/// "eRxMedicationHistoryOutbound" return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
            foreach (string column in columns)
            {
                if (column == propName)
                {
                    return true;
                }
            }
			
			return false;
		}
			
		/// <summary>
		/// Exactly the six columns IsComplete checks. Every other name, known or not, is optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "eRxMedicationHistoryOutboundUid":
					return true;
				case "eRxSentDateTime":
					return true;
				case "PatientUid":
					return true;
				case "ProviderUid":
					return true;
				case "eMedHxSource":
					return true;
				case "Processed":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Character limits for the bounded string columns; -1 means no limit is declared.
		/// SendResponse (TEXT) and all non-string columns fall to -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "Patient":
					return 225;
				case "Provider":
					return 225;
				case "ClearingHouse":
					return 50;
				case "eRxMessageType":
					return 50;
				case "eRxMessageID":
					return 8000;
				case "eMedHxSource":
					return 80;
				case "OrderNumber":
					return 35;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Local only for the two columns whose getters call ToLocalTime. The RequestDate columns
		/// and all others get None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "eRxSentDateTime")
			{
				return DateTimeBehavior.Local;
			}

			if (propName == "OrderDateTime")
			{
				return DateTimeBehavior.Local;
			}

				return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// SQL type names for the eighteen columns. Unlike GetPropertyType, unknown names,
		/// including the relation name, throw ApplicationException.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "eRxMedicationHistoryOutboundUid":
					return "UNIQUEIDENTIFIER";
				case "RequestDateFrom":
					return "PRMDATETIMEUNCONVERTED";
				case "RequestDateTo":
					return "PRMDATETIMEUNCONVERTED";
				case "Patient":
					return "VARCHAR";
				case "Provider":
					return "VARCHAR";
				case "Successful":
					return "BIT";
				case "eRxSentDateTime":
					return "DATETIME";
				case "SendResponse":
					return "TEXT";
				case "ClearingHouse":
					return "VARCHAR";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "ProviderUid":
					return "UNIQUEIDENTIFIER";
				case "eRxMessageType":
					return "VARCHAR";
				case "eRxMessageID":
					return "VARCHAR";
				case "eMedHxSource":
					return "VARCHAR";
				case "OrderNumber":
					return "VARCHAR";
				case "OrderDateTime":
					return "DATETIME";
				case "eRxMessageTypeUid":
					return "UNIQUEIDENTIFIER";
				case "Processed":
					return "BIT";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// The RequestDate columns report PrmDateTime even though their DataColumns hold DateTime,
		/// matching the wrapping getters. Unknown names fall to the base class.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "eRxMedicationHistoryOutboundUid":
					return typeof(System.Guid);
				case "RequestDateFrom":
					return typeof(cyviRix.Framework.Types.PrmDateTime);
				case "RequestDateTo":
					return typeof(cyviRix.Framework.Types.PrmDateTime);
				case "Patient":
					return typeof(System.String);
				case "Provider":
					return typeof(System.String);
				case "Successful":
					return typeof(System.Boolean);
				case "eRxSentDateTime":
					return typeof(System.DateTime);
				case "SendResponse":
					return typeof(System.String);
				case "ClearingHouse":
					return typeof(System.String);
				case "PatientUid":
					return typeof(System.Guid);
				case "ProviderUid":
					return typeof(System.Guid);
				case "eRxMessageType":
					return typeof(System.String);
				case "eRxMessageID":
					return typeof(System.String);
				case "eMedHxSource":
					return typeof(System.String);
				case "OrderNumber":
					return typeof(System.String);
				case "OrderDateTime":
					return typeof(System.DateTime);
				case "eRxMessageTypeUid":
					return typeof(System.Guid);
				case "Processed":
					return typeof(System.Boolean);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Returns null for every name, so the relation is known only through GetRelationInfos.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{				
				default:
					return null;
			}
		}
		
		/// <summary>
		/// Every name, including known columns, throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		#endregion						
	}
	#endregion
}
