/*
 * Exposes a GenericDiagnosis data row as read-only typed properties, each pulling its column from
 * Row through GetRowValue. IsDBNullValue and LexicalCodeNull perform their DBNull checks under the
 * context's read lock, keyed by the map's table name. GetProperty serves name-based access: it
 * turns DBNull into null for the value columns and hands unknown names to the base class. No
 * setters are defined here.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.XPath;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using Newtonsoft.Json;

namespace cyviRix.Prm.BusinessObject
{
        [ExcludeFromCodeCoverage]
        public class GenericDiagnosisBase : EntityObject<GenericDiagnosis>
	{
                public GenericDiagnosisBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
               {
                        var isCreated = IsCreated;
#region Constructor
#endregion
                }
                #region PK
                public virtual System.Guid GenericDiagnosisUid
                {
                        get { return GetRowValue<System.Guid>("GenericDiagnosisUid", false); }
                }

                #endregion
                #region Data Fields

                public virtual string Code09
                {
                        get { return GetRowValue<string>("Code09", false); }
                }
                public virtual string Code10
                {
                        get { return GetRowValue<string>("Code10", false); }
                }
                public virtual string CodeDescription
                {
                        get { return GetRowValue<string>("CodeDescription", false); }
                }
                /// <summary>
                /// Reads the column as a non-nullable long. A caller that must tell a missing code
                /// apart from a real one should use LexicalCodeNull or IsDBNullValue instead.
                /// </summary>
                public virtual long LexicalCode
                {
                        get { return GetRowValue<long>("LexicalCode", false); }
                }
                public virtual long? LexicalCodeNull
                {
                        get
                        {
                                object v;
                                // Both the DBNull test and the typed read run inside one read-lock
                                // call. For example, a row holding DBNull gives null, and a row
                                // holding 42 gives 42. The variable v only captures the raw cell
                                // inside the expression.
                                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => (v = Row["LexicalCode"]) == DBNull.Value ? (long?)null : LexicalCode);
                        }
                }
                #endregion

                #region Extra Property Definitions

                /// <summary>
                /// Compares the name against each column in turn. Any name that is not a column,
                /// including null, gives false rather than throwing.
                /// </summary>
                public override bool IsDBNullValue( string propName )
                {
                        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                                propName == "GenericDiagnosisUid" ? Row["GenericDiagnosisUid"] == DBNull.Value :
                                propName == "Code09" ? Row["Code09"] == DBNull.Value :
                                propName == "Code10" ? Row["Code10"] == DBNull.Value :
                                propName == "CodeDescription" ? Row["CodeDescription"] == DBNull.Value :
                                propName == "LexicalCode" ? Row["LexicalCode"] == DBNull.Value :
                                false
						);
					}

				/// <summary>
				/// Tests only the key column; the value columns may still hold DBNull.
				/// </summary>
				public override bool IsComplete
				{
				 get
				 {
                        return Row["GenericDiagnosisUid"] != DBNull.Value;
				 }
				}
                #endregion

                #region Property Fetch

				public override object GetProperty( string propName )
				{
				switch( propName )
				{
				
                    case "GenericDiagnosisUid":
                        return GenericDiagnosisUid;
				
                    case "Code09":
                        return Row["Code09"] == DBNull.Value ? null : Code09;
				
                    case "Code10":
                        return Row["Code10"] == DBNull.Value ? null : Code10;
				
                    case "CodeDescription":
                        return Row["CodeDescription"] == DBNull.Value ? null : CodeDescription;
				
                    case "LexicalCode":
                        // The cast to object lets the conditional mix null with a long, so a
                        // present code comes back boxed.
                        return Row["LexicalCode"] == DBNull.Value ? null : (object)LexicalCode;
				}
						// Names that are not columns of this entity are resolved by the base
						// class.
						return base.GetProperty( propName );
				}



                #endregion

        }
}
