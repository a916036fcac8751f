using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Common;
using Crownwood.DotNetMagic.Controls;
using Crownwood.DotNetMagic.Docking;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration;

namespace cyviRix.Prm.Client.UI.HL7
{
    public partial class ControlHL7Partner : ControlGenericList, IControlConfiguration
    {
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmLabel1 = new PrmLabel();
            this.prmTextBoxSndPort = new PrmTextBox();
            this.prmTextBoxRecPort = new PrmTextBox();
            this.prmLabel2 = new PrmLabel();
            this.prmTextBoxQueueLength = new PrmTextBox();
            this.prmLabel3 = new PrmLabel();
            this.prmTextBoxIPAddress = new PrmTextBox();
            this.prmLabel4 = new PrmLabel();
            this.prmTextBoxAckConn = new PrmTextBox();
            this.prmLabel5 = new PrmLabel();
            this.prmTextBoxSegmentSeparator = new PrmTextBox();
            this.prmLabel6 = new PrmLabel();
            this.prmTextBoxStopMsg = new PrmTextBox();
            this.prmLabel7 = new PrmLabel();
            this.prmTextBoxStartMsg = new PrmTextBox();
            this.prmLabel8 = new PrmLabel();
            this.prmTextBoxMsgStructure = new PrmTextBox();
            this.prmLabel11 = new PrmLabel();
            this.prmTextBoxSendMsgDirectory = new PrmTextBox();
            this.labelSendMsgDirectory = new PrmLabel();
            this.prmTextBoxKeepAlive = new PrmTextBox();
            this.prmLabel14 = new PrmLabel();
            this.prmTextBoxRecvMsgDirectory = new PrmTextBox();
            this.labelRecvMsgDirectory = new PrmLabel();
            this.prmLabel16 = new PrmLabel();
            this.prmTextBoxFTPServerAddress = new PrmTextBox();
            this.prmLabel17 = new PrmLabel();
            this.prmTextBoxFTPServerUsername = new PrmTextBox();
            this.prmLabel18 = new PrmLabel();
            this.prmTextBoxFTPServerPassword = new PrmTextBox();
            this.checkSendAck = new BaseControls.PrmCheckBox();
            this.checkReceiveAck = new BaseControls.PrmCheckBox();
            this.textTranslatorAQN = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelTranslatorAQN = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.tabTransmission = new PrmTabControl();
            this.pageFiles = new PrmTabPage();
            this.pageAIHealth = new PrmTabPage();
            this.prmTextBox1 = new PrmTextBox();
            this.labelRecvFileSuffix = new PrmLabel();
            this.prmTextBox2 = new PrmTextBox();
            this.labelRecvFilePrefix = new PrmLabel();
            this.textSendFileSuffix = new PrmTextBox();
            this.labelSendFileSuffix = new PrmLabel();
            this.textSendFilePrefix = new PrmTextBox();
            this.labelSendFilePrefix = new PrmLabel();
            this.pageTCP = new PrmTabPage();
            this.pageFTP = new PrmTabPage();
            this.prmLabel15 = new PrmLabel();
            this.findFTPProtocol = new FindTextControl();
            this.prmTextBoxFTPPort = new PrmTextBox();
            this.prmLabel13 = new PrmLabel();
            this.prmLabel12 = new PrmLabel();
            this.prmTextBoxFTPInboundFileSuffix = new PrmTextBox();
            this.prmLabel10 = new PrmLabel();
            this.prmTextBoxFTPInboundFilePrefix = new PrmTextBox();
            this.prmTextBoxFTPDownloadPath = new PrmTextBox();
            this.prmLabel9 = new PrmLabel();
            this.tabPageWebService = new PrmTabPage();
            this.prmButtonSubmitterID = new PrmButton(this.components);
            this.prmButtonTestConnection = new PrmButton(this.components);
            this._textBoxWSResultURL = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelResultServiceURL = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxWSOrderURL = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelOrderServiceURL = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxWSUsername = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelWSUserName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxWSPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelWSPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxWSAuthenticateUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelWSAuthenticateUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxWSClientId = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelWSClientId = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxWSClientSecret = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelWSClientSecret = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxWSApiKey = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelWSApiKey = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.tabPageCorepoint = new PrmTabPage();
            this.prmTextBoxCorepointPool = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelCorepointPool = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmCheckBoxCreateMailbox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmTextBoxCorepointOutbound = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelCorepointOutbound = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelCorepointMailboxUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelCorepointInbound = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxCorepointInbound = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelCorepointEndpointUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxCorepointMachineId = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelCorepointMachineId = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxCorepointClientId = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelCorepointClientId = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelCorepointPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelCorepointUsername = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxCorepointPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxCorepointUsername = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxCorepointMailboxURL = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxCorepointEndpointUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.tabPageRest = new PrmTabPage();
            this.prmPanelRestTab = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this._textBoxTransmissionAQN = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelTransmissionAQN = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._checkBoxTestMode = new BaseControls.PrmCheckBox();
            this.prmCheckBox1 = new BaseControls.PrmCheckBox();
            this.patientConsent = new ControlPatientConsent();
            this.checkSendErrorAlert = new BaseControls.PrmCheckBox();
            this.findUserOrGroup = new FindTextControl();
            this.prmButtonEmedixStatementSettings = new PrmButton(this.components);
            this.prmLabel_AIHealth_AttachmentsOutboundDirectory = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel_AIHealth_EncountersOutboundDirectory = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel_AIHealth_DFTInboundDirectory = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBox_AIHealth_AttachmentsOutboundDirectory = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBox_AIHealth_EncountersOutboundDirectory = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBox_AIHealth_DFTInboundDirectory = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel_AIHealth_FTPServerAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBox_AIHealth_FTPServerAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel_AIHealth_FTPServerUsername = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBox_AIHealth_FTPServerUsername = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel_AIHealth_FTPServerPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBox_AIHealth_FTPServerPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBox_AIHealth_FTPPort = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel_AIHealth_FTPPort = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBox_AIHealth_FTPServerKey = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel_AIHealth_FTPServerKey = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxSndPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxRecPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxQueueLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxAckConn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxSegmentSeparator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxStopMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxStartMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxMsgStructure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxSendMsgDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxKeepAlive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxRecvMsgDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFTPServerAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFTPServerUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFTPServerPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTranslatorAQN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabTransmission)).BeginInit();
            this.tabTransmission.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageAIHealth)).BeginInit();
            this.pageAIHealth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageFiles)).BeginInit();
            this.pageFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSendFileSuffix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSendFilePrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageTCP)).BeginInit();
            this.pageTCP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageFTP)).BeginInit();
            this.pageFTP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findFTPProtocol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFTPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFTPInboundFileSuffix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFTPInboundFilePrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFTPDownloadPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageWebService)).BeginInit();
            this.tabPageWebService.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxWSResultURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxWSOrderURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxWSUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxWSPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxWSAuthenticateUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxWSClientId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxWSClientSecret)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxWSApiKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageCorepoint)).BeginInit();
            this.tabPageCorepoint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointPool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointOutbound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointInbound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointMachineId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointClientId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointMailboxURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointEndpointUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageRest)).BeginInit();
            this.tabPageRest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxTransmissionAQN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findUserOrGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Location = new System.Drawing.Point(94, 32);
            this._textBoxName.Size = new System.Drawing.Size(546, 20);
            // 
            // _textExternalID
            // 
            this._textExternalID.ColumnName = "ExternalId";
            this._textExternalID.ControlContextKey = "ExternalId";
            this._textExternalID.Location = new System.Drawing.Point(94, 7);
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this._checkBoxInactive.FlatAppearance.BorderColor = Color.LightGray;
            this._checkBoxInactive.FlatAppearance.MouseOverBackColor = Color.LightCyan;
            this._checkBoxInactive.Location = new System.Drawing.Point(200, 7);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this._textBoxNotes.Location = new System.Drawing.Point(94, 58);
            this._textBoxNotes.Size = new System.Drawing.Size(546, 39);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.checkUserDefined.FlatAppearance.BorderColor = Color.LightGray;
            this.checkUserDefined.FlatAppearance.MouseOverBackColor = Color.LightCyan;
            this.checkUserDefined.Location = new System.Drawing.Point(288, 7);
            // 
            // buttonTranslate
            // 
            this.buttonTranslate.FlatAppearance.BorderColor = Color.White;
            this.buttonTranslate.FlatAppearance.BorderSize = 0;
            this.buttonTranslate.FlatAppearance.MouseOverBackColor = Color.LightCyan;
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(10, 32);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(54, 13);
            this.prmLabel1.TabIndex = 13;
            this.prmLabel1.Text = "Send Port";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxSndPort
            // 
            this.prmTextBoxSndPort.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBoxSndPort.ColumnName = "SendPort";
            this.prmTextBoxSndPort.ControlContextKey = "SendPort";
            this.prmTextBoxSndPort.InputDataFormatting = InputDataFormattingType.SimpleNumericFormat;
            this.prmTextBoxSndPort.Label = this.prmLabel1;
            this.prmTextBoxSndPort.Location = new System.Drawing.Point(118, 32);
            this.prmTextBoxSndPort.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxSndPort.Name = "prmTextBoxSndPort";
            this.prmTextBoxSndPort.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxSndPort.Size = new System.Drawing.Size(100, 22);
            this.prmTextBoxSndPort.TabIndex = 14;
            // 
            // prmTextBoxRecPort
            // 
            this.prmTextBoxRecPort.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBoxRecPort.ColumnName = "ReceivePort";
            this.prmTextBoxRecPort.ControlContextKey = "ReceivePort";
            this.prmTextBoxRecPort.InputDataFormatting = InputDataFormattingType.SimpleNumericFormat;
            this.prmTextBoxRecPort.Label = this.prmLabel2;
            this.prmTextBoxRecPort.Location = new System.Drawing.Point(118, 58);
            this.prmTextBoxRecPort.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxRecPort.Name = "prmTextBoxRecPort";
            this.prmTextBoxRecPort.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxRecPort.Size = new System.Drawing.Size(100, 22);
            this.prmTextBoxRecPort.TabIndex = 16;
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(10, 58);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(69, 13);
            this.prmLabel2.TabIndex = 15;
            this.prmLabel2.Text = "Receive Port";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxQueueLength
            // 
            this.prmTextBoxQueueLength.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBoxQueueLength.ColumnName = "QueueLength";
            this.prmTextBoxQueueLength.ControlContextKey = "QueueLength";
            this.prmTextBoxQueueLength.InputDataFormatting = InputDataFormattingType.SimpleNumericFormat;
            this.prmTextBoxQueueLength.Label = this.prmLabel3;
            this.prmTextBoxQueueLength.Location = new System.Drawing.Point(118, 111);
            this.prmTextBoxQueueLength.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxQueueLength.Name = "prmTextBoxQueueLength";
            this.prmTextBoxQueueLength.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxQueueLength.Size = new System.Drawing.Size(44, 22);
            this.prmTextBoxQueueLength.TabIndex = 20;
            // 
            // prmLabel3
            // 
            this.prmLabel3.AutoSize = true;
            this.prmLabel3.Location = new System.Drawing.Point(10, 111);
            this.prmLabel3.Name = "prmLabel3";
            this.prmLabel3.Size = new System.Drawing.Size(75, 13);
            this.prmLabel3.TabIndex = 19;
            this.prmLabel3.Text = "Queue Length";
            this.prmLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxIPAddress
            // 
            this.prmTextBoxIPAddress.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBoxIPAddress.ColumnName = "IpAddress";
            this.prmTextBoxIPAddress.ControlContextKey = "IpAddress";
            this.prmTextBoxIPAddress.Label = this.prmLabel4;
            this.prmTextBoxIPAddress.Location = new System.Drawing.Point(118, 6);
            this.prmTextBoxIPAddress.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxIPAddress.Name = "prmTextBoxIPAddress";
            this.prmTextBoxIPAddress.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxIPAddress.Size = new System.Drawing.Size(216, 22);
            this.prmTextBoxIPAddress.TabIndex = 18;
            // 
            // prmLabel4
            // 
            this.prmLabel4.AutoSize = true;
            this.prmLabel4.Location = new System.Drawing.Point(10, 8);
            this.prmLabel4.Name = "prmLabel4";
            this.prmLabel4.Size = new System.Drawing.Size(58, 13);
            this.prmLabel4.TabIndex = 17;
            this.prmLabel4.Text = "IP Address";
            this.prmLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxAckConn
            // 
            this.prmTextBoxAckConn.ColumnName = "AckMessage";
            this.prmTextBoxAckConn.ControlContextKey = "AckMessage";
            this.prmTextBoxAckConn.Label = this.prmLabel5;
            this.prmTextBoxAckConn.Location = new System.Drawing.Point(140, 186);
            this.prmTextBoxAckConn.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxAckConn.Name = "prmTextBoxAckConn";
            this.prmTextBoxAckConn.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxAckConn.Size = new System.Drawing.Size(216, 22);
            this.prmTextBoxAckConn.TabIndex = 24;
            // 
            // prmLabel5
            // 
            this.prmLabel5.AutoSize = true;
            this.prmLabel5.Location = new System.Drawing.Point(4, 187);
            this.prmLabel5.Name = "prmLabel5";
            this.prmLabel5.Size = new System.Drawing.Size(54, 13);
            this.prmLabel5.TabIndex = 23;
            this.prmLabel5.Text = "Ack Conn";
            this.prmLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxSegmentSeparator
            // 
            this.prmTextBoxSegmentSeparator.ColumnName = "SegmentSeparator";
            this.prmTextBoxSegmentSeparator.ControlContextKey = "SegmentSeparator";
            this.prmTextBoxSegmentSeparator.Location = new System.Drawing.Point(140, 159);
            this.prmTextBoxSegmentSeparator.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxSegmentSeparator.Name = "prmTextBoxSegmentSeparator";
            this.prmTextBoxSegmentSeparator.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxSegmentSeparator.Size = new System.Drawing.Size(216, 22);
            this.prmTextBoxSegmentSeparator.TabIndex = 22;
            // 
            // prmLabel6
            // 
            this.prmLabel6.AutoSize = true;
            this.prmLabel6.Location = new System.Drawing.Point(4, 159);
            this.prmLabel6.Name = "prmLabel6";
            this.prmLabel6.Size = new System.Drawing.Size(98, 13);
            this.prmLabel6.TabIndex = 21;
            this.prmLabel6.Text = "Segment Separator";
            this.prmLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxStopMsg
            // 
            this.prmTextBoxStopMsg.ColumnName = "EndMessage";
            this.prmTextBoxStopMsg.ControlContextKey = "EndMessage";
            this.prmTextBoxStopMsg.Label = this.prmLabel7;
            this.prmTextBoxStopMsg.Location = new System.Drawing.Point(491, 213);
            this.prmTextBoxStopMsg.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxStopMsg.Name = "prmTextBoxStopMsg";
            this.prmTextBoxStopMsg.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxStopMsg.Size = new System.Drawing.Size(149, 22);
            this.prmTextBoxStopMsg.TabIndex = 32;
            // 
            // prmLabel7
            // 
            this.prmLabel7.AutoSize = true;
            this.prmLabel7.Location = new System.Drawing.Point(363, 216);
            this.prmLabel7.Name = "prmLabel7";
            this.prmLabel7.Size = new System.Drawing.Size(75, 13);
            this.prmLabel7.TabIndex = 31;
            this.prmLabel7.Text = "Stop Message";
            this.prmLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxStartMsg
            // 
            this.prmTextBoxStartMsg.ColumnName = "BeginMessage";
            this.prmTextBoxStartMsg.ControlContextKey = "BeginMessage";
            this.prmTextBoxStartMsg.Label = this.prmLabel8;
            this.prmTextBoxStartMsg.Location = new System.Drawing.Point(140, 213);
            this.prmTextBoxStartMsg.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxStartMsg.Name = "prmTextBoxStartMsg";
            this.prmTextBoxStartMsg.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxStartMsg.Size = new System.Drawing.Size(216, 22);
            this.prmTextBoxStartMsg.TabIndex = 30;
            // 
            // prmLabel8
            // 
            this.prmLabel8.AutoSize = true;
            this.prmLabel8.Location = new System.Drawing.Point(4, 213);
            this.prmLabel8.Name = "prmLabel8";
            this.prmLabel8.Size = new System.Drawing.Size(75, 13);
            this.prmLabel8.TabIndex = 29;
            this.prmLabel8.Text = "Start Message";
            this.prmLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxMsgStructure
            // 
            this.prmTextBoxMsgStructure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.prmTextBoxMsgStructure.ColumnName = "HL7XmlStructure";
            this.prmTextBoxMsgStructure.ControlContextKey = "HL7XmlStructure";
            this.prmTextBoxMsgStructure.Label = this.prmLabel11;
            this.prmTextBoxMsgStructure.Location = new System.Drawing.Point(140, 240);
            this.prmTextBoxMsgStructure.MaximumSize = new System.Drawing.Size(32000, 32000);
            this.prmTextBoxMsgStructure.Multiline = true;
            this.prmTextBoxMsgStructure.Name = "prmTextBoxMsgStructure";
            this.prmTextBoxMsgStructure.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxMsgStructure.ScrollBars = ScrollBars.Vertical;
            this.prmTextBoxMsgStructure.Size = new System.Drawing.Size(499, 81);
            this.prmTextBoxMsgStructure.TabIndex = 34;
            // 
            // prmLabel11
            // 
            this.prmLabel11.AutoSize = true;
            this.prmLabel11.Location = new System.Drawing.Point(4, 240);
            this.prmLabel11.Name = "prmLabel11";
            this.prmLabel11.Size = new System.Drawing.Size(96, 13);
            this.prmLabel11.TabIndex = 33;
            this.prmLabel11.Text = "HL7 Msg Structure";
            this.prmLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxSendMsgDirectory
            // 
            this.prmTextBoxSendMsgDirectory.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBoxSendMsgDirectory.ColumnName = "SendMessageDirectory";
            this.prmTextBoxSendMsgDirectory.ControlContextKey = "SendMessageDirectory";
            this.prmTextBoxSendMsgDirectory.Label = this.labelSendMsgDirectory;
            this.prmTextBoxSendMsgDirectory.Location = new System.Drawing.Point(141, 13);
            this.prmTextBoxSendMsgDirectory.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxSendMsgDirectory.Name = "prmTextBoxSendMsgDirectory";
            this.prmTextBoxSendMsgDirectory.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxSendMsgDirectory.Size = new System.Drawing.Size(425, 22);
            this.prmTextBoxSendMsgDirectory.TabIndex = 36;
            // 
            // labelSendMsgDirectory
            // 
            this.labelSendMsgDirectory.AutoSize = true;
            this.labelSendMsgDirectory.Location = new System.Drawing.Point(6, 13);
            this.labelSendMsgDirectory.Name = "labelSendMsgDirectory";
            this.labelSendMsgDirectory.Size = new System.Drawing.Size(100, 13);
            this.labelSendMsgDirectory.TabIndex = 35;
            this.labelSendMsgDirectory.Text = "Send Msg Directory";
            this.labelSendMsgDirectory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxKeepAlive
            // 
            this.prmTextBoxKeepAlive.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBoxKeepAlive.ColumnName = "KeepAliveInterval";
            this.prmTextBoxKeepAlive.ControlContextKey = "KeepAliveInterval";
            this.prmTextBoxKeepAlive.InputDataFormatting = InputDataFormattingType.SimpleNumericFormat;
            this.prmTextBoxKeepAlive.Label = this.prmLabel4;
            this.prmTextBoxKeepAlive.Location = new System.Drawing.Point(118, 84);
            this.prmTextBoxKeepAlive.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxKeepAlive.Name = "prmTextBoxKeepAlive";
            this.prmTextBoxKeepAlive.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxKeepAlive.Size = new System.Drawing.Size(100, 22);
            this.prmTextBoxKeepAlive.TabIndex = 13;
            // 
            // prmLabel14
            // 
            this.prmLabel14.AutoSize = true;
            this.prmLabel14.Location = new System.Drawing.Point(10, 86);
            this.prmLabel14.Name = "prmLabel14";
            this.prmLabel14.Size = new System.Drawing.Size(58, 13);
            this.prmLabel14.TabIndex = 14;
            this.prmLabel14.Text = "Keep Alive";
            this.prmLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxRecvMsgDirectory
            // 
            this.prmTextBoxRecvMsgDirectory.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBoxRecvMsgDirectory.ColumnName = "ReceiveMessageDirectory";
            this.prmTextBoxRecvMsgDirectory.ControlContextKey = "ReceiveMessageDirectory";
            this.prmTextBoxRecvMsgDirectory.Label = this.labelRecvMsgDirectory;
            this.prmTextBoxRecvMsgDirectory.Location = new System.Drawing.Point(141, 69);
            this.prmTextBoxRecvMsgDirectory.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxRecvMsgDirectory.Name = "prmTextBoxRecvMsgDirectory";
            this.prmTextBoxRecvMsgDirectory.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxRecvMsgDirectory.Size = new System.Drawing.Size(425, 22);
            this.prmTextBoxRecvMsgDirectory.TabIndex = 40;
            // 
            // labelRecvMsgDirectory
            // 
            this.labelRecvMsgDirectory.AutoSize = true;
            this.labelRecvMsgDirectory.Location = new System.Drawing.Point(6, 71);
            this.labelRecvMsgDirectory.Name = "labelRecvMsgDirectory";
            this.labelRecvMsgDirectory.Size = new System.Drawing.Size(101, 13);
            this.labelRecvMsgDirectory.TabIndex = 41;
            this.labelRecvMsgDirectory.Text = "Recv Msg Directory";
            this.labelRecvMsgDirectory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel16
            // 
            this.prmLabel16.AutoSize = true;
            this.prmLabel16.Location = new System.Drawing.Point(10, 8);
            this.prmLabel16.Name = "prmLabel16";
            this.prmLabel16.Size = new System.Drawing.Size(102, 13);
            this.prmLabel16.TabIndex = 42;
            this.prmLabel16.Text = "FTP Server Address";
            this.prmLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxFTPServerAddress
            // 
            this.prmTextBoxFTPServerAddress.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBoxFTPServerAddress.ColumnName = "FTPAddress";
            this.prmTextBoxFTPServerAddress.ControlContextKey = "FTPAddress";
            this.prmTextBoxFTPServerAddress.Location = new System.Drawing.Point(167, 7);
            this.prmTextBoxFTPServerAddress.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxFTPServerAddress.Name = "prmTextBoxFTPServerAddress";
            this.prmTextBoxFTPServerAddress.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxFTPServerAddress.Size = new System.Drawing.Size(206, 22);
            this.prmTextBoxFTPServerAddress.TabIndex = 43;
            // 
            // prmLabel17
            // 
            this.prmLabel17.AutoSize = true;
            this.prmLabel17.Location = new System.Drawing.Point(10, 34);
            this.prmLabel17.Name = "prmLabel17";
            this.prmLabel17.Size = new System.Drawing.Size(112, 13);
            this.prmLabel17.TabIndex = 44;
            this.prmLabel17.Text = "FTP Server Username";
            this.prmLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxFTPServerUsername
            // 
            this.prmTextBoxFTPServerUsername.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBoxFTPServerUsername.ColumnName = "FTPUser";
            this.prmTextBoxFTPServerUsername.ControlContextKey = "FTPUser";
            this.prmTextBoxFTPServerUsername.Location = new System.Drawing.Point(167, 33);
            this.prmTextBoxFTPServerUsername.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxFTPServerUsername.Name = "prmTextBoxFTPServerUsername";
            this.prmTextBoxFTPServerUsername.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxFTPServerUsername.Size = new System.Drawing.Size(206, 22);
            this.prmTextBoxFTPServerUsername.TabIndex = 45;
            // 
            // prmLabel18
            // 
            this.prmLabel18.AutoSize = true;
            this.prmLabel18.Location = new System.Drawing.Point(10, 61);
            this.prmLabel18.Name = "prmLabel18";
            this.prmLabel18.Size = new System.Drawing.Size(110, 13);
            this.prmLabel18.TabIndex = 46;
            this.prmLabel18.Text = "FTP Server Password";
            this.prmLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxFTPServerPassword
            // 
            this.prmTextBoxFTPServerPassword.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBoxFTPServerPassword.ColumnName = "FTPPassword";
            this.prmTextBoxFTPServerPassword.ControlContextKey = "FTPPassword";
            this.prmTextBoxFTPServerPassword.Location = new System.Drawing.Point(167, 59);
            this.prmTextBoxFTPServerPassword.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxFTPServerPassword.Name = "prmTextBoxFTPServerPassword";
            this.prmTextBoxFTPServerPassword.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxFTPServerPassword.Size = new System.Drawing.Size(206, 22);
            this.prmTextBoxFTPServerPassword.TabIndex = 47;
            this.prmTextBoxFTPServerPassword.PasswordChar = '*';
            // 
            // checkSendAck
            // 
            this.checkSendAck.ColumnName = "SendAck";
            this.checkSendAck.ControlContextKey = "SendAck";
            this.checkSendAck.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkSendAck.Location = new System.Drawing.Point(362, 186);
            this.checkSendAck.Name = "checkSendAck";
            this.checkSendAck.Size = new System.Drawing.Size(73, 17);
            this.checkSendAck.TabIndex = 48;
            this.checkSendAck.Text = "Send Ack";
            this.checkSendAck.Actions = null;
            this.checkSendAck.AutoSize = true;
            // 
            // checkReceiveAck
            // 
            this.checkReceiveAck.ColumnName = "ReceiveAck";
            this.checkReceiveAck.ControlContextKey = "ReceiveAck";
            this.checkReceiveAck.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkReceiveAck.Location = new System.Drawing.Point(462, 186);
            this.checkReceiveAck.Name = "checkReceiveAck";
            this.checkReceiveAck.Size = new System.Drawing.Size(88, 17);
            this.checkReceiveAck.TabIndex = 49;
            this.checkReceiveAck.Text = "Receive Ack";
            this.checkReceiveAck.Actions = null;
            this.checkReceiveAck.AutoSize = true;
            // 
            // textTranslatorAQN
            // 
            this.textTranslatorAQN.ColumnName = "TranslatorAQN";
            this.textTranslatorAQN.ControlContextKey = "TranslatorAQN";
            this.textTranslatorAQN.Label = this.labelTranslatorAQN;
            this.textTranslatorAQN.Location = new System.Drawing.Point(140, 132);
            this.textTranslatorAQN.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textTranslatorAQN.Name = "textTranslatorAQN";
            this.textTranslatorAQN.Padding = new System.Windows.Forms.Padding(4);
            this.textTranslatorAQN.Size = new System.Drawing.Size(216, 22);
            this.textTranslatorAQN.TabIndex = 51;
            // 
            // labelTranslatorAQN
            // 
            this.labelTranslatorAQN.AutoSize = true;
            this.labelTranslatorAQN.Location = new System.Drawing.Point(4, 132);
            this.labelTranslatorAQN.Name = "labelTranslatorAQN";
            this.labelTranslatorAQN.Size = new System.Drawing.Size(80, 13);
            this.labelTranslatorAQN.TabIndex = 50;
            this.labelTranslatorAQN.Text = "Translator AQN";
            this.labelTranslatorAQN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabTransmission
            // 
            this.tabTransmission.AllowDragReorder = false;
            this.tabTransmission.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabTransmission.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            this.tabTransmission.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabTransmission.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tabTransmission.IDE2005HeaderBorder = true;
            this.tabTransmission.Location = new System.Drawing.Point(11, 480);
            this.tabTransmission.Name = "tabTransmission";
            this.tabTransmission.OfficeDockSides = false;
            this.tabTransmission.SelectedIndex = 0;
            this.tabTransmission.ShowClose = false;
            this.tabTransmission.ShowDropSelect = false;
            this.tabTransmission.Size = new System.Drawing.Size(634, 190);
            this.tabTransmission.Style = Crownwood.DotNetMagic.Common.VisualStyle.Office2007Black;
            this.tabTransmission.TabIndex = 52;
            this.tabTransmission.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this.pageFiles,
            this.pageTCP,
            this.pageFTP,
            this.tabPageWebService,
            this.tabPageCorepoint,
            this.tabPageRest});
            this.tabTransmission.TextTips = true;
            // 
            // pageAIHealth
            // 
            this.pageAIHealth.BackColor = Color.White;
            this.pageAIHealth.Controls.Add(this.prmLabel_AIHealth_AttachmentsOutboundDirectory);
            this.pageAIHealth.Controls.Add(this.prmLabel_AIHealth_EncountersOutboundDirectory);
            this.pageAIHealth.Controls.Add(this.prmLabel_AIHealth_DFTInboundDirectory);
            this.pageAIHealth.Controls.Add(this.prmTextBox_AIHealth_AttachmentsOutboundDirectory);
            this.pageAIHealth.Controls.Add(this.prmTextBox_AIHealth_EncountersOutboundDirectory);
            this.pageAIHealth.Controls.Add(this.prmTextBox_AIHealth_DFTInboundDirectory);
            this.pageAIHealth.Controls.Add(this.prmLabel_AIHealth_FTPServerAddress);
            this.pageAIHealth.Controls.Add(this.prmTextBox_AIHealth_FTPServerAddress);
            this.pageAIHealth.Controls.Add(this.prmLabel_AIHealth_FTPServerUsername);
            this.pageAIHealth.Controls.Add(this.prmTextBox_AIHealth_FTPServerUsername);
            this.pageAIHealth.Controls.Add(this.prmLabel_AIHealth_FTPServerPassword);
            this.pageAIHealth.Controls.Add(this.prmTextBox_AIHealth_FTPServerPassword);
            this.pageAIHealth.Controls.Add(this.prmTextBox_AIHealth_FTPPort);
            this.pageAIHealth.Controls.Add(this.prmLabel_AIHealth_FTPPort);
            this.pageAIHealth.Controls.Add(this.prmLabel_AIHealth_FTPServerKey);
            this.pageAIHealth.Controls.Add(this.prmTextBox_AIHealth_FTPServerKey);
            this.pageAIHealth.InactiveBackColor = Color.Empty;
            this.pageAIHealth.InactiveTextBackColor = Color.Empty;
            this.pageAIHealth.InactiveTextColor = Color.Empty;
            this.pageAIHealth.Location = new System.Drawing.Point(1, 24);
            this.pageAIHealth.Name = "pageAIHealth";
            this.pageAIHealth.Padding = new System.Windows.Forms.Padding(3);
            this.pageAIHealth.SelectBackColor = System.Drawing.Color.LightCyan;
            this.pageAIHealth.Selected = false;
            this.pageAIHealth.SelectTextBackColor = Color.Empty;
            this.pageAIHealth.SelectTextColor = Color.Empty;
            this.pageAIHealth.Size = new System.Drawing.Size(632, 165);
            this.pageAIHealth.TabIndex = 1;
            this.pageAIHealth.Text = "AI Health";
            this.pageAIHealth.Title = "AI Health";
            this.pageAIHealth.ToolTip = "AI Health Settings";
            this.pageAIHealth.UseVisualStyleBackColor = false;
            this.pageAIHealth.Visible = false;
            // 
            // pageFiles
            // 
            this.pageFiles.BackColor = Color.White;
            this.pageFiles.Controls.Add(this.prmTextBox1);
            this.pageFiles.Controls.Add(this.labelRecvFileSuffix);
            this.pageFiles.Controls.Add(this.prmTextBox2);
            this.pageFiles.Controls.Add(this.labelRecvFilePrefix);
            this.pageFiles.Controls.Add(this.textSendFileSuffix);
            this.pageFiles.Controls.Add(this.labelSendFileSuffix);
            this.pageFiles.Controls.Add(this.textSendFilePrefix);
            this.pageFiles.Controls.Add(this.labelSendFilePrefix);
            this.pageFiles.Controls.Add(this.prmTextBoxSendMsgDirectory);
            this.pageFiles.Controls.Add(this.labelSendMsgDirectory);
            this.pageFiles.Controls.Add(this.prmTextBoxRecvMsgDirectory);
            this.pageFiles.Controls.Add(this.labelRecvMsgDirectory);
            this.pageFiles.InactiveBackColor = Color.Empty;
            this.pageFiles.InactiveTextBackColor = Color.Empty;
            this.pageFiles.InactiveTextColor = Color.Empty;
            this.pageFiles.Location = new System.Drawing.Point(1, 24);
            this.pageFiles.Name = "pageFiles";
            this.pageFiles.Padding = new System.Windows.Forms.Padding(3);
            this.pageFiles.SelectBackColor = Color.Empty;
            this.pageFiles.Selected = false;
            this.pageFiles.SelectTextBackColor = Color.Empty;
            this.pageFiles.SelectTextColor = Color.Empty;
            this.pageFiles.Size = new System.Drawing.Size(632, 165);
            this.pageFiles.TabIndex = 0;
            this.pageFiles.Text = "Files";
            this.pageFiles.Title = "Files";
            this.pageFiles.ToolTip = "Page";
            this.pageFiles.UseVisualStyleBackColor = false;
            // 
            // prmTextBox1
            // 
            this.prmTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBox1.ColumnName = "InboundFileSuffix";
            this.prmTextBox1.ControlContextKey = "InboundFileSuffix";
            this.prmTextBox1.Label = this.labelRecvFileSuffix;
            this.prmTextBox1.Location = new System.Drawing.Point(505, 95);
            this.prmTextBox1.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBox1.Name = "prmTextBox1";
            this.prmTextBox1.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBox1.Size = new System.Drawing.Size(115, 22);
            this.prmTextBox1.TabIndex = 49;
            // 
            // labelRecvFileSuffix
            // 
            this.labelRecvFileSuffix.AutoSize = true;
            this.labelRecvFileSuffix.Location = new System.Drawing.Point(265, 95);
            this.labelRecvFileSuffix.Name = "labelRecvFileSuffix";
            this.labelRecvFileSuffix.Size = new System.Drawing.Size(178, 13);
            this.labelRecvFileSuffix.TabIndex = 48;
            this.labelRecvFileSuffix.Text = "Recv File Suffix  (include . if desired)";
            this.labelRecvFileSuffix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBox2
            // 
            this.prmTextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBox2.ColumnName = "InboundFilePrefix";
            this.prmTextBox2.ControlContextKey = "InboundFilePrefix";
            this.prmTextBox2.Label = this.labelRecvFilePrefix;
            this.prmTextBox2.Location = new System.Drawing.Point(141, 95);
            this.prmTextBox2.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBox2.Name = "prmTextBox2";
            this.prmTextBox2.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBox2.Size = new System.Drawing.Size(115, 22);
            this.prmTextBox2.TabIndex = 47;
            // 
            // labelRecvFilePrefix
            // 
            this.labelRecvFilePrefix.AutoSize = true;
            this.labelRecvFilePrefix.Location = new System.Drawing.Point(6, 95);
            this.labelRecvFilePrefix.Name = "labelRecvFilePrefix";
            this.labelRecvFilePrefix.Size = new System.Drawing.Size(81, 13);
            this.labelRecvFilePrefix.TabIndex = 46;
            this.labelRecvFilePrefix.Text = "Recv File Prefix";
            this.labelRecvFilePrefix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textSendFileSuffix
            // 
            this.textSendFileSuffix.BackColor = System.Drawing.SystemColors.Window;
            this.textSendFileSuffix.ColumnName = "OutboundFileSuffix";
            this.textSendFileSuffix.ControlContextKey = "OutboundFileSuffix";
            this.textSendFileSuffix.Label = this.labelSendFileSuffix;
            this.textSendFileSuffix.Location = new System.Drawing.Point(505, 39);
            this.textSendFileSuffix.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textSendFileSuffix.Name = "textSendFileSuffix";
            this.textSendFileSuffix.Padding = new System.Windows.Forms.Padding(4);
            this.textSendFileSuffix.Size = new System.Drawing.Size(115, 22);
            this.textSendFileSuffix.TabIndex = 45;
            // 
            // labelSendFileSuffix
            // 
            this.labelSendFileSuffix.AutoSize = true;
            this.labelSendFileSuffix.Location = new System.Drawing.Point(265, 39);
            this.labelSendFileSuffix.Name = "labelSendFileSuffix";
            this.labelSendFileSuffix.Size = new System.Drawing.Size(174, 13);
            this.labelSendFileSuffix.TabIndex = 44;
            this.labelSendFileSuffix.Text = "Send File Suffix (include . if desired)";
            this.labelSendFileSuffix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textSendFilePrefix
            // 
            this.textSendFilePrefix.BackColor = System.Drawing.SystemColors.Window;
            this.textSendFilePrefix.ColumnName = "OutboundFilePrefix";
            this.textSendFilePrefix.ControlContextKey = "OutboundFilePrefix";
            this.textSendFilePrefix.Label = this.labelRecvFilePrefix;
            this.textSendFilePrefix.Location = new System.Drawing.Point(141, 39);
            this.textSendFilePrefix.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textSendFilePrefix.Name = "textSendFilePrefix";
            this.textSendFilePrefix.Padding = new System.Windows.Forms.Padding(4);
            this.textSendFilePrefix.Size = new System.Drawing.Size(115, 22);
            this.textSendFilePrefix.TabIndex = 43;
            // 
            // labelSendFilePrefix
            // 
            this.labelSendFilePrefix.AutoSize = true;
            this.labelSendFilePrefix.Location = new System.Drawing.Point(6, 41);
            this.labelSendFilePrefix.Name = "labelSendFilePrefix";
            this.labelSendFilePrefix.Size = new System.Drawing.Size(80, 13);
            this.labelSendFilePrefix.TabIndex = 42;
            this.labelSendFilePrefix.Text = "Send File Prefix";
            this.labelSendFilePrefix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pageTCP
            // 
            this.pageTCP.BackColor = Color.White;
            this.pageTCP.Controls.Add(this.prmTextBoxIPAddress);
            this.pageTCP.Controls.Add(this.prmLabel4);
            this.pageTCP.Controls.Add(this.prmTextBoxSndPort);
            this.pageTCP.Controls.Add(this.prmLabel1);
            this.pageTCP.Controls.Add(this.prmTextBoxRecPort);
            this.pageTCP.Controls.Add(this.prmLabel2);
            this.pageTCP.Controls.Add(this.prmTextBoxKeepAlive);
            this.pageTCP.Controls.Add(this.prmLabel3);
            this.pageTCP.Controls.Add(this.prmLabel14);
            this.pageTCP.Controls.Add(this.prmTextBoxQueueLength);
            this.pageTCP.InactiveBackColor = Color.Empty;
            this.pageTCP.InactiveTextBackColor = Color.Empty;
            this.pageTCP.InactiveTextColor = Color.Empty;
            this.pageTCP.Location = new System.Drawing.Point(1, 24);
            this.pageTCP.Name = "pageTCP";
            this.pageTCP.Padding = new System.Windows.Forms.Padding(3);
            this.pageTCP.SelectBackColor = Color.Empty;
            this.pageTCP.Selected = false;
            this.pageTCP.SelectTextBackColor = Color.Empty;
            this.pageTCP.SelectTextColor = Color.Empty;
            this.pageTCP.Size = new System.Drawing.Size(632, 165);
            this.pageTCP.TabIndex = 1;
            this.pageTCP.Text = "TCP Sockets";
            this.pageTCP.Title = "TCP Sockets";
            this.pageTCP.ToolTip = "Page";
            this.pageTCP.UseVisualStyleBackColor = false;
            // 
            // pageFTP
            // 
            this.pageFTP.BackColor = Color.White;
            this.pageFTP.Controls.Add(this.prmLabel15);
            this.pageFTP.Controls.Add(this.findFTPProtocol);
            this.pageFTP.Controls.Add(this.prmTextBoxFTPPort);
            this.pageFTP.Controls.Add(this.prmLabel13);
            this.pageFTP.Controls.Add(this.prmLabel12);
            this.pageFTP.Controls.Add(this.prmTextBoxFTPInboundFileSuffix);
            this.pageFTP.Controls.Add(this.prmLabel10);
            this.pageFTP.Controls.Add(this.prmTextBoxFTPInboundFilePrefix);
            this.pageFTP.Controls.Add(this.prmTextBoxFTPDownloadPath);
            this.pageFTP.Controls.Add(this.prmLabel9);
            this.pageFTP.Controls.Add(this.prmTextBoxFTPServerAddress);
            this.pageFTP.Controls.Add(this.prmLabel16);
            this.pageFTP.Controls.Add(this.prmTextBoxFTPServerUsername);
            this.pageFTP.Controls.Add(this.prmLabel17);
            this.pageFTP.Controls.Add(this.prmTextBoxFTPServerPassword);
            this.pageFTP.Controls.Add(this.prmLabel18);
            this.pageFTP.InactiveBackColor = Color.Empty;
            this.pageFTP.InactiveTextBackColor = Color.Empty;
            this.pageFTP.InactiveTextColor = Color.Empty;
            this.pageFTP.Location = new System.Drawing.Point(1, 24);
            this.pageFTP.Name = "pageFTP";
            this.pageFTP.SelectBackColor = Color.Empty;
            this.pageFTP.Selected = false;
            this.pageFTP.SelectTextBackColor = Color.Empty;
            this.pageFTP.SelectTextColor = Color.Empty;
            this.pageFTP.Size = new System.Drawing.Size(632, 165);
            this.pageFTP.TabIndex = 2;
            this.pageFTP.Text = "FTP";
            this.pageFTP.Title = "FTP";
            this.pageFTP.ToolTip = "Page";
            this.pageFTP.UseVisualStyleBackColor = false;
            // 
            // prmLabel15
            // 
            this.prmLabel15.AutoSize = true;
            this.prmLabel15.Location = new System.Drawing.Point(391, 34);
            this.prmLabel15.Name = "prmLabel15";
            this.prmLabel15.Size = new System.Drawing.Size(69, 13);
            this.prmLabel15.TabIndex = 58;
            this.prmLabel15.Text = "FTP Protocol";
            this.prmLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findFTPProtocol
            // 
            this.findFTPProtocol.BackColor = System.Drawing.Color.White;
            this.findFTPProtocol.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findFTPProtocol.ColumnName = "FTPProtocol";
            this.findFTPProtocol.ControlContextKey = "FTPProtocol";
            this.findFTPProtocol.FindTableName = "ListMisc";
            this.findFTPProtocol.Location = new System.Drawing.Point(491, 33);
            this.findFTPProtocol.Name = "findFTPProtocol";
            this.findFTPProtocol.Size = new System.Drawing.Size(108, 22);
            this.findFTPProtocol.TabIndex = 57;
            this.findFTPProtocol.ToolTipText = "";
            // 
            // prmTextBoxFTPPort
            // 
            this.prmTextBoxFTPPort.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBoxFTPPort.ColumnName = "FTPPort";
            this.prmTextBoxFTPPort.ControlContextKey = "FTPPort";
            this.prmTextBoxFTPPort.InputDataFormatting = InputDataFormattingType.SimpleNumericFormat;
            this.prmTextBoxFTPPort.Label = this.prmLabel13;
            this.prmTextBoxFTPPort.Location = new System.Drawing.Point(491, 7);
            this.prmTextBoxFTPPort.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxFTPPort.Name = "prmTextBoxFTPPort";
            this.prmTextBoxFTPPort.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxFTPPort.Size = new System.Drawing.Size(108, 22);
            this.prmTextBoxFTPPort.TabIndex = 55;
            // 
            // prmLabel13
            // 
            this.prmLabel13.AutoSize = true;
            this.prmLabel13.Location = new System.Drawing.Point(391, 7);
            this.prmLabel13.Name = "prmLabel13";
            this.prmLabel13.Size = new System.Drawing.Size(49, 13);
            this.prmLabel13.TabIndex = 54;
            this.prmLabel13.Text = "FTP Port";
            this.prmLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel12
            // 
            this.prmLabel12.AutoSize = true;
            this.prmLabel12.Location = new System.Drawing.Point(312, 115);
            this.prmLabel12.Name = "prmLabel12";
            this.prmLabel12.Size = new System.Drawing.Size(81, 13);
            this.prmLabel12.TabIndex = 53;
            this.prmLabel12.Text = "Recv File Suffix";
            this.prmLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxFTPInboundFileSuffix
            // 
            this.prmTextBoxFTPInboundFileSuffix.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBoxFTPInboundFileSuffix.ColumnName = "FTPInboundFileSuffix";
            this.prmTextBoxFTPInboundFileSuffix.ControlContextKey = "FTPInboundFileSuffix";
            this.prmTextBoxFTPInboundFileSuffix.Location = new System.Drawing.Point(420, 113);
            this.prmTextBoxFTPInboundFileSuffix.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxFTPInboundFileSuffix.Name = "prmTextBoxFTPInboundFileSuffix";
            this.prmTextBoxFTPInboundFileSuffix.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxFTPInboundFileSuffix.Size = new System.Drawing.Size(136, 22);
            this.prmTextBoxFTPInboundFileSuffix.TabIndex = 52;
            // 
            // prmLabel10
            // 
            this.prmLabel10.AutoSize = true;
            this.prmLabel10.Location = new System.Drawing.Point(10, 114);
            this.prmLabel10.Name = "prmLabel10";
            this.prmLabel10.Size = new System.Drawing.Size(81, 13);
            this.prmLabel10.TabIndex = 51;
            this.prmLabel10.Text = "Recv File Prefix";
            this.prmLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxFTPInboundFilePrefix
            // 
            this.prmTextBoxFTPInboundFilePrefix.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBoxFTPInboundFilePrefix.ColumnName = "FTPInboundFilePrefix";
            this.prmTextBoxFTPInboundFilePrefix.ControlContextKey = "FTPInboundFilePrefix";
            this.prmTextBoxFTPInboundFilePrefix.Location = new System.Drawing.Point(167, 113);
            this.prmTextBoxFTPInboundFilePrefix.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxFTPInboundFilePrefix.Name = "prmTextBoxFTPInboundFilePrefix";
            this.prmTextBoxFTPInboundFilePrefix.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxFTPInboundFilePrefix.Size = new System.Drawing.Size(136, 22);
            this.prmTextBoxFTPInboundFilePrefix.TabIndex = 50;
            // 
            // prmTextBoxFTPDownloadPath
            // 
            this.prmTextBoxFTPDownloadPath.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBoxFTPDownloadPath.ColumnName = "FTPDownloadPath";
            this.prmTextBoxFTPDownloadPath.ControlContextKey = "FTPDownloadPath";
            this.prmTextBoxFTPDownloadPath.Location = new System.Drawing.Point(167, 87);
            this.prmTextBoxFTPDownloadPath.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxFTPDownloadPath.Name = "prmTextBoxFTPDownloadPath";
            this.prmTextBoxFTPDownloadPath.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxFTPDownloadPath.Size = new System.Drawing.Size(432, 22);
            this.prmTextBoxFTPDownloadPath.TabIndex = 49;
            // 
            // prmLabel9
            // 
            this.prmLabel9.AutoSize = true;
            this.prmLabel9.Location = new System.Drawing.Point(10, 87);
            this.prmLabel9.Name = "prmLabel9";
            this.prmLabel9.Size = new System.Drawing.Size(103, 13);
            this.prmLabel9.TabIndex = 48;
            this.prmLabel9.Text = "FTP Download Path";
            this.prmLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPageWebService
            // 
            this.tabPageWebService.BackColor = Color.White;
            this.tabPageWebService.Controls.Add(this.prmButtonSubmitterID);
            this.tabPageWebService.Controls.Add(this.prmButtonTestConnection);
            this.tabPageWebService.Controls.Add(this._textBoxWSResultURL);
            this.tabPageWebService.Controls.Add(this._labelResultServiceURL);
            this.tabPageWebService.Controls.Add(this._textBoxWSOrderURL);
            this.tabPageWebService.Controls.Add(this._labelOrderServiceURL);
            this.tabPageWebService.Controls.Add(this._textBoxWSUsername);
            this.tabPageWebService.Controls.Add(this._labelWSUserName);
            this.tabPageWebService.Controls.Add(this._textBoxWSPassword);
            this.tabPageWebService.Controls.Add(this._labelWSPassword);
            this.tabPageWebService.Controls.Add(this._textBoxWSAuthenticateUrl);
            this.tabPageWebService.Controls.Add(this._labelWSAuthenticateUrl);
            this.tabPageWebService.Controls.Add(this._textBoxWSClientId);
            this.tabPageWebService.Controls.Add(this._labelWSClientId);
            this.tabPageWebService.Controls.Add(this._textBoxWSClientSecret);
            this.tabPageWebService.Controls.Add(this._labelWSClientSecret);
            this.tabPageWebService.Controls.Add(this._textBoxWSApiKey);
            this.tabPageWebService.Controls.Add(this._labelWSApiKey);
            this.tabPageWebService.InactiveBackColor = Color.Empty;
            this.tabPageWebService.InactiveTextBackColor = Color.Empty;
            this.tabPageWebService.InactiveTextColor = Color.Empty;
            this.tabPageWebService.Location = new System.Drawing.Point(1, 24);
            this.tabPageWebService.Name = "tabPageWebService";
            this.tabPageWebService.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWebService.SelectBackColor = Color.Empty;
            this.tabPageWebService.SelectTextBackColor = Color.Empty;
            this.tabPageWebService.SelectTextColor = Color.Empty;
            this.tabPageWebService.Size = new System.Drawing.Size(632, 165);
            this.tabPageWebService.TabIndex = 3;
            this.tabPageWebService.Text = "Web Service";
            this.tabPageWebService.Title = "Web Service";
            this.tabPageWebService.ToolTip = "Page";
            this.tabPageWebService.UseVisualStyleBackColor = false;
            // 
            // prmButtonSubmitterID
            // 
            this.prmButtonSubmitterID.BackColor = Color.White;
            this.prmButtonSubmitterID.Click += new System.EventHandler(prmButtonSubmitterID_Click);
            this.prmButtonSubmitterID.Cursor = Cursors.Hand;
            this.prmButtonSubmitterID.FlatAppearance.BorderColor = Color.White;
            this.prmButtonSubmitterID.FlatAppearance.BorderSize = 0;
            this.prmButtonSubmitterID.FlatAppearance.MouseOverBackColor = Color.LightCyan;
            this.prmButtonSubmitterID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonSubmitterID.Image = null;
            this.prmButtonSubmitterID.Location = new System.Drawing.Point(612, 106);
            this.prmButtonSubmitterID.Name = "prmButtonSubmitterID";
            this.prmButtonSubmitterID.Size = new System.Drawing.Size(75, 24);
            this.prmButtonSubmitterID.TabIndex = 57;
            this.prmButtonSubmitterID.Text = "Submitter ID";
            this.prmButtonSubmitterID.UseVisualStyleBackColor = false;
            this.prmButtonSubmitterID.Visible = false;
            // 
            // prmButtonTestConnection
            // 
            this.prmButtonTestConnection.BackColor = Color.White;
            this.prmButtonTestConnection.Click += new System.EventHandler(prmButtonTestConnection_Click);
            this.prmButtonTestConnection.Cursor = Cursors.Hand;
            this.prmButtonTestConnection.FlatAppearance.BorderColor = Color.White;
            this.prmButtonTestConnection.FlatAppearance.BorderSize = 0;
            this.prmButtonTestConnection.FlatAppearance.MouseOverBackColor = Color.LightCyan;
            this.prmButtonTestConnection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonTestConnection.Image = null;
            this.prmButtonTestConnection.Location = new System.Drawing.Point(609, 134);
            this.prmButtonTestConnection.Name = "prmButtonTestConnection";
            this.prmButtonTestConnection.Size = new System.Drawing.Size(180, 24);
            this.prmButtonTestConnection.TabIndex = 56;
            this.prmButtonTestConnection.Text = "Test Connection";
            this.prmButtonTestConnection.UseVisualStyleBackColor = false;
            this.prmButtonTestConnection.Visible = false;
            // 
            // _textBoxWSResultURL
            // 
            this._textBoxWSResultURL.BackColor = System.Drawing.SystemColors.Window;
            this._textBoxWSResultURL.ColumnName = "WSResultURL";
            this._textBoxWSResultURL.ControlContextKey = "WSResultURL";
            this._textBoxWSResultURL.Label = this._labelResultServiceURL;
            this._textBoxWSResultURL.Location = new System.Drawing.Point(127, 30);
            this._textBoxWSResultURL.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textBoxWSResultURL.Name = "_textBoxWSResultURL";
            this._textBoxWSResultURL.Padding = new System.Windows.Forms.Padding(4);
            this._textBoxWSResultURL.Size = new System.Drawing.Size(464, 22);
            this._textBoxWSResultURL.TabIndex = 55;
            // 
            // _labelResultServiceURL
            // 
            this._labelResultServiceURL.AutoSize = true;
            this._labelResultServiceURL.Location = new System.Drawing.Point(8, 35);
            this._labelResultServiceURL.Name = "_labelResultServiceURL";
            this._labelResultServiceURL.Size = new System.Drawing.Size(101, 13);
            this._labelResultServiceURL.TabIndex = 54;
            this._labelResultServiceURL.Text = "Result Service URL";
            this._labelResultServiceURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxWSOrderURL
            // 
            this._textBoxWSOrderURL.BackColor = System.Drawing.SystemColors.Window;
            this._textBoxWSOrderURL.ColumnName = "WSOrderURL";
            this._textBoxWSOrderURL.ControlContextKey = "WSOrderURL";
            this._textBoxWSOrderURL.Label = this._labelOrderServiceURL;
            this._textBoxWSOrderURL.Location = new System.Drawing.Point(127, 4);
            this._textBoxWSOrderURL.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textBoxWSOrderURL.Name = "_textBoxWSOrderURL";
            this._textBoxWSOrderURL.Padding = new System.Windows.Forms.Padding(4);
            this._textBoxWSOrderURL.Size = new System.Drawing.Size(464, 22);
            this._textBoxWSOrderURL.TabIndex = 49;
            // 
            // _labelOrderServiceURL
            // 
            this._labelOrderServiceURL.AutoSize = true;
            this._labelOrderServiceURL.Location = new System.Drawing.Point(9, 8);
            this._labelOrderServiceURL.Name = "_labelOrderServiceURL";
            this._labelOrderServiceURL.Size = new System.Drawing.Size(97, 13);
            this._labelOrderServiceURL.TabIndex = 48;
            this._labelOrderServiceURL.Text = "Order Service URL";
            this._labelOrderServiceURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxWSUsername
            // 
            this._textBoxWSUsername.BackColor = System.Drawing.SystemColors.Window;
            this._textBoxWSUsername.ColumnName = "WSUsername";
            this._textBoxWSUsername.ControlContextKey = "WSUsername";
            this._textBoxWSUsername.Label = this._labelWSUserName;
            this._textBoxWSUsername.Location = new System.Drawing.Point(127, 108);
            this._textBoxWSUsername.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textBoxWSUsername.Name = "_textBoxWSUsername";
            this._textBoxWSUsername.Padding = new System.Windows.Forms.Padding(4);
            this._textBoxWSUsername.Size = new System.Drawing.Size(175, 22);
            this._textBoxWSUsername.TabIndex = 51;
            this._textBoxWSUsername.TextBoxChanged += new System.EventHandler(this.TextBoxChanged);
            // 
            // _labelWSUserName
            // 
            this._labelWSUserName.AutoSize = true;
            this._labelWSUserName.Location = new System.Drawing.Point(7, 114);
            this._labelWSUserName.Name = "_labelWSUserName";
            this._labelWSUserName.Size = new System.Drawing.Size(60, 13);
            this._labelWSUserName.TabIndex = 50;
            this._labelWSUserName.Text = "User Name";
            this._labelWSUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxWSPassword
            // 
            this._textBoxWSPassword.BackColor = System.Drawing.SystemColors.Window;
            this._textBoxWSPassword.ColumnName = "WSPassword";
            this._textBoxWSPassword.ControlContextKey = "WSPassword";
            this._textBoxWSPassword.Label = this._labelWSPassword;
            this._textBoxWSPassword.Location = new System.Drawing.Point(127, 134);
            this._textBoxWSPassword.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textBoxWSPassword.Name = "_textBoxWSPassword";
            this._textBoxWSPassword.Padding = new System.Windows.Forms.Padding(4);
            this._textBoxWSPassword.Size = new System.Drawing.Size(175, 22);
            this._textBoxWSPassword.TabIndex = 53;
            this._textBoxWSPassword.TextBoxChanged += new System.EventHandler(this.TextBoxChanged);
            this._textBoxWSPassword.PasswordChar = '*';
            // 
            // _labelWSPassword
            // 
            this._labelWSPassword.AutoSize = true;
            this._labelWSPassword.Location = new System.Drawing.Point(8, 138);
            this._labelWSPassword.Name = "_labelWSPassword";
            this._labelWSPassword.Size = new System.Drawing.Size(53, 13);
            this._labelWSPassword.TabIndex = 52;
            this._labelWSPassword.Text = "Password";
            this._labelWSPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxWSAuthenticateUrl
            // 
            this._textBoxWSAuthenticateUrl.BackColor = System.Drawing.SystemColors.Window;
            this._textBoxWSAuthenticateUrl.ColumnName = "WSAuthenticateURL";
            this._textBoxWSAuthenticateUrl.ControlContextKey = "WSAuthenticateURL";
            this._textBoxWSAuthenticateUrl.Label = this._labelWSAuthenticateUrl;
            this._textBoxWSAuthenticateUrl.Location = new System.Drawing.Point(127, 56);
            this._textBoxWSAuthenticateUrl.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textBoxWSAuthenticateUrl.Name = "_textBoxWSAuthenticateUrl";
            this._textBoxWSAuthenticateUrl.Padding = new System.Windows.Forms.Padding(4);
            this._textBoxWSAuthenticateUrl.Size = new System.Drawing.Size(464, 22);
            this._textBoxWSAuthenticateUrl.TabIndex = 53;
            // 
            // _labelWSAuthenticateUrl
            // 
            this._labelWSAuthenticateUrl.AutoSize = true;
            this._labelWSAuthenticateUrl.Location = new System.Drawing.Point(8, 61);
            this._labelWSAuthenticateUrl.Name = "_labelWSAuthenticateUrl";
            this._labelWSAuthenticateUrl.Size = new System.Drawing.Size(100, 13);
            this._labelWSAuthenticateUrl.TabIndex = 52;
            this._labelWSAuthenticateUrl.Text = "Authentication URL";
            this._labelWSAuthenticateUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxWSClientId
            // 
            this._textBoxWSClientId.BackColor = System.Drawing.SystemColors.Window;
            this._textBoxWSClientId.ColumnName = "WSClientId";
            this._textBoxWSClientId.ControlContextKey = "WSClientId";
            this._textBoxWSClientId.Label = this._labelWSClientId;
            this._textBoxWSClientId.Location = new System.Drawing.Point(385, 108);
            this._textBoxWSClientId.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textBoxWSClientId.Name = "_textBoxWSClientId";
            this._textBoxWSClientId.Padding = new System.Windows.Forms.Padding(4);
            this._textBoxWSClientId.Size = new System.Drawing.Size(206, 22);
            this._textBoxWSClientId.TabIndex = 53;
            this._textBoxWSClientId.TextBoxChanged += new System.EventHandler(this.TextBoxChanged);
            // 
            // _labelWSClientId
            // 
            this._labelWSClientId.AutoSize = true;
            this._labelWSClientId.Location = new System.Drawing.Point(309, 113);
            this._labelWSClientId.Name = "_labelWSClientId";
            this._labelWSClientId.Size = new System.Drawing.Size(47, 13);
            this._labelWSClientId.TabIndex = 52;
            this._labelWSClientId.Text = "Client ID";
            this._labelWSClientId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxWSClientSecret
            // 
            this._textBoxWSClientSecret.BackColor = System.Drawing.SystemColors.Window;
            this._textBoxWSClientSecret.ColumnName = "WSClientSecret";
            this._textBoxWSClientSecret.ControlContextKey = "WSClientSecret";
            this._textBoxWSClientSecret.Label = this._labelWSClientSecret;
            this._textBoxWSClientSecret.Location = new System.Drawing.Point(385, 134);
            this._textBoxWSClientSecret.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textBoxWSClientSecret.Name = "_textBoxWSClientSecret";
            this._textBoxWSClientSecret.Padding = new System.Windows.Forms.Padding(4);
            this._textBoxWSClientSecret.Size = new System.Drawing.Size(206, 22);
            this._textBoxWSClientSecret.TabIndex = 53;
            // 
            // _labelWSClientSecret
            // 
            this._labelWSClientSecret.AutoSize = true;
            this._labelWSClientSecret.Location = new System.Drawing.Point(308, 137);
            this._labelWSClientSecret.Name = "_labelWSClientSecret";
            this._labelWSClientSecret.Size = new System.Drawing.Size(67, 13);
            this._labelWSClientSecret.TabIndex = 52;
            this._labelWSClientSecret.Text = "Client Secret";
            this._labelWSClientSecret.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxWSApiKey
            // 
            this._textBoxWSApiKey.BackColor = System.Drawing.SystemColors.Window;
            this._textBoxWSApiKey.ColumnName = "WSApiKey";
            this._textBoxWSApiKey.ControlContextKey = "WSApiKey";
            this._textBoxWSApiKey.Label = this._labelWSClientSecret;
            this._textBoxWSApiKey.Location = new System.Drawing.Point(127, 82);
            this._textBoxWSApiKey.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textBoxWSApiKey.Name = "_textBoxWSApiKey";
            this._textBoxWSApiKey.Padding = new System.Windows.Forms.Padding(4);
            this._textBoxWSApiKey.Size = new System.Drawing.Size(464, 22);
            this._textBoxWSApiKey.TabIndex = 53;
            // 
            // _labelWSApiKey
            // 
            this._labelWSApiKey.AutoSize = true;
            this._labelWSApiKey.Location = new System.Drawing.Point(8, 87);
            this._labelWSApiKey.Name = "_labelWSApiKey";
            this._labelWSApiKey.Size = new System.Drawing.Size(43, 13);
            this._labelWSApiKey.TabIndex = 52;
            this._labelWSApiKey.Text = "Api Key";
            this._labelWSApiKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPageCorepoint
            // 
            this.tabPageCorepoint.BackColor = Color.White;
            this.tabPageCorepoint.Controls.Add(this.prmTextBoxCorepointPool);
            this.tabPageCorepoint.Controls.Add(this.prmLabelCorepointPool);
            this.tabPageCorepoint.Controls.Add(this.prmCheckBoxCreateMailbox);
            this.tabPageCorepoint.Controls.Add(this.prmTextBoxCorepointOutbound);
            this.tabPageCorepoint.Controls.Add(this.prmLabelCorepointMailboxUrl);
            this.tabPageCorepoint.Controls.Add(this.prmLabelCorepointOutbound);
            this.tabPageCorepoint.Controls.Add(this.prmLabelCorepointInbound);
            this.tabPageCorepoint.Controls.Add(this.prmTextBoxCorepointInbound);
            this.tabPageCorepoint.Controls.Add(this.prmLabelCorepointEndpointUrl);
            this.tabPageCorepoint.Controls.Add(this.prmTextBoxCorepointMachineId);
            this.tabPageCorepoint.Controls.Add(this.prmTextBoxCorepointClientId);
            this.tabPageCorepoint.Controls.Add(this.prmLabelCorepointPassword);
            this.tabPageCorepoint.Controls.Add(this.prmLabelCorepointUsername);
            this.tabPageCorepoint.Controls.Add(this.prmLabelCorepointMachineId);
            this.tabPageCorepoint.Controls.Add(this.prmLabelCorepointClientId);
            this.tabPageCorepoint.Controls.Add(this.prmTextBoxCorepointPassword);
            this.tabPageCorepoint.Controls.Add(this.prmTextBoxCorepointUsername);
            this.tabPageCorepoint.Controls.Add(this.prmTextBoxCorepointMailboxURL);
            this.tabPageCorepoint.Controls.Add(this.prmTextBoxCorepointEndpointUrl);
            this.tabPageCorepoint.InactiveBackColor = Color.Empty;
            this.tabPageCorepoint.InactiveTextBackColor = Color.Empty;
            this.tabPageCorepoint.InactiveTextColor = Color.Empty;
            this.tabPageCorepoint.Location = new System.Drawing.Point(1, 24);
            this.tabPageCorepoint.Name = "tabPageCorepoint";
            this.tabPageCorepoint.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCorepoint.SelectBackColor = Color.Empty;
            this.tabPageCorepoint.Selected = false;
            this.tabPageCorepoint.SelectTextBackColor = Color.Empty;
            this.tabPageCorepoint.SelectTextColor = Color.Empty;
            this.tabPageCorepoint.Size = new System.Drawing.Size(632, 165);
            this.tabPageCorepoint.TabIndex = 3;
            this.tabPageCorepoint.Text = "Corepoint";
            this.tabPageCorepoint.Title = "Corepoint";
            this.tabPageCorepoint.ToolTip = "Page";
            this.tabPageCorepoint.UseVisualStyleBackColor = false;
            // 
            // prmTextBoxCorepointPool
            // 
            this.prmTextBoxCorepointPool.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBoxCorepointPool.Enabled = false;
            this.prmTextBoxCorepointPool.Label = this.prmLabelCorepointPool;
            this.prmTextBoxCorepointPool.Location = new System.Drawing.Point(511, 111);
            this.prmTextBoxCorepointPool.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxCorepointPool.Name = "prmTextBoxCorepointPool";
            this.prmTextBoxCorepointPool.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxCorepointPool.Size = new System.Drawing.Size(100, 22);
            this.prmTextBoxCorepointPool.TabIndex = 63;
            // 
            // prmLabelCorepointPool
            // 
            this.prmLabelCorepointPool.AutoSize = true;
            this.prmLabelCorepointPool.Enabled = false;
            this.prmLabelCorepointPool.Location = new System.Drawing.Point(477, 115);
            this.prmLabelCorepointPool.Name = "prmLabelCorepointPool";
            this.prmLabelCorepointPool.Size = new System.Drawing.Size(28, 13);
            this.prmLabelCorepointPool.TabIndex = 62;
            this.prmLabelCorepointPool.Text = "Pool";
            this.prmLabelCorepointPool.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmCheckBoxCreateMailbox
            // 
            this.prmCheckBoxCreateMailbox.BackColor = Color.White;
            this.prmCheckBoxCreateMailbox.CheckedChanged += new System.EventHandler(this.prmCheckBoxCreateMailbox_CheckedChanged);
            this.prmCheckBoxCreateMailbox.ControlContextKey = "CreateMailbox";
            this.prmCheckBoxCreateMailbox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxCreateMailbox.Location = new System.Drawing.Point(353, 114);
            this.prmCheckBoxCreateMailbox.Name = "prmCheckBoxCreateMailbox";
            this.prmCheckBoxCreateMailbox.Size = new System.Drawing.Size(96, 17);
            this.prmCheckBoxCreateMailbox.TabIndex = 57;
            this.prmCheckBoxCreateMailbox.Text = "Create Mailbox";
            this.prmCheckBoxCreateMailbox.Actions = null;
            this.prmCheckBoxCreateMailbox.AutoSize = true;
            this.prmCheckBoxCreateMailbox.UseVisualStyleBackColor = false;
            // 
            // prmTextBoxCorepointOutbound
            // 
            this.prmTextBoxCorepointOutbound.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBoxCorepointOutbound.ColumnName = "OutboundConnID";
            this.prmTextBoxCorepointOutbound.ControlContextKey = "OutboundConnID";
            this.prmTextBoxCorepointOutbound.Label = this.prmLabelCorepointOutbound;
            this.prmTextBoxCorepointOutbound.Location = new System.Drawing.Point(263, 111);
            this.prmTextBoxCorepointOutbound.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxCorepointOutbound.Name = "prmTextBoxCorepointOutbound";
            this.prmTextBoxCorepointOutbound.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxCorepointOutbound.Size = new System.Drawing.Size(70, 22);
            this.prmTextBoxCorepointOutbound.TabIndex = 10;
            // 
            // prmLabelCorepointOutbound
            // 
            this.prmLabelCorepointOutbound.AutoSize = true;
            this.prmLabelCorepointOutbound.Location = new System.Drawing.Point(189, 115);
            this.prmLabelCorepointOutbound.Name = "prmLabelCorepointOutbound";
            this.prmLabelCorepointOutbound.Size = new System.Drawing.Size(68, 13);
            this.prmLabelCorepointOutbound.TabIndex = 6;
            this.prmLabelCorepointOutbound.Text = "Outbound ID";
            this.prmLabelCorepointOutbound.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelCorepointMailboxUrl
            // 
            this.prmLabelCorepointMailboxUrl.AutoSize = true;
            this.prmLabelCorepointMailboxUrl.Location = new System.Drawing.Point(10, 38);
            this.prmLabelCorepointMailboxUrl.Name = "prmLabelCorepointMailboxUrl";
            this.prmLabelCorepointMailboxUrl.Size = new System.Drawing.Size(68, 13);
            this.prmLabelCorepointMailboxUrl.TabIndex = 58;
            this.prmLabelCorepointMailboxUrl.Text = "Mailbox URL";
            this.prmLabelCorepointMailboxUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelCorepointInbound
            // 
            this.prmLabelCorepointInbound.AutoSize = true;
            this.prmLabelCorepointInbound.Location = new System.Drawing.Point(10, 115);
            this.prmLabelCorepointInbound.Name = "prmLabelCorepointInbound";
            this.prmLabelCorepointInbound.Size = new System.Drawing.Size(60, 13);
            this.prmLabelCorepointInbound.TabIndex = 5;
            this.prmLabelCorepointInbound.Text = "Inbound ID";
            this.prmLabelCorepointInbound.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxCorepointInbound
            // 
            this.prmTextBoxCorepointInbound.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBoxCorepointInbound.ColumnName = "InboundConnID";
            this.prmTextBoxCorepointInbound.ControlContextKey = "InboundConnID";
            this.prmTextBoxCorepointInbound.Label = this.prmLabelCorepointInbound;
            this.prmTextBoxCorepointInbound.Location = new System.Drawing.Point(100, 111);
            this.prmTextBoxCorepointInbound.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxCorepointInbound.Name = "prmTextBoxCorepointInbound";
            this.prmTextBoxCorepointInbound.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxCorepointInbound.Size = new System.Drawing.Size(70, 22);
            this.prmTextBoxCorepointInbound.TabIndex = 11;
            // 
            // prmLabelCorepointEndpointUrl
            // 
            this.prmLabelCorepointEndpointUrl.AutoSize = true;
            this.prmLabelCorepointEndpointUrl.Location = new System.Drawing.Point(10, 12);
            this.prmLabelCorepointEndpointUrl.Name = "prmLabelCorepointEndpointUrl";
            this.prmLabelCorepointEndpointUrl.Size = new System.Drawing.Size(74, 13);
            this.prmLabelCorepointEndpointUrl.TabIndex = 2;
            this.prmLabelCorepointEndpointUrl.Text = "Endpoint URL";
            this.prmLabelCorepointEndpointUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxCorepointMachineId
            // 
            this.prmTextBoxCorepointMachineId.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBoxCorepointMachineId.ColumnName = "MachineID";
            this.prmTextBoxCorepointMachineId.ControlContextKey = "MachineID";
            this.prmTextBoxCorepointMachineId.Label = this.prmLabelCorepointMachineId;
            this.prmTextBoxCorepointMachineId.Location = new System.Drawing.Point(100, 85);
            this.prmTextBoxCorepointMachineId.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxCorepointMachineId.Name = "prmTextBoxCorepointMachineId";
            this.prmTextBoxCorepointMachineId.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxCorepointMachineId.Size = new System.Drawing.Size(233, 22);
            this.prmTextBoxCorepointMachineId.TabIndex = 8;
            // 
            // prmLabelCorepointMachineId
            // 
            this.prmLabelCorepointMachineId.AutoSize = true;
            this.prmLabelCorepointMachineId.Location = new System.Drawing.Point(10, 89);
            this.prmLabelCorepointMachineId.Name = "prmLabelCorepointMachineId";
            this.prmLabelCorepointMachineId.Size = new System.Drawing.Size(62, 13);
            this.prmLabelCorepointMachineId.TabIndex = 1;
            this.prmLabelCorepointMachineId.Text = "Machine ID";
            this.prmLabelCorepointMachineId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxCorepointClientId
            // 
            this.prmTextBoxCorepointClientId.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBoxCorepointClientId.ColumnName = "ClientID";
            this.prmTextBoxCorepointClientId.ControlContextKey = "ClientID";
            this.prmTextBoxCorepointClientId.Label = this.prmLabelCorepointClientId;
            this.prmTextBoxCorepointClientId.Location = new System.Drawing.Point(100, 59);
            this.prmTextBoxCorepointClientId.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxCorepointClientId.Name = "prmTextBoxCorepointClientId";
            this.prmTextBoxCorepointClientId.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxCorepointClientId.Size = new System.Drawing.Size(233, 22);
            this.prmTextBoxCorepointClientId.TabIndex = 7;
            // 
            // prmLabelCorepointClientId
            // 
            this.prmLabelCorepointClientId.AutoSize = true;
            this.prmLabelCorepointClientId.Location = new System.Drawing.Point(10, 63);
            this.prmLabelCorepointClientId.Name = "prmLabelCorepointClientId";
            this.prmLabelCorepointClientId.Size = new System.Drawing.Size(47, 13);
            this.prmLabelCorepointClientId.TabIndex = 0;
            this.prmLabelCorepointClientId.Text = "Client ID";
            this.prmLabelCorepointClientId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelCorepointPassword
            // 
            this.prmLabelCorepointPassword.AutoSize = true;
            this.prmLabelCorepointPassword.Location = new System.Drawing.Point(350, 89);
            this.prmLabelCorepointPassword.Name = "prmLabelCorepointPassword";
            this.prmLabelCorepointPassword.Size = new System.Drawing.Size(53, 13);
            this.prmLabelCorepointPassword.TabIndex = 4;
            this.prmLabelCorepointPassword.Text = "Password";
            this.prmLabelCorepointPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelCorepointUsername
            // 
            this.prmLabelCorepointUsername.AutoSize = true;
            this.prmLabelCorepointUsername.Location = new System.Drawing.Point(350, 63);
            this.prmLabelCorepointUsername.Name = "prmLabelCorepointUsername";
            this.prmLabelCorepointUsername.Size = new System.Drawing.Size(55, 13);
            this.prmLabelCorepointUsername.TabIndex = 3;
            this.prmLabelCorepointUsername.Text = "Username";
            this.prmLabelCorepointUsername.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxCorepointPassword
            // 
            this.prmTextBoxCorepointPassword.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBoxCorepointPassword.ColumnName = "Password";
            this.prmTextBoxCorepointPassword.ControlContextKey = "Password";
            this.prmTextBoxCorepointPassword.Label = this.prmLabelCorepointPassword;
            this.prmTextBoxCorepointPassword.Location = new System.Drawing.Point(411, 85);
            this.prmTextBoxCorepointPassword.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxCorepointPassword.Name = "prmTextBoxCorepointPassword";
            this.prmTextBoxCorepointPassword.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxCorepointPassword.PasswordChar = '*';
            this.prmTextBoxCorepointPassword.Size = new System.Drawing.Size(200, 22);
            this.prmTextBoxCorepointPassword.TabIndex = 13;
            // 
            // prmTextBoxCorepointUsername
            // 
            this.prmTextBoxCorepointUsername.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBoxCorepointUsername.ColumnName = "Username";
            this.prmTextBoxCorepointUsername.ControlContextKey = "Username";
            this.prmTextBoxCorepointUsername.Label = this.prmLabelCorepointUsername;
            this.prmTextBoxCorepointUsername.Location = new System.Drawing.Point(411, 59);
            this.prmTextBoxCorepointUsername.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxCorepointUsername.Name = "prmTextBoxCorepointUsername";
            this.prmTextBoxCorepointUsername.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxCorepointUsername.Size = new System.Drawing.Size(200, 22);
            this.prmTextBoxCorepointUsername.TabIndex = 12;
            // 
            // prmTextBoxCorepointMailboxURL
            // 
            this.prmTextBoxCorepointMailboxURL.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBoxCorepointMailboxURL.ColumnName = "MailboxURL";
            this.prmTextBoxCorepointMailboxURL.ControlContextKey = "MailboxURL";
            this.prmTextBoxCorepointMailboxURL.Label = this.prmLabelCorepointMailboxUrl;
            this.prmTextBoxCorepointMailboxURL.Location = new System.Drawing.Point(100, 33);
            this.prmTextBoxCorepointMailboxURL.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxCorepointMailboxURL.Name = "prmTextBoxCorepointMailboxURL";
            this.prmTextBoxCorepointMailboxURL.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxCorepointMailboxURL.Size = new System.Drawing.Size(511, 22);
            this.prmTextBoxCorepointMailboxURL.TabIndex = 59;
            // 
            // prmTextBoxCorepointEndpointUrl
            // 
            this.prmTextBoxCorepointEndpointUrl.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBoxCorepointEndpointUrl.ColumnName = "DralanoURL";
            this.prmTextBoxCorepointEndpointUrl.ControlContextKey = "DralanoURL";
            this.prmTextBoxCorepointEndpointUrl.Label = this.prmLabelCorepointEndpointUrl;
            this.prmTextBoxCorepointEndpointUrl.Location = new System.Drawing.Point(100, 6);
            this.prmTextBoxCorepointEndpointUrl.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxCorepointEndpointUrl.Name = "prmTextBoxCorepointEndpointUrl";
            this.prmTextBoxCorepointEndpointUrl.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxCorepointEndpointUrl.Size = new System.Drawing.Size(511, 22);
            this.prmTextBoxCorepointEndpointUrl.TabIndex = 9;
            // 
            // tabPageRest
            // 
            this.tabPageRest.BackColor = Color.White;
            this.tabPageRest.Controls.Add(this.prmPanelRestTab);
            this.tabPageRest.InactiveBackColor = Color.Empty;
            this.tabPageRest.InactiveTextBackColor = Color.Empty;
            this.tabPageRest.InactiveTextColor = Color.Empty;
            this.tabPageRest.Location = new System.Drawing.Point(1, 24);
            this.tabPageRest.Name = "tabPageRest";
            this.tabPageRest.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRest.SelectBackColor = Color.Empty;
            this.tabPageRest.Selected = false;
            this.tabPageRest.SelectTextBackColor = Color.Empty;
            this.tabPageRest.SelectTextColor = Color.Empty;
            this.tabPageRest.Size = new System.Drawing.Size(632, 165);
            this.tabPageRest.TabIndex = 3;
            this.tabPageRest.Text = "Rest";
            this.tabPageRest.Title = "Rest";
            this.tabPageRest.ToolTip = "Page";
            this.tabPageRest.UseVisualStyleBackColor = false;
            // 
            // prmPanelRestTab
            // 
            this.prmPanelRestTab.AccessibleRole = AccessibleRole.None;
            this.prmPanelRestTab.AutoScroll = true;
            this.prmPanelRestTab.BackColor = Color.White;
            this.prmPanelRestTab.Location = new System.Drawing.Point(6, 6);
            this.prmPanelRestTab.Name = "prmPanelRestTab";
            this.prmPanelRestTab.Size = new System.Drawing.Size(618, 125);
            this.prmPanelRestTab.TabIndex = 0;
            // 
            // _textBoxTransmissionAQN
            // 
            this._textBoxTransmissionAQN.ColumnName = "TransmissionAQN";
            this._textBoxTransmissionAQN.ControlContextKey = "TransmissionAQN";
            this._textBoxTransmissionAQN.Label = this._labelTransmissionAQN;
            this._textBoxTransmissionAQN.Location = new System.Drawing.Point(491, 132);
            this._textBoxTransmissionAQN.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textBoxTransmissionAQN.Name = "_textBoxTransmissionAQN";
            this._textBoxTransmissionAQN.Padding = new System.Windows.Forms.Padding(4);
            this._textBoxTransmissionAQN.Size = new System.Drawing.Size(149, 22);
            this._textBoxTransmissionAQN.TabIndex = 53;
            // 
            // _labelTransmissionAQN
            // 
            this._labelTransmissionAQN.AutoSize = true;
            this._labelTransmissionAQN.Location = new System.Drawing.Point(359, 135);
            this._labelTransmissionAQN.Name = "_labelTransmissionAQN";
            this._labelTransmissionAQN.Size = new System.Drawing.Size(94, 13);
            this._labelTransmissionAQN.TabIndex = 52;
            this._labelTransmissionAQN.Text = "Transmission AQN";
            this._labelTransmissionAQN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxTestMode
            // 
            this._checkBoxTestMode.ColumnName = "TestMode";
            this._checkBoxTestMode.ControlContextKey = "TestMode";
            this._checkBoxTestMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxTestMode.Location = new System.Drawing.Point(560, 7);
            this._checkBoxTestMode.Name = "_checkBoxTestMode";
            this._checkBoxTestMode.Size = new System.Drawing.Size(77, 17);
            this._checkBoxTestMode.TabIndex = 54;
            this._checkBoxTestMode.Text = "Test Mode";
            this._checkBoxTestMode.Actions = null;
            this._checkBoxTestMode.AutoSize = true;
            // 
            // prmCheckBox1
            // 
            this.prmCheckBox1.ColumnName = "UseICD10";
            this.prmCheckBox1.ControlContextKey = "TestMode";
            this.prmCheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBox1.Location = new System.Drawing.Point(398, 7);
            this.prmCheckBox1.Name = "prmCheckBox1";
            this.prmCheckBox1.Size = new System.Drawing.Size(146, 17);
            this.prmCheckBox1.TabIndex = 56;
            this.prmCheckBox1.Text = "Use ICD-10 (if applicable)";
            this.prmCheckBox1.Actions = null;
            this.prmCheckBox1.AutoSize = true;
            // 
            // patientConsent
            // 
            this.patientConsent.BackColor = Color.White;
            this.patientConsent.Location = new System.Drawing.Point(13, 323);
            this.patientConsent.Name = "patientConsent";
            this.patientConsent.Size = new System.Drawing.Size(627, 151);
            this.patientConsent.TabIndex = 66;
            // 
            // checkSendErrorAlert
            // 
            this.checkSendErrorAlert.ColumnName = "SendError";
            this.checkSendErrorAlert.ControlContextKey = "SendError";
            this.checkSendErrorAlert.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkSendErrorAlert.Location = new System.Drawing.Point(7, 107);
            this.checkSendErrorAlert.Name = "checkSendErrorAlert";
            this.checkSendErrorAlert.Size = new System.Drawing.Size(186, 17);
            this.checkSendErrorAlert.TabIndex = 67;
            this.checkSendErrorAlert.Text = "Send Error Message Alert to User:";
            this.checkSendErrorAlert.UseVisualStyleBackColor = true;
            this.checkSendErrorAlert.CheckedChanged += new System.EventHandler(this.checkSendErrorAlert_CheckedChanged);
            this.checkSendErrorAlert.Actions = null;
            this.checkSendErrorAlert.AutoSize = true;
            // 
            // findUserOrGroup
            // 
            this.findUserOrGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.findUserOrGroup.BackColor = Color.White;
            this.findUserOrGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findUserOrGroup.FindTableName = "ViewFindUserAndUserGroup";
            this.findUserOrGroup.Location = new System.Drawing.Point(199, 105);
            this.findUserOrGroup.MultiSelect = true;
            this.findUserOrGroup.Name = "findUserOrGroup";
            this.findUserOrGroup.Size = new System.Drawing.Size(267, 22);
            this.findUserOrGroup.TabIndex = 68;
            this.findUserOrGroup.ToolTipText = "";
            // 
            // prmButtonEmedixStatementSettings
            // 
            this.prmButtonEmedixStatementSettings.Click += new System.EventHandler(this.PrmButtonEmedixStatementSettings_Click);
            this.prmButtonEmedixStatementSettings.Cursor = Cursors.Hand;
            this.prmButtonEmedixStatementSettings.FlatAppearance.BorderColor = Color.White;
            this.prmButtonEmedixStatementSettings.FlatAppearance.BorderSize = 0;
            this.prmButtonEmedixStatementSettings.FlatAppearance.MouseOverBackColor = Color.LightCyan;
            this.prmButtonEmedixStatementSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonEmedixStatementSettings.Image = null;
            this.prmButtonEmedixStatementSettings.Location = new System.Drawing.Point(1197, 268);
            this.prmButtonEmedixStatementSettings.Name = "prmButtonEmedixStatementSettings";
            this.prmButtonEmedixStatementSettings.Size = new System.Drawing.Size(55, 55);
            this.prmButtonEmedixStatementSettings.TabIndex = 70;
            this.prmButtonEmedixStatementSettings.Text = "...";
            this.prmButtonEmedixStatementSettings.UseVisualStyleBackColor = true;
            this.prmButtonEmedixStatementSettings.Visible = false;
            // 
            // prmTextBox_AIHealth_AttachmentsOutboundDirectory
            // 
            this.prmTextBox_AIHealth_AttachmentsOutboundDirectory.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBox_AIHealth_AttachmentsOutboundDirectory.Label = this.prmLabel_AIHealth_AttachmentsOutboundDirectory;
            this.prmTextBox_AIHealth_AttachmentsOutboundDirectory.Location = new System.Drawing.Point(145, 10);
            this.prmTextBox_AIHealth_AttachmentsOutboundDirectory.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBox_AIHealth_AttachmentsOutboundDirectory.Name = "prmTextBox_AIHealth_AttachmentsOutboundDirectory";
            this.prmTextBox_AIHealth_AttachmentsOutboundDirectory.Padding = new System.Windows.Forms.Padding(2);
            this.prmTextBox_AIHealth_AttachmentsOutboundDirectory.Size = new System.Drawing.Size(375, 22);
            this.prmTextBox_AIHealth_AttachmentsOutboundDirectory.TabIndex = 71;
            this.prmTextBox_AIHealth_AttachmentsOutboundDirectory.Visible = false;
            this.prmTextBox_AIHealth_AttachmentsOutboundDirectory.TextBoxChanged += new System.EventHandler(this.TextBoxChanged);
            // 
            // prmTextBox_AIHealth_EncountersOutboundDirectory
            // 
            this.prmTextBox_AIHealth_EncountersOutboundDirectory.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBox_AIHealth_EncountersOutboundDirectory.Label = this.prmLabel_AIHealth_EncountersOutboundDirectory;
            this.prmTextBox_AIHealth_EncountersOutboundDirectory.Location = new System.Drawing.Point(145, 35);
            this.prmTextBox_AIHealth_EncountersOutboundDirectory.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBox_AIHealth_EncountersOutboundDirectory.Name = "prmTextBox_AIHealth_EncountersOutboundDirectory";
            this.prmTextBox_AIHealth_EncountersOutboundDirectory.Padding = new System.Windows.Forms.Padding(2);
            this.prmTextBox_AIHealth_EncountersOutboundDirectory.Size = new System.Drawing.Size(375, 22);
            this.prmTextBox_AIHealth_EncountersOutboundDirectory.TabIndex = 72;
            this.prmTextBox_AIHealth_EncountersOutboundDirectory.Visible = false;
            this.prmTextBox_AIHealth_EncountersOutboundDirectory.TextBoxChanged += new System.EventHandler(this.TextBoxChanged);
            // 
            // prmTextBox_AIHealth_DFTInboundDirectory
            // 
            this.prmTextBox_AIHealth_DFTInboundDirectory.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBox_AIHealth_DFTInboundDirectory.Label = this.prmLabel_AIHealth_DFTInboundDirectory;
            this.prmTextBox_AIHealth_DFTInboundDirectory.Location = new System.Drawing.Point(145, 60);
            this.prmTextBox_AIHealth_DFTInboundDirectory.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBox_AIHealth_DFTInboundDirectory.Name = "prmTextBox_AIHealth_DFTInboundDirectory";
            this.prmTextBox_AIHealth_DFTInboundDirectory.Padding = new System.Windows.Forms.Padding(2);
            this.prmTextBox_AIHealth_DFTInboundDirectory.Size = new System.Drawing.Size(375, 22);
            this.prmTextBox_AIHealth_DFTInboundDirectory.TabIndex = 73;
            this.prmTextBox_AIHealth_DFTInboundDirectory.Visible = false;
            this.prmTextBox_AIHealth_DFTInboundDirectory.TextBoxChanged += new System.EventHandler(this.TextBoxChanged);
            // 
            // prmLabel_AIHealth_AttachmentsOutboundDirectory
            // 
            this.prmLabel_AIHealth_AttachmentsOutboundDirectory.AutoSize = true;
            this.prmLabel_AIHealth_AttachmentsOutboundDirectory.Location = new System.Drawing.Point(5, 10);
            this.prmLabel_AIHealth_AttachmentsOutboundDirectory.Name = "prmLabel_AIHealth_AttachmentsOutboundDirectory";
            this.prmLabel_AIHealth_AttachmentsOutboundDirectory.Size = new System.Drawing.Size(100, 13);
            this.prmLabel_AIHealth_AttachmentsOutboundDirectory.TabIndex = 35;
            this.prmLabel_AIHealth_AttachmentsOutboundDirectory.Text = "Send Attachment Directory";
            this.prmLabel_AIHealth_AttachmentsOutboundDirectory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabel_AIHealth_AttachmentsOutboundDirectory.Visible = false;
            // 
            // prmLabel_AIHealth_EncountersOutboundDirectory
            // 
            this.prmLabel_AIHealth_EncountersOutboundDirectory.AutoSize = true;
            this.prmLabel_AIHealth_EncountersOutboundDirectory.Location = new System.Drawing.Point(5, 35);
            this.prmLabel_AIHealth_EncountersOutboundDirectory.Name = "prmLabel_AIHealth_EncountersOutboundDirectory";
            this.prmLabel_AIHealth_EncountersOutboundDirectory.Size = new System.Drawing.Size(100, 13);
            this.prmLabel_AIHealth_EncountersOutboundDirectory.TabIndex = 35;
            this.prmLabel_AIHealth_EncountersOutboundDirectory.Text = "Send Encounter Directory";
            this.prmLabel_AIHealth_EncountersOutboundDirectory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabel_AIHealth_EncountersOutboundDirectory.Visible = false;
            // 
            // prmLabel_AIHealth_DFTInboundDirectory
            // 
            this.prmLabel_AIHealth_DFTInboundDirectory.AutoSize = true;
            this.prmLabel_AIHealth_DFTInboundDirectory.Location = new System.Drawing.Point(5, 60);
            this.prmLabel_AIHealth_DFTInboundDirectory.Name = "prmLabel_AIHealth_DFTInboundDirectory";
            this.prmLabel_AIHealth_DFTInboundDirectory.Size = new System.Drawing.Size(100, 13);
            this.prmLabel_AIHealth_DFTInboundDirectory.TabIndex = 35;
            this.prmLabel_AIHealth_DFTInboundDirectory.Text = "Recieve DFT Directory";
            this.prmLabel_AIHealth_DFTInboundDirectory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabel_AIHealth_DFTInboundDirectory.Visible = false;
            // 
            // prmTextBox_AIHealth_FTPServerAddress
            // 
            this.prmTextBox_AIHealth_FTPServerAddress.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBox_AIHealth_FTPServerAddress.Location = new System.Drawing.Point(5, 100);
            this.prmTextBox_AIHealth_FTPServerAddress.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBox_AIHealth_FTPServerAddress.Name = "prmTextBox_AIHealth_FTPServerAddress";
            this.prmTextBox_AIHealth_FTPServerAddress.Padding = new System.Windows.Forms.Padding(2);
            this.prmTextBox_AIHealth_FTPServerAddress.Size = new System.Drawing.Size(175, 22);
            this.prmTextBox_AIHealth_FTPServerAddress.TabIndex = 43;
            this.prmTextBox_AIHealth_FTPServerAddress.TextBoxChanged += new System.EventHandler(this.TextBoxChanged);
            // 
            // prmTextBox_AIHealth_FTPServerKey
            // 
            this.prmTextBox_AIHealth_FTPServerKey.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBox_AIHealth_FTPServerKey.Location = new System.Drawing.Point(5, 140);
            this.prmTextBox_AIHealth_FTPServerKey.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBox_AIHealth_FTPServerKey.Name = "prmTextBox_AIHealth_FTPServerKey";
            this.prmTextBox_AIHealth_FTPServerKey.Padding = new System.Windows.Forms.Padding(2);
            this.prmTextBox_AIHealth_FTPServerKey.Size = new System.Drawing.Size(175, 22);
            this.prmTextBox_AIHealth_FTPServerKey.TabIndex = 43;
            this.prmTextBox_AIHealth_FTPServerKey.TextBoxChanged += new System.EventHandler(this.TextBoxChanged);
            this.prmTextBox_AIHealth_FTPServerKey.PasswordChar = '*';
            // 
            // prmLabel_AIHealth_FTPServerKey
            // 
            this.prmLabel_AIHealth_FTPServerKey.AutoSize = true;
            this.prmLabel_AIHealth_FTPServerKey.Location = new System.Drawing.Point(5, 125);
            this.prmLabel_AIHealth_FTPServerKey.Name = "prmLabel_AIHealth_FTPServerKey";
            this.prmLabel_AIHealth_FTPServerKey.Size = new System.Drawing.Size(112, 13);
            this.prmLabel_AIHealth_FTPServerKey.TabIndex = 44;
            this.prmLabel_AIHealth_FTPServerKey.Text = "FTP Server Key";
            this.prmLabel_AIHealth_FTPServerKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBox_AIHealth_FTPServerUsername
            // 
            this.prmTextBox_AIHealth_FTPServerUsername.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBox_AIHealth_FTPServerUsername.Location = new System.Drawing.Point(200, 100);
            this.prmTextBox_AIHealth_FTPServerUsername.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBox_AIHealth_FTPServerUsername.Name = "prmTextBox_AIHealth_FTPServerUsername";
            this.prmTextBox_AIHealth_FTPServerUsername.Padding = new System.Windows.Forms.Padding(2);
            this.prmTextBox_AIHealth_FTPServerUsername.Size = new System.Drawing.Size(175, 22);
            this.prmTextBox_AIHealth_FTPServerUsername.TabIndex = 43;
            this.prmTextBox_AIHealth_FTPServerUsername.TextBoxChanged += new System.EventHandler(this.TextBoxChanged);
            // 
            // prmTextBox_AIHealth_FTPServerPassword
            // 
            this.prmTextBox_AIHealth_FTPServerPassword.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBox_AIHealth_FTPServerPassword.Location = new System.Drawing.Point(395, 100);
            this.prmTextBox_AIHealth_FTPServerPassword.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBox_AIHealth_FTPServerPassword.Name = "prmTextBox_AIHealth_FTPServerPassword";
            this.prmTextBox_AIHealth_FTPServerPassword.Padding = new System.Windows.Forms.Padding(2);
            this.prmTextBox_AIHealth_FTPServerPassword.Size = new System.Drawing.Size(175, 22);
            this.prmTextBox_AIHealth_FTPServerPassword.TabIndex = 43;
            this.prmTextBox_AIHealth_FTPServerPassword.TextBoxChanged += new System.EventHandler(this.TextBoxChanged);
            this.prmTextBox_AIHealth_FTPServerPassword.PasswordChar = '*';
            // 
            // prmLabel_AIHealth_FTPServerAddress
            // 
            this.prmLabel_AIHealth_FTPServerAddress.AutoSize = true;
            this.prmLabel_AIHealth_FTPServerAddress.Location = new System.Drawing.Point(5, 85);
            this.prmLabel_AIHealth_FTPServerAddress.Name = "prmLabel_AIHealth_FTPServerAddress";
            this.prmLabel_AIHealth_FTPServerAddress.Size = new System.Drawing.Size(112, 13);
            this.prmLabel_AIHealth_FTPServerAddress.TabIndex = 44;
            this.prmLabel_AIHealth_FTPServerAddress.Text = "FTP Server Address";
            this.prmLabel_AIHealth_FTPServerAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel_AIHealth_FTPServerUsername
            // 
            this.prmLabel_AIHealth_FTPServerUsername.AutoSize = true;
            this.prmLabel_AIHealth_FTPServerUsername.Location = new System.Drawing.Point(200, 85);
            this.prmLabel_AIHealth_FTPServerUsername.Name = "prmLabel_AIHealth_FTPServerUsername";
            this.prmLabel_AIHealth_FTPServerUsername.Size = new System.Drawing.Size(112, 13);
            this.prmLabel_AIHealth_FTPServerUsername.TabIndex = 44;
            this.prmLabel_AIHealth_FTPServerUsername.Text = "FTP Server Username";
            this.prmLabel_AIHealth_FTPServerUsername.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel_AIHealth_FTPServerPassword
            // 
            this.prmLabel_AIHealth_FTPServerPassword.AutoSize = true;
            this.prmLabel_AIHealth_FTPServerPassword.Location = new System.Drawing.Point(395, 85);
            this.prmLabel_AIHealth_FTPServerPassword.Name = "prmLabel_AIHealth_FTPServerPassword";
            this.prmLabel_AIHealth_FTPServerPassword.Size = new System.Drawing.Size(112, 13);
            this.prmLabel_AIHealth_FTPServerPassword.TabIndex = 44;
            this.prmLabel_AIHealth_FTPServerPassword.Text = "FTP Server Password";
            this.prmLabel_AIHealth_FTPServerPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBox_AIHealth_FTPPort
            // 
            this.prmTextBox_AIHealth_FTPPort.Label = this.prmLabel_AIHealth_FTPPort;
            this.prmTextBox_AIHealth_FTPPort.Location = new System.Drawing.Point(200, 140);
            this.prmTextBox_AIHealth_FTPPort.Margin = new System.Windows.Forms.Padding(4);
            this.prmTextBox_AIHealth_FTPPort.Name = "prmTextBox_AIHealth_FTPPort";
            this.prmTextBox_AIHealth_FTPPort.Padding = new System.Windows.Forms.Padding(5);
            this.prmTextBox_AIHealth_FTPPort.Size = new System.Drawing.Size(135, 22);
            this.prmTextBox_AIHealth_FTPPort.TabIndex = 75;
            this.prmTextBox_AIHealth_FTPPort.TextBoxChanged += new System.EventHandler(this.TextBoxChanged);
            // 
            // prmLabel_AIHealth_FTPPort
            // 
            this.prmLabel_AIHealth_FTPPort.AutoSize = true;
            this.prmLabel_AIHealth_FTPPort.Location = new System.Drawing.Point(200, 125);
            this.prmLabel_AIHealth_FTPPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabel_AIHealth_FTPPort.Name = "prmLabel_AIHealth_FTPPort";
            this.prmLabel_AIHealth_FTPPort.Size = new System.Drawing.Size(64, 17);
            this.prmLabel_AIHealth_FTPPort.TabIndex = 74;
            this.prmLabel_AIHealth_FTPPort.Text = "Port";
            this.prmLabel_AIHealth_FTPPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlHL7Partner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this.prmButtonEmedixStatementSettings);
            this.Controls.Add(this.findUserOrGroup);
            this.Controls.Add(this.checkSendErrorAlert);
            this.Controls.Add(this.prmCheckBox1);
            this.Controls.Add(this._checkBoxTestMode);
            this.Controls.Add(this.tabTransmission);
            this.Controls.Add(this.textTranslatorAQN);
            this.Controls.Add(this.labelTranslatorAQN);
            this.Controls.Add(this.checkReceiveAck);
            this.Controls.Add(this.checkSendAck);
            this.Controls.Add(this.prmTextBoxMsgStructure);
            this.Controls.Add(this.prmLabel11);
            this.Controls.Add(this.prmTextBoxStopMsg);
            this.Controls.Add(this._textBoxTransmissionAQN);
            this.Controls.Add(this.prmLabel7);
            this.Controls.Add(this._labelTransmissionAQN);
            this.Controls.Add(this.prmTextBoxStartMsg);
            this.Controls.Add(this.prmLabel8);
            this.Controls.Add(this.prmTextBoxAckConn);
            this.Controls.Add(this.prmLabel5);
            this.Controls.Add(this.prmTextBoxSegmentSeparator);
            this.Controls.Add(this.prmLabel6);
            this.Controls.Add(this.patientConsent);
            this.Name = "ControlHL7Partner";
            this.ShowTranslate = true;
            this.Size = new System.Drawing.Size(649, 675);
            this.Controls.SetChildIndex(this.patientConsent, 0);
            this.Controls.SetChildIndex(this.prmLabel6, 0);
            this.Controls.SetChildIndex(this.prmTextBoxSegmentSeparator, 0);
            this.Controls.SetChildIndex(this.prmLabel5, 0);
            this.Controls.SetChildIndex(this.prmTextBoxAckConn, 0);
            this.Controls.SetChildIndex(this.prmLabel8, 0);
            this.Controls.SetChildIndex(this.prmTextBoxStartMsg, 0);
            this.Controls.SetChildIndex(this._labelTransmissionAQN, 0);
            this.Controls.SetChildIndex(this.prmLabel7, 0);
            this.Controls.SetChildIndex(this._textBoxTransmissionAQN, 0);
            this.Controls.SetChildIndex(this.prmTextBoxStopMsg, 0);
            this.Controls.SetChildIndex(this.prmLabel11, 0);
            this.Controls.SetChildIndex(this.prmTextBoxMsgStructure, 0);
            this.Controls.SetChildIndex(this.checkSendAck, 0);
            this.Controls.SetChildIndex(this.checkReceiveAck, 0);
            this.Controls.SetChildIndex(this.labelTranslatorAQN, 0);
            this.Controls.SetChildIndex(this.textTranslatorAQN, 0);
            this.Controls.SetChildIndex(this.tabTransmission, 0);
            this.Controls.SetChildIndex(this._checkBoxTestMode, 0);
            this.Controls.SetChildIndex(this.prmCheckBox1, 0);
            this.Controls.SetChildIndex(this.checkSendErrorAlert, 0);
            this.Controls.SetChildIndex(this.findUserOrGroup, 0);
            this.Controls.SetChildIndex(this.buttonTranslate, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this.prmButtonEmedixStatementSettings, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxSndPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxRecPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxQueueLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxAckConn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxSegmentSeparator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxStopMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxStartMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxMsgStructure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxSendMsgDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxKeepAlive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxRecvMsgDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFTPServerAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFTPServerUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFTPServerPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTranslatorAQN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabTransmission)).EndInit();
            this.tabTransmission.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pageAIHealth)).EndInit();
            this.pageAIHealth.ResumeLayout(false);
            this.pageAIHealth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageFiles)).EndInit();
            this.pageFiles.ResumeLayout(false);
            this.pageFiles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSendFileSuffix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSendFilePrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageTCP)).EndInit();
            this.pageTCP.ResumeLayout(false);
            this.pageTCP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageFTP)).EndInit();
            this.pageFTP.ResumeLayout(false);
            this.pageFTP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findFTPProtocol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFTPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFTPInboundFileSuffix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFTPInboundFilePrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFTPDownloadPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageWebService)).EndInit();
            this.tabPageWebService.ResumeLayout(false);
            this.tabPageWebService.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxWSResultURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxWSOrderURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxWSUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxWSPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxWSAuthenticateUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxWSClientId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxWSClientSecret)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxWSApiKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageCorepoint)).EndInit();
            this.tabPageCorepoint.ResumeLayout(false);
            this.tabPageCorepoint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointPool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointOutbound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointInbound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointMachineId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointClientId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointMailboxURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointEndpointUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageRest)).EndInit();
            this.tabPageRest.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxTransmissionAQN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findUserOrGroup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
