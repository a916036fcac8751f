/*
 * Image cell type that shows an embedded .NET resource image, named by resource and assembly, in
 * every cell of a column. The names are set once per column from configuration or by direct call,
 * and InitializeCell and LoadData fetch the image through ResourceLoader and place it in the cell.
 */
using System.Collections;
using System.Xml.Linq;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Framework;
using cyviRix.Framework.Xml;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.Client.UI.BaseControls.Spread
{
	/// <summary>
	/// Summary description for CellImageButton.
	///
	/// Used when image data comes in the form of a.NET resource, not an Framework image.
	/// </summary>
	public class PrmNeoCellImageButton : ImageCellType, IPrmSpreadSingleSheetEOCellType
	{
		private string imageResourceName;
		private string imageResourceAssemblyName;
		private static Hashtable ImageButtons = new Hashtable();
		
		public PrmNeoCellImageButton()
		{
		}

		public string ImageResourceName
		{
			get { return imageResourceName; }
		}

        /// <summary>
        /// Configuration applies only while no resource name is set, so names given earlier through
        /// the string overload are kept.
        /// </summary>
        public void InitializeColumn(XElement config)
		{
			if (imageResourceName == null)
			{
				InitializeColumn(
                    XUtil.GetAttributeValue(config, "ImageResourceName"),
                    XUtil.GetAttributeValue(config, "ImageResourceAssembly"));
			}
		}

		public void InitializeColumn(string imageResourceName, string imageResourceAssemblyName)
		{
			this.imageResourceName = imageResourceName;
			this.imageResourceAssemblyName = imageResourceAssemblyName;
		}

		public void InitializeCell(Cell cell)
		{
            cell.Value = ResourceLoader.GetEmbeddedResourceImage(this.imageResourceName, this.imageResourceAssemblyName, true);
		}

		/// <summary>
		/// Uses the given names for this one cell without changing the column's stored names.
		/// </summary>
		public void InitializeCell(Cell cell, string imageResourceName, string imageResourceAssemblyName)
		{
            cell.Value = ResourceLoader.GetEmbeddedResourceImage(imageResourceName, imageResourceAssemblyName, true);
		}

		/// <summary>
		/// Ignores any stored data and always reloads the column's image.
		/// </summary>
		public object LoadData(Cell cell)
		{
            cell.Value = ResourceLoader.GetEmbeddedResourceImage(this.imageResourceName, this.imageResourceAssemblyName, true);
			return cell.Value;
		}

		public object GetValue(Cell cell)
		{
			return cell.Value;
		}
	}
}
