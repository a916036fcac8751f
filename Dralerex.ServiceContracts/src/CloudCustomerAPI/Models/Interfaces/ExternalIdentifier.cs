using System;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
	/// <summary>
	/// The IdentifierEntity class is a database to contain the
	/// new source and patient identifiers until such time as
	/// the identity is determined.
	/// </summary>
	public class ExternalIdentifier
    {

		#region Properties

		/// <summary>
		/// States what kind of entity EntityID refers to.
		/// </summary>
		public EntityRole EntityRole { get; set; }

        /// <summary>
        /// Gets or sets the date created.
        /// </summary>
        /// <value>The date created.</value>
        public DateTime DateCreated { get; set; }

        /// <summary>
        /// Gets or sets the entity identifier value.
        /// </summary>
		/// <value>The entity id.</value>
		public String EntityID { get; set; }

		/// <summary>
		/// Gets or sets the external domain identifier value.
		/// </summary>
		/// <value>The external domain id.</value>
		public String DomainID { get; set; }

		/// <summary>
		/// Gets or sets the identifier code.
		/// Identifier code is the actual number is sent by the external party to identify the item.
		/// </summary>
		/// <value>The external id.</value>
		public String Identifier { get; set; }

		/// <summary>
		/// Gets or sets the database identifier value.
		/// </summary>
		/// <value>The database id.</value>
		public String DatabaseID { get; set; }
	    #endregion
    }
}
