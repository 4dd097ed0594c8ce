/*
 * Shows the CAN databases from DBCController as a tree and turns a double-click on a selectable
 * row into one event for the caller that created the control. On load, each database in dbcs adds
 * one root row, and callerName decides whether that root gets the Generator layout (nodes and
 * messages only) or the fuller layout with signal rows. Grouping rows carry the CannotDoubleClick
 * tag. On a double-click of any other row, the handler reads that row's Name and ID cells, parses
 * the hex ID and finds the row's database by the position of its root. callerName then picks which
 * event fires and what it carries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using HPT.DBCParser.Parsers;
using HPT.DBCParser;
using System.Linq;
using CANLink_Data.Classes;

namespace CANLink_Jaldetia.Dialogs
{
    public partial class dbMessageSelector : UserControl
    {
        /// <summary>
        /// Set once in the constructor and compared with "canGenerator", "canGraph" and "canData",
        /// both when the tree is built and on double-click.
        /// </summary>
        string callerName;
        /// <summary>
        /// Refilled on each accepted double-click and passed by reference to Fire_Add_Message, so a
        /// handler that keeps it will see it cleared and refilled by the next double-click.
        /// </summary>
        public List<GeneratorSignalModel> GeneratorSignalList = new List<GeneratorSignalModel>();
        /// <summary>
        /// Read once when the control is created. The tree and the double-click lookup both walk
        /// this same list, which keeps root row positions and database positions in step.
        /// </summary>
        public IList<Dbc> dbcs = DBCController.Instance.GetDatabaseAll();
        public dbMessageSelector(string callerName)
        {
            InitializeComponent();
            this.callerName = callerName;

        }

        /// <summary>
        /// Rebuilds the whole tree. Clearing first keeps a repeated Load from adding a second copy
        /// of every database, and all rows are appended between BeginUnboundLoad and
        /// EndUnboundLoad.
        /// </summary>
        private void treeList1_Load(object sender, EventArgs e)
        {
            treeList1.ClearNodes();
            treeList1.BeginUnboundLoad();

            foreach (Dbc dbc in dbcs)
            {
                // Only "canGenerator" gets the Generator layout; every other caller name,
                // including unknown ones, gets the layout with signal rows.
                if (callerName == "canGenerator")
                {
                    GeneratorTreeSetting(dbc);
                }
                else
                {
                    AnotherTreeSetting(dbc);
                }
            }

            treeList1.EndUnboundLoad();
        }

        private void treeList1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TreeList tl = sender as TreeList;
            DevExpress.XtraTreeList.TreeListHitInfo hitInfo = treeList1.CalcHitInfo(e.Location);

            if (hitInfo.Node != null)
            {
                // Roots and grouping rows are tagged. Rows appended without a tag keep a null Tag
                // and pass this check.
                if (!(hitInfo.Node.Tag?.ToString() == "CannotDoubleClick"))
                {
                    // Name and ID are read from the focused row. The ID text has the form the tree
                    // setters build, such as "0x1A3".
                    string hexValue = tl.GetFocusedRowCellValue("ID").ToString();
                    // NumberStyles.HexNumber does not accept a 0x prefix, so it is removed first:
                    // "0x1A3" becomes "1A3", which parses to 419.
                    if (hexValue.StartsWith("0x"))
                    {
                        hexValue = hexValue.Substring(2);
                    }
                   
                    if (uint.TryParse(hexValue, System.Globalization.NumberStyles.HexNumber, null, out uint result))
                    {
                        // Emptied before the switch runs, so after a canGraph or canData
                        // double-click the list is left empty.
                        GeneratorSignalList.Clear();
                        // Only the database whose tree holds the row: each database has one root
                        // row, in the order of dbcs.
                        foreach (Dbc dbc in dbcs.Skip(tl.Nodes.ToList().IndexOf(hitInfo.Node.RootNode)).Take(1))
                        {
                            switch (callerName)
                            {
                                // Adds every signal of each message whose name equals the row's
                                // Name, so if two messages share a name, the signals of both end
                                // up in the list. The event also carries the database's
                                // ChannelIndex and the parsed ID.
                                case "canGenerator":
                                    // Generator는 기존대로 GeneratorSignalModel 리스트에 시그널 정보 추가
                                    foreach (var message in dbc.Messages)
                                    {
                                        if (message.Name.ToString() == tl.GetFocusedRowCellValue("Name").ToString())
                                        {
                                            foreach (var signal in message.Signals)
                                            {
                                                GeneratorSignalModel model = new GeneratorSignalModel(
                                                     message.ID,
                                                     signal.Name,
                                                     signal.InitialValue,
                                                     signal.StartBit,
                                                     signal.Length,
                                                     signal.Factor,
                                                     signal.Offset,
                                                     signal.Comment);
                                                GeneratorSignalList.Add(model);
                                            }
                                        }
                                    }
                                    // Generator는 메시지 정보 이벤트만 발생 (이벤트 기존대로 유지)
                                    myEvents.Fire_Add_Message(tl.GetFocusedRowCellValue("Name").ToString(), dbc.ChannelIndex, result, GeneratorSignalList);
                                    break;

                                case "canGraph":
                                    // Graph는 메시지와 신호 정보를 한 번에 분리해서 이벤트 발생
                                    string messageName = "";
                                    // If no signal matches both the name and the ID, the event
                                    // still fires with empty names and zero bit fields. If several
                                    // match, the last one in message order wins.
                                    string signalName = "";
                                    int startBit = 0;
                                    int length = 0;
                                    foreach (var message in dbc.Messages)
                                    {
                                        foreach (var signal in message.Signals)
                                        {
                                            // The row's ID picks the message when a signal name
                                            // is repeated across messages.
                                            if (signal.Name.ToString() == tl.GetFocusedRowCellValue("Name").ToString() && message.ID == result)
                                            {
                                                messageName = message.Name.ToString();
                                                signalName = signal.Name.ToString();
                                                startBit = signal.StartBit;
                                                length = signal.Length;
                                            }
                                        }
                                    }
                                    myEvents.Fire_Add_Signal(signalName, messageName, startBit,length);
                                    break;


                                // Matches on the signal name alone, across all messages. The value
                                // sent is therefore the row's Name when any signal has that name,
                                // and empty otherwise.
                                case "canData":
                                    string dataName = "";
                                    foreach (var message in dbc.Messages)
                                    {
                                        foreach (var signal in message.Signals)
                                        {
                                            if (signal.Name.ToString() == tl.GetFocusedRowCellValue("Name").ToString())
                                            {
                                                dataName = signal.Name.ToString();
                                            }
                                        }
                                    }
                                    myEvents.Fire_Add_SigData(dataName);
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Only writes to the console; no event fires and GeneratorSignalList keeps
                        // what it held before.
                        System.Console.WriteLine("변환 실패");
                    }
                }
            }
        }

        /// <summary>
        /// Builds one database's subtree for callers other than canGenerator: a root with tagged
        /// Node, Message and Signal groups. Message rows under each node's TxMessage and RxMessage,
        /// and every signal row, are untagged and respond to double-click. Message rows under the
        /// Message group are tagged and do not.
        /// </summary>
        private void AnotherTreeSetting(Dbc dbc)
        {
            TreeListNode topNode = CreateAndTagNode(new object[] { dbc.DBCName }, null, "CannotDoubleClick");

            TreeListNode commonNode = CreateAndTagNode(new object[] { "Node" }, topNode, "CannotDoubleClick");

            TreeListNode commonMessageNode = CreateAndTagNode(new object[] { "Message" }, topNode, "CannotDoubleClick");

            TreeListNode commonSymbolNode = CreateAndTagNode(new object[] { "Signal" }, topNode, "CannotDoubleClick");


            //Node
            foreach (var node in dbc.Nodes)
            {
                TreeListNode selectedNode = CreateAndTagNode(new object[] { node.Name.ToString() }, commonNode, "CannotDoubleClick");

                TreeListNode TxMessageNode = CreateAndTagNode(new object[] { "TxMessage" }, selectedNode, "CannotDoubleClick");

                TreeListNode RxMessageNode = CreateAndTagNode(new object[] { "RxMessage" }, selectedNode, "CannotDoubleClick");
 
                // A message appears under both TxMessage and RxMessage of a node when that node
                // transmits it and also receives one of its signals. It can also appear under
                // several nodes.
                foreach (var message in dbc.Messages)
                {
                    // Convert.ToString with base 16 gives lowercase digits without leading zeros;
                    // ID 419 gives "1a3", shown as "0x1A3".
                    string messageIDHex = "0x" + Convert.ToString(message.ID, 16).ToUpper();
                    //Message Transmitter가 노드와 같은경우
                    if (message.Transmitter.ToString() == node.Name.ToString())
                    {
                        treeList1.AppendNode(new object[] { message.Name.ToString(), messageIDHex }, TxMessageNode);
                    }
                    //Message Receiver가 노드와 같은 경우
                    if (message.Signals.Any(signal => signal.Receiver.Contains(node.Name.ToString())))
                    {
                        treeList1.AppendNode(new object[] { message.Name.ToString(), messageIDHex }, RxMessageNode);
                    }
                }
            }

            //Message
            foreach (var message in dbc.Messages)
            {
                string messageIDHex = "0x" + Convert.ToString(message.ID, 16).ToUpper();
                string messageTransmitter = message.Transmitter.ToString();
                // The Comment cell is filled only when the message has a comment; a three-value
                // row leaves the fourth column empty.
                object[] messageData = (message.Comment == null) ?
                    new object[] { message.Name.ToString(), messageIDHex, messageTransmitter }
                    : new object[] { message.Name.ToString(), messageIDHex, messageTransmitter, message.Comment.ToString() };

                TreeListNode selectedNode = CreateAndTagNode(messageData, commonMessageNode, "CannotDoubleClick");

                // 메시지 SignalNode
                foreach (var signal in message.Signals)
                {
                    // Each signal row is added twice: under its message and in the flat Signal
                    // group. Both copies carry the message's ID, which canGraph uses to tell apart
                    // signals that share a name.
                    treeList1.AppendNode(new object[] { signal.Name.ToString(), messageIDHex, messageTransmitter }, selectedNode);
                    treeList1.AppendNode(new object[] { signal.Name.ToString(), messageIDHex, messageTransmitter }, commonSymbolNode);

                }
            }
        }


        /// <summary>
        /// Builds the Generator layout: the same root and Node grouping but no Signal group.
        /// Message rows are untagged both under the nodes and under the Message group, so any
        /// message row can be double-clicked.
        /// </summary>
        private void GeneratorTreeSetting(Dbc dbc)
        {
            TreeListNode topNode = CreateAndTagNode(new object[] { dbc.DBCName }, null, "CannotDoubleClick");

            TreeListNode commonNode = CreateAndTagNode(new object[] { "Node" }, topNode, "CannotDoubleClick");

            TreeListNode commonMessageNode = CreateAndTagNode(new object[] { "Message" }, topNode, "CannotDoubleClick");

            //Node
            foreach (var node in dbc.Nodes)
            {
                TreeListNode selectedNode = CreateAndTagNode(new object[] { node.Name.ToString() }, commonNode, "CannotDoubleClick");

                TreeListNode TxMessageNode = CreateAndTagNode(new object[] { "TxMessage" }, selectedNode, "CannotDoubleClick");
                TreeListNode RxMessageNode = CreateAndTagNode(new object[] { "RxMessage" }, selectedNode, "CannotDoubleClick");
                foreach (var message in dbc.Messages)
                {
                    string messageIDHex = "0x" + Convert.ToString(message.ID, 16).ToUpper();
                    if (message.Transmitter.ToString() == node.Name.ToString())
                    {
                        CreateAndTagNode(new object[] { message.Name.ToString(), messageIDHex, message.Transmitter.ToString() }, TxMessageNode);
                    }
                    if (message.Signals.Any(signal => signal.Receiver.Contains(node.Name.ToString())))
                    {
                        CreateAndTagNode(new object[] { message.Name.ToString(), messageIDHex, message.Transmitter.ToString() }, RxMessageNode);
                    }
                }
            }
            //Message
            foreach (var message in dbc.Messages)
            {
                string messageIDHex = "0x" + Convert.ToString(message.ID, 16).ToUpper();

                object[] messageObj = message.Comment == null ?
                    new object[] { message.Name.ToString(), messageIDHex, message.Transmitter.ToString() }
                    : new object[] { message.Name.ToString(), messageIDHex, message.Transmitter.ToString(), message.Comment.ToString() };

                CreateAndTagNode(messageObj, commonMessageNode);
            }
        }

        /// <summary>
        /// Appends the row under parentNode, or as a root row when parentNode is null. With no tag,
        /// Tag keeps its default null and the row stays double-clickable.
        /// </summary>
        private TreeListNode CreateAndTagNode(object[] nodeData, TreeListNode parentNode, string tag = null)
        {
            TreeListNode node = treeList1.AppendNode(nodeData, parentNode);

            if (tag != null)
            {
                node.Tag = tag;
            }
            return node;
        }
    }
}
