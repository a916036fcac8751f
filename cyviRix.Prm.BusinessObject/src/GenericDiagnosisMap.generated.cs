/*
 * Describes to the Neo entity framework how GenericDiagnosis rows are shaped: which entity and
 * list types to create, the source name, the key and column lists, and the DataTable schema. The
 * property getters return the static arrays declared at the end, so every caller shares the same
 * array instances. Per-column questions such as required, CLR type, size and SQL type name are
 * answered by switch statements on the exact column name. Those names must match the columns array
 * and the columns that WriteBasicSchema adds. Unknown names are handled differently by each
 * method: most return a default, GetPropertyType defers to the base class, and GetPropertyTypeName
 * and GetXmlPropertyRootName throw.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
        /// <summary>
        /// Maps GenericDiagnosis as a view (IsView is true), with no unique indexes and no
        /// relations.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class GenericDiagnosisMap : EntityMap
		{
                /// <summary>
                /// A null input yields an empty typed list instead of null, so callers can always
                /// enumerate the result; otherwise the items are added in the order the sequence
                /// gives them.
                /// </summary>
                public override IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<IEntityObject> list )
				{
                        var result = new EntityObjectList<GenericDiagnosis>();
                        if ( list != null ) result.AddRange( list );
                        return result;
					}

				public override System.Type ObjectType
				{
                        get { return typeof( GenericDiagnosis ); }
					}

				public override System.Type ObjectTypeList
				{
                        get { return typeof( EntityObjectList<GenericDiagnosis> ); }
					}

				public override string TableName
				{
                        get { return "GenericDiagnosis"; }
					}

				public override string[] PrimaryKeyColumns
				{
                        // The static array itself is returned, not a copy, so writing into it
                        // would change the key list seen by every later user of this map.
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

				public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
				{
                        get { return classMaps; }
					}

				public override bool IsView
				{
                        get { return true; }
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
                        get { return ""; }
					}

				public override string ClassMapColumn
				{
                        // Null here matches the null classMaps field below, so no column is named
                        // for choosing among class maps.
                        get { return null; }
					}

				#region UniqueIndex

				public override string[] UniqueIndexes
				{
                        get { return uniqueindexes; }
					}

				/// <summary>
				/// No unique indexes exist, so every name returns null.
				/// </summary>
				public override string[] GetUniqueIndexColumns( string uniqueIndex )
				{
                        return null;
	              }
				#endregion

				public override System.Collections.Specialized.StringDictionary ExtendedProperties
				{
                        get { return extendedProperties; }
					}

				protected override IDictionary GetRelationInfos()
				{
                        // A new empty Hashtable is built on each call, matching the empty
                        // relations array, so a caller that adds to it does not affect later
                        // calls.
                        IDictionary relInfos = new Hashtable(0);
                        return relInfos;
					}
				
                /// <summary>
                /// A key initializer is still supplied even though the map is a view.
                /// </summary>
                public override IPkInitializer GetPkInitializer()
				{
                        // Each call returns a new initializer object rather than a shared one.
                        return new NewGuidPkInitializer();
					}

				/// <summary>
				/// Every column except the key allows DBNull, which matches IsRequired reporting
				/// only GenericDiagnosisUid as required.
				/// </summary>
				protected override void WriteBasicSchema( DataTable table )
				{
                        DataColumn c;
                        // Setting PrimaryKey at the end of this method also makes this column
                        // unique and non-nullable in ADO.NET, so the explicit Unique flag repeats
                        // what the key enforces.
                        c = table.Columns.Add("GenericDiagnosisUid", typeof(System.Guid));
                        c.Unique = true;
                        // Each non-key column is added and then marked AllowDBNull through c, so
                        // the flag must come directly after the Add of the column it belongs to.
                        c = table.Columns.Add("Code09", typeof(string));
                        c.AllowDBNull = true;
                        c = table.Columns.Add("Code10", typeof(string));
                        c.AllowDBNull = true;
                        c = table.Columns.Add("CodeDescription", typeof(string));
                        c.AllowDBNull = true;
                        // Because LexicalCode allows DBNull, a row with no value holds DBNull
                        // rather than 0.
                        c = table.Columns.Add("LexicalCode", typeof(long));
                        c.AllowDBNull = true;
                        table.PrimaryKey = new DataColumn[] {table.Columns["GenericDiagnosisUid"]};
					}

				#region Basic Property Information

				/// <summary>
				/// Linear scan over the five names in columns using ordinal, case-sensitive
				/// comparison: "code09" returns false, and a null name matches nothing and returns
				/// false.
				/// </summary>
				public override bool HasColumn( string propName )
				{
                        foreach (var c in columns)
                        {
                                if(c == propName)
                                        return true;
                        }

                        return false;
					}
				#region IsRequired, IsHidden & IsLargeProperty

				/// <summary>
				/// Only the exact name GenericDiagnosisUid is required; every other name, including
				/// unknown names and null, returns false.
				/// </summary>
				public override bool IsRequired( string propName )
				{
                        switch (propName)
                        {
                                case "GenericDiagnosisUid":
                                    return true;
                        }
                        return false;
				}

				/// <summary>
				/// The switch has no cases, so every name reports false.
				/// </summary>
				public override bool IsHidden( string propName )
				{
                        switch( propName )
                        {
                        }
                        return false;
					}

				/// <summary>
				/// No column is large, which agrees with the empty largeProperties array.
				/// </summary>
				public override bool IsLargeProperty( string propName )
				{
                        switch ( propName )
                        {
                        }
                        return false;
					}

				#endregion
				#region Propery Type specific information

				/// <summary>
				/// Both code columns are limited to 10 characters and the description to 512; any
				/// other name returns -1.
				/// </summary>
				public override int GetPropertyMaxSize( string propName )
				{
						// LexicalCode, a BIGINT, and the Guid key also fall through to -1, because
						// sizes are given only for the VARCHAR columns; a Code10 value of 11
						// characters exceeds its limit of 10.
						switch(propName)
						{
                                case "Code09":
                                        return 10;
                                case "Code10":
                                        return 10;
                                case "CodeDescription":
                                        return 512;
						}
						return -1;
				}

				/// <summary>
				/// No column has a scale or precision, so both this method and the next return -1
				/// for every name, LexicalCode included.
				/// </summary>
				public override int GetPropertyScale(string propName)
				{
						switch( propName )
						{
						}
						return -1;
				}

				public override int GetPropertyPrecision(string propName)
				{
						switch( propName )
						{
						}
						return -1;
				}

				/// <summary>
				/// No column here holds a date, so every name gets DateTimeBehavior.None.
				/// </summary>
				public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
				{
						switch( propName )
						{
						}
						return DateTimeBehavior.None;
				}

				/// <summary>
				/// An unknown name throws here, while GetPropertyType defers it to the base class.
				/// </summary>
				public override string GetPropertyTypeName(string propName)
				{
				// Each SQL type name pairs with the CLR type in GetPropertyType and
				// WriteBasicSchema: UNIQUEIDENTIFIER with Guid, VARCHAR with string, BIGINT with
				// long.
				switch( propName )
				{
                        case "GenericDiagnosisUid":
                                return "UNIQUEIDENTIFIER";
                        case "Code09":
                                return "VARCHAR";
                        case "Code10":
                                return "VARCHAR";
                        case "CodeDescription":
                                return "VARCHAR";
                        case "LexicalCode":
                                return "BIGINT";
                    default:
                            throw new System.ApplicationException("Unable to find property " + propName);
				}
				}

				public override System.Type GetPropertyType(string propName)
				{
                        // These CLR types must match the types passed to table.Columns.Add in
                        // WriteBasicSchema, or rows and metadata would disagree.
                        switch ( propName )
                        {
                                case "GenericDiagnosisUid":
                                        return typeof(System.Guid);
                                case "Code09":
                                        return typeof(string);
                                case "Code10":
                                        return typeof(string);
                                case "CodeDescription":
                                        return typeof(string);
                                case "LexicalCode":
                                        return typeof(long);
                        }
                        // For a name not listed above, the result is whatever the EntityMap base
                        // implementation returns.
                        return base.GetPropertyType( propName );
					}

				#endregion

				#region Relationship

				/// <summary>
				/// Every name returns null, in line with the empty relations array and the empty
				/// table from GetRelationInfos.
				/// </summary>
				public override RelationInfo GetPropertyRelationInfo(string propName)
				{
						switch(propName)
						{
						}

						return null;
				}
				#endregion
				#region XML 

				/// <summary>
				/// No property of this view has an XML root name, so every name throws.
				/// </summary>
				public override string GetXmlPropertyRootName( string propName )
				{
				// A known name and an unknown one both end in the same exception, so the case
				// labels change nothing about the outcome.
				switch( propName )
				{
                                case "GenericDiagnosisUid":
                                        throw new ApplicationException("Unable to find property " + propName);
                                case "Code09":
                                        throw new ApplicationException("Unable to find property " + propName);
                                case "Code10":
                                        throw new ApplicationException("Unable to find property " + propName);
                                case "CodeDescription":
                                        throw new ApplicationException("Unable to find property " + propName);
                                case "LexicalCode":
                                        throw new ApplicationException("Unable to find property " + propName);
				}
				throw new ApplicationException("Unable to find property " + propName);
				}
				#endregion

				#endregion
				#region Table/Column/Other Constants

				private readonly static string[] pkcolumns = new string[] {"GenericDiagnosisUid"};
				/// <summary>
				/// Must stay in step with the switch cases and with WriteBasicSchema; HasColumn
				/// searches this array.
				/// </summary>
				private readonly static string[] columns = new string[] {"GenericDiagnosisUid", "Code09", "Code10", "CodeDescription", "LexicalCode"};
				/// <summary>
				/// Attributes lists the same five names in the same order as columns.
				/// </summary>
				private readonly static string[] attributes = new string[] {"GenericDiagnosisUid", "Code09", "Code10", "CodeDescription", "LexicalCode"};
				private readonly static string[] relations = new string[] { };
				/// <summary>
				/// Empty, so UniqueIndexes returns an empty array while GetUniqueIndexColumns
				/// returns null for any name.
				/// </summary>
				private readonly static string[] uniqueindexes = new string[] { };
				private readonly static string[] largeProperties = new string[] { };
				/// <summary>
				/// One StringDictionary is shared by every use of this map, so an entry added
				/// through ExtendedProperties is seen by all of them.
				/// </summary>
				private readonly static StringDictionary extendedProperties = new StringDictionary();
				/// <summary>
				/// ClassMaps therefore returns null rather than an empty dictionary, and callers
				/// must check for null before using it.
				/// </summary>
				private readonly static System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
				#endregion
		}
}
