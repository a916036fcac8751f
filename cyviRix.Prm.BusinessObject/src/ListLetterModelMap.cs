/*
 * Describes the ListLetterModel table to the Neo entity layer: its columns, primary key,
 * per-column SQL and CLR types, size limits and required flags, and its links to AttachmentGroup
 * and three reimbursement-rule tables. Most properties just hand back static arrays declared at
 * the end of the class, and HasColumn and several lookups are driven by those arrays or by string
 * switches on column names. WriteBasicSchema builds the DataTable columns and key; WriteRelations
 * then adds DataRelations, but only once the other tables are present in the same DataSet.
 * GetRelationInfos and GetPropertyRelationInfo describe the same links by name, so all of them
 * must agree when a column or relation changes.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListLetterModelMap : EntityMap
	{
    
		/// <summary>
		/// Every entry of the incoming sequence is added to a new list typed for ListLetterModel; a
		/// null argument gives an empty list, not null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListLetterModel> l = new EntityObjectList<ListLetterModel>();
            if (list != null)
                l.AddRange(list);
            return l;
        }   
 
      
        public override Type ObjectType
		{
			get { return typeof(ListLetterModel); }
		}
        
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListLetterModel>); }
        }
		
		/// <summary>
		/// WriteRelations looks this table up by the literal "ListLetterModel" rather than through
		/// this property, so renaming the table means changing both.
		/// </summary>
		public override string TableName
		{
			get { return "ListLetterModel"; }
		}
		
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get { return columns; }
		}
		
		public override string[] Attributes
		{
			get { return attributes; }
		}
		
		public override string[] Relations
		{
			get { return relations; }
		}

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }


        public override IDictionary<Object, Type> ClassMaps
        {
            get { return classMaps; }
        }
        
		public override bool IsView
		{
			get { return false; }
		}
		
		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// An empty suffix, so the table name is used without any extra ending.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}
		
		/// <summary>
		/// No discriminator column, and ClassMaps below is null, so every row maps to
		/// ListLetterModel alone.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}
		
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		
		/// <summary>
		/// There are no unique indexes, so any index name gives null rather than an empty array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// The keys match the relations array. The first entry has AttachmentGroup as the parent
		/// and this table as the child; the other three have this table as the parent, each keyed
		/// on LetterModelUid and given Rule.None for update and delete.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary list = new Hashtable(4);
															list.Add("AttachmentGroup", new RelationInfo(Factory, typeof(AttachmentGroup), typeof(ListLetterModel), "AttachmentGroupUid", "AttachmentGroupUid"));
			list.Add("ListReimbursementRuleLetterModel", new RelationInfo(Factory, typeof(ListLetterModel), typeof(ListReimbursementRule), "LetterModelUid", "LetterModelUid", System.Data.Rule.None, System.Data.Rule.None));
			list.Add("RelReimbursementRuleEnforcedLetterModel", new RelationInfo(Factory, typeof(ListLetterModel), typeof(RelReimbursementRuleEnforced), "LetterModelUid", "LetterModelUid", System.Data.Rule.None, System.Data.Rule.None));
			list.Add("RelReimbursementRuleLetterModelLetterModel", new RelationInfo(Factory, typeof(ListLetterModel), typeof(RelReimbursementRuleLetterModel), "LetterModelUid", "LetterModelUid", System.Data.Rule.None, System.Data.Rule.None));
			return list;
		}  
		
		/// <summary>
		/// A fresh NewGuidPkInitializer is returned on each call, matching LetterModelUid being the
		/// only key column and of type Guid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}		

		/// <summary>
		/// Columns are added in the same order as the columns array. Setting PrimaryKey at the end
		/// also makes LetterModelUid non-null, in addition to the Unique flag set on it here.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn column;
            column = table.Columns.Add("LetterModelUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("UserDefined", typeof(short));
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("Path", typeof(string));
			column.AllowDBNull = true;
            column = table.Columns.Add("AttachmentGroupUid", typeof(System.Guid));
			column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[]{table.Columns["LetterModelUid"]};
		}

		/// <summary>
		/// Each block first checks that the relation name is not yet in the DataSet and that the
		/// other table is loaded, so this can run again safely. For example, if
		/// RelReimbursementRuleEnforced is absent now, that link is skipped and added on a later
		/// call once the table exists. Names follow "Parent*Child.Column", and Rule.None means
		/// changing or deleting a parent key does not cascade to child rows. This method needs the
		/// ListLetterModel table already built by WriteBasicSchema.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			if (table.DataSet.Relations["AttachmentGroup*ListLetterModel.AttachmentGroupUid"] == null && table.DataSet.Tables.Contains("AttachmentGroup"))
			{
				rel = table.DataSet.Relations.Add("AttachmentGroup*ListLetterModel.AttachmentGroupUid", table.DataSet.Tables["AttachmentGroup"].Columns["AttachmentGroupUid"], table.DataSet.Tables["ListLetterModel"].Columns["AttachmentGroupUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListLetterModel*ListReimbursementRule.LetterModelUid"] == null && table.DataSet.Tables.Contains("ListReimbursementRule"))
			{
				rel = table.DataSet.Relations.Add("ListLetterModel*ListReimbursementRule.LetterModelUid", table.DataSet.Tables["ListLetterModel"].Columns["LetterModelUid"], table.DataSet.Tables["ListReimbursementRule"].Columns["LetterModelUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListLetterModel*RelReimbursementRuleEnforced.LetterModelUid"] == null && table.DataSet.Tables.Contains("RelReimbursementRuleEnforced"))
			{
				rel = table.DataSet.Relations.Add("ListLetterModel*RelReimbursementRuleEnforced.LetterModelUid", table.DataSet.Tables["ListLetterModel"].Columns["LetterModelUid"], table.DataSet.Tables["RelReimbursementRuleEnforced"].Columns["LetterModelUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListLetterModel*RelReimbursementRuleLetterModel.LetterModelUid"] == null && table.DataSet.Tables.Contains("RelReimbursementRuleLetterModel"))
			{
				rel = table.DataSet.Relations.Add("ListLetterModel*RelReimbursementRuleLetterModel.LetterModelUid", table.DataSet.Tables["ListLetterModel"].Columns["LetterModelUid"], table.DataSet.Tables["RelReimbursementRuleLetterModel"].Columns["LetterModelUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
        }

		/// <summary>
		/// A linear, case-sensitive scan of Columns; a null or unknown name returns false.
		/// </summary>
		public override bool HasColumn(String propName)
		{
			foreach( string c in this.Columns )
				if( c == propName )
					return true;

			return false;
		}
	
		/// <summary>
		/// Only the key, Inactive, UserDefined and LastModifiedDate are required; these are the
		/// columns WriteBasicSchema leaves without an explicit AllowDBNull setting.
		/// </summary>
		public override bool IsRequired(String propName)
		{
			switch (propName)
			{
				case "LetterModelUid": return true ;
				case "Inactive": return true ;
				case "UserDefined": return true ;
				case "LastModifiedDate": return true ;
				default:
					return false ;
			}
		} 
		
		/// <summary>
		/// No column is hidden; every name, known or not, returns false.
		/// </summary>
		public override bool IsHidden(String propName)
		{
			switch (propName)
			{
				default:
					return false ;
			}
		} 
		
		public override bool IsLargeProperty(String propName)
		{
			switch (propName)
			{
				default:
					return false ;
			}
		}
		
		/// <summary>
		/// Only the three VARCHAR columns have a length: ExternalID 25, Name 100, Path 250. Every
		/// other name, such as Notes, returns -1, meaning no limit is given.
		/// </summary>
		public override int GetPropertyMaxSize(String propName)
		{
			switch (propName)
			{
				case "ExternalID": return 25 ;
				case "Name": return 100 ;
				case "Path": return 250 ;
				default:
					return -1 ;
			}
		}
		
		public override int GetPropertyScale(String propName)
		{
			switch (propName)
			{
				default:
					return -1 ;
			}
		} 
		
		/// <summary>
		/// UserDefined reports a precision of 3; every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(String propName)
		{
			switch (propName)
			{
				case "UserDefined": return 3 ;
				default:
					return -1 ;
			}
		}  
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			switch (propName)
			{
                case "LastModifiedDate": return DateTimeBehavior.None ;
				default:
					return DateTimeBehavior.None ;
			}
		} 

		/// <summary>
		/// Unlike GetPropertyType, an unknown name here throws instead of falling back to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName(String propName)
		{
			switch (propName)
			{
				case "LetterModelUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "Inactive": return "BIT";
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "Path": return "VARCHAR";
				case "AttachmentGroupUid": return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Unknown names are passed to the base implementation rather than throwing.
		/// </summary>
		public override Type GetPropertyType(String propName)
		{
			switch (propName)
			{
				case "LetterModelUid": return typeof(System.Guid);
				case "ExternalID": return typeof(string);
				case "Name": return typeof(string);
				case "Notes": return typeof(string);
				case "Inactive": return typeof(bool);
				case "UserDefined": return typeof(short);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "Path": return typeof(string);
				case "AttachmentGroupUid": return typeof(System.Guid);
				default:
					return base.GetPropertyType( propName );
			}
		}  

		/// <summary>
		/// Only AttachmentGroupUid gives relation info, built with the same arguments as the
		/// AttachmentGroup entry in GetRelationInfos; every other name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
                    case "AttachmentGroupUid": return new RelationInfo(Factory, typeof(AttachmentGroup), typeof(ListLetterModel), "AttachmentGroupUid", "AttachmentGroupUid");
            
			}
			return null;
		}	
		/// <summary>
		/// Throws for every name, including real columns, so no property here has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{		
				default: 
				throw new ApplicationException("Unable to find property " + propName);
			} 
		}
        
		#region Collections Static Fields
		/// <summary>
		/// The single key column, also set as the DataTable primary key in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = 
		{
			"LetterModelUid"
		};

		/// <summary>
		/// Same names and order as the columns created in WriteBasicSchema; HasColumn searches this
		/// array.
		/// </summary>
		private static readonly string[] columns = 
		{
			"LetterModelUid"
				,"ExternalID"
				,"Name"
				,"Notes"
				,"Inactive"
				,"UserDefined"
				,"LastModifiedByUid"
				,"LastModifiedDate"
				,"Path"
				,"AttachmentGroupUid"
		};

		/// <summary>
		/// Holds exactly the same entries as columns.
		/// </summary>
		private static readonly string[] attributes = 
		{
			"LetterModelUid"
				,"ExternalID"
				,"Name"
				,"Notes"
				,"Inactive"
				,"UserDefined"
				,"LastModifiedByUid"
				,"LastModifiedDate"
				,"Path"
				,"AttachmentGroupUid"
		};

		/// <summary>
		/// Must list the same names as the keys used in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations =
		{
			"AttachmentGroup"
				,"ListReimbursementRuleLetterModel"
				,"RelReimbursementRuleEnforcedLetterModel"
				,"RelReimbursementRuleLetterModelLetterModel"
		};
		
		private static readonly string[] uniqueindexes =
		{
		};

		private static readonly string[] largeProperties =
		{
		};
		/// <summary>
		/// A single shared, empty dictionary returned by ExtendedProperties to every caller.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null rather than an empty dictionary, so callers of ClassMaps receive null.
		/// </summary>
		private static readonly IDictionary<Object, Type> classMaps = null;

		#endregion
		
	}

}

#pragma warning restore 1591
