//
//  This file was created by
//  CodeFactory version 2007.0.3257.77
//  
//	File:		ListProcedurePanelMap.cs
//
//	This is the EntityMap declaration for
//	the object(s): 
//
//      ListProcedurePanel
//
//
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Describes how ListProcedurePanel entities map onto their database table and onto an
	/// in-memory DataTable: column names, .NET and SQL types, sizes, which columns are required,
	/// the Guid key, and five relations. The static arrays at the bottom back most of the property
	/// getters. GetRelationInfos and WriteRelations describe the same five relations twice, once as
	/// RelationInfo entries for the EntityMap base and once as ADO.NET DataRelations on the table's
	/// DataSet. WriteBasicSchema builds the columns and primary key. WriteRelations needs the table
	/// to already sit in a DataSet, and it links only to related tables that are present there.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListProcedurePanelMap : EntityMap
	{	
	    #region Overrides
		/// <summary>
		/// Wraps any sequence of entity objects in a typed ListProcedurePanel list. A null input
		/// gives an empty list rather than null, so callers can always enumerate the result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListProcedurePanel> eoList = new EntityObjectList<ListProcedurePanel>();
			if(list != null)
			{
				eoList.AddRange(list);
			}
			return eoList;
		}
		
		public override Type ObjectType
		{
			get
			{
				return typeof(ListProcedurePanel);
			}
		}

        /// <summary>
        /// Names the same list type that CreateEntityList builds, so the type reported here and the
        /// instances created stay in step.
        /// </summary>
        public override Type ObjectTypeList
        {
			get
			{
				return typeof(EntityObjectList<ListProcedurePanel>);
			}
		}

		/// <summary>
		/// The table name is also the table key used in the DataSet lookups inside WriteRelations,
		/// such as Tables["ListProcedurePanel"].
		/// </summary>
		public override string TableName
		{
			get
			{
				return("ListProcedurePanel");
			}
		}

		/// <summary>
		/// A single key column, ProcedurePanelUid. This agrees with table.PrimaryKey in
		/// WriteBasicSchema and with the Guid initializer from GetPkInitializer.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return( pkcolumns );
			}
		}

		public override string[] Columns
		{
			get
			{
				return( columns );
			}
		}

		/// <summary>
		/// Holds the same ten names as Columns, but comes from a separate static array, so editing
		/// one list does not change the other.
		/// </summary>
		public override string[] Attributes
		{
			get
			{
				return( attributes );
			}
		}

		public override string[] Relations
		{
			get
			{
				return( relations );
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return( largeProperties );
			}
		}

		/// <summary>
		/// Returns null because the static classMaps field is never assigned; ClassMapColumn
		/// likewise returns null.
		/// </summary>
		public override IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return( classMaps );
			}
		}

		/// <summary>
		/// Both view flags are false, so the map describes a plain table.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return( false );
			}
		}
		
		public override bool IsUDFView
		{
			get
			{
				return( false );
			}
		}

        public override bool CustomUpdateCommand => false;

        public override bool CustomInsertCommand => false;

        public override bool CustomDeleteCommand => false;

        public override string DatabaseSuffix
		{
			get
			{
				return( "" );
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return( null );
			}
		}

		/// <summary>
		/// The uniqueindexes array is empty, and GetUniqueIndexColumns returns null for any index
		/// name.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get
			{
				return( uniqueindexes );
			}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return( null );
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return (extendedProperties);
			}
		}
	
		/// <summary>
		/// Builds the relation lookup keyed by the same five names as the relations array. The
		/// initial capacity of 5 equals the number of entries. In the first entry
		/// ListLaboratoryOrder is the parent and this type the child, with no rules given. In the
		/// other four this type is the parent and the last two arguments are the update and delete
		/// rules, matching those set in WriteRelations.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary tRelIndex = new Hashtable( 5 );

            tRelIndex.Add("LaboratoryOrder", new RelationInfo(Factory, typeof(ListLaboratoryOrder), typeof(ListProcedurePanel), "LaboratoryOrderUid", "LaboratoryOrderUid"));
            tRelIndex.Add("RelChargeTicketSOProcedurePanel", new RelationInfo(Factory, typeof(ListProcedurePanel), typeof(RelChargeTicketSO), "ProcedurePanelUid", "ProcedurePanelUid", Rule.None, Rule.None));
            tRelIndex.Add("RelChargeTicketSPProcedurePanel", new RelationInfo(Factory, typeof(ListProcedurePanel), typeof(RelChargeTicketSP), "ProcedurePanelUid", "ProcedurePanelUid", Rule.None, Rule.None));
            // Cascade delete: removing a panel also removes its RelProcedurePanelProcedure rows.
            tRelIndex.Add("RelProcedurePanelProcedureProcedurePanel", new RelationInfo(Factory, typeof(ListProcedurePanel), typeof(RelProcedurePanelProcedure), "ProcedurePanelUid", "ProcedurePanelUid", Rule.None, Rule.Cascade));
            // SetNull delete: VisitProcedure rows survive a panel's removal, but their
            // ProcedurePanelUid is cleared.
            tRelIndex.Add("VisitProcedureProcedurePanel", new RelationInfo(Factory, typeof(ListProcedurePanel), typeof(VisitProcedure), "ProcedurePanelUid", "ProcedurePanelUid", Rule.None, Rule.SetNull));
            return( tRelIndex );

		}

	    /// <summary>
	    /// New panels receive a freshly generated Guid key.
	    /// </summary>
	    public override IPkInitializer GetPkInitializer()
	    {
	    	return new NewGuidPkInitializer();
	    }


        /// <summary>
        /// Adds the columns in the same order as the columns array. The four columns that
        /// IsRequired reports as optional are the ones given AllowDBNull here.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
		{
			System.Data.DataColumn dataColumn;

		    dataColumn = table.Columns.Add( "ProcedurePanelUid", typeof(System.Guid) );
		    // Marks the key column unique; the PrimaryKey assignment at the end applies to the
		    // same column.
		    dataColumn.Unique = true;

			dataColumn = table.Columns.Add( "ExternalID", typeof(System.String));
			dataColumn.AllowDBNull = true;

			dataColumn = table.Columns.Add( "Name", typeof(System.String));

			dataColumn = table.Columns.Add( "Notes", typeof(System.String));
			dataColumn.AllowDBNull = true;

			dataColumn = table.Columns.Add( "Inactive", typeof(System.Boolean));

			dataColumn = table.Columns.Add( "DisplayOrder", typeof(System.Int16));

			dataColumn = table.Columns.Add( "LaboratoryOrderUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;

			dataColumn = table.Columns.Add( "LastModifiedByUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;

			dataColumn = table.Columns.Add( "LastModifiedDate", typeof(System.DateTime));

			// UserDefined is held as Int16, the same type GetPropertyType reports.
			dataColumn = table.Columns.Add( "UserDefined", typeof(System.Int16));

		    table.PrimaryKey = new DataColumn[1] {table.Columns["ProcedurePanelUid"]};
		}	

		/// <summary>
		/// Dereferences table.DataSet, so the table must already belong to a DataSet. Each block
		/// adds a relation only if no relation with that name exists yet and the other table is
		/// present. Calling this again therefore adds no duplicates, and a relation whose partner
		/// table is missing is skipped on this call. Relation names follow the pattern
		/// "Parent*Child.Column".
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation dataRelation;

            // Here ListProcedurePanel is the child side, so its LaboratoryOrderUid column
            // references the key of ListLaboratoryOrder.
            if (table.DataSet.Relations["ListLaboratoryOrder*ListProcedurePanel.LaboratoryOrderUid"] == null && table.DataSet.Tables.Contains("ListLaboratoryOrder"))
            {
                dataRelation = table.DataSet.Relations.Add("ListLaboratoryOrder*ListProcedurePanel.LaboratoryOrderUid", table.DataSet.Tables["ListLaboratoryOrder"].Columns["LaboratoryOrderUid"], table.DataSet.Tables["ListProcedurePanel"].Columns["LaboratoryOrderUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListProcedurePanel*RelChargeTicketSO.ProcedurePanelUid"] == null && table.DataSet.Tables.Contains("RelChargeTicketSO"))
            {
                dataRelation = table.DataSet.Relations.Add("ListProcedurePanel*RelChargeTicketSO.ProcedurePanelUid", table.DataSet.Tables["ListProcedurePanel"].Columns["ProcedurePanelUid"], table.DataSet.Tables["RelChargeTicketSO"].Columns["ProcedurePanelUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListProcedurePanel*RelChargeTicketSP.ProcedurePanelUid"] == null && table.DataSet.Tables.Contains("RelChargeTicketSP"))
            {
                dataRelation = table.DataSet.Relations.Add("ListProcedurePanel*RelChargeTicketSP.ProcedurePanelUid", table.DataSet.Tables["ListProcedurePanel"].Columns["ProcedurePanelUid"], table.DataSet.Tables["RelChargeTicketSP"].Columns["ProcedurePanelUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListProcedurePanel*RelProcedurePanelProcedure.ProcedurePanelUid"] == null && table.DataSet.Tables.Contains("RelProcedurePanelProcedure"))
            {
                dataRelation = table.DataSet.Relations.Add("ListProcedurePanel*RelProcedurePanelProcedure.ProcedurePanelUid", table.DataSet.Tables["ListProcedurePanel"].Columns["ProcedurePanelUid"], table.DataSet.Tables["RelProcedurePanelProcedure"].Columns["ProcedurePanelUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Cascade is the only DataSet-level delete rule here that removes child rows,
				// mirroring Rule.Cascade in GetRelationInfos.
				dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ListProcedurePanel*VisitProcedure.ProcedurePanelUid"] == null && table.DataSet.Tables.Contains("VisitProcedure"))
            {
                dataRelation = table.DataSet.Relations.Add("ListProcedurePanel*VisitProcedure.ProcedurePanelUid", table.DataSet.Tables["ListProcedurePanel"].Columns["ProcedurePanelUid"], table.DataSet.Tables["VisitProcedure"].Columns["ProcedurePanelUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// SetNull clears VisitProcedure.ProcedurePanelUid when the parent panel row is
				// deleted.
				dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
            }
		}
		#endregion

		#region Property Methods

		/// <summary>
		/// Runs a linear, case-sensitive scan over the ten column names. For example, "name"
		/// returns false, while "Name" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
            foreach (string dbn in columns)
            {
				if (dbn == propName) return (true);
			}
			return (false);
		}

		/// <summary>
		/// Exactly six names are required. ExternalID, Notes, LaboratoryOrderUid, LastModifiedByUid
		/// and any unknown name fall to false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
			    case "ProcedurePanelUid":
				    return (true);
			    case "Name":
				    return (true);
			    case "Inactive":
				    return (true);
			    case "DisplayOrder":
				    return (true);
			    case "LastModifiedDate":
				    return (true);
			    case "UserDefined":
				    return (true);
				default:
					return( false );
			}
		}

		/// <summary>
		/// Has no cases, so every name, known or not, returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{

				default:
					return( false );
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{

				default:
					return( false );
			}
		}

		/// <summary>
		/// Only the two VARCHAR columns report a size: 25 for ExternalID and 100 for Name. Every
		/// other name, including Notes and unknown names, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
			    case "ExternalID":
				    return (25);
			    case "Name":
				    return (100);

				default:
					return(-1);
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{

				default:
					return(-1);
			}
		}

		/// <summary>
		/// Only DisplayOrder (5) and UserDefined (3) have a precision; everything else returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{

			    case "DisplayOrder":
				    return (5);
			    case "UserDefined":
				    return (3);

				default:
					return(-1);
			}
		}

    	/// <summary>
    	/// Both branches return DateTimeBehavior.None, so the result is the same for every name.
    	/// </summary>
    	public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    	{
    	    switch (propName)
    	    {
                case "LastModifiedDate":
                    return (DateTimeBehavior.None);

                default:
					return(DateTimeBehavior.None);
			}
    	}
		
		/// <summary>
		/// Unlike the other lookups, an unknown name throws ApplicationException instead of
		/// returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
			    case "ProcedurePanelUid":
				    return ("UNIQUEIDENTIFIER");
			    case "ExternalID":
				    return ("VARCHAR");
			    case "Name":
				    return ("VARCHAR");
			    case "Notes":
				    return ("TEXT");
			    case "Inactive":
				    return ("BIT");
			    case "DisplayOrder":
				    return ("SMALLINT");
			    case "LaboratoryOrderUid":
				    return ("UNIQUEIDENTIFIER");
			    case "LastModifiedByUid":
				    return ("UNIQUEIDENTIFIER");
			    case "LastModifiedDate":
				    return ("DATETIME");
			    case "UserDefined":
				    return ("TINYINT");

				default:
					throw new ApplicationException("Unable to find property " + propName );
			}
		}
		
		/// <summary>
		/// Returns the same .NET types that WriteBasicSchema gives the columns; unknown names are
		/// passed to the base class.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
			    case "ProcedurePanelUid":
				    return (typeof(System.Guid));
			    case "ExternalID":
				    return (typeof(System.String));
			    case "Name":
				    return (typeof(System.String));
			    case "Notes":
				    return (typeof(System.String));
			    case "Inactive":
				    return (typeof(System.Boolean));
			    case "DisplayOrder":
				    return (typeof(System.Int16));
			    case "LaboratoryOrderUid":
				    return (typeof(System.Guid));
			    case "LastModifiedByUid":
				    return (typeof(System.Guid));
			    case "LastModifiedDate":
				    return (typeof(System.DateTime));
			    case "UserDefined":
				    return (typeof(System.Int16));

				default:
					return( base.GetPropertyType( propName ));
			}
		}

        /// <summary>
        /// Only the foreign key LaboratoryOrderUid yields relation info. Each call builds a new
        /// RelationInfo with the same arguments as the "LaboratoryOrder" entry in GetRelationInfos;
        /// every other name gets null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "LaboratoryOrderUid":
                    return new RelationInfo(Factory, typeof(ListLaboratoryOrder), typeof(ListProcedurePanel), "LaboratoryOrderUid", "LaboratoryOrderUid");

                default:
                    return null;
            }

        }		

		/// <summary>
		/// Throws for every name, including valid column names.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName );
		}

		#endregion

		#region Object Construction

		readonly static string[] pkcolumns = new string[1] { "ProcedurePanelUid" };

		/// <summary>
		/// HasColumn searches this array and WriteBasicSchema adds columns in the same order.
		/// </summary>
		readonly static string[] columns =  new string[10] { 
			"ProcedurePanelUid", 
			"ExternalID", 
			"Name", 
			"Notes", 
			"Inactive", 
			"DisplayOrder", 
			"LaboratoryOrderUid", 
			"LastModifiedByUid", 
			"LastModifiedDate", 
			"UserDefined" };

		readonly static string[] attributes =  new string[10] { 
			"ProcedurePanelUid", 
			"ExternalID", 
			"Name", 
			"Notes", 
			"Inactive", 
			"DisplayOrder", 
			"LaboratoryOrderUid", 
			"LastModifiedByUid", 
			"LastModifiedDate", 
			"UserDefined" };

        /// <summary>
        /// These names must match the keys added in GetRelationInfos.
        /// </summary>
        readonly static string[] relations = new string[5] { 
            "LaboratoryOrder", 

            "RelChargeTicketSOProcedurePanel", 
            "RelChargeTicketSPProcedurePanel", 
            "RelProcedurePanelProcedureProcedurePanel", 
            "VisitProcedureProcedurePanel" };

		readonly static string[] uniqueindexes = new string[0] { 
			};

		readonly static string[] largeProperties = new string[0] { };
		
		/// <summary>
		/// A single static, empty dictionary shared by every instance of this map, so any change to
		/// it would be seen by all of them.
		/// </summary>
		readonly static StringDictionary extendedProperties = new StringDictionary();

		readonly static IDictionary<object, System.Type> classMaps = null;

		#endregion
	}
}
