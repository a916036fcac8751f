/*
 * Builds one XML document for a statement batch. The StatementBatch root carries the batch uid,
 * the local creation time and, when configured, a version, and the requested details' statement
 * XML follows in list order. Each detail element is copied into the batch document and tagged with
 * its own StatementBatchDetailUid so it can be matched back to its row.
 */
using System;
using System.Data;
using System.Xml;
using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Represents the business object: StatementBatch
    /// </summary>
    public class StatementBatch : StatementBatchBase
    {
        public StatementBatch( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) { }

        /// <summary>
        /// The version parameter is read through this object's context, while details are loaded
        /// through objectContext. Each uid is expected to match an existing detail row; an empty
        /// list yields just the root element.
        /// </summary>
        public string GenerateStatementXMLDoc( ObjectContext objectContext, List<Guid> statementbatchdetailuids )
        {
            Guid myStatementBatchUid = this.StatementBatchUid;
            var aStatementBatchXmlDoc = new XmlDocument();
            var sAddStatementBatchXmlDataDoc = "<StatementBatch StatementBatchUid=\"" + myStatementBatchUid.ToString() + "\" CreateDateTime=\"" + DateTime.Now.ToString( "s" ) + "\"/>";
            aStatementBatchXmlDoc.LoadXml( sAddStatementBatchXmlDataDoc );

            string version;
            var productParameter = new ListProductParameterFactory( context ).FindFirst( "ParameterName = {0}", "eStatement.Version" );
            if ( productParameter != null )
            {
                version = productParameter.StringValue;
                aStatementBatchXmlDoc.DocumentElement.SetAttribute( "Version", version );
            }


            foreach ( Guid statementbatchdetailuid in statementbatchdetailuids )
            {
                StatementBatchDetail aStatementBatchDetail = new StatementBatchDetailFactory( objectContext ).FindFirst( "StatementBatchDetailUid = {0}", statementbatchdetailuid );
                // A deep ImportNode copies the detail XML with all its descendants into this
                // document, because a node owned by another document cannot be appended directly.
                XmlNode importNode = aStatementBatchXmlDoc.ImportNode( aStatementBatchDetail.GetStatementXML(), true );
                XmlAttribute aStatementBatchDetailUidXmlAttribute = aStatementBatchXmlDoc.CreateAttribute( "StatementBatchDetailUid" );
                aStatementBatchDetailUidXmlAttribute.Value = statementbatchdetailuid.ToString();
                importNode.Attributes.Append( aStatementBatchDetailUidXmlAttribute );
                aStatementBatchXmlDoc.DocumentElement.AppendChild( importNode );
            }

            return aStatementBatchXmlDoc.OuterXml;
        }

    }
}
