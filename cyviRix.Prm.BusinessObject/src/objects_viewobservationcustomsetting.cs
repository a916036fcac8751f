using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;

/*-------------CODE GENERATED CLASS - DO NOT EDIT---------------*/

namespace cyviRix.Prm.BusinessObject
{
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;

    using cyviRix.Framework.Types;


	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewObservationCustomSettingMap : EntityMap
	{

		// property id constants
		public static readonly string p_RelObservationCustomUserUid 	= "RelObservationCustomUserUid";
		public static readonly string p_ObservationCustomUserUid 	= "ObservationCustomUserUid";
		public static readonly string p_LabelText 	= "LabelText";
		public static readonly string p_ReviewDefined 	= "ReviewDefined";
		public static readonly string p_DisplayOrder 	= "DisplayOrder";
		public static readonly string p_CustomObservationName 	= "CustomObservationName";
		public static readonly string p_IncludeDividingLine 	= "IncludeDividingLine";
		public static readonly string p_ObservationItemUid 	= "ObservationItemUid";
		public static readonly string p_ObservationItemName 	= "ObservationItemName";
		public static readonly string p_ControlTypeUid 	= "ControlTypeUid";
		public static readonly string p_RunTimeClass 	= "RunTimeClass";

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewObservationCustomSetting> newList = new EntityObjectList<ViewObservationCustomSetting>();
			if (list != null)
				newList.AddRange(list);
			return newList;
		}

		public override Type ObjectType { get { return typeof(ViewObservationCustomSetting); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewObservationCustomSetting>); } }
	
		public override string TableName { get { return "ViewObservationCustomSetting"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		/// <summary> Attributes are all Columns + Udfs </summary>
		public override string[] Attributes { get { return attributes; } }
		/// <summary> Relations are not available on views </summary>
		public override string[] Relations { get { return relations; } }
		/// <summary> Large Properties (MEMO, IMAGE, etc.) </summary>
		public override string[] LargeProperties { get { return largeProperties; } }

		private static readonly string[] pkcolumns = new string[]{"RelObservationCustomUserUid"};

		private static readonly string[] columns
			= new string[] { "RelObservationCustomUserUid", "ObservationCustomUserUid", "LabelText", "ReviewDefined", "DisplayOrder", "CustomObservationName", "IncludeDividingLine", "ObservationItemUid", "ObservationItemName", "ControlTypeUid", "RunTimeClass" };

		private static readonly string[] attributes
			= new string[] { "RelObservationCustomUserUid", "ObservationCustomUserUid", "LabelText", "ReviewDefined", "DisplayOrder", "CustomObservationName", "IncludeDividingLine", "ObservationItemUid", "ObservationItemName", "ControlTypeUid", "RunTimeClass" };

		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];

		private static readonly System.Collections.Specialized.StringDictionary extendedProperties
			= new System.Collections.Specialized.StringDictionary() {  };
	
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) 
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties 
			{ 
				get { return extendedProperties; } 
			}

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relations = new System.Collections.Hashtable(0);

			return relations;
		}

		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		public override bool IsView { get { return true; } }

		public override bool IsUDFView {  get { return false; } }

		public override bool CustomUpdateCommand {  get { return false; } }
		public override bool CustomInsertCommand {  get { return false; } }
		public override bool CustomDeleteCommand {  get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

		protected override void WriteBasicSchema( DataTable table)
		{
			DataColumn column;
			
			column = table.Columns.Add(  p_RelObservationCustomUserUid, typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add(  p_ObservationCustomUserUid, typeof(System.Guid));
			column = table.Columns.Add(  p_LabelText, typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add(  p_ReviewDefined, typeof(System.Boolean));
			column = table.Columns.Add(  p_DisplayOrder, typeof(System.Int32));
			column = table.Columns.Add(  p_CustomObservationName, typeof(System.String));
			column = table.Columns.Add(  p_IncludeDividingLine, typeof(System.Boolean));
			column = table.Columns.Add(  p_ObservationItemUid, typeof(System.Guid));
			column = table.Columns.Add(  p_ObservationItemName, typeof(System.String));
			column = table.Columns.Add(  p_ControlTypeUid, typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add(  p_RunTimeClass, typeof(System.String));
			column.AllowDBNull = true;

			table.PrimaryKey = new DataColumn[] { table.Columns[p_RelObservationCustomUserUid] };

		}

		// property attributes
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public override bool HasColumn(string propName) 
		{
			foreach (string col in columns)
				if (col == propName)
					return true;
			return false;
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public override bool IsRequired(string propName) 
		{
			switch (propName)
			{
				case "RelObservationCustomUserUid":
					return true;
				case "ObservationCustomUserUid":
					return true;
				case "ReviewDefined":
					return true;
				case "DisplayOrder":
					return true;
				case "CustomObservationName":
					return true;
				case "IncludeDividingLine":
					return true;
				case "ObservationItemUid":
					return true;
				case "ObservationItemName":
					return true;
				default:
					return false;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public override bool IsHidden(string propName) 
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public override bool IsLargeProperty(string propName) 
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public override int GetPropertyMaxSize(string propName) 
		{
			switch (propName)
			{
				case "LabelText":
					return 250;
				case "CustomObservationName":
					return 20;
				case "ObservationItemName":
					return 255;
				case "RunTimeClass":
					return 255;
				default:
					return -1;
			}
		}
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]

		public override int GetPropertyScale(string propName) 
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public override int GetPropertyPrecision(string propName) 
		{
			switch (propName)
			{
				case "DisplayOrder":
					return 10;
				default:
					return -1;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
		{
			switch (propName)
			{
				default:
					return DateTimeBehavior.None;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public override string GetPropertyTypeName(string propName) 
		{
			switch (propName)
			{
				case "RelObservationCustomUserUid":
					return "UNIQUEIDENTIFIER";
				case "ObservationCustomUserUid":
					return "UNIQUEIDENTIFIER";
				case "LabelText":
					return "VARCHAR";
				case "ReviewDefined":
					return "BIT";
				case "DisplayOrder":
					return "INTEGER";
				case "CustomObservationName":
					return "VARCHAR";
				case "IncludeDividingLine":
					return "BIT";
				case "ObservationItemUid":
					return "UNIQUEIDENTIFIER";
				case "ObservationItemName":
					return "VARCHAR";
				case "ControlTypeUid":
					return "UNIQUEIDENTIFIER";
				case "RunTimeClass":
					return "VARCHAR";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}		

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	    public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelObservationCustomUserUid":
					return typeof(System.Guid);
				case "ObservationCustomUserUid":
					return typeof(System.Guid);
				case "LabelText":
					return typeof(System.String);
				case "ReviewDefined":
					return typeof(System.Boolean);
				case "DisplayOrder":
					return typeof(System.Int32);
				case "CustomObservationName":
					return typeof(System.String);
				case "IncludeDividingLine":
					return typeof(System.Boolean);
				case "ObservationItemUid":
					return typeof(System.Guid);
				case "ObservationItemName":
					return typeof(System.String);
				case "ControlTypeUid":
					return typeof(System.Guid);
				case "RunTimeClass":
					return typeof(System.String);
				default:
					return base.GetPropertyType(propName);
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   		public override RelationInfo GetPropertyRelationInfo(string propName) 
		{
			switch (propName)
			{
				default:
					return null;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public override string GetXmlPropertyRootName(string propName)
		{
            throw new ApplicationException("Unable to find property " + propName);
		}


	}

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewObservationCustomSettingFactory : ObjectFactoryView<ViewObservationCustomSetting>
    {
		public ViewObservationCustomSettingFactory(ObjectContext context) : base(context) {}

		public ViewObservationCustomSetting ReplaceObject( System.Guid arg0 )
		{
			return ReloadObject( new object[] { arg0 } );
		}
		public ViewObservationCustomSetting FindObject( System.Guid arg0 )
		{
			return base.FindObject( new object[] { arg0 } );
		}
		public IEntityObjectList<ViewObservationCustomSetting> Find( Qualifier q )
		{
			return base.Find( q );
		}

		public IEntityObjectList<ViewObservationCustomSetting> Find( string qualifierFormat,  params object[] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return Find( q );
		}
		public IEntityObjectList<ViewObservationCustomSetting> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewObservationCustomSetting>)(FindStoredProcedure( sSPName, args ));
		}
		public IEntityObjectList<ViewObservationCustomSetting> FindAllObjects()
		{
			return (IEntityObjectList<ViewObservationCustomSetting>)(base.FindAllObjects());
		}
		public IEntityObjectList<ViewObservationCustomSetting> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewObservationCustomSetting>)(Context.ReplaceEntityList(sSPName, args));
		}
	}
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewObservationCustomSettingBase : EntityObject<ViewObservationCustomSetting>
    {



		public ViewObservationCustomSettingBase(DataRow aRow, ObjectContext aContext) : base( aRow, aContext )
		{
			bool created = IsCreated;
		}


		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public virtual System.Guid RelObservationCustomUserUid
		{
			get
			{
				return GetRowValue <System.Guid>("RelObservationCustomUserUid", false);
			}
		}
		
		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public virtual System.Guid ObservationCustomUserUid
		{
			get
			{
				return GetRowValue <System.Guid>("ObservationCustomUserUid", false);
			}
		}
		
		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public virtual System.String LabelText
		{
			get
			{
				return GetRowValue <System.String>("LabelText", false);
			}
		}
		
		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public virtual System.Boolean ReviewDefined
		{
			get
			{
				return GetRowValue <System.Boolean>("ReviewDefined", true);
			}
		}
		
		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public virtual System.Int32 DisplayOrder
		{
			get
			{
				return GetRowValue <System.Int32>("DisplayOrder", true);
			}
		}
		
		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public virtual System.String CustomObservationName
		{
			get
			{
				return GetRowValue <System.String>("CustomObservationName", true);
			}
		}
		
		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public virtual System.Boolean IncludeDividingLine
		{
			get
			{
				return GetRowValue <System.Boolean>("IncludeDividingLine", true);
			}
		}
		
		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public virtual System.Guid ObservationItemUid
		{
			get
			{
				return GetRowValue <System.Guid>("ObservationItemUid", false);
			}
		}
		
		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public virtual System.String ObservationItemName
		{
			get
			{
				return GetRowValue <System.String>("ObservationItemName", true);
			}
		}
		
		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public virtual System.Guid ControlTypeUid
		{
			get
			{
				return GetRowValue <System.Guid>("ControlTypeUid", false);
			}
		}
		
		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public virtual System.String RunTimeClass
		{
			get
			{
				return GetRowValue <System.String>("RunTimeClass", false);
			}
		}
		
		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, 
            () =>
            {
				
				switch (propName)
				{
					case "RelObservationCustomUserUid":
						return Row[ "RelObservationCustomUserUid" ] == DBNull.Value;
					case "ObservationCustomUserUid":
						return Row[ "ObservationCustomUserUid" ] == DBNull.Value;
					case "LabelText":
						return Row[ "LabelText" ] == DBNull.Value;
					case "ReviewDefined":
						return Row[ "ReviewDefined" ] == DBNull.Value;
					case "DisplayOrder":
						return Row[ "DisplayOrder" ] == DBNull.Value;
					case "CustomObservationName":
						return Row[ "CustomObservationName" ] == DBNull.Value;
					case "IncludeDividingLine":
						return Row[ "IncludeDividingLine" ] == DBNull.Value;
					case "ObservationItemUid":
						return Row[ "ObservationItemUid" ] == DBNull.Value;
					case "ObservationItemName":
						return Row[ "ObservationItemName" ] == DBNull.Value;
					case "ControlTypeUid":
						return Row[ "ControlTypeUid" ] == DBNull.Value;
					case "RunTimeClass":
						return Row[ "RunTimeClass" ] == DBNull.Value;
					default:
						return false;
				}
            } );
        }

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public override bool IsComplete
        {
			get
			{
				return Row[ "RelObservationCustomUserUid" ] != DBNull.Value && 
				Row[ "ObservationCustomUserUid" ] != DBNull.Value && 
				Row[ "ReviewDefined" ] != DBNull.Value && 
				Row[ "DisplayOrder" ] != DBNull.Value && 
				Row[ "CustomObservationName" ] != DBNull.Value && 
				Row[ "IncludeDividingLine" ] != DBNull.Value && 
				Row[ "ObservationItemUid" ] != DBNull.Value && 
				Row[ "ObservationItemName" ] != DBNull.Value;
            }
        }

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public override Object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelObservationCustomUserUid":
					return RelObservationCustomUserUid;
				case "ObservationCustomUserUid":
					return ObservationCustomUserUid;
				case "LabelText":
                    if (Row["LabelText"] == DBNull.Value)
                        return null;
					return LabelText;
				case "ReviewDefined":
                    if (Row["ReviewDefined"] == DBNull.Value)
                        return null;
					return ReviewDefined;
				case "DisplayOrder":
                    if (Row["DisplayOrder"] == DBNull.Value)
                        return null;
					return DisplayOrder;
				case "CustomObservationName":
                    if (Row["CustomObservationName"] == DBNull.Value)
                        return null;
					return CustomObservationName;
				case "IncludeDividingLine":
                    if (Row["IncludeDividingLine"] == DBNull.Value)
                        return null;
					return IncludeDividingLine;
				case "ObservationItemUid":
					return ObservationItemUid;
				case "ObservationItemName":
                    if (Row["ObservationItemName"] == DBNull.Value)
                        return null;
					return ObservationItemName;
				case "ControlTypeUid":
					return ControlTypeUid;
				case "RunTimeClass":
                    if (Row["RunTimeClass"] == DBNull.Value)
                        return null;
					return RunTimeClass;
				default:
					return base.GetProperty( propName );
			}
		}
	}
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewObservationCustomSettingRelation : ObjectRelationBase<ViewObservationCustomSetting>
    {
		public ViewObservationCustomSettingRelation( IEntityObject eo, string aRelation ) : base(eo, aRelation) {}
		public ViewObservationCustomSettingRelation( IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule )
			: base(eo, aRelation, updateRule, deleteRule) { }


		public IEntityObjectList<ViewObservationCustomSetting> GetReadOnlyList()
		{
			IEntityObjectList<ViewObservationCustomSetting> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewObservationCustomSetting>();

			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<ViewObservationCustomSetting> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewObservationCustomSetting> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewObservationCustomSetting>();

			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ViewObservationCustomSetting> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewObservationCustomSetting> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewObservationCustomSetting>();

			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ViewObservationCustomSetting> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewObservationCustomSetting> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewObservationCustomSetting>();

			this.CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<ViewObservationCustomSetting> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewObservationCustomSetting>)(base.Find(qualifierFormat, parameters));
		}
	}


}
