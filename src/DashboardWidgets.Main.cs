/*
 * Hosts the dashboard's ribbon and widget view. The constructor builds the controls, then
 * subscribes to shared myEvents events so other parts of the program can add or remove document
 * icons, minimise or activate documents and switch buttons here. Documents are created by
 * CreateNewDocument with only a control type name, and their content is built later, when the
 * widget view raises QueryControl, by looking the name up through reflection. Handlers on the
 * widget-view page change layout mode, flow direction, dragging, colouring and order of widgets,
 * and the functions region turns commands into myEvents firings handled by subscribers elsewhere.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CANLink_Jaldetia
{
    public partial class DashboardWidgets
    {
        /// <summary>
        /// Set to the Home page on load, alongside the ribbon's own SelectedPage.
        /// </summary>
        RibbonPage selectedPage;
        Document prevDocument;
        bool isActive;

        /// <summary>
        /// InitializeComponent runs before the subscriptions, so widgetView1 and the ribbon items
        /// exist before any handler such as Document_Activate can be reached.
        /// </summary>
        public DashboardWidgets()
        {
            InitializeComponent();
            CreateDataTable();

            // Each handler is attached once per instance; a firing elsewhere then runs here, e.g.
            // event_document_activate ends in Document_Activate.
            myEvents.event_add_document_icon += Add_Document_Icon;
            myEvents.event_remove_document_icon += Remove_Document_Icon;
            myEvents.event_document_minimized += Document_Minimized;
            myEvents.event_document_activate += Document_Activate;
            myEvents.event_change_play_buttons += Change_Play_Buttons;
            myEvents.event_active_data_buttons += Active_Data_Buttons;
        }

        void DashboardWidgets_Load(object sender, EventArgs e)
        {
            selectedPage = this.rpHome;
            this.ribbonControl1.SelectedPage = this.rpHome;
        }

        /// <summary>
        /// Reached through myEvents.event_document_activate; the controller brings the given
        /// document forward in widgetView1.
        /// </summary>
        void Document_Activate(Document document)
        {
            this.widgetView1.Controller.Activate(document);
        }

        #region Documents

        /// <summary>
        /// Slots of data: [0] caption, [1] control name, [2] full type name of the control, [3]
        /// caption copy kept as the document's Tag, [4] image index.
        /// </summary>
        internal Document CreateNewDocument(object[] data)
        {
            // Every slot is cast directly, so a wrong type throws InvalidCastException: [0] to [2]
            // must be strings or null, and [4] must be a boxed int, since a boxed long or short
            // fails to unbox. No control is built here, only its type name is stored.
            Document document = new Document()
            {
                Caption = (string)data[0],
                ControlName = (string)data[1],
                ControlTypeName = (string)data[2],
                Tag = data[3]
            };
            document.ImageOptions.ImageIndex = (int)data[4];
            // Header buttons are set up before the document joins the view.
            CreateCustomHeaderButtons(document);

            // Added first and then activated, so the new document becomes the active one; it is
            // returned so the caller can keep a handle on it.
            this.widgetView1.Documents.Add(document);
            this.widgetView1.Controller.Activate(document);
            return document;
        }

        /// <summary>
        /// Raised by the widget view when a document needs its content control, which is how the
        /// type name stored in CreateNewDocument becomes a real control.
        /// </summary>
        void widgetView1_QueryControl(object sender, QueryControlEventArgs e)
        {
            // Kinds with no view class of their own get an empty control.
            Type controlType = GetType().Assembly.GetType(e.Document.ControlTypeName);
            // Assembly.GetType searches only this assembly and needs the namespace-qualified name,
            // returning null for a name it can't find; a found type is built with its public
            // parameterless constructor and must derive from Control for the cast to succeed.
            e.Control = controlType != null ? (Control)Activator.CreateInstance(controlType) : new XtraUserControl();
        }

        #endregion

        #region Widget View Page

        void OnLayoutModeCheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The clicked item's Tag must hold a boxed LayoutMode, or the unboxing throws.
            this.widgetView1.LayoutMode = (LayoutMode)e.Item.Tag;
        }

        void OnFlowDirectionCheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Same rule as the layout handler: the item's Tag must be a boxed FlowDirection.
            this.widgetView1.FlowLayoutProperties.FlowDirection = (FlowDirection)e.Item.Tag;
        }

        void barCheckItem1_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Colours are handed out in document order and wrap after five, so the sixth document
            // gets LightSkyBlue again.
            Color[] colors = { Color.LightSkyBlue, Color.LightGreen, Color.Khaki, Color.LightSalmon, Color.Plum };
            int index = 0;
            foreach (Document document in this.widgetView1.Documents)
            {
                // The colour goes on the parent of each document's control, not the control
                // itself; unchecking puts every parent back to SystemColors.Control.
                document.Control.Parent.BackColor = this.barCheckItem1.Checked ? colors[index++ % colors.Length] : SystemColors.Control;
            }
        }

        void biDragMode_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The button's Down state maps straight onto the view's DefaultBoolean drag setting.
            this.widgetView1.AllowDragDropWidgets = this.biDragMode.Down ? DefaultBoolean.True : DefaultBoolean.False;
        }

        void OnMixButtonClick(object sender, ItemClickEventArgs e)
        {
            // Moves every document's widget to a random place among the others.
            Random random = new Random();
            // The loop runs over an array copy of the documents, taken once before any widget
            // moves.
            foreach (Document document in this.widgetView1.Documents.ToArray())
            {
                Control widget = document.Control.Parent;
                // Next(Count) gives 0 to Count − 1, e.g. 0 to 3 with four siblings; SetChildIndex
                // changes the widget's place in its parent's Controls order, which sets z-order
                // and, in flow layouts, position.
                widget.Parent.Controls.SetChildIndex(widget, random.Next(widget.Parent.Controls.Count));
            }
        }

        #endregion

        #region Dashboard Widgets -> Functions

        internal void StartConnection()
        {
            // Mode 0 is the real hardware connection ("Connect mode : Real").
            myEvents.Fire_Start_Communication(0);
        }

        /// <summary>
        /// Fires the same stop event as StopConnection, so pausing and stopping look the same to
        /// this class.
        /// </summary>
        internal void Pause()
        {
            myEvents.Fire_Stop_Communication();
        }

        internal void StopConnection()
        {
            myEvents.Fire_Stop_Communication();
        }

        /// <summary>
        /// Runs only when the parent form is a frm1; for any other form, or none, the as-cast gives
        /// null and nothing happens.
        /// </summary>
        internal void SaveFile()
        {
            (GetForm.GetParentForm(this) as frm1)?.SaveFile();
        }

        /// <summary>
        /// These commands each raise one myEvents event with no data; what changes depends entirely
        /// on the subscribers.
        /// </summary>
        internal void ResetDataWindow()
        {
            myEvents.Fire_Clear();
        }

        internal void OpenConfiguration()
        {
            myEvents.Fire_Open_Config();
        }

        internal void Add_Data()
        {
            myEvents.Fire_Add_Data();
        }

        internal void Remove_Data()
        {
            myEvents.Fire_Remove_Data();
        }

        internal void Resume_Data()
        {
            myEvents.Fire_Resume_Data();
        }

        internal void Pause_Data()
        {
            myEvents.Fire_Pause_Data();
        }

        #endregion

        /// <summary>
        /// Its SelectedPage is forced to rpHome when the form loads.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.Utils.ImageCollection imageCollection3;
        private DevExpress.XtraBars.BarButtonItem biFlowMode;
        private DevExpress.XtraBars.BarButtonItem biStackedMode;
        private DevExpress.XtraBars.BarButtonItem biTableMode;
        private DevExpress.XtraBars.BarButtonItem biLeftToRight;
        private DevExpress.XtraBars.BarButtonItem biRightToLeft;
        private DevExpress.XtraBars.BarButtonItem biBottomUp;
        private DevExpress.XtraBars.BarButtonItem biTopDown;
        /// <summary>
        /// Its Checked state decides whether barCheckItem1_CheckedChanged paints the widgets or
        /// resets them.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarButtonItem biFreeMode;
        /// <summary>
        /// Its Down state is what biDragMode_ItemClick copies into AllowDragDropWidgets.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem biDragMode;
        private DevExpress.XtraBars.BarButtonItem biItemMixer;
        private DevExpress.XtraBars.BarButtonItem chkGraph11;
        private DevExpress.XtraBars.BarButtonItem btnGraph12;
        private DevExpress.XtraBars.BarButtonItem btnGraph13;
        private DevExpress.XtraBars.BarButtonItem btnGraph14;
        private DevExpress.XtraBars.BarButtonItem btnGraph22;
        private DevExpress.XtraBars.BarButtonItem btnGraph23;
        private DevExpress.XtraBars.BarButtonItem btnGraph24;
        private DevExpress.XtraBars.BarButtonItem btnGraph25;
        private DevExpress.XtraBars.BarButtonItem btnGraph26;
        private DevExpress.XtraBars.BarButtonItem btnGraph27;
        private DevExpress.XtraBars.BarButtonItem btnGraph28;
        private DevExpress.XtraBars.BarButtonItem chkGraph31;
        private DevExpress.XtraBars.BarButtonItem chkGraph32;
        private DevExpress.XtraBars.BarButtonItem btnTrace11;
        private DevExpress.XtraBars.BarButtonItem btnTrace12;
        private DevExpress.XtraBars.BarButtonItem chkTrace13;
        private DevExpress.XtraBars.BarButtonItem chkTrace14;
        private DevExpress.XtraBars.BarButtonItem chkTrace15;
        private DevExpress.XtraBars.BarButtonItem chkTrace21;
        private DevExpress.XtraBars.BarButtonItem btnTrace22;
        private DevExpress.XtraBars.BarButtonItem btnTrace23;
        private DevExpress.XtraBars.BarButtonItem btnTrace24;
        private DevExpress.XtraBars.BarButtonItem chkTrace31;
        private DevExpress.XtraBars.BarButtonItem chkTrace32;
        private DevExpress.XtraBars.BarButtonItem chkTrace41;
        private DevExpress.XtraBars.BarButtonItem btnTrace43;
        private DevExpress.XtraBars.BarButtonItem chkData11;
        private DevExpress.XtraBars.BarButtonItem btnData12;
        private DevExpress.XtraBars.BarButtonItem btnData13;
        private DevExpress.XtraBars.BarButtonItem btnData14;
        private DevExpress.XtraBars.BarButtonItem btnCANGenerator11;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem btnCANGenerator12;
        private DevExpress.XtraBars.BarButtonItem btnCANGenerator13;
        private DevExpress.XtraBars.BarButtonItem btnCANGenerator14;
        private DevExpress.XtraBars.BarButtonItem chkCANGenerator15;
        private DevExpress.XtraBars.BarButtonItem btnCANGenerator16;
        private DevExpress.XtraBars.BarEditItem cboGenerator21;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox21;
        private DevExpress.XtraBars.BarEditItem txtGenerator22;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit22;
        private DevExpress.XtraBars.BarEditItem cboGraph21;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox22;
        private DevExpress.XtraBars.BarEditItem cboGraph41;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox41;
        private DevExpress.XtraBars.BarEditItem cboGraph42;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox42;
        private DevExpress.XtraBars.BarEditItem cboGraph43;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox43;
        private DevExpress.XtraBars.BarEditItem cboGraph44;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox44;
        private DevExpress.XtraBars.BarEditItem txtTrace42;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit42;
        private DevExpress.XtraBars.BarEditItem cboTrace44;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox45;
        private DevExpress.XtraBars.BarButtonItem btnHome11;
        private DevExpress.XtraBars.BarButtonItem chkOutput;
        private DevExpress.XtraBars.BarButtonItem btnHome12;
        private DevExpress.XtraBars.BarButtonItem btnHome13;
        private DevExpress.XtraBars.BarSubItem mnuCANGenerator11;
        private DevExpress.XtraBars.BarButtonItem btnTPGenerator11;
        private DevExpress.XtraBars.BarButtonItem btnTPGenerator12;
        private DevExpress.XtraBars.BarButtonItem btnTPGenerator13;
        private DevExpress.XtraBars.BarButtonItem btnTPGenerator14;
        private DevExpress.XtraBars.BarButtonItem chkTPGenerator15;
        private DevExpress.XtraBars.BarEditItem txtTPGenerator21;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit21;
        private DevExpress.XtraBars.BarEditItem txtTPGenerator22;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit23;
        private DevExpress.XtraBars.BarButtonItem btnTPGenerator23;
        private DevExpress.XtraBars.BarButtonItem btnTPGenerator24;
        private DevExpress.XtraBars.BarButtonItem barHwSetting;
        private DevExpress.XtraBars.BarButtonItem btnData15;
        private DevExpress.XtraBars.BarButtonItem btnData16;
        private DevExpress.XtraBars.BarButtonItem barRecordSetting;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpWidgetView;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgLayoutMode;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgFlowDirection;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgMixAction;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgColoredWidgets;
        /// <summary>
        /// The page selected on load, and the first value of selectedPage.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage rpHome;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgHome1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgHome2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgHome3;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpCANGenerator;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgCANGenerator1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgCANGenerator2;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpTPGenerator;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgTPGenerator1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgTPGenerator2;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpLINMaster;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgLINMaster1;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpLINGenerator;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgLINGenerator1;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpETHGenerator;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgETHGenerator1;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpETHPacketGenerator;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgETHPacketGenerator1;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpGraph;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgGraph1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgGraph2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgGraph3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgGraph4;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpTrace;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgTrace1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgTrace2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgTrace3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgTrace4;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpData;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgData1;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpRecord;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgRecord1;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpBusStatistics;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgBusStatistics1;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpOutput;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgOutput1;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpAbout;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgAbout1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraBars.Navigation.TileBar tileBar1;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup1;
        private DevExpress.Utils.SvgImageCollection svgImageCollection2;
        private DevExpress.XtraEditors.XtraUserControl xtraUserControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        /// <summary>
        /// Holds every document from CreateNewDocument; its Controller activates them, QueryControl
        /// supplies their controls, and the ribbon handlers above change its layout mode, flow
        /// direction and dragging.
        /// </summary>
        private DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView widgetView1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn101;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn102;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn103;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn104;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn201;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel3;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn301;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel4;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel4_Container;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn401;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel5;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel5_Container;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn501;
    }
}
