/*
 * Models a tree of diagnosis nodes that is read from and written to XML, with five
 * level-description attributes on the root and nested Node elements below it. FindNodesByNodeType
 * searches the whole tree for one node type. Serialize and Deserialize pass the object to a single
 * static XmlHelper that all calls share.
 */
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Plan
{
	#region VisitPlanDiagnosisData

	[System.Xml.Serialization.XmlRoot("Dpn")]
	public class VisitPlanDiagnosisData
	{
		public VisitPlanDiagnosisData()
		{
			this.Nodes = new System.Collections.Generic.List<Node>();
		}

		[System.Xml.Serialization.XmlAttribute]
		public int MaxNodeLevel { get; set; }

		[System.Xml.Serialization.XmlAttribute]
		public string Node0Description { get; set; }

		[System.Xml.Serialization.XmlAttribute]
		public string Node1Description { get; set; }

		[System.Xml.Serialization.XmlAttribute]
		public string Node2Description { get; set; }

		[System.Xml.Serialization.XmlAttribute]
		public string Node3Description { get; set; }

		[System.Xml.Serialization.XmlAttribute]
		public string Node4Description { get; set; }

		[System.Xml.Serialization.XmlElement("Node")]
		public System.Collections.Generic.List<VisitPlanDiagnosisData.Node> Nodes { get; set; }

		public System.Collections.Generic.List<Node> FindNodesByNodeType(System.Guid nodeType)
		{
			return this.FindNodesByNodeType(nodeType, this.Nodes);
		}
		/// <summary>
		/// Searches one level at a time. It first takes the matches at the current level in list
		/// order, then recurses once on all of that level's children flattened together, and stops
		/// when a level is empty. A node whose NodeType is missing or not a Guid never matches.
		/// Example: if roots A and C match and A's child B matches, the result is A, C, B.
		/// </summary>
		private System.Collections.Generic.List<Node> FindNodesByNodeType(System.Guid nodeType, System.Collections.Generic.List<Node> nodes)
		{
			var matches = new System.Collections.Generic.List<Node>();
			if (nodes.Count > 0)
			{
				matches.AddRange(
					from o in nodes
					where System.Guid.TryParse(o.NodeType, out var currentNodeType) && currentNodeType == nodeType
					select o);
				// A node whose Nodes list is null contributes no children.
				matches.AddRange(this.FindNodesByNodeType(nodeType, nodes.SelectMany(o => o.Nodes ?? Enumerable.Empty<Node>()).ToList()));
			}
			return matches;
		}

		public string Serialize()
		{
			return _xmlHelper.Serialize(this);
		}

		public static VisitPlanDiagnosisData Deserialize(string xml)
		{
			return _xmlHelper.Deserialize(xml);
		}

		/// <summary>
		/// Created once for the type and shared by all calls, with Node passed as an extra type.
		/// </summary>
		private static readonly XmlHelper<VisitPlanDiagnosisData> _xmlHelper = new XmlHelper<VisitPlanDiagnosisData>(new[] { typeof(VisitPlanDiagnosisData.Node) });

		public class Node
		{
			/// <summary>
			/// The XML names differ from the property names: Id is written as
			/// RelDpnGroupDpnNodeUid, NodeName is written as Id, and NodeLevel is written as Level.
			/// </summary>
			[System.Xml.Serialization.XmlAttribute(AttributeName = "RelDpnGroupDpnNodeUid")]
			public System.Guid Id { get; set; }

			[System.Xml.Serialization.XmlAttribute]
			public string Name { get; set; }

			[System.Xml.Serialization.XmlAttribute(AttributeName = "Id")]
			public string NodeName { get; set; }

			[System.Xml.Serialization.XmlAttribute]
			public string NaturalLanguage { get; set; }

			[System.Xml.Serialization.XmlAttribute]
			public string Conjunctor { get; set; }

			[System.Xml.Serialization.XmlAttribute(AttributeName = "Level")]
			public int NodeLevel { get; set; }

			[System.Xml.Serialization.XmlAttribute]
			public string NodeType { get; set; }

			[System.Xml.Serialization.XmlElement("Node")]
			public System.Collections.Generic.List<Node> Nodes { get; set; }

			[System.Xml.Serialization.XmlAttribute]
			public string Notes { get; set; }

			[System.Xml.Serialization.XmlAttribute]
			public string SelectionValue { get; set; }

			[System.Xml.Serialization.XmlAttribute]
			public string SelectionDisplayValue { get; set; }
		}
	}

	#endregion
}
