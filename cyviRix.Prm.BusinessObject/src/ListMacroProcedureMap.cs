/*
 * Describes the ListMacroProcedure table to the entity framework: six columns, a single Guid key,
 * and two relations to ListMacro and ListProcedure. It also supplies per-column metadata such as
 * SQL type, CLR type, required flag and date behaviour. The static arrays are shared by every
 * instance, and the properties return those same array objects. WriteBasicSchema builds the
 * DataTable columns and primary key. WriteRelations then links that table to ListMacro and
 * ListProcedure in the same DataSet, but only for parent tables already present. Name lookups are
 * switch statements on the exact, case-sensitive column names.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	///	Entity mapping class 		
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListMacroProcedureMap : EntityMap
	{
	
		/// <summary>
		/// The single key column; WriteBasicSchema sets the same column as the DataTable primary
		/// key, and GetPkInitializer fills it with a new Guid.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"MacroProcedureUid"};
		/// <summary>
		/// Columns and attributes list the same six names in the same order; HasColumn searches
		/// only this array.
		/// </summary>
		private static readonly string[] columns = new string[]{"MacroProcedureUid", "MacroUid", "ProcedureUid", "IsPerformed", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = new string[]{"MacroProcedureUid", "MacroUid", "ProcedureUid", "IsPerformed", "LastModifiedByUid", "LastModifiedDate"};	
		/// <summary>
		/// These names match the keys that GetRelationInfos adds to its table.
		/// </summary>
		private static readonly string[] relations = new string[]{"Macro", "Procedure"};
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null, so ClassMaps hands callers null rather than an empty dictionary.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;
		
		/// <summary>
		///Create entity list.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input yields an empty list rather than null; otherwise every entry of the
			// input is added in order.
			EntityObjectList<ListMacroProcedure> entList = new EntityObjectList<ListMacroProcedure>();
			if (list != null)
			{
				entList.AddRange(list);
			}
			return entList;
		}	
		

		public override System.Type ObjectType
		{
			get { return typeof(ListMacroProcedure); }
		}
		
		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListMacroProcedure>);	}
		}
		
		public override string TableName
		{
			get { return "ListMacroProcedure";	}
		}
		
		public override string[] PrimaryKeyColumns
		{
			get { return ListMacroProcedureMap.pkcolumns; }
		}
		
		public override string[] Columns
		{
			get { return ListMacroProcedureMap.columns; }
		}

		public override string[] Attributes
		{
			get { return ListMacroProcedureMap.attributes; }
		}
		
		public override string[] Relations
		{
			get { return ListMacroProcedureMap.relations; }
		}
		
		public override string[] LargeProperties
		{
			get{ return ListMacroProcedureMap.largeProperties; }
		}

		public override IDictionary<object,Type> ClassMaps
		{
			get { return ListMacroProcedureMap.classMaps; }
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
		
		public override string DatabaseSuffix
		{
			get{ return ""; }
		}
		public override string ClassMapColumn
		{
			get { return null; }
		}			
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }			
        /// <summary>
        /// Returns null for any index name, which matches the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get {	return ListMacroProcedureMap.extendedProperties; }
		}

        /// <summary>
        /// Get all the relation info.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            //set relation infos
            IDictionary relInfos = new Hashtable(2);
            // Builds the same pairing that GetPropertyRelationInfo returns for MacroUid: ListMacro
            // and ListMacroProcedure joined on MacroUid.
            relInfos.Add("Macro", new RelationInfo(base.Factory, typeof(ListMacro), typeof(ListMacroProcedure), "MacroUid", "MacroUid"));
            relInfos.Add("Procedure", new RelationInfo(base.Factory, typeof(ListProcedure), typeof(ListMacroProcedure), "ProcedureUid", "ProcedureUid"));

            return relInfos;
        }
        				
		/// <summary>
		/// Each call returns a new initializer, which supplies a new Guid for MacroProcedureUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		protected override void WriteBasicSchema(System.Data.DataTable table)  
		{
			DataColumn column;
			column = table.Columns.Add("MacroProcedureUid", typeof(Guid));
			// The key column is marked unique here and is also made the primary key at the end of
			// this method.
			column.Unique=true;
			column = table.Columns.Add("MacroUid", typeof(Guid));
			column = table.Columns.Add("ProcedureUid", typeof(Guid));
			column = table.Columns.Add("IsPerformed", typeof(Boolean));
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			// LastModifiedByUid is the one column that IsRequired reports as optional.
			column.AllowDBNull=true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			table.PrimaryKey = new DataColumn[]{table.Columns["MacroProcedureUid"]};
		}
		/// <summary>
		///	Write the relationship for the table.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)   
		{
			//Write master-detail relation
			  
			if (table.DataSet.Relations["ListMacro*ListMacroProcedure.MacroUid"] == null)
			{
				// If ListMacro is not yet in the DataSet, the relation is skipped silently. It is
				// created only by a later call made after that table exists.
				if (table.DataSet.Tables.Contains("ListMacro"))
				{
					DataRelation dataRel = table.DataSet.Relations.Add("ListMacro*ListMacroProcedure.MacroUid", 
						table.DataSet.Tables["ListMacro"].Columns["MacroUid"], 
						table.DataSet.Tables["ListMacroProcedure"].Columns["MacroUid"]);	
						// Deleting a ListMacro row deletes its ListMacroProcedure rows, but a
						// changed MacroUid on the parent is not carried to the children.
						dataRel.ChildKeyConstraint.UpdateRule = Rule.None;
						dataRel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}
			}
			if (table.DataSet.Relations["ListProcedure*ListMacroProcedure.ProcedureUid"] == null)
			{
				if (table.DataSet.Tables.Contains("ListProcedure"))
				{
					DataRelation dataRel = table.DataSet.Relations.Add("ListProcedure*ListMacroProcedure.ProcedureUid", 
						table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], 
						table.DataSet.Tables["ListMacroProcedure"].Columns["ProcedureUid"]);	
						// Unlike the Macro relation, a changed ProcedureUid is cascaded to child
						// rows as well as deletes.
						dataRel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
						dataRel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}
			}
			  
		}

        /// <summary>
        /// Linear, case-sensitive scan. For example, "MacroUid" returns true, while "macrouid" or a
        /// relation name such as "Macro" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string col in ListMacroProcedureMap.columns)
            {
                if (col == propName)
                    return true;
            }
            return false;
        }
		/// <summary>
		/// Every column except LastModifiedByUid is required; unknown names return false rather
		/// than throwing.
		/// </summary>
		public override bool IsRequired(string propName) 
		{ 
			switch(propName)
			{
				case "MacroProcedureUid":
					return true;
				case "MacroUid":
					return true;
				case "ProcedureUid":
					return true;
				case "IsPerformed":
					return true;					
				case "LastModifiedDate":
					return true;
			  default:
				return false;
			 }
		}

		/// <summary>
		/// No column is hidden; every name, known or not, returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
			  default:
				return false;
			 }
		}
		
		/// <summary>
		/// No column is large, consistent with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
			  default:
				return false;
			 }
		}

		/// <summary>
		/// Returns -1 for every name, including unknown ones, as do the scale and precision lookups
		/// below.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
			  default:
				return -1;
			 }
		}
		
		public override int GetPropertyScale(string propName) 
		{ 
			switch(propName)
			{
			  default:
				return -1;
			 }
		}
		public override int GetPropertyPrecision(string propName)  
		{ 
			switch(propName)
			{
			  default:
				return -1;
			 }
		}

		/// <summary>
		/// Only LastModifiedDate gets None. Every other name gets Utc, including non-date columns
		/// and unknown names.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
			  default:
				return DateTimeBehavior.Utc;
			 }
		}

		/// <summary>
		/// Unknown names throw here, while GetPropertyType hands them to the base class instead.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "MacroProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "MacroUid":
					return "UNIQUEIDENTIFIER";
				case "ProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "IsPerformed":
					return "BIT";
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
				case "MacroProcedureUid":
					return typeof(Guid);
				case "MacroUid":
					return typeof(Guid);
				case "ProcedureUid":
					return typeof(Guid);
				case "IsPerformed":
					return typeof(Boolean);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
			  default:
				return base.GetPropertyType(propName);
			 }
		}

        /// <summary>
        /// A new RelationInfo is built on each call. Names other than the two foreign keys return
        /// null, because relInfo is never assigned.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            RelationInfo relInfo = null;
            switch(propName)
            {
				case "MacroUid":
					return  new RelationInfo(base.Factory, typeof(ListMacro), typeof(ListMacroProcedure), "MacroUid", "MacroUid");
				case "ProcedureUid":
					return  new RelationInfo(base.Factory, typeof(ListProcedure), typeof(ListMacroProcedure), "ProcedureUid", "ProcedureUid");
          }
          return relInfo;
        }
        
        /// <summary>
        /// There is no case for any column, so every name throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) 
        {
			switch(propName)
			{
			  default:
				throw new System.ApplicationException("Unable to find property " + propName);
			 }
        }
        
        
	}
}
