using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region EntityMap class
	/// <summary>
	/// Provides a mapping between the <see cref="NDD_ViewFindAHFSClass_GCNSEQNO"/> entity object and the <b><i>NDD_ViewFindAHFSClass_GCNSEQNO</i></b> view.
	/// </summary>
	/// <remarks>
	/// <para>
	/// <p><u><i>Table Description</i></u></p><p><b><i>NDD_ViewFindAHFSClass_GCNSEQNO</i></b> is the infrastructure representation of the 
	/// <c>NDD_ViewFindAHFSClass_GCNSEQNO</c> object model object. <font color='red'>When editing this class, 
	/// please remember to update the schema information in the <see 
	/// cref="O:NDD_ViewFindAHFSClass_GCNSEQNOMap.WriteBasicSchema(System.Data.DataTable)" /> method.</font></p>
	/// </para>
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class NDD_ViewFindAHFSClass_GCNSEQNOMap : EntityMap
	{	//---------------- Public: Overriden methods ------------------
		/// <summary>
		/// Create an EntityObjectList: used when we already have the objects.
		/// </summary>
		/// <param name="list">List of objects to add.</param>
		/// <returns></returns>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// The list is built empty and filled only from a non-null input, so a null argument
			// yields an empty list rather than an exception.
			EntityObjectList<NDD_ViewFindAHFSClass_GCNSEQNO> eol = new EntityObjectList<NDD_ViewFindAHFSClass_GCNSEQNO>();
			if (list != null)
			{
				eol.AddRange(list);
			}
			return eol;
		}
		
		/// <summary>
		/// Gets the .NET Type that defines the <see cref="NDD_ViewFindAHFSClass_GCNSEQNO" /> EntityObject.
		/// </summary>
		/// <value>The type of the object.</value>
		public override System.Type ObjectType
		{
			get { return typeof(NDD_ViewFindAHFSClass_GCNSEQNO); }
		}
		
		/// <summary>
		/// Gets the .NET Type that defines a collection of <see cref="NDD_ViewFindAHFSClass_GCNSEQNO" /> EntityObjects.
		/// </summary>
		/// <value>The .NET Type that defines an EntityObjectList.</value>
		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<NDD_ViewFindAHFSClass_GCNSEQNO>); }
		}
		
		/// <summary>
		/// Gets the Table Name.
		/// </summary>
		/// <value>String containing the table name.</value>
		public override String TableName
		{
			get { return "NDD_ViewFindAHFSClass_GCNSEQNO"; }
		}
		
		/// <summary>
		/// AHFS_REL is the sole key column; FindObject and ReplaceObject pass exactly one value in
		/// this position, so adding a key column means changing both.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"AHFS_REL"};
		/// <summary>
		/// Gets the list of Primary Key columns for the NDD_ViewFindAHFSClass_GCNSEQNO table.
		/// </summary>
		/// <value>String array containing list of primary key column names.</value>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Columns drives HasColumn below, so a column missing here reports false even if
		/// WriteBasicSchema adds it.
		/// </summary>
		private static readonly string[] columns = new string[] {"AHFS_REL","AHFS6","AHFS8","GCN_SEQNO","IsDelete"};
		/// <summary>
		/// Gets the list of columns in the NDD_ViewFindAHFSClass_GCNSEQNO table.
		/// </summary>
		/// <value>String array containing list of column names.</value>
		public override string[] Columns
		{
			get { return columns; }
		}
		
		/// <summary>
		/// Attributes repeat the column list one for one because there are no relations; keep the
		/// two arrays in the same order when editing.
		/// </summary>
		private static readonly string[] attributes = new string[] {"AHFS_REL","AHFS6","AHFS8","GCN_SEQNO","IsDelete"};
		/// <summary>
		/// Gets the list of attribute names for <see cref="NDD_ViewFindAHFSClass_GCNSEQNO"/>.
		/// </summary>
		/// <value>String array containing list of attribute names.</value>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		private static readonly string[] relations = new string[] {};
		/// <summary>
		/// Gets the list of relation names for <see cref="NDD_ViewFindAHFSClass_GCNSEQNO"/>.
		/// </summary>
		/// <value>String containing list of relation names.</value>
		public override string[] Relations
		{
			get { return relations; }
		}

		private static readonly string[] uniqueindexes = new string[] {};
		/// <summary>
		/// Gets the list of unique index names for <see cref="NDD_ViewFindAHFSClass_GCNSEQNO"/>.
		/// </summary>
		/// <value>String containing list of unique index names.</value>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		
		private static readonly string[] largeProperties = new string[] {};
		/// <summary>
		/// Gets the list of large property/column names. Large properties are not loaded initially,
		/// and are only materialized from the database when the property is accessed.
		/// </summary>
		/// <value>String array containing list of large properties.</value>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Left null rather than empty, so callers reading ClassMaps must handle null;
		/// ClassMapColumn is null to match.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		/// <summary>
		/// Gets the class maps.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Gets a value indicating whether the mapped table is a view.
		/// </summary>
		public override bool IsView
		{
			// Mapped as a view, while the custom command flags below stay false.
			get { return true; }
		}

		/// <summary>
		/// Gets a value indicating whether the mapped table is a user-defined function view.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// Gets a value indicating whether a custom update command is used.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Gets a value indicating whether a custom insert command is used.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Gets a value indicating whether a custom delete command is used.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Gets the database suffix.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// Gets the class map column.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}
		
		/// <summary>
		/// Given a unique index name, returns a list of the columns that comprise it.
		/// </summary>
		/// <param name="uniqueIndex">Name of the index.</param>
		/// <returns>String array containing list of column names comprising the unique index.</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Gets the extended properties.
		/// </summary>
		/// <value>The extended properties.</value>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		/// <summary>
		/// Returns a dictionary containing all the information about a particular relation.
		/// </summary>
		/// <returns>Dictionary containing relationship mapping information.</returns>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(0);
			return relations;
		}
		
		/// <summary>
		/// Gets the Primary Key generator for NDD_ViewFindAHFSClass_GCNSEQNO.
		/// </summary>
		/// <returns>A generator object that generates Primary Keys for new objects.</returns>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// A new-Guid key generator is returned although the key column is decimal; the rows
			// here are read-only, so no new key is expected to be written.
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Writes the basic schema for the NDD_ViewFindAHFSClass_GCNSEQNO table.
		/// </summary>
		/// <param name="table">Empty data table to which the schema is written.</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			// The key column is unique but still allows nulls; setting PrimaryKey below would
			// otherwise force AllowDBNull to false.
			dc = table.Columns.Add("AHFS_REL", typeof(decimal));
			dc.Unique = true;
			dc.AllowDBNull = true;
			dc = table.Columns.Add("AHFS6", typeof(string));
			dc.AllowDBNull = true;
			// AHFS8, GCN_SEQNO and IsDelete keep the DataColumn default of allowing nulls; their
			// required status is enforced through IsRequired and IsComplete instead.
			dc = table.Columns.Add("AHFS8", typeof(decimal));
			dc = table.Columns.Add("GCN_SEQNO", typeof(decimal));
			dc = table.Columns.Add("IsDelete", typeof(bool));
			
			// Assigning the primary key makes the column non-nullable, so the next line has to run
			// after it to allow nulls again; reversing the two lines leaves AHFS_REL non-nullable.
			table.PrimaryKey = new DataColumn[] { table.Columns["AHFS_REL"] };
			table.Columns["AHFS_REL"].AllowDBNull = true;
		}	
	
		/// <summary>
		/// Returns whether or not the given property name is a column in the underlying table.
		/// </summary>
		/// <param name="propName">Name of property</param>
		/// <returns><i>true</i> if <paramref name="propName"/> is a column; <i>false</i> otherwise.</returns>
		public override bool HasColumn(String propName)
		{
			// Ordinal, case-sensitive match on the column array; a null name returns false.
			foreach (var column in columns)
				if (column == propName)
					return true;

			return false;
		}

		/// <summary>
		/// Gets a value indicating whether the specified property is required.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <value><c>true</c> if the property is required; otherwise, <c>false</c>.</value>
		public override bool IsRequired(String propName)
		{
			// These three required names must match the checks in IsComplete on the entity class.
			switch (propName)
			{
				case "AHFS8" :
					return true;
				case "GCN_SEQNO" :
					return true;
				case "IsDelete" :
					return true;
				default :
					return false;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the specified property is hidden.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <value><c>true</c> if the property is hidden; otherwise, <c>false</c>.</value>
		public override bool IsHidden(String propName)
		{
			return false;
		}
		
		/// <summary>
		/// Gets a value indicating whether the specified property is large.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <value><c>true</c> if the property is large; otherwise, <c>false</c>.</value>
		public override bool IsLargeProperty(String propName)
		{
			return false;
		}

		/// <summary>
		/// Gets the maximum size of the specified string property.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>Maximum character length for <paramref name="propName"/>; <i>-1</i> if not a string, or unknown.</returns>
		public override int GetPropertyMaxSize(String propName)
		{
			// Only AHFS6 has a length limit of 6, matching its VARCHAR type; every other property
			// reports -1.
			switch (propName)
			{
				case "AHFS6" :
					return 6;
				default :
					return -1;
			}
		}

		/// <summary>
		/// Gets the scale of the specified property.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>Scale of decimal property (number of digits after the decimal point) <paramref name="propName"/>; <i>-1</i> if not a decimal, or unknown.</returns>
		public override int GetPropertyScale(String propName)
		{
			switch (propName)
			{
				case "AHFS_REL" :
					return 0;
				case "AHFS8" :
					return 0;
				case "GCN_SEQNO" :
					return 0;
				default :
					return -1;
			}
		}

		/// <summary>
		/// Gets the precision of the specified property.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>Precision (total number of digits) of <paramref name="propName"/>; <i>-1</i> if not a decimal, or unknown.</returns>
		public override int GetPropertyPrecision(String propName)
		{
			// Precision with scale 0 bounds whole numbers, e.g. precision 6 for GCN_SEQNO allows
			// at most 999999 and precision 2 for AHFS_REL at most 99.
			switch (propName)
			{
				case "AHFS_REL" :
					return 2;
				case "AHFS8" :
					return 8;
				case "GCN_SEQNO" :
					return 6;
				default :
					return -1;
			}
		}

		/// <summary>
		/// Gets the date-times behavior of the specified property.
		/// </summary>
		/// <param name="propName">Property being interrogated</param>
		/// <returns>DateTimeBehavior of <paramref name="propName"/>; None, if not a DateTime.</returns>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			switch (propName)
			{
				default :
					return DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// Gets the database type name for the given property.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>String containing the database type name of the property.</returns>
		public override String GetPropertyTypeName(String propName)
		{
			switch (propName)
			{
				case "AHFS_REL":
					return "DECIMAL";
				case "AHFS6":
					return "VARCHAR";
				case "AHFS8":
					return "DECIMAL";
				case "GCN_SEQNO":
					return "DECIMAL";
				case "IsDelete":
					return "BIT";
				default :
					// Unknown names throw here, whereas GetPropertyType falls back to the base
					// class; a new column must be added to both switches.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Gets the .NET System.Type for the given property.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>Type of <paramref name="propName"/>.</returns>
		public override Type GetPropertyType(String propName)
		{
			switch (propName)
			{
				case "AHFS_REL" :
					return typeof(decimal);
				case "AHFS6" :
					return typeof(string);
				case "AHFS8" :
					return typeof(decimal);
				case "GCN_SEQNO" :
					return typeof(decimal);
				case "IsDelete" :
					return typeof(bool);
				default :
					return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Gets the relation mapping info for a property.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>Type of <paramref name="propName"/>.</returns>
		public override RelationInfo GetPropertyRelationInfo (String propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// Gets the xml root element name for the given property.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					// No property has an XML root name, so every call throws, including for valid
					// column names.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
	#endregion

	#region EntityObject class
	/// <summary>
	/// Represents the infrastructure object for <see cref="NDD_ViewFindAHFSClass_GCNSEQNO"/>.  This object should never be instantiated directly.
	/// </summary>
	/// <remarks>
	/// <para>
	/// <p><u><i>NDD_ViewFindAHFSClass_GCNSEQNOBase Class Description</i></u></p><p>This object inherits from the <see 
	/// cref="EntityObject"/> base.</p>
	/// </para>
	/// </remarks>
	[ExcludeFromCodeCoverage]
	// columns: AHFS_REL, AHFS6, AHFS8, GCN_SEQNO, IsDelete
	// attributes: AHFS_REL, AHFS6, AHFS8, GCN_SEQNO, IsDelete
	public class NDD_ViewFindAHFSClass_GCNSEQNOBase : EntityObject<NDD_ViewFindAHFSClass_GCNSEQNO>
	{

		//---------------- Constructor  ------------------
		/// <summary>
		/// Default generated constructor.
		/// </summary>
		/// <param name="aRow">DataRow containing the underlying data.</param>
		/// <param name="aContext">The EntityObjectSpace in which this object is instantiated.</param>
		public NDD_ViewFindAHFSClass_GCNSEQNOBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		 	#pragma warning disable 168
		 	// Reading IsCreated forces the row to load while the object is constructed; the value
		 	// itself is discarded, so the unused-variable warning is turned off.
		 	bool init = IsCreated;     // force load
		 	#pragma warning restore 168
		}
		
		
		//---------------- Public: Properties ------------------

		/// <summary>
				/// Gets the AHFS_REL.
		/// </summary> 
		public virtual decimal AHFS_REL
		{
			// A database null in AHFS_REL is not reported as null here; use AHFS_RELNull or
			// IsDBNullValue to tell null apart from a value.
			get	{ return GetRowValue<decimal>("AHFS_REL", false);}
		}
		/// <summary>
		/// Gets the AHFS_REL, or null if it is not set.
		/// </summary>
		public virtual Nullable<decimal> AHFS_RELNull
		{
			// The DBNull check and the read run together under the context read lock, so the row
			// cannot change between them.
			get { return EntityObjectLockExtension.PerformUsingReadLock<Nullable<decimal>>(Context.EntityObjectLock, emap.TableName, delegate() { object v = this.Row["AHFS_REL"]; if(v == System.DBNull.Value){ return null; } return AHFS_REL; } ); }
		}

		/// <summary>
				/// Gets the AHFS6.
		/// </summary> 
		public virtual string AHFS6
		{
			get	{ return GetRowValue<string>("AHFS6", false);}
		}

		/// <summary>
				/// Gets the AHFS8.
		/// </summary> 
		public virtual decimal AHFS8
		{
			get	{ return GetRowValue<decimal>("AHFS8", true);}
		}

		/// <summary>
				/// Gets the GCN_SEQNO.
		/// </summary> 
		public virtual decimal GCN_SEQNO
		{
			get	{ return GetRowValue<decimal>("GCN_SEQNO", true);}
		}

		/// <summary>
				/// Gets the IsDelete.
		/// </summary> 
		public virtual bool IsDelete
		{
			get	{ return GetRowValue<bool>("IsDelete", true);}
		}
		
		/// <summary>
		/// Determines if specified column has database NULL value.
		/// </summary>
		/// <param name="propName">Property name to check for NULL value.</param>
		/// <value><i>true</i> if the value is NULL; <i>false</i> if value 
		/// exists.</value>
		public override bool IsDBNullValue(string propName)
		{
			// Names that are not columns return false rather than throwing, so a misspelt name
			// looks like a value that is present.
			return EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, delegate() { switch(propName) {				
				case "AHFS_REL" : 
						return (Row["AHFS_REL"] == System.DBNull.Value);
				case "AHFS6" : 
						return (Row["AHFS6"] == System.DBNull.Value);
				case "AHFS8" : 
						return (Row["AHFS8"] == System.DBNull.Value);
				case "GCN_SEQNO" : 
						return (Row["GCN_SEQNO"] == System.DBNull.Value);
				case "IsDelete" : 
						return (Row["IsDelete"] == System.DBNull.Value);
				default:
					return false;
				}
			});
		}
		

		/// <summary>
		/// Determines if all required properties have values.
		/// </summary>
		/// <value><i>true</i> if all required values exist; false if a required value is missing.</value>
		public override bool IsComplete
		{
			get {
					// The check reads the row without taking the read lock that IsDBNullValue
					// uses; the trailing true only closes off the expression.
					return ((Row["AHFS8"] != System.DBNull.Value)
					 && (Row["GCN_SEQNO"] != System.DBNull.Value)
					 && (Row["IsDelete"] != System.DBNull.Value)
					&& true);
			}
		}
		

		/// <summary>
		/// Gets the value for a  property.
		/// </summary>
		/// <param name="propName">Property name to access.</param>
		/// <returns>Value of the property.</returns>
		public override object GetProperty(string propName)
		{
			switch(propName) {				
				case "AHFS_REL" : 
					// Each database null becomes a C# null, so value-type columns come back boxed
					// or null.
					return (Row["AHFS_REL"] == System.DBNull.Value) ? null : (object)AHFS_REL;
				case "AHFS6" : 
					return (Row["AHFS6"] == System.DBNull.Value) ? null : (object)AHFS6;
				case "AHFS8" : 
					return (Row["AHFS8"] == System.DBNull.Value) ? null : (object)AHFS8;
				case "GCN_SEQNO" : 
					return (Row["GCN_SEQNO"] == System.DBNull.Value) ? null : (object)GCN_SEQNO;
				case "IsDelete" : 
					return (Row["IsDelete"] == System.DBNull.Value) ? null : (object)IsDelete;
				default:
					return base.GetProperty(propName);
			}
		}
	}
	#endregion

	#region ObjectFactoryView class
	/// <summary>
	/// Factory to create or find <see cref="NDD_ViewFindAHFSClass_GCNSEQNO"/> objects.
	/// Factory methods that return single objects will always return the same instance of the object if it exists in memory.
	/// </summary>
	/// <remarks>
	/// <para>
	/// <p><u><i>NDD_ViewFindAHFSClass_GCNSEQNOFactory Class Description</i></u></p><p>The factory class supports finding by each unique index on the database table.  
	/// As a convenience, a find by primary key method is included.  Additionally, the <see 
	/// cref="Find(string, object[])"/> method may be used to find any instances of a <see 
	/// cref="NDD_ViewFindAHFSClass_GCNSEQNO"/>.  
	/// </p></para>
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class NDD_ViewFindAHFSClass_GCNSEQNOFactory : ObjectFactoryView<NDD_ViewFindAHFSClass_GCNSEQNO>
	{	//---------------- Public Methods ----------
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="context">The context.</param>
		public NDD_ViewFindAHFSClass_GCNSEQNOFactory(ObjectContext context) : base(context)
		{
			
		}

		/// <summary> 
		/// Forces a reload of the <see cref="NDD_ViewFindAHFSClass_GCNSEQNO"/> into the specified context. 
		/// </summary>
		public NDD_ViewFindAHFSClass_GCNSEQNO ReplaceObject(decimal arg0)
		{
			// The key goes in a one-element array in key-column order; the decimal must match
			// AHFS_REL.
			return ReloadObject(new object[] { arg0 });
		}

		/// <summary> 
		/// Finds the <see cref="NDD_ViewFindAHFSClass_GCNSEQNO"/> with the supplied primary key. 
		/// </summary>
		/// <param name="arg0">NDD_ViewFindAHFSClass_GCNSEQNO.AHFS_REL.</param>
		/// <returns>Returns an instance of <see cref="NDD_ViewFindAHFSClass_GCNSEQNO" />.</returns>
		/// <remarks>This method will return the matching <see cref="NDD_ViewFindAHFSClass_GCNSEQNO"/> if one is found; otherwise <c>null</c>.</remarks>
		public NDD_ViewFindAHFSClass_GCNSEQNO FindObject(decimal arg0)
		{
			return FindObject(new object[] { arg0 });
		}
		/// <summary> 
		/// Builds and executes a database query. 
		/// </summary>
		/// <param name="q">Qualifier to apply to this query.</param>
		public IEntityObjectList<NDD_ViewFindAHFSClass_GCNSEQNO> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary> 
		/// Builds and executes a database query. 
		/// </summary>
		/// <param name="qualifierFormat">Format string of the <see cref="Qualifier"/>.</param>
		/// <param name="parameters">Parameters to insert into the <paramref name="qualifierFormat"/> string.</param>
		public IEntityObjectList<NDD_ViewFindAHFSClass_GCNSEQNO> Find(String qualifierFormat, params object[] parameters) 
		{
			// The parameters are handed to Qualifier.Format as separate values, not joined into
			// the format text by this method.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary> 
		/// Fetches results from database call and loads into entity list. 
		/// </summary>
		/// <remarks>
		/// This method is almost the same as a Find(Qualifier.None) with the exception that 
		/// it passes the parameters to the stored procedure.
		/// </remarks>
		/// <param name="sSPName">Name of the stored procedure.</param>
		/// <param name="args">List of arguments to be passed to the stored procedure.</param>
		public IEntityObjectList<NDD_ViewFindAHFSClass_GCNSEQNO> FetchEntityList (string sSPName, params Object[] args) 
		{
			// The cast assumes the stored procedure returns rows of this entity; other result
			// shapes fail at this cast.
			return (IEntityObjectList<NDD_ViewFindAHFSClass_GCNSEQNO>)FindStoredProcedure (sSPName, args);
		}

		/// <summary> 
		/// This method locates all instances of NDD_ViewFindAHFSClass_GCNSEQNO. 
		/// </summary>
		public IEntityObjectList<NDD_ViewFindAHFSClass_GCNSEQNO> FindAllObjects()
		{
			return (IEntityObjectList<NDD_ViewFindAHFSClass_GCNSEQNO>)base.FindAllObjects();
		}

		/// <summary> 
		/// Replaces the active list of NDD_ViewFindAHFSClass_GCNSEQNO objects with new list.
		/// 
		/// This method is used to convert data from SqlDataReader to EntityObjectList.
		/// </summary>
		/// <param name="sSPName">Name of the stored procrdure.</param>
		/// <param name="args">Stored procedured arguments.</param>
		/// <returns></returns>
		public IEntityObjectList<NDD_ViewFindAHFSClass_GCNSEQNO> ReplaceEntityList(string sSPName, params Object[] args)
		{
			return (IEntityObjectList<NDD_ViewFindAHFSClass_GCNSEQNO>)Context.ReplaceEntityList(sSPName, args);
		}
	}
	#endregion

	#region ObjectRelation class
	/// <summary>
	/// Defines the default relationship between <see cref="NDD_ViewFindAHFSClass_GCNSEQNO"/> and related objects.
	/// </summary>
	/// <remarks>
	/// <para>
	/// <p><u><i>NDD_ViewFindAHFSClass_GCNSEQNORelation Class Description</i></u></p><p>This object forms the basis of the default relationship between <see 
	/// cref="NDD_ViewFindAHFSClass_GCNSEQNO"/> and related objects.  Instances of <see cref="ObjectRelationList"/> can be used to 
	/// get related objects.</p>
	/// </para>
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class NDD_ViewFindAHFSClass_GCNSEQNORelation : ObjectRelationBase<NDD_ViewFindAHFSClass_GCNSEQNO>
	{	//---------------- Constructors ------------------
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="eo">The <see cref="IEntityObject"/> to which the relation belongs.</param>
		/// <param name="aRelation">Relation name.</param>
		public NDD_ViewFindAHFSClass_GCNSEQNORelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public NDD_ViewFindAHFSClass_GCNSEQNORelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

        
        /// <summary>
        /// Gets a list of readonly <see cref="NDD_ViewFindAHFSClass_GCNSEQNO" /> objects.
        /// </summary>
        public IEntityObjectList<NDD_ViewFindAHFSClass_GCNSEQNO> GetReadOnlyList()
        {
            // The double semicolon is an empty statement and has no effect.
            IEntityObjectList<NDD_ViewFindAHFSClass_GCNSEQNO> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_ViewFindAHFSClass_GCNSEQNO>();;
            // The list is filled and then made read-only, so callers cannot add or remove entries.
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        
        /// <summary> 
        /// Gets an IEntityObjectList of <see cref="NDD_ViewFindAHFSClass_GCNSEQNO" /> sorted by a property.
        /// </summary>
        /// <param name="propName">Property to sort by.</param>
        /// <param name="dir">Sort direction.</param>
        public IEntityObjectList<NDD_ViewFindAHFSClass_GCNSEQNO> GetSortedList(String propName, SortDirection dir)
        {
            IEntityObjectList<NDD_ViewFindAHFSClass_GCNSEQNO> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_ViewFindAHFSClass_GCNSEQNO>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        /// <summary> 
        /// Gets an IEntityObjectList of <see cref="NDD_ViewFindAHFSClass_GCNSEQNO" /> sorted by a list of properties.
        /// </summary>
        /// <param name="propertyNames">List of properties to sort.</param>
        /// <param name="dir">Sort direction.</param>
        public IEntityObjectList<NDD_ViewFindAHFSClass_GCNSEQNO> GetSortedList(String[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<NDD_ViewFindAHFSClass_GCNSEQNO> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_ViewFindAHFSClass_GCNSEQNO>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        /// <summary> 
        /// Gets an IEntityObjectList of <see cref="NDD_ViewFindAHFSClass_GCNSEQNO" /> sorted by a property.
        /// </summary>
        /// <param name="comparer">Comparer to use to sort the IEntityObjectList.</param>
        public IEntityObjectList<NDD_ViewFindAHFSClass_GCNSEQNO> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<NDD_ViewFindAHFSClass_GCNSEQNO> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_ViewFindAHFSClass_GCNSEQNO>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        
        /// <summary> 
        /// Runs a Find query against related <see cref="NDD_ViewFindAHFSClass_GCNSEQNO"/> objects.
        /// </summary>
        /// <param name="qualifierFormat">Format string of the <see cref="Qualifier"/>.</param>
        /// <param name="parameters">Parameters to insert into the <paramref name="qualifierFormat"/> string.</param>
        public IEntityObjectList<NDD_ViewFindAHFSClass_GCNSEQNO> Find(String qualifierFormat, params object[] parameters) 
        {
            return (IEntityObjectList<NDD_ViewFindAHFSClass_GCNSEQNO>)base.Find(qualifierFormat, parameters);
        }
    }
	#endregion
}
