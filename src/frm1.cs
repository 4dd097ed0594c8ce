/*
 * Code-behind for the main window. The constructor loads a DBC file if one is found, then
 * subscribes the form to myEvents. Those events add, focus and remove nodes in the document tree,
 * start and stop bus communication, and rebuild the channel tree. The popup menu items on the tree
 * nodes create documents in dashboardWidgets1, and every later lookup finds a document by its
 * caption. Keyboard shortcuts in ProcessCmdKey save, open or reset the configuration held by
 * CFGControl.Instance, and export or import logging files. While communication runs, a Windows
 * Forms timer feeds random frames into the receive event.
 */
using CANLink_Jaldetia.Classes;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using HPT;
using HPT.CAN;
using HPT.Configs;
using HPT.DataControl.Buffer;
using HPT.DataControl.Models;
using HPT.DBCParser;
using HPT.DBCParser.Observers;
using HPT.DBCParser.Parsers;
using HPT.Enums;
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;


namespace CANLink_Jaldetia
{
    public partial class frm1 : FluentDesignForm
    {
        /// <summary>
        /// Static, so it is shared by every frm1 instance; nothing in this file starts or
        /// configures it.
        /// </summary>
        public static System.Windows.Forms.Timer Datatimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Set to true on start and false on stop, before the hardware calls run. It therefore
        /// reflects the last request, not whether the connection succeeded.
        /// </summary>
        public static bool Timer_Check;

        /// <summary>
        /// Set to the current time each time StartOutput runs.
        /// </summary>
        DateTime StartDate;

        /// <summary>
        /// Per-kind counters that number new document captions. They are static, so numbering keeps
        /// rising across all instances for the life of the process.
        /// </summary>
        static int traceCount = 1;
        static int DataCount = 1;
        static int canGeneratorCount = 1;
        static int tpGeneratorCount = 1;
        static int graphCount = 1;
        static int recordCount = 1;

        /// <summary>
        /// Incremented once per SendCANMsg tick and passed as the counter value of each fabricated
        /// frame.
        /// </summary>
        int sendCount;

        //DBC
        private static Dbc dbc;
        /// <summary>
        /// Returns the database parsed by LoadDbc. It is null if the file was absent at
        /// construction or parsing failed before any earlier success.
        /// </summary>
        public static Dbc DBGetCtrl()
        {
            return dbc;
        }

        /// <summary>
        /// Handed to the parser before each load so parse failures are reported to this observer.
        /// </summary>
        private readonly SimpleFailureObserver m_failureObserver = new SimpleFailureObserver();

        /// <summary>
        /// Drives SendCANMsg while communication runs. It is separate from the static Datatimer.
        /// </summary>
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        //CAN Generator
        private static canGenerator canGenerator;

        // Singleton 인스턴스 생성
        private static frm1 instance = null;
        
        /// <summary>
        /// Creates the form lazily on first call and returns the same object after that.
        /// </summary>
        public static frm1 Instance()
        {
            if (instance == null)
            {
                // Because user closing only hides the form (see Form_FormClosing), this one object
                // is reused rather than rebuilt.
                instance = new frm1();
            }
            return instance;
        }

        //Constructor
        public frm1()
        {
            // Looks three directories above the executable's folder for DBCParser\DbcFiles and the
            // named file. If the file is missing, loading is skipped and dbc stays as it was.
            string dbcPath = Path.GetDirectoryName(Application.ExecutablePath);
            dbcPath = Path.GetFullPath(Path.Combine(dbcPath, @"..\..\..\DBCParser\DbcFiles\"));
            dbcPath += "20230524_STD_DB_CAR_R2.0_2024_FD_B2_v23.05.01 (1).dbc";
            if (File.Exists(dbcPath))
            {
                // Runs before InitializeComponent, so a parse error message box can appear before
                // any control exists.
                LoadDbc(dbcPath);
            }

            InitializeComponent();

            // A skin change triggers a full garbage collection through Default_StyleChanged.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += Default_StyleChanged;
            // These handlers tie the shared event hub to this form's trees, timer and output rows;
            // other views raise the events.
            myEvents.event_add_document_node += Add_Document_Node;
            myEvents.event_remove_document_node += Remove_Document_Node;
            myEvents.event_change_document_node += Change_Document_Node;
            myEvents.event_start_communication += Start_Communication;
            myEvents.event_stop_communication += Stop_Communication;
            myEvents.event_save_text += Save_Text;
            myEvents.event_start_output += StartOutput;
            myEvents.event_stop_output += StopOutput;
            myEvents.event_channel_changed += OnChannelChanged;

        }

        /// <summary>
        /// Handles global shortcuts. Apart from the branch that focuses an open MsgChkDlg, every
        /// case still falls through to the base handler and returns its result.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Control | Keys.S:
                    SaveFile();
                    break;

                case Keys.Shift | Keys.Control | Keys.S:
                    SaveOtherFile();
                    break;

                case Keys.Control | Keys.O:
                    OpenFile();
                    break;

                case Keys.Control | Keys.N:
                    CreateNewFile();
                    break;
                // Ctrl+Shift+Right opens the message check dialog, or activates it if one is
                // already open, matched by form name.
                case Keys.Shift | Keys.Control | Keys.Right:
                    foreach (System.Windows.Forms.Form CheckForm in System.Windows.Forms.Application.OpenForms)
                    {
                        if(CheckForm.Name == "MsgChkDlg")
                        {
                            CheckForm.Activate();
                            // Returns false right away, so the base handler does not see this key
                            // when the dialog already exists.
                            return false;
                        }
                    }
                    MsgChkDlg msgChkDlg = new MsgChkDlg();
                    msgChkDlg.Show();
                    break;
                case Keys.Shift | Keys.Control | Keys.Left:
                    ExportLoggingFile();
                    break;
                case Keys.Shift | Keys.Control | Keys.T:
                    ImportLoggingFile();
                    break;

            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Registers the failure observer, then asks the shared DBCController to parse the file. On
        /// any exception it shows the error text, and dbc keeps its previous value.
        /// </summary>
        public void LoadDbc(string filePath)
        {
            try
            {
                Parser.SetParsingFailuresObserver(m_failureObserver);
                dbc = DBCController.Instance.LoadDBCFile(filePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Failed to read dbc file!\n\n{0}", ex), @"Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #region Form Events
        /// <summary>
        /// Raising the channel change runs OnChannelChanged, which replaces the designer's single
        /// "CAN" node with one built from the current configuration.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            myEvents.Fire_Channel_Change();
        }

        private void Form_Shown(object sender, EventArgs e)
        {
            // Resizes the form to fill the working area of the screen it is on, then closes the
            // splash window.
            this.Bounds = Screen.GetWorkingArea(this);
            Splash.Close();
            // Adds three sample output rows with levels 0, 1 and -1.
            this.dashboardWidgets1.AddNewDataRow(0, DateTime.Now, 0, "Test Message - Info");
            this.dashboardWidgets1.AddNewDataRow(1, DateTime.Now, 1, "Test Message - Warning");
            this.dashboardWidgets1.AddNewDataRow(-1, DateTime.Now, -1, "Test Message - Error");
        }

        private void Form_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // Records that this form is the current one whenever it becomes visible.
                myCurrents.currentForm = 1;
            }
        }

        /// <summary>
        /// Unless a forced exit is flagged, a user close is turned into hide-and-show-owner and
        /// cancelled. Other close reasons proceed. In both cases a full collection runs.
        /// </summary>
        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myCurrents.ForceApplicationExit == false)
            {
                switch (e.CloseReason)
                {
                    case CloseReason.UserClosing:
                        // Hides this form and shows its owner through InvokeIfRequired. The Owner
                        // must be set, because Show is called on it directly.
                        this.InvokeIfRequired(f =>
                        {
                            f.Hide();
                            f.Owner.Show();
                        });

                        e.Cancel = true;
                        break;
                    case CloseReason.None:
                        break;
                    case CloseReason.WindowsShutDown:
                        break;
                    case CloseReason.MdiFormClosing:
                        break;
                    case CloseReason.TaskManagerClosing:
                        break;
                    case CloseReason.FormOwnerClosing:
                        break;
                    case CloseReason.ApplicationExitCall:
                        break;
                    default:
                        break;
                }
                GC_Collect();
            }
        }

        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void Default_StyleChanged(object sender, EventArgs e)
        {
            GC_Collect();
        }
        #endregion

        #region TreeList Events
        /// <summary>
        /// Adds a leaf under the root node whose Tag equals rootName ("Active" or "Analysis" in the
        /// designer). If no root matches, nothing is added. The new node takes the document's
        /// caption, image index and tag, and is focused.
        /// </summary>
        private void Add_Document_Node(Document document, string rootName)
        {
            try
            {
                this.treeList1.BeginUpdate();
                TreeListNode rootNode = this.treeList1.FindNode(n => (string)n.Tag == rootName);
                // The null-conditional leaves docNode null when the root is not found, which skips
                // the rest.
                TreeListNode docNode = rootNode?.Nodes.Add(document.Caption);
                if (docNode != null)
                {
                    docNode.HasChildren = false;
                    docNode.StateImageIndex = document.ImageOptions.ImageIndex;
                    docNode.Tag = document.Tag;
                    this.treeList1.FocusedNode = docNode;
                }
            }
            finally
            {
                // EndUpdate is in finally so the tree repaints even if a step above throws.
                this.treeList1.EndUpdate();
            }
        }

        /// <summary>
        /// Finds the node by the document's caption; if no node matches, the call does nothing.
        /// </summary>
        private void Remove_Document_Node(Document document)
        {
            TreeListNode node = FindDocumentNode(document);
            if (node == null)
                return;
            this.treeList1.Nodes.Remove(node);
        }

        /// <summary>
        /// Maps the focused node back to its document by first-column text. It raises the activate
        /// event only when a document with that caption exists, so root nodes do nothing.
        /// </summary>
        private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (e.Node == null)
                return;
            Document document = this.dashboardWidgets1.FindDocument(e.Node.GetDisplayText(0)) as Document;
            if (document != null)
            {
                myEvents.Fire_Document_Activate(document);
            }
        }

        /// <summary>
        /// Only top-level nodes are visited. A root with no document children is reset to unchecked
        /// after any node change.
        /// </summary>
        private void treeList1_NodeChanged(object sender, NodeChangedEventArgs e)
        {
            var treeList = sender as TreeList;
            foreach (TreeListNode node in treeList.Nodes)
            {
                if (!node.HasChildren)
                {
                    node.CheckState = CheckState.Unchecked;
                }
            }
        }

        /// <summary>
        /// Setting FocusedNode raises treeList1_FocusedNodeChanged, which fires the activate event
        /// for the same document. The activate argument is not used here.
        /// </summary>
        private void Change_Document_Node(Document document, bool activate)
        {
            this.treeList1.FocusedNode = FindDocumentNode(document);
        }

        /// <summary>
        /// Focuses the clicked node first so the menu handlers, which read FocusedNode, act on it.
        /// Then it picks a menu by tag: "Active" gives the add-active menu, "Analysis" gives the
        /// add-analysis menu, and any other tag, such as a document node's, gives the view menu.
        /// </summary>
        private void treeList1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            var ctrl = sender as TreeList;
            ctrl.FocusedNode = e.Node;
            if (e.Button == MouseButtons.Right)
            {
                PopupMenu popupMenu;
                string flag = e.Node.Tag as string;
                switch (flag)
                {
                    case "Active":
                        popupMenu = this.popupMenu1;
                        break;
                    case "Analysis":
                        popupMenu = this.popupMenu2;
                        break;
                    default:
                        popupMenu = this.popupMenu3;
                        break;
                }

                popupMenu.ShowPopup(MousePosition);
            }
        }

        /// <summary>
        /// A left double-click on a node's state image acts like the Restore menu item, which
        /// restores the focused node's document.
        /// </summary>
        private void treeList1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            var ctrl = sender as TreeList;
            TreeListHitInfo info = ctrl.CalcHitInfo(e.Location);
            if (info.HitInfoType != HitInfoType.StateImage)
                return;
            this.barButtonItem31.PerformClick();
        }

        /// <summary>
        /// Root nodes cannot be dragged; only document leaves move.
        /// </summary>
        private void treeList1_BeforeDragNode(object sender, BeforeDragNodeEventArgs e)
        {
            var ctrl = sender as TreeList;
            if (ctrl.IsRootNode(e.Node))
                e.CanDrag = false;
        }

        /// <summary>
        /// A drop is allowed only onto a root node, and only onto the root the dragged node already
        /// belongs to. Documents can be reordered but not moved between "Active" and "Analysis".
        /// </summary>
        private void treeList1_BeforeDropNode(object sender, BeforeDropNodeEventArgs e)
        {
            var ctrl = sender as TreeList;
            if (!ctrl.IsRootNode(e.DestinationNode))
            {
                e.Cancel = true;
            }

            if (e.SourceNode.RootNode != e.DestinationNode?.RootNode)
            {
                e.Cancel = true;
            }
        }

        #endregion

        # region Document Widget Events

        /// <summary>
        /// Used by the check-style items ("busStatistics" and the hidden "zOutput"). It shows or
        /// hides the first open document whose ControlName equals the item's tag. If none is open,
        /// nothing happens.
        /// </summary>
        private void barButtonItems1_DownChanged(object sender, ItemClickEventArgs e)
        {
            var item = e.Item as BarButtonItem;
            string controlName = (string)item.Tag;
            var document = this.dashboardWidgets1.FindAllDocuments().FirstOrDefault(d => d.ControlName == controlName);
            if (document != null)
            {
                document.Control.Visible = item.Down;
            }
        }

        /// <summary>
        /// Builds the object array passed to CreateNewDocument: [0] caption, [1] control name from
        /// the item tag, [2] namespace-qualified name, [3] caption again, [4] image index, [5] root
        /// tag. Counters post-increment, so the first two graphs are "Graph 1" and "Graph 2". The
        /// Data captions have no space, as in "Data1".
        /// </summary>
        private void barButtonItems1_ItemClick(object sender, ItemClickEventArgs e)
        {
            string controlName = (string)(e.Item as BarButtonItem).Tag;
            object[] data;
            switch (controlName)
            {
                case "canGenerator":
                    data = new object[] { "CAN Generator " + canGeneratorCount++, "", "", "", 0, "Active" };
                    break;
                case "tpGenerator":
                    data = new object[] { "TP Generator " + tpGeneratorCount++, "", "", "", 17, "Active" };
                    break;
                case "linMaster":
                    // These four captions are fixed. Since documents and tree nodes are found by
                    // caption, a second one with the same text would match the first.
                    data = new object[] { "LIN Master 1", "", "", "", 0, "Active" };
                    break;
                case "linGenerator":
                    data = new object[] { "LIN Generator 1", "", "", "", 0, "Active" };
                    break;
                case "ethGenerator":
                    data = new object[] { "ETH Generator 1", "", "", "", 0, "Active" };
                    break;
                case "ethPacketGenerator":
                    data = new object[] { "ETH Packet Generator 1", "", "", "", 0, "Active" };
                    break;
                case "canGraph":
                    data = new object[] { "Graph " + graphCount++, "", "", "", 1, "Analysis" };
                    break;
                case "canTrace":
                    data = new object[] { "Trace "+traceCount, "", "", "", 2, "Analysis" };
                    traceCount++;
                    break;
                case "canData":
                    data = new object[] { "Data"+DataCount, "", "", "", 3, "Analysis" };
                    DataCount++;
                    break;
                case "canRecord":
                    data = new object[] { "Record " + recordCount++, "", "", "", 4, "Analysis" };
                    break;
                case "busStatistics":
                    // The check item shows and hides an open one (barButtonItems1_DownChanged).
                    if (this.dashboardWidgets1.FindAllDocuments().Any(d => d.ControlName == controlName))
                        return;
                    data = new object[] { "Bus Statistics", "", "", "", 5, "Analysis" };
                    break;
                default:
                    return;
            }

            // Filled after the switch so every case shares the same layout.
            data[1] = controlName;
            // For example, "canTrace" becomes "CANLink_Jaldetia.canTrace".
            data[2] = string.Format("{0}.{1}", GetType().Namespace, data[1]);
            data[3] = data[0];
            var document = this.dashboardWidgets1.CreateNewDocument(data);
            // Uses slot [5] as the root tag, so the new node appears under "Active" or "Analysis".
            AfterDocumentCreated(document, (string)data[5]);

            myEvents.Fire_Log_Msg(DateTime.Now.ToString("HH:mm:ss"), data[0] + " Opened");
        }

        /// <summary>
        /// Raising the event reaches Add_Document_Node through the constructor's subscription,
        /// rather than through a direct call.
        /// </summary>
        private void AfterDocumentCreated(Document document, string rootName)
        {
            myEvents.Fire_Add_Document_Node(document, rootName);
            myEvents.Fire_Add_Document_Icon(document);
        }

        /// <summary>
        /// Acts on the document whose caption matches the focused tree node. It returns quietly
        /// when nothing is focused or no document matches.
        /// </summary>
        private void barButtonItems3_ItemClick(object sender, ItemClickEventArgs e)
        {
            string docName = this.treeList1.FocusedNode?.GetDisplayText(0);
            var document = this.dashboardWidgets1.FindDocument(docName) as Document;
            if (document == null)
                return;
            switch (e.Item.Tag as string)
            {
                case "docRestore":
                    this.dashboardWidgets1.Do_Document_Restore(document);
                    break;
                case "docMinimize":
                    this.dashboardWidgets1.Do_Document_Minimize(document);
                    break;
                case "docMaximize":
                    this.dashboardWidgets1.Do_Document_Maximize(document);
                    break;
                case "docRename":
                    break;
                case "docClose":
                    this.dashboardWidgets1.Do_Document_Close(document);
                    break;
                case "docProperties":
                    break;
            }
        }
        #endregion


        /// <summary>
        /// Returns the node whose first-column text equals the caption, or null when there is none
        /// or the document is null.
        /// </summary>
        private TreeListNode FindDocumentNode(Document document)
        {
            return this.treeList1.FindNode(n => n.GetDisplayText(0) == document?.Caption);
        }

        /// <summary>
        /// Collects, waits for finalizers, then collects again, so objects released by those
        /// finalizers are reclaimed too.
        /// </summary>
        private void GC_Collect()
        {
            //Memory Cleaner
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        /// <summary>
        /// Sets the flag and raises the timer start, then initializes the core and sets up the
        /// driver for mode, then connects. If setup or connect fails, it returns before the UI
        /// switches, the marquee and the send timer start.
        /// </summary>
        private void Start_Communication(int mode)
        {
            Timer_Check = true;
            myEvents.Fire_Timer_Start();
            System.Console.WriteLine("Bus Communication Start {0:d}", mode);
            CoreController coreController = CoreController.Instance;
            coreController.Initialize();
            if (!coreController.DriverSetups(mode))
            {
                return;
            }
            if (!coreController.Connect())
            {
                return;
            }
            
            GC_Collect();
            myEvents.Fire_StartBackgroundWorkerEvent();
            myEvents.Fire_Change_Play_Buttons(true);
            myEvents.Fire_Active_Data_Buttons(true);
            myEvents.Fire_Generator_Start();
            // Starts the marquee bar in the title bar as a running indicator.
            repositoryItemMarqueeProgressBar2.Stopped = false;


            // A 1 ms interval on a Windows Forms timer: ticks run on the UI thread at the system
            // timer's resolution, not every millisecond.
            timer.Interval = 1;
            // Removing the handler before adding it keeps repeated starts from attaching
            // SendCANMsg twice.
            timer.Tick -= SendCANMsg;
            timer.Tick += SendCANMsg;
            timer.Start();
            
            myEvents.Fire_Start_Output();
            myEvents.Fire_Log_Msg(DateTime.Now.ToString("HH:mm:ss"), "Start Button Clicked");

            myEvents.Fire_Reset();
            myEvents.Fire_Change_Data();
        }

        /// <summary>
        /// Stops the send timer before disconnecting. If disconnect reports failure, it returns
        /// before the buttons, marquee and output rows are switched back.
        /// </summary>
        private void Stop_Communication()
        {
            Timer_Check = false;
            myEvents.Fire_Timer_Stop();

            System.Console.WriteLine("Stop Communication");

            timer.Stop();

            if (!CoreController.Instance.DisConnect())
            {
                return;
            }

            myEvents.Fire_Change_Play_Buttons(false);
            myEvents.Fire_Active_Data_Buttons(false);
            myEvents.Fire_Generator_Stop();

            repositoryItemMarqueeProgressBar2.Stopped = true;

            myEvents.Fire_BestFit();
            myEvents.Fire_Stop_Output();
            myEvents.Fire_Log_Msg(DateTime.Now.ToString("HH:mm:ss"), "Stop Button Clicked");
        }

        private void Save_Text()
        {
            // Creates the empty file only if it does not exist; an existing file is left
            // untouched.
            var file = new System.IO.FileInfo("D:\\MyProject\\Test.txt");
            if (file.Exists == false)
            {
                //that using is here to close the file after you have created it
                //otherwise the file is locked.
                using (file.CreateText())
                {
                }
            }
        }

        /// <summary>
        /// On each tick, builds a 64-byte random payload and raises the receive event as if a frame
        /// had arrived, with sendCount as the counter. The local function uses the Random created
        /// on this tick.
        /// </summary>
        private void SendCANMsg(object sender, EventArgs e)
        {
            var rand = new Random();
            byte[] randomBytes = CreateRandomDataBytes(64);
            CANDBMessage dbmessage = new CANDBMessage();
            
            sendCount++;
            myEvents.Fire_Receive_Can_Message(0, (ulong)sendCount, 0, 1, 1, 1, 1, randomBytes, 1, CANDBTypeDefinition.DBType.NONE, dbmessage, 1, false, false, 1);

            byte[] CreateRandomDataBytes(int size)
            {
                var bytes = new byte[size];
                rand.NextBytes(bytes);
                return bytes;
            }
        }

        #region 메뉴바 - 전체
        /// <summary>
        /// CAN 저장하기 단축키
        /// </summary>
        public void SaveFile()
        {
            // Asks for a path only when none is stored. Cancelling returns without writing. The
            // creation time fields are stamped only when a new path is chosen, so later saves to
            // the same path keep the first stamp.
            var cfg = CFGControl.Instance;
            if (string.IsNullOrWhiteSpace(cfg.FilePath))
            {
                this.xtraSaveFileDialog2.Title = "저장하기";
                if (this.xtraSaveFileDialog2.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                myEvents.Fire_Log_Msg(DateTime.Now.ToString("HH:mm:ss"), "File saved");
                cfg.FilePath = this.xtraSaveFileDialog2.FileName;
                cfg.InfoCFG.Year = DateTime.Now.Year;
                cfg.InfoCFG.Month = DateTime.Now.Month;
                cfg.InfoCFG.Day = DateTime.Now.Day;
                cfg.InfoCFG.Hour = DateTime.Now.Hour;
                cfg.InfoCFG.Minute = DateTime.Now.Minute;
            }
            cfg.WriteCFG(cfg.FilePath);
        }

        /// <summary>
        /// CAN 다른 이름으로 저장하기 단축키
        /// </summary>
        public void SaveOtherFile()
        {
            // Always asks for a path, re-stamps the time fields and writes. Later SaveFile calls
            // reuse this path.
            var cfg = CFGControl.Instance;

            this.xtraSaveFileDialog2.Title = "다른 이름으로 저장하기";
            if (this.xtraSaveFileDialog2.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            myEvents.Fire_Log_Msg(DateTime.Now.ToString("HH:mm:ss"), "File saved with a different name");
            cfg.FilePath = this.xtraSaveFileDialog2.FileName;
            cfg.InfoCFG.Year = DateTime.Now.Year;
            cfg.InfoCFG.Month = DateTime.Now.Month;
            cfg.InfoCFG.Day = DateTime.Now.Day;
            cfg.InfoCFG.Hour = DateTime.Now.Hour;
            cfg.InfoCFG.Minute = DateTime.Now.Minute;

            cfg.WriteCFG(cfg.FilePath);
        }


        /// <summary>
        /// CAN 열기 단축키
        /// </summary>
        public void OpenFile()
        {
            // After reading the file, raising the channel change rebuilds the channel tree from
            // the loaded hardware list.
            var cfg = CFGControl.Instance;
            if (this.xtraOpenFileDialog1.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            myEvents.Fire_Log_Msg(DateTime.Now.ToString("HH:mm:ss"), "File opened");
            cfg.FilePath = this.xtraOpenFileDialog1.FileName;
            cfg.ReadCFG(cfg.FilePath);
            myEvents.Fire_Channel_Change();
        }

        /// <summary>
        /// CAN 새로 만들기 단축키
        /// </summary>
        public void CreateNewFile()
        {
            var cfg = CFGControl.Instance;
            // Yes saves first, No only resets to the defaults, and Cancel keeps the configuration.
            DialogResult answer = MessageBox.Show("Save the Configuration?", "Xlink", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
            if (answer == DialogResult.Cancel)
            {
                return;
            }
            if (answer == DialogResult.Yes)
            {
                SaveFile();
                myEvents.Fire_Log_Msg(DateTime.Now.ToString("HH:mm:ss"), "New file created");
            }
            // Resets the configuration and rebuilds the channel tree so it matches the defaults.
            cfg.SetDefaultCFG();
            myEvents.Fire_Channel_Change();
        }
        #endregion

        #region 메뉴바 - 출력
        /// <summary>
        /// Output의 Start
        /// </summary>
        public void StartOutput()
        {

            // Appends two fixed connection lines to the output rows; the level columns are left as
            // empty strings.
            StartDate = DateTime.Now;
            dashboardWidgets1.AddNewDataRow("", DateTime.Now, "", "HW has connected.");
            dashboardWidgets1.AddNewDataRow("", DateTime.Now, "", "Connect mode : Real");
        }

        /// <summary>
        /// Output의 Stop
        /// </summary>
        public void StopOutput()
        {
            dashboardWidgets1.AddNewDataRow("", DateTime.Now, "", "HW has disconnected.");
        }
        #endregion

        #region 메뉴바 - 채널
        /// <summary>
        /// DashBoardWidgetView의 채널 추가 각 CAN HW TreeView 및 채널 TreeView 생성
        /// </summary>
        public void OnChannelChanged()
        {
            // Rebuilds the channel tree from scratch. Only hardware whose HWType equals the CAN
            // type is added. For Channel 2 it adds "CAN 2" (tag "CAN Channel") with children
            // "Nodes" (tag "CAN 2 Nodes", a checked checkbox) and "Databases" (tag "CAN 2
            // Databases", checked but with no checkbox).
            var canChannels = CFGControl.Instance.HardwareCFG.CANHardwares; // CAN Channel Amount Only

            this.treeList2.ClearNodes();

            // The arguments are the cell values, the parent id (-1 for top level), image indexes,
            // state image 16, check state, checkbox style and tag.
            TreeListNode rootNode = this.treeList2.AppendNode(new object[] { "CAN" }, -1, 0, 0, 16, CheckState.Unchecked, NodeCheckBoxStyle.None, null);

            foreach (var canHw in canChannels)
            {
                if (canHw.HWType == (byte)HardwareType.CAN)
                {
                    string hwName = string.Format("CAN {0}", canHw.Channel);

                    //Adding configured CAN HW to Channel View
                    TreeListNode rootChNode = this.treeList2.AppendNode(new object[] { hwName }, rootNode.Id, 0, 0, 16, CheckState.Unchecked, NodeCheckBoxStyle.None, "CAN Channel");

                    if (rootChNode != null)
                    {
                        this.treeList2.AppendNode(new object[] { "Nodes" }, rootChNode.Id, 0, 0, 16, CheckState.Checked, NodeCheckBoxStyle.Check, $"{hwName} Nodes");
                        this.treeList2.AppendNode(new object[] { "Databases" }, rootChNode.Id, 0, 0, 16, CheckState.Checked, NodeCheckBoxStyle.None, $"{hwName} Databases");
                    }
                }
            }
            // Expands the whole tree so every channel's children are visible after each rebuild.
            rootNode.ExpandAll();
        }
        #endregion

        #region 채널 설정 팝업
        /// <summary>
        /// Right-click menus are chosen by tag. "CAN Channel" nodes get the channel menu, and "ECU
        /// Node Tree" gets the database menu. Any other tag, including the per-channel "Nodes" and
        /// "Databases" children built above, shows no menu.
        /// </summary>
        private void treeList2_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            var ctrl = sender as TreeList;
            ctrl.FocusedNode = e.Node;
            if (e.Button == MouseButtons.Right)
            {
                PopupMenu popUpMenu = null;
                string flag = e.Node.Tag as string;
                switch (flag)
                {
                    case "CAN Channel":
                        popUpMenu = this.popupMenu4;
                        break;
                    case "ECU Node Tree":
                        popUpMenu = this.popupMenu5;
                        break;
                }

                popUpMenu?.ShowPopup(MousePosition);
            }
        }
        #endregion

        #region Output Logging FIle 파일 확장자 변환
        /// <summary>
        /// Logging File Export
        /// </summary>
        public void ExportLoggingFile()
        {
            // The parser instance is created before the dialog, even if the user then cancels.
            FileDataParser FileDataParser = new FileDataParser();

            if (this.xtraSaveFileDialog3.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            myEvents.Fire_Log_Msg(DateTime.Now.ToString("HH:mm:ss"), "File Export");
            string saveFilePath = this.xtraSaveFileDialog3.FileName;

            //파일 확장자 logging check
            string pattern = @"^(.*[\\/])([^\\/]+)\.([^\\/\.]+)$";
            // Group 1 is the folder with its trailing separator, group 2 the base name, and group
            // 3 the extension without the dot. "C:\logs\run.blf" gives group 3 "blf". A path with
            // no extension does not match and is logged as an abnormal address.
            Match match = Regex.Match(saveFilePath, pattern);

            if (match.Success)
            {
                //확장자만 변경되어 승계되는 버그 생기지 않도록 새로운 기반의 파일생성으로 로직변경
                bool ret = false;
                // The comparison is case-sensitive. "RUN.ASC" matches neither branch, so ret stays
                // false and the export is logged as failed.
                if (match.Groups[3].Value == "asc")
                {
                    ret = FileDataParser.ExportLogFile(FileDataParser.FileFormat.ASC, saveFilePath);
                }
                else if (match.Groups[3].Value == "blf")
                {
                    ret = FileDataParser.ExportLogFile(FileDataParser.FileFormat.BLF, saveFilePath);
                }

                if(ret == true)
                {
                    myEvents.Fire_Log_Msg(DateTime.Now.ToString("HH:mm:ss"), @"Success to export file");
                }
                else
                {
                    myEvents.Fire_Log_Msg(DateTime.Now.ToString("HH:mm:ss"), @"Failed to export file");
                }
            }
            else
            {
                myEvents.Fire_Log_Msg(DateTime.Now.ToString("HH:mm:ss"), @"Failed to export file : Abnormal file address");
            }

        }
        /// <summary>
        /// Logging File Import 
        /// </summary>
        public void ImportLoggingFile()
        {
            // Mirrors ExportLoggingFile, but it reads the file into an event buffer.
            FileDataParser FileDataParser = new FileDataParser();

            if (this.xtraOpenFileDialog2.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            myEvents.Fire_Log_Msg(DateTime.Now.ToString("HH:mm:ss"), "File Import");
            string saveFilePath = this.xtraOpenFileDialog2.FileName;

            //파일 확장자 logging check
            string pattern = @"^(.*[\\/])([^\\/]+)\.([^\\/\.]+)$";
            // Same pattern as the export: group 3 must be exactly "asc" or "blf", in lower case.
            Match match = Regex.Match(saveFilePath, pattern);

            if (match.Success)
            {
                //확장자만 변경되어 승계되는 버그 생기지 않도록 새로운 기반의 파일생성으로 로직변경
                EventBuffer<EventData> buffer = null;
                if (match.Groups[3].Value == "asc")
                {
                    buffer = FileDataParser.ImportLoggingFile(FileDataParser.FileFormat.ASC, saveFilePath);
                }
                else if (match.Groups[3].Value == "blf")
                {
                    buffer = FileDataParser.ImportLoggingFile(FileDataParser.FileFormat.BLF, saveFilePath);
                }

                if (buffer != null)
                {
                    // On success, the imported buffer replaces the core's main buffer. A null
                    // result leaves the current buffer in place.
                    CoreController.Instance.DataControl.MainBuffer = buffer;
                    myEvents.Fire_Log_Msg(DateTime.Now.ToString("HH:mm:ss"), @"Success to import file");
                }
                else
                {
                    myEvents.Fire_Log_Msg(DateTime.Now.ToString("HH:mm:ss"), @"Failed to import file");
                }
            }
            else
            {
                myEvents.Fire_Log_Msg(DateTime.Now.ToString("HH:mm:ss"), @"Failed to import file : Abnormal file address");
            }


        }
        #endregion
    }
}
