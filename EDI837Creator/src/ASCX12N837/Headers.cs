/*
 * Builds the outer envelope of an X12 837 output and lets it be undone. InterchangeControl writes
 * the ISA header as soon as it is constructed. It hands out one FunctionalGroup at a time, which
 * writes GS at once and GE when closed, and it writes IEA when it is closed itself. Both levels
 * share one counter for control numbers, every container counts the segments it closes, and each
 * container allows one open loop. StreamWriter emits ASCII bytes and keeps a stack of stream
 * positions. Each container pushes its own snapshot of counts together with the writer's level, so
 * a rollback truncates the written bytes and restores the counts together.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using log4net;

using cyviRix.Framework.Util;
using System.Diagnostics;
using cyviRix.Framework.Interfaces;

namespace ASCX12N837
{
    /// <summary>
    /// Identity of a container or segment: its identifier and text, plus an optional secondary
    /// identifier and a unique ID with the type of that ID. Because it is a struct, every
    /// assignment copies it.
    /// </summary>
    public struct ControlStructureInfo
    {
        public string Identifier;											// Identifier 
        public string Description;											// Textual Description
        public string SecondaryIdentifier;
        public string UID;
        public string UIDType;

        // The default Constructor
        public ControlStructureInfo(string sIdentifier, string sDescription)
        {
            this.Identifier = sIdentifier;
            this.Description = sDescription;
            this.SecondaryIdentifier = null;
            this.UID = null;
            this.UIDType = null;
        }

        // A Constructor
        public ControlStructureInfo(string sIdentifier, string sDescription, string sSecondaryIdentifier, string sUID, string sUIDType)
        {
            this.Identifier = sIdentifier;
            this.Description = sDescription;
            this.SecondaryIdentifier = sSecondaryIdentifier;
            this.UID = sUID;
            this.UIDType = sUIDType;
        }

        // The asCopy Constructor
        public ControlStructureInfo(ControlStructureInfo oInfo)
        {
            // Copies field by field, which gives the same result as plain struct assignment;
            // DataSegmentContainer uses it to take its own copy of the info it is given.
            this.Identifier = oInfo.Identifier;
            this.Description = oInfo.Description;
            this.SecondaryIdentifier = oInfo.SecondaryIdentifier;
            this.UID = oInfo.UID;
            this.UIDType = oInfo.UIDType;
            return;
        }//Copy Constructor


    }//struct ControlStructureInfo



    /// <summary>
    /// Base for every level of the envelope. Exceptions is one queue shared down the tree: each
    /// child takes its parent's reference, and InterchangeControl, which has no parent, creates its
    /// own.
    /// </summary>
    public abstract class IControlStructure
    {
        public ExceptionQueue Exceptions;

        public abstract IControlStructure getParentControlStructure();
        public abstract ControlStructureInfo getControlStructureInfo();
    }


    /// <summary>
    /// Common state of a level that writes segments: the shared writer, the number of segments it
    /// has closed, at most one open child loop, and the parent. Subclasses keep their own stack of
    /// snapshots for transactions.
    /// </summary>
    public abstract class DataSegmentContainer : IControlStructure
    {
        protected IWriter writer;

        /// <summary>
        /// Counts segments closed directly through closeDataSegment plus those each closed loop
        /// reports; subclasses snapshot it and restore it in their transactions.
        /// </summary>
        public int segmentCount;

        /// <summary>
        /// Set from openLoop until the matching closeLoop; a second openLoop in between throws.
        /// </summary>
        protected loop activeLoop;
        protected IControlStructure parentControlStructure;

        protected ControlStructureInfo info;

        public abstract int transactionLevel
        {
            get;
        }

        public abstract int beginTransaction();

        public abstract int rollbackTransaction();

        public abstract int commitTransaction();

        protected ILog logger = Logging.MyLogger;

        /// <summary>
        /// With a null parent, Exceptions stays unset and info keeps its default;
        /// InterchangeControl sets its own queue after this runs.
        /// </summary>
        public DataSegmentContainer(IControlStructure parent, IWriter writer)//constructor
        {
            this.writer = writer;

            parentControlStructure = parent;
            if (parent != null)
                this.Exceptions = parent.Exceptions;

            segmentCount = 0;
        }

        public DataSegmentContainer(IControlStructure parent, IWriter writer, ControlStructureInfo oInfo)//constructor
        {
            this.info = new ControlStructureInfo(oInfo);

            this.writer = writer;

            parentControlStructure = parent;
            if (parent != null)
                this.Exceptions = parent.Exceptions;

            segmentCount = 0;
        }

        public DataSegment openDataSegment(string segmentIdentifier)
        {
            return new DataSegment(this, writer, segmentIdentifier);
        }

        public DataSegment openDataSegment(ControlStructureInfo oInfo)
        {
            return new DataSegment(this, writer, oInfo);
        }

        /// <summary>
        /// The count rises before the segment itself is closed, so the segment is counted even if
        /// closing it throws.
        /// </summary>
        public void closeDataSegment(DataSegment seg)
        {
            segmentCount++;
            seg.closeDataSegment();
        }

        public loop openLoop(string loopName, string loopDescription, string uniqueIDType = null, string uniqueID = null)
        {
            // Only one loop may be open per container; a second call before closeLoop throws, and
            // the message carries the requested name and IDs.
            if (activeLoop != null)
                throw new System.InvalidOperationException("Error while attempting to openLoop(loopName='" + loopName + "', uniqueIDType='" + uniqueIDType + "', uniqueID='" + uniqueID + "') this DataSegmentContainer is allowed only one open loop.");

            return activeLoop = new loop(this, writer, loopName, loopDescription, uniqueIDType, uniqueID);
        }
        public void closeLoop(loop openLoop)
        {
            // Identity check: the argument must be the very object that the last openLoop
            // returned.
            if (activeLoop != openLoop)
                throw new System.InvalidOperationException("Error while attempting to closeLoop() the supplied loop was not opened from this DataSegmentContainer.");

            int closedSegments = 0;
            // loopClose reports through the ref argument how many segments the loop closed, and
            // that number is added here; for example, 3 closed segments plus a loop reporting 5
            // gives 8.
            openLoop.loopClose(ref closedSegments);

            segmentCount += closedSegments;
            // Clearing the field lets the next openLoop succeed.
            activeLoop = null;
        }
        public override IControlStructure getParentControlStructure()
        {
            return parentControlStructure;
        }
        public override ControlStructureInfo getControlStructureInfo()
        {
            return info;
        }
    }

    /// <summary>
    /// Shared sequence for control numbers. count() returns the current value and then advances;
    /// getCount() reads the value without advancing it.
    /// </summary>
    public class counter
    {
        private int lastCount;

        public counter()
        {
            lastCount = 0;
        }

        public counter(int start)
        {
            lastCount = start;
        }

        public int count()
        {
            // Post-increment: with a start of 100, the first count() returns 100 and leaves 101.
            return lastCount++;
        }

        public void ReduceCount(int cnt)
        {
            // Steps back by cnt with no lower bound, so the value can fall below its start or
            // below zero.
            lastCount = lastCount - cnt;
        }

        public int getCount()
        {
            return lastCount;
        }

    }


    /// <summary>
    /// IWriter over a Stream. It encodes text as ASCII and supports nested rollback by remembering
    /// byte positions, so the stream must support both seeking and SetLength.
    /// </summary>
    public class StreamWriter : IWriter
    {
        protected struct SWState
        {
            public long position;
        }

        /// <summary>
        /// Holds SWState positions, with the innermost transaction on top.
        /// </summary>
        protected Stack transactionStack;
        protected Stream outputStream;
        protected Encoding outputEncoding;

        public int transactionLevel
        {
            get
            {
                if (transactionStack != null)
                    return transactionStack.Count;
                else return 0;
            }
        }
        public StreamWriter(Stream outputStream)
        {
            outputEncoding = new ASCIIEncoding();
            this.outputStream = outputStream;

            transactionStack = new Stack();
        }

        public void close()
        {
            outputStream.Close();
        }

        public void write(string data)
        {
            // ASCIIEncoding replaces any character outside 7-bit ASCII with '?' rather than
            // throwing.
            byte[] asciiData = outputEncoding.GetBytes(data);
            outputStream.Write(asciiData, 0, asciiData.Length);
        }

        public void write(char[] data)
        {
            byte[] asciiData = outputEncoding.GetBytes(data);
            outputStream.Write(asciiData, 0, asciiData.Length);
        }

        protected static bool isValidCharacterSet(string testString)
        {
            // The class is negated, so the pattern matches the first character that is not in the
            // allowed set of letters, digits, space and the listed punctuation.
            Regex notInBasic = new Regex("[^A-Z0-9\"\'\\!&\\(\\)\\+\\-\\./;\\?\\= a-z%@\\\\[\\]_\\{\\}|<>\\#\\$]", RegexOptions.Compiled);
            Match m = notInBasic.Match(testString);

            // A successful match is one character long, so any disallowed character returns false;
            // an empty string returns true.
            if (m.Length > 0)
                return false;

            return true;
        }


        public int beginTransaction()
        {
            // Returns the level before the push, 0 for the outermost transaction. Containers
            // compare this with the level that rollback or commit returns after popping, and the
            // two are equal when calls are matched.
            int result = transactionLevel;
            SWState state;
            state.position = outputStream.Position;
            transactionStack.Push(state);

            return result;
        }

        public int rollbackTransaction()
        {
            // Popping an empty stack throws InvalidOperationException, so every rollback needs an
            // earlier begin.
            SWState state = (SWState)transactionStack.Pop();
            // Moving back and truncating discards every byte written since the matching begin; for
            // example, a mark at 120 with the stream at 300 leaves 120 bytes.
            outputStream.Position = state.position;
            outputStream.SetLength(state.position);

            return transactionLevel;
        }

        public int commitTransaction()
        {
            // Commit keeps the bytes and only forgets the mark, so an enclosing transaction can
            // still roll them back.
            transactionStack.Pop();

            return transactionLevel;
        }
    }

    /// <summary>
    /// Top level of the envelope: it writes ISA on construction and IEA from closeLevel, and it
    /// tracks at most one open functional group. It owns the exception queue and the control-number
    /// counter that its children share.
    /// </summary>
    public class InterchangeControl : DataSegmentContainer
    {
        public struct State
        {
            public int segmentCount;
            public int functionalGroupCount;
            public int IWriterTransactionLevel;
        }

        protected Stack transactionStack = new Stack();

        private FunctionalGroup childFunctionalGroup;
        /// <summary>
        /// Incremented by each closeFunctionalGroup and written as IEA01.
        /// </summary>
        private int functionalGroupCount;
        private int InterchangeControlNumber;
        /// <summary>
        /// Shared by reference with every FunctionalGroup created here and with the transaction
        /// sets those groups open.
        /// </summary>
        private counter TSCounter;

        private string receiverID;
        private string uIndicator;

        public override int transactionLevel
        {
            get
            {
                if (transactionStack != null)
                    return transactionStack.Count;
                else return 0;
            }
        }

        public InterchangeControl(IWriter writer, string BillingID, string receiverID, string usageIndicator, int transactionID, string ISA07_Qualifier)
            : base(null, writer) // It is a top-level (no parent Control Structure) data container 
        {
            Exceptions = new ExceptionQueue();
            childFunctionalGroup = null;
            // The counter starts at transactionID, and that value becomes the interchange control
            // number used in both ISA13 and IEA02.
            TSCounter = new counter(transactionID);
            InterchangeControlNumber = TSCounter.getCount();
            functionalGroupCount = 0;

            this.receiverID = receiverID;
            this.uIndicator = usageIndicator;
            // ISA is written during construction, so creating the object already produces output
            // and counts one segment.
            writeISA(BillingID, ISA07_Qualifier);

        }

        private void writeISA(string BillingID, string ISA07_Qualifier)
        {
            logMessage("BillingID in ISA :" + BillingID);
            DataSegment seg = openDataSegment("ISA");
            // Each element gets a minimum and a maximum width; every ISA element here uses equal
            // bounds, for example 15 and 15 for ISA06 and ISA08.
            seg.addIDDataElement("", "00", true, "ISA01", "Authorization Information Qualifier", 2, 2);//00 = below " "
            seg.addANDataElement("", @" ", true, "ISA02", "Authorization Information ", 10, 10, false, false);
            seg.addIDDataElement("", "00", true, "ISA03", "Security Information Qualifier", 2, 2);//00 is none
            seg.addANDataElement("", @" ", true, "ISA04", "Security Information ", 10, 10, false, false);
            seg.addIDDataElement("", "ZZ", true, "ISA05", "Interchange ID Qualifier", 2, 2);//Mutually-defined;ZZ
            seg.addANDataElement("", BillingID, true, "ISA06", "Interchange Sender ID", 15, 15);
            seg.addIDDataElement("", ISA07_Qualifier, true, "ISA07", "Interchange ID Qualifier", 2, 2);
            seg.addANDataElement("", receiverID, true, "ISA08", "Interchange Receiver ID", 15, 15);
            seg.addShortDTDataElement("", DateTime.Now.ToString(), true, "ISA09", "Interchange Date", 6, 6);
            seg.addTMDataElement("", DateTime.Now.ToString(), true, "ISA10", "Interchange Time", 4, 4);
            seg.addIDDataElement("", "+", true, "ISA11", "Interchange Control Standards ID", 1, 1);
            seg.addIDDataElement("", "00501", true, "ISA12", "Interchange Control Version Number", 5, 5);//005010R ;00501
            seg.addNDataElement("", InterchangeControlNumber.ToString(), true, "ISA13", "Interchange Control Number", 9, 9, 0);
            seg.addIDDataElement("", "0", true, "ISA14", "Acknowledgement Requested", 1, 1);
            seg.addIDDataElement("", uIndicator, true, "ISA15", "Usage Indicator", 1, 1);// 0 Test, 1 Prod, T Info
            // The colon is declared as the component separator for composite elements in this
            // interchange.
            seg.addANDataElement("", ":", true, "ISA16", "Component Element Separator", 1, 1);
            closeDataSegment(seg);
        }

        public void closeLevel()
        {
            // Any queued error blocks the trailer, so an interchange holding errors gets no IEA
            // from this method.
            if (Exceptions.Count != 0)
                throw new Exception("ExceptionQueue.Count != 0 when closing InterchangeControl level.");

            writeIEA();
        }

        public void writeIEA()
        {
            DataSegment seg = openDataSegment("IEA");
            // IEA01 counts groups closed through closeFunctionalGroup; groups undone by
            // rollbackTransaction drop out because the snapshot count is restored.
            seg.addNDataElement("", functionalGroupCount.ToString(), true, "IEA01", "Number of Included Functional Groups", 1, 5, 0);
            seg.addNDataElement("", InterchangeControlNumber.ToString(), true, "IEA02", "Interchange Control Number", 9, 9, 0);
            closeDataSegment(seg);
        }


        #region Transaction Track/Rollback Methods
        // NOTE: Siblings WITHIN an InterchangeControl Level share a commit/rollback transaction stack.
        //        This means that a rollback to a level on their transaction stack will also rollback sibling
        //        loops.  Transaction tracking/processing can occur only within a single parent level. (is the 
        //        InterchangeControl level the top of the transaction tracking, a rollback will undo all 
        //        processing in the ICL level)  Special note also - the child objects should always close 
        //        themselves on the way out.


        public override int beginTransaction()
        {
            // A snapshot taken while a group is open would not cover that group's state, so begin
            // is allowed only between groups.
            if (childFunctionalGroup != null)
                throw new System.InvalidOperationException("beginTransaction() called while a childFunctionalGroup was open");

            State state;
            // Stores the writer's level from before its push, so rollback and commit can check
            // that they unwind the matching writer mark.
            state.IWriterTransactionLevel = writer.beginTransaction();
            state.segmentCount = segmentCount;
            state.functionalGroupCount = functionalGroupCount;
            transactionStack.Push(state);

            // Returns this level's depth after the push, 1 for the first transaction, whereas
            // StreamWriter returns its depth before the push.
            return transactionLevel;
        }

        public override int rollbackTransaction()
        {
            logMessage("Rollback in InterchageControl:");

            State state = (State)transactionStack.Pop();
            // Any open group is dropped without writing its GE; its bytes are removed by the
            // writer rollback below.
            childFunctionalGroup = null;
            segmentCount = state.segmentCount;
            functionalGroupCount = state.functionalGroupCount;

            // Worked case: begin stored writer level 0, and the writer pops back to level 0, so
            // the two match. A mismatch means the writer was begun or ended elsewhere without this
            // level.
            if (state.IWriterTransactionLevel != writer.rollbackTransaction())
                throw new Exception("InterchangeControl, rollbackTransaction: Transactions were not matched.");

            return transactionLevel;
        }

        public override int commitTransaction()
        {
            if (childFunctionalGroup != null)
                throw new System.InvalidOperationException("commitTransaction() called while a childFunctionalGroup was open");

            // Pops the snapshot without restoring anything, so the counts reached so far stand.
            State state = (State)transactionStack.Pop();
            if (state.IWriterTransactionLevel != writer.commitTransaction())
                throw new Exception("InterchangeControl, commitTransaction:Transactions were not matched.");

            return transactionLevel;
        }
        #endregion


        #region Children Creator/Destructor Methods



        public FunctionalGroup openFunctionalGroup(string BillingID, string versionID, string ReceverID)
        {
            // Replaces the tracked group without closing any earlier one; the new group writes its
            // GS at once and draws its control number from the shared counter.
            childFunctionalGroup = new FunctionalGroup(
                this, writer, TSCounter, BillingID, versionID, ReceverID);

            return childFunctionalGroup;
        }
        public void closeFunctionalGroup(FunctionalGroup childFunctionalGroup)
        {
            // Closes the group recorded by openFunctionalGroup, which writes its GE, and counts it
            // for IEA01.
            this.childFunctionalGroup.closeLevel();
            this.childFunctionalGroup = null;
            functionalGroupCount++;
        }

        public void closeFunctionalGroup(FunctionalGroup childFunctionalGroup, int count)
        {
            // Same, except GE01 takes the caller's count instead of the group's own tally of
            // closed transaction sets.
            this.childFunctionalGroup.closeLevel(count);
            this.childFunctionalGroup = null;
            functionalGroupCount++;
        }
        #endregion

        private void logMessage(string Message)
        {
            // Messages are written only when debug logging is enabled.
            if (logger.IsDebugEnabled)
                logger.Debug(Message);

        }


    }

    /// <summary>
    /// Second level of the envelope: it writes GS on construction and GE when closed, tracks one
    /// open transaction set and counts the closed ones. Its transactions mirror
    /// InterchangeControl's, taking snapshots of the segment and transaction-set counts.
    /// </summary>
    public class FunctionalGroup : DataSegmentContainer
    {
        public struct State
        {
            public int segmentCount;
            public int TransactionSetCount;
            public int IWriterTransactionLevel;
        }
        protected Stack transactionStack = new Stack();

        private TransactionSet childTransactionSet;
        private int groupControlNumber;
        private counter TSCounter;
        /// <summary>
        /// Written as GE01 by the parameterless closeLevel and restored by rollbackTransaction.
        /// </summary>
        private int TransactionSetCount;

        private string versionID;
        private string ReceiverID;

        public override int transactionLevel
        {
            get
            {
                if (transactionStack != null)
                    return transactionStack.Count;
                else return 0;
            }
        }

        public FunctionalGroup(IControlStructure parent, IWriter writer, counter TSCounter, string BillingID, string versionID, string ReceiverID)
            : base(parent, writer)//constructor
        {
            parentControlStructure = parent;
            this.TSCounter = TSCounter;
            // Reads the shared counter without advancing it, so the group number equals the
            // interchange number unless count() was called on the counter in between.
            groupControlNumber = this.TSCounter.getCount();

            TransactionSetCount = 0;
            this.versionID = versionID;
            this.ReceiverID = ReceiverID;
            // GS is written during construction and counted among this group's segments.
            writeGS(BillingID);
        }

        public TransactionSet openTransactionSet(string UIDType, string UID, string transmissionTypeCode, string sBHT)
        {
            // The transaction set receives the same shared counter and this group's version
            // identifier.
            childTransactionSet = new TransactionSet(
                this, writer, TSCounter, UIDType, UID, transmissionTypeCode, sBHT, versionID);

            return childTransactionSet;
        }

        public void closeTransactionSet(TransactionSet childTransactionSet)
        {
            // Closes the set recorded by openTransactionSet and counts it for GE01.
            this.childTransactionSet.closeLevel();
            this.childTransactionSet = null;
            TransactionSetCount++;
        }

        private void writeGS(string BillingID)
        {
            logMessage("BillingID in GS : " + BillingID);
            DataSegment seg = openDataSegment("GS");
            seg.addIDDataElement("FunctionalGroup Class", "HC", true, "GS01", "Functional Identifier Code", 2, 2);
            seg.addANDataElement("FunctionalGroup Class", BillingID, true, "GS02", "Application Sender Code", 2, 15);
            seg.addANDataElement("FunctionalGroup Class", ReceiverID, true, "GS03", "Application Receiver Code", 2, 15);
            // GS04 is given eight characters while ISA09 is given six, so the current time is
            // written in two date widths.
            seg.addDTDataElement("FunctionalGroup Class", DateTime.Now.ToString(), true, "GS04", "Date", 8, 8);
            seg.addTMDataElement("FunctionalGroup Class", DateTime.Now.ToString(), true, "GS05", "Time", 4, 4);
            seg.addNDataElement("FunctionalGroup Class", groupControlNumber.ToString(), true, "GS06", "Group Control Number", 1, 9, 0);
            seg.addIDDataElement("FunctionalGroup Class", "X", true, "GS07", "Responsible Agency Code", 1, 2);
            seg.addANDataElement("FunctionalGroup Class", versionID, true, "GS08", "Version Identifier Code", 1, 12);
            closeDataSegment(seg);
        }

        #region Transaction Track/Rollback Methods
        // NOTE: Siblings WITHIN an Level share a commit/rollback transaction stack.
        //        This means that a rollback to a level on their transaction stack will also rollback sibling
        //        loops.  Transaction tracking/processing can occur only within a single parent level. (is the 
        //        Top parent level the top of the transaction tracking, a rollback will undo all 
        //        processing in the Current parent Level)  Special note also - the child objects should always close 
        //        themselves on the way out.


        public override int beginTransaction()
        {
            // As in InterchangeControl, snapshots may only be taken between transaction sets.
            if (childTransactionSet != null)
                throw new System.InvalidOperationException("beginTransaction() called while a childTransactionSet was open");

            State state;
            state.IWriterTransactionLevel = writer.beginTransaction();
            state.segmentCount = segmentCount;
            state.TransactionSetCount = TransactionSetCount;
            transactionStack.Push(state);

            return transactionLevel;
        }

        public override int rollbackTransaction()
        {
            logMessage("Rollback in FunctionalGroup:");

            State state = (State)transactionStack.Pop();
            // An open transaction set is abandoned; its written bytes go with the writer rollback
            // below.
            childTransactionSet = null;
            segmentCount = state.segmentCount;
            TransactionSetCount = state.TransactionSetCount;

            // Example inside an interchange transaction: the interchange moved the writer to level
            // 1, this begin stored 1 and pushed to 2, and this rollback pops back to 1, so the
            // levels match.
            if (state.IWriterTransactionLevel != writer.rollbackTransaction())
                throw new Exception("FunctionalGroup, rollbackTransaction: Transactions were not matched.");

            return transactionLevel;
        }

        public override int commitTransaction()
        {
            if (childTransactionSet != null)
                throw new System.InvalidOperationException("commitTransaction() called while a childTransactionSet was open");

            State state = (State)transactionStack.Pop();
            if (state.IWriterTransactionLevel != writer.commitTransaction())
                throw new Exception("FunctionalGroup, commitTransaction: Transactions were not matched.");
            return transactionLevel;
        }
        #endregion

        public void closeLevel()
        {
            writeGE();
        }

        /// <summary>
        /// Overload for callers that supply the GE01 transaction-set count themselves.
        /// </summary>
        public void closeLevel(int count)
        {
            writeGE(count);
        }

        private void writeGE()
        {
            DataSegment seg = openDataSegment("GE");
            seg.addNDataElement("", TransactionSetCount.ToString(), true, "GE01", "Number of Transaction Sets Included", 1, 6, 0);
            seg.addNDataElement("", groupControlNumber.ToString(), true, "GE02", "Group Control Number", 1, 9, 0);
            closeDataSegment(seg);
        }

        private void writeGE(int count)
        {
            DataSegment seg = openDataSegment("GE");
            seg.addNDataElement("", count.ToString(), true, "GE01", "Number of Transaction Sets Included", 1, 6, 0);
            seg.addNDataElement("", groupControlNumber.ToString(), true, "GE02", "Group Control Number", 1, 9, 0);
            closeDataSegment(seg);
        }

        private void logMessage(string Message)
        {
            if (logger.IsDebugEnabled)
                logger.Debug(Message);

        }

    }
}
