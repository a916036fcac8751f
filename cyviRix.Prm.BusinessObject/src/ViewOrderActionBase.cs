/*
 * Gives read-only, typed access to one row of the ViewOrderAction view, holding the row and
 * context it was built from and reading each column through GetRowValue. When an object is newly
 * created and its row has no Uid, the constructor fills in a fresh Guid, which matches the Guid
 * key initializer the map supplies. IsDBNullValue, IsComplete and GetProperty let generic
 * data-access code ask about a column by name; unknown names count as not null, and GetProperty
 * passes them to the base class. OrderActionTable is exposed both as a plain enum and as a
 * nullable one that checks the raw row first.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage]
	public partial class ViewOrderActionBase : EntityObject<ViewOrderAction>
	{
		/// <summary>
		/// Constructs a ViewOrderAction, not to be used directly, use factory to create new objects
		/// </summary>
		public ViewOrderActionBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
			// If this object was created new make sure the Id is initialized
			if( this.IsCreated )
				if (Row["Uid"] == DBNull.Value) Row["Uid"] = Guid.NewGuid();
		}

		/// <summary>
		///  Unique identifier for this entity
		/// </summary>
		public virtual System.Guid Uid
		{
			// None of the properties declared here has a setter; each one only reads the row.
			get
			{
				// This is the column the constructor fills for newly created rows, and it is the
				// only key column in the map.
				return GetRowValue<System.Guid>("Uid", false );
			}
		}

        public virtual OrderActionTables OrderActionTable
        {
            get
            {
                // The enum is declared over short to match the SMALLINT column, so a stored 2
                // corresponds to HL7PartnerMessage.
                return this.GetRowValue<OrderActionTables>("OrderActionTable", false);
            }
        }

        /// <summary>
        /// Use this instead of OrderActionTable when the column may be empty, because a DBNull row
        /// value yields null here rather than going through the typed getter.
        /// </summary>
        public virtual OrderActionTables? OrderActionTableNull
        {
            get
            {
                // The DBNull test and the typed read run inside a single read-lock call keyed by
                // this entity's table name.
                return this.Context.EntityObjectLock.PerformUsingReadLock<OrderActionTables?>(this.emap.TableName, () =>
                {
                    object val = Row["OrderActionTable"];
                    if (val == DBNull.Value)
                        return null;
                    else
                        return (OrderActionTables)OrderActionTable;
                });
            }
        }

        public virtual string OrderActionTableName
        {
            get
            {
                return this.GetRowValue<string>("OrderActionTableName", false);
            }
        }

        public virtual string ExternalID
        {
            get
            {
                return this.GetRowValue<string>("ExternalID", false);
            }
        }

        public virtual string Name
        {
            get
            {
                return this.GetRowValue<string>("Name", false);
            }
        }

        public virtual string HL7MessageType
        {
            get
            {
                return this.GetRowValue<string>("HL7MessageType", false);
            }
        }

        public virtual string HL7MessageEvent
        {
            get
            {
                return this.GetRowValue<string>("HL7MessageEvent", false);
            }
        }

        public virtual bool Inactive
        {
            get
            {
                // Inactive and UserDefined are the two non-key columns that IsComplete requires.
                return this.GetRowValue<bool>("Inactive", true);
            }
        }

        public virtual short UserDefined
        {
            get
            {
                // The map gives this column the database type TINYINT, but it is read here as
                // short.
                return this.GetRowValue<short>("UserDefined", true);
            }
        }

        public virtual string Notes
        {
            get
            {
                return this.GetRowValue<string>("Notes", false);
            }
        }

        public virtual string OrderActionTemplateXml
        {
            get
            {
                return this.GetRowValue<string>("OrderActionTemplateXml", false);
            }
        }


        #region Property access for data access

		/// <summary>
		/// Reports by property name whether the raw row holds DBNull, using the same table-keyed
		/// read lock as OrderActionTableNull.
		/// </summary>
		public override System.Boolean IsDBNullValue(String propName)
		{
            return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
			{ 
				switch ( propName )
				{
					case "Uid": return Row["Uid"] == DBNull.Value;
					case "OrderActionTable": return Row["OrderActionTable"] == DBNull.Value;
					case "OrderActionTableName": return Row["OrderActionTableName"] == DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == DBNull.Value;
					case "Name": return Row["Name"] == DBNull.Value;
					case "HL7MessageType": return Row["HL7MessageType"] == DBNull.Value;
					case "HL7MessageEvent": return Row["HL7MessageEvent"] == DBNull.Value;
					case "Inactive": return Row["Inactive"] == DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == DBNull.Value;
					case "Notes": return Row["Notes"] == DBNull.Value;
					case "OrderActionTemplateXml": return Row["OrderActionTemplateXml"] == DBNull.Value;
					// A name that is not listed, including a misspelt one, reports false, meaning
					// not null, rather than failing.
					default : return false;
				}
			});
		}

		/// <summary>
		/// Returns true if all required properties of this entity have values in the database
		/// </summary>
		public override bool IsComplete
		{
			// Checks only the three columns the map marks as required (Uid, Inactive and
			// UserDefined), so the other eight may be DBNull and the entity still counts as
			// complete.
			get
			{
				if(Row["Uid"] == DBNull.Value)
					return false;
				if(Row["Inactive"] == DBNull.Value)
					return false;
				if(Row["UserDefined"] == DBNull.Value)
					return false;

				return true;
			}
		}

        /// <summary>
        /// Returns a boxed value for a property name and turns DBNull into a null reference for
        /// every column except Uid, so callers do not see DBNull.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // Uid is read straight through its getter, with no DBNull test.
                case "Uid": return this.Uid;
                case "OrderActionTable": if (Row["OrderActionTable"] == DBNull.Value) return null; else return this.OrderActionTable;
                case "OrderActionTableName": if (Row["OrderActionTableName"] == DBNull.Value) return null; else return this.OrderActionTableName;
                case "ExternalID": if (Row["ExternalID"] == DBNull.Value) return null; else return this.ExternalID;
                case "Name": if (Row["Name"] == DBNull.Value) return null; else return this.Name;
                case "HL7MessageType": if (Row["HL7MessageType"] == DBNull.Value) return null; else return this.HL7MessageType;
                case "HL7MessageEvent": if (Row["HL7MessageEvent"] == DBNull.Value) return null; else return this.HL7MessageEvent;
                case "Inactive": if (Row["Inactive"] == DBNull.Value) return null; else return this.Inactive;
                case "UserDefined": if (Row["UserDefined"] == DBNull.Value) return null; else return this.UserDefined;
                case "Notes": if (Row["Notes"] == DBNull.Value) return null; else return this.Notes;
                case "OrderActionTemplateXml": if (Row["OrderActionTemplateXml"] == DBNull.Value) return null; else return this.OrderActionTemplateXml;
                // Names that are not listed fall through to the base class implementation.
                default: return base.GetProperty(propName);
            }
        }


        #endregion



        /// <summary>
        /// The explicit short backing matches the SMALLINT OrderActionTable column, and the members
        /// take the values 0 to 3 in declaration order.
        /// </summary>
        public enum OrderActionTables : short
        {
            ListMessageType,    // 0
            ListFaxServer,      // 1
            HL7PartnerMessage,  // 2
            ListProductParameter  // 3
        }

        #region Audit field update
        #endregion

    }
}
