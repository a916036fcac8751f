using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;

using Neo.Core;

using cyviRix.Framework.Xml;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a row in the VisitData table.
	/// </summary>
	/// <remarks>Do not remove this comment or change its content.  It is used for incremental code generation.</remarks>
	public class VisitData : VisitDataBase
	{

		#region Constructors

		protected internal VisitData(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext) { }

		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// Provides accessor for the Data column as an mmXml object.
		/// </summary>
		public XmlDocument DataXml
		{
			get
			{
				// Each read parses the Data column anew, so changes to the returned document are
				// not saved unless written back through Data.
				return XmlUtil.SafeLoadXml(Data, (IWin32Window)null, "data");
			}
		}

		#endregion Public Properties

		#region Public Methods

		/// <summary>
		/// Returns the current version of the tag's data, or null when the tag or its current
		/// element is absent.
		/// </summary>
		public XmlElement GetData(string dataTag)
		{
			XmlDocument dataXmlValue = DataXml;

			return (System.Xml.XmlElement)dataXmlValue.SelectSingleNode(
				//select the current version of the data type element.
				string.Format("data/{0}/current", dataTag));
		}

		/// <summary>
		/// Changes the addended/current versions of the <c>dataTag</c> Data.
		/// </summary>
		/// <param name="dataTag">The name of the XML element that has this data.</param>
		/// <param name="data">The new data to be saved under the tag.</param>
		/// <param name="userUid">The guid identifying the user</param>
		/// <param name="userName">The name of the user.</param>
		public void SetData(string dataTag, XmlElement data, Guid userUid, string userName)
		{
			XmlDocument dataXmlValue = DataXml;
			XmlElement currentDataElement;
			XmlElement root = dataXmlValue.DocumentElement;
			// Looks up the tag in a second, separately parsed document; new elements are created
			// in dataXmlValue, but the final Data string comes from this element's owner document.
			XmlElement dataTagElement = (XmlElement)DataXml.SelectSingleNode(
				//select the data type element i.e. the mmxml element data type in the Data.Data field
				string.Format("data/{0}", dataTag)
				);

			//
			// if the data type element isn't found under the data element, then we need to create it,
			// and then add it to end of the list of data tags.
			if (dataTagElement == null)
			{
				dataTagElement = dataXmlValue.CreateElement(dataTag);
				root.AppendChild(dataTagElement);
			}

			//determine if there's any mm xml data in the DataType element -- may return null
			currentDataElement = (XmlElement)dataTagElement.SelectSingleNode("current");

			// Edits to a completed visit keep history: the changed and removed parts of the old
			// content are moved into an addendum before being replaced.
			if ((this.Visit.IsCompleted) && //if the visit is completed,
				(currentDataElement != null) && //and there's something in the visit data
				(currentDataElement.ChildNodes.Count > 0) && //and mmxml data
				(data != null) && //and the new data isn't null
				(data.InnerXml != currentDataElement.InnerXml)) //and the new data doesn't match the old mmxml
			{   //copy delta nodes, put them into addendum
				this.CopyDeltaNode(dataTagElement, data, currentDataElement, userUid, userName);
			}

			if ((currentDataElement == null) && (data != null)) //if no mmxml data
			{
				//create an empty current data element under the data type element
				currentDataElement = dataTagElement.OwnerDocument.CreateElement("current");
				dataTagElement.AppendChild(currentDataElement);
			}

			// Passing null data clears existing current content but never creates a current
			// element.
			if (currentDataElement != null)
			{
				currentDataElement.InnerXml = ((data == null) ? String.Empty : data.InnerXml);
			}

			// set the Data property as the OUTER xml of the owner document.
			Data = dataTagElement.OwnerDocument.OuterXml;
		}

		/// <summary>
		/// Moves the current data to the data addendums area of the data xml.
		/// </summary>
		/// <param name="root">The datatype element from the Data.Data field's mm xml.</param>
		/// <param name="newData">The new xml data from the element in the visit printing page.</param>
		/// <param name="currentData">The current data element in the Data field.</param>
		/// <param name="userUid">The user UID</param>
		/// <param name="userName">The user name</param>
		protected void CopyDeltaNode(XmlElement root, XmlElement newData, XmlElement currentData, Guid userUid, string userName)
		{
			// The addendum records when and by whom the change was made and goes right after the
			// current element, so newer addenda sit closer to it.
			XmlElement addendumElement = currentData.OwnerDocument.CreateElement("addendum");
			addendumElement.SetAttribute("Date", DateTime.Now.ToString());
			addendumElement.SetAttribute("UserUid", userUid.ToString());
			addendumElement.SetAttribute("Name", userName);

			root.InsertAfter(addendumElement, currentData);

			// Child elements are matched by name only; unchanged ones are dropped, changed ones
			// move their old version into the addendum.
			foreach (XmlElement node in newData.SelectNodes("./*"))
			{
				XmlElement oldNode = (XmlElement)currentData.SelectSingleNode(node.Name);
				if (oldNode != null)
				{
					if (node.OuterXml == oldNode.OuterXml)
					{
						currentData.RemoveChild(oldNode);
					}
					else
					{
						currentData.RemoveChild(oldNode);
						addendumElement.AppendChild(oldNode);
					}
				}
			}
			// Any remaining nodes are deleted nodes - place them into addendum area, and mark them as deleted
			XmlNodeList deletedNodes = currentData.SelectNodes("./*");
			if (deletedNodes.Count > 0)
			{
				foreach (XmlElement node in deletedNodes)
				{
					currentData.RemoveChild(node);
					node.SetAttribute("deleted", Convert.ToString(true));
					addendumElement.AppendChild(node);
				}
			}
			// Clears the current element; the caller then fills it with the new data.
			currentData.InnerXml = String.Empty;
		}

		#endregion Public Methods
	}
}
