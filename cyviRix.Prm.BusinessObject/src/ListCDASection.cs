/*
 * Gives each CDA section a file extension to use, taking the row's FileExtension column when it
 * has text and the shared default otherwise.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{

	public class ListCDASection : ListCDASectionBase
	{

		/// <summary>
		/// Adds no logic; the base constructor fills column defaults for new rows and registers
		/// relations.
		/// </summary>
		protected internal ListCDASection(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

        public static string DefaultFileExtension 
        {
            get
            {
                return ".xml";
            }
        }

        /// <summary>
        /// A null or empty FileExtension falls back to ".xml".
        /// </summary>
        public string GetFileExtension()
        {
            if (!String.IsNullOrEmpty(this.FileExtension))
            {
                // Returned untrimmed, so a padded NCHAR value keeps its trailing spaces.
                return this.FileExtension;
            }
            return DefaultFileExtension;
        }

	}
}
