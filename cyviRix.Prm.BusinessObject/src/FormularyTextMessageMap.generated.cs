/*
 * Describes the FormularyTextMessage table to the entity framework: its table name, eight columns,
 * a single Guid primary key, one unique index, and each column's database type, .NET type, size
 * and required flag. Every answer is fixed: there are no relations, views, custom commands, large
 * or hidden properties. The static arrays at the bottom back the list properties and HasColumn,
 * while the switch-based methods repeat the same eight names. WriteBasicSchema builds an in-memory
 * DataTable that matches these answers. Adding or renaming a column therefore means editing the
 * arrays, WriteBasicSchema and every switch together.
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
        [ExcludeFromCodeCoverage]
        public class FormularyTextMessageMap : EntityMap
		{
                /// <summary>
                /// Copies any sequence of entity objects into a new typed list. A null sequence
                /// gives an empty list rather than null.
                /// </summary>
                public override IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<IEntityObject> list )
				{
                        var result = new EntityObjectList<FormularyTextMessage>();
                        if ( list != null ) result.AddRange( list );
                        return result;
					}

				public override System.Type ObjectType
				{
                        get { return typeof( FormularyTextMessage ); }
					}

				public override System.Type ObjectTypeList
				{
                        get { return typeof( EntityObjectList<FormularyTextMessage> ); }
					}

				public override string TableName
				{
                        get { return "FormularyTextMessage"; }
					}

				/// <summary>
				/// Returns the shared static array itself, not a copy, so a caller that changes an
				/// element changes it for every later caller; the same holds for Columns,
				/// Attributes, Relations and LargeProperties.
				/// </summary>
				public override string[] PrimaryKeyColumns
				{
                        get { return pkcolumns; }
					}

				public override string[] Columns
				{
                        get { return columns; }
					}

				/// <summary>
				/// Holds the same eight names in the same order as Columns, but in a separate
				/// array, so the two must be kept in step by hand.
				/// </summary>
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

				/// <summary>
				/// Returns null because classMaps is initialised to null, and ClassMapColumn below
				/// is null too.
				/// </summary>
				public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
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

				public override string DatabaseSuffix
				{
                        get { return ""; }
					}

				public override string ClassMapColumn
				{
                        get { return null; }
					}

				#region UniqueIndex

				public override string[] UniqueIndexes
				{
                        get { return uniqueindexes; }
					}
				#region IX_Team

				/// <summary>
				/// Only the exact, case-sensitive name "IX_Team" is recognised; any other name,
				/// including null, returns null. Each call allocates a new array, so callers may
				/// modify the result freely.
				/// </summary>
				public override string[] GetUniqueIndexColumns( string uniqueIndex )
				{
                        if (uniqueIndex=="IX_Team")
                                return new string[] {"FormularyCoverageOrgUid", "TextMessageShort", "TextMessageLong", "TextMessageType"};

	                return null;
	              }
				#endregion

				#endregion

				public override System.Collections.Specialized.StringDictionary ExtendedProperties
				{
                        get { return extendedProperties; }
					}

				/// <summary>
				/// Returns a new, empty table on each call, consistent with the empty relations
				/// array and with GetPropertyRelationInfo returning null.
				/// </summary>
				protected override IDictionary GetRelationInfos()
				{
                        IDictionary relInfos = new Hashtable(0);
                        return relInfos;
					}
				
                public override IPkInitializer GetPkInitializer()
				{
                        return new NewGuidPkInitializer();
					}

				/// <summary>
				/// Adds the columns in the same order as the columns array, then sets the Uid
				/// column as the table's primary key.
				/// </summary>
				protected override void WriteBasicSchema( DataTable table )
				{
                        DataColumn c;
                        // The variable c is reused for each added column, so every Unique or
                        // AllowDBNull line applies to the column added just above it. Moving a
                        // line changes which column it affects. The three columns marked
                        // AllowDBNull are exactly the three that IsRequired reports as not
                        // required.
                        c = table.Columns.Add("FormularyTextMessageUid", typeof(System.Guid));
                        c.Unique = true;
                        c = table.Columns.Add("FormularyCoverageOrgUid", typeof(System.Guid));
                        c = table.Columns.Add("TextMessageShort", typeof(string));
                        c = table.Columns.Add("TextMessageLong", typeof(string));
                        c.AllowDBNull = true;
                        c = table.Columns.Add("TextMessageType", typeof(string));
                        c.AllowDBNull = true;
                        c = table.Columns.Add("ImportedVersion", typeof(long));
                        c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
                        c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
                        c.AllowDBNull = true;
                        // In ADO.NET, assigning PrimaryKey also makes the key column unique and
                        // disallows nulls in it.
                        table.PrimaryKey = new DataColumn[] {table.Columns["FormularyTextMessageUid"]};
					}

				#region Basic Property Information

				/// <summary>
				/// Runs a linear, ordinal, case-sensitive scan over the eight column names. A null
				/// or differently cased name returns false.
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
				/// Five of the eight columns are required. TextMessageLong, TextMessageType and
				/// LastModifiedByUid fall through, as does any unknown name, which also returns
				/// false instead of throwing.
				/// </summary>
				public override bool IsRequired( string propName )
				{
                        switch (propName)
                        {
                                case "FormularyTextMessageUid":
                                    return true;
                                case "FormularyCoverageOrgUid":
                                    return true;
                                case "TextMessageShort":
                                    return true;
                                case "ImportedVersion":
                                    return true;
                                case "LastModifiedDate":
                                    return true;
                        }
                        return false;
				}

				/// <summary>
				/// The switch has no cases, so every name returns false; IsLargeProperty below
				/// behaves the same way.
				/// </summary>
				public override bool IsHidden( string propName )
				{
                        switch( propName )
                        {
                        }
                        return false;
					}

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
				/// Gives lengths only for the three VARCHAR columns, matching GetPropertyTypeName.
				/// For example, "TextMessageType" returns 2. Every other name, known or not,
				/// returns -1.
				/// </summary>
				public override int GetPropertyMaxSize( string propName )
				{
						switch(propName)
						{
                                case "TextMessageShort":
                                        return 100;
                                case "TextMessageLong":
                                        return 200;
                                case "TextMessageType":
                                        return 2;
						}
						return -1;
				}

				/// <summary>
				/// There are no cases, so every name returns -1; GetPropertyPrecision behaves the
				/// same way.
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
				/// Both the LastModifiedDate case and the fallback return None, so every name gets
				/// None.
				/// </summary>
				public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
				{
						switch( propName )
						{
								case "LastModifiedDate":
										return DateTimeBehavior.None;
						}
						return DateTimeBehavior.None;
				}

				/// <summary>
				/// Unlike IsRequired and GetPropertyType, an unknown name throws
				/// ApplicationException here, so callers must pass one of the eight column names.
				/// Each result pairs with GetPropertyType; for example, "ImportedVersion" gives
				/// "BIGINT" here and long there.
				/// </summary>
				public override string GetPropertyTypeName(string propName)
				{
				switch( propName )
				{
                        case "FormularyTextMessageUid":
                                return "UNIQUEIDENTIFIER";
                        case "FormularyCoverageOrgUid":
                                return "UNIQUEIDENTIFIER";
                        case "TextMessageShort":
                                return "VARCHAR";
                        case "TextMessageLong":
                                return "VARCHAR";
                        case "TextMessageType":
                                return "VARCHAR";
                        case "ImportedVersion":
                                return "BIGINT";
                        case "LastModifiedDate":
                                return "DATETIME";
                        case "LastModifiedByUid":
                                return "UNIQUEIDENTIFIER";
                    default:
                            throw new System.ApplicationException("Unable to find property " + propName);
				}
				}

				/// <summary>
				/// Unknown names are passed to the base implementation instead of throwing.
				/// </summary>
				public override System.Type GetPropertyType(string propName)
				{
                        switch ( propName )
                        {
                                case "FormularyTextMessageUid":
                                        return typeof(System.Guid);
                                case "FormularyCoverageOrgUid":
                                        return typeof(System.Guid);
                                case "TextMessageShort":
                                        return typeof(string);
                                case "TextMessageLong":
                                        return typeof(string);
                                case "TextMessageType":
                                        return typeof(string);
                                case "ImportedVersion":
                                        return typeof(long);
                                case "LastModifiedDate":
                                        return typeof(DateTime);
                                case "LastModifiedByUid":
                                        return typeof(System.Guid);
                        }
                        return base.GetPropertyType( propName );
					}

				#endregion

				#region Relationship

				/// <summary>
				/// With no relations defined, every name returns null.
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
				/// Every path throws, including each known column, so no property has an XML root
				/// name and callers must not rely on this method.
				/// </summary>
				public override string GetXmlPropertyRootName( string propName )
				{
				switch( propName )
				{
                                case "FormularyTextMessageUid":
                                        throw new ApplicationException("Unable to find property " + propName);
                                case "FormularyCoverageOrgUid":
                                        throw new ApplicationException("Unable to find property " + propName);
                                case "TextMessageShort":
                                        throw new ApplicationException("Unable to find property " + propName);
                                case "TextMessageLong":
                                        throw new ApplicationException("Unable to find property " + propName);
                                case "TextMessageType":
                                        throw new ApplicationException("Unable to find property " + propName);
                                case "ImportedVersion":
                                        throw new ApplicationException("Unable to find property " + propName);
                                case "LastModifiedDate":
                                        throw new ApplicationException("Unable to find property " + propName);
                                case "LastModifiedByUid":
                                        throw new ApplicationException("Unable to find property " + propName);
				}
				throw new ApplicationException("Unable to find property " + propName);
				}
				#endregion

				#endregion
				#region Table/Column/Other Constants

				private readonly static string[] pkcolumns = new string[] {"FormularyTextMessageUid"};
				/// <summary>
				/// This order matches the order of the Add calls in WriteBasicSchema.
				/// </summary>
				private readonly static string[] columns = new string[] {"FormularyTextMessageUid", "FormularyCoverageOrgUid", "TextMessageShort", "TextMessageLong", "TextMessageType", "ImportedVersion", "LastModifiedDate", "LastModifiedByUid"};
				private readonly static string[] attributes = new string[] {"FormularyTextMessageUid", "FormularyCoverageOrgUid", "TextMessageShort", "TextMessageLong", "TextMessageType", "ImportedVersion", "LastModifiedDate", "LastModifiedByUid"};
				private readonly static string[] relations = new string[] { };
				/// <summary>
				/// Must stay in step with the single name that GetUniqueIndexColumns recognises.
				/// </summary>
				private readonly static string[] uniqueindexes = new string[] {"IX_Team"};
				private readonly static string[] largeProperties = new string[] { };
				/// <summary>
				/// The readonly modifier fixes only the reference; the shared dictionary starts
				/// empty, and anything added to it is seen by every caller.
				/// </summary>
				private readonly static StringDictionary extendedProperties = new StringDictionary();
				private readonly static System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
				#endregion
		}
}
