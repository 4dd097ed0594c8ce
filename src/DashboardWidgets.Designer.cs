namespace CANLink_Jaldetia
{
    partial class DashboardWidgets
    {
        /// <summary>
        /// Windows Form Designer에서 요구하는 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;        

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DashboardWidgets));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.imageCollection3 = new DevExpress.Utils.ImageCollection(this.components);
            this.biFlowMode = new DevExpress.XtraBars.BarButtonItem();
            this.biStackedMode = new DevExpress.XtraBars.BarButtonItem();
            this.biTableMode = new DevExpress.XtraBars.BarButtonItem();
            this.biLeftToRight = new DevExpress.XtraBars.BarButtonItem();
            this.biRightToLeft = new DevExpress.XtraBars.BarButtonItem();
            this.biBottomUp = new DevExpress.XtraBars.BarButtonItem();
            this.biTopDown = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.biFreeMode = new DevExpress.XtraBars.BarButtonItem();
            this.biDragMode = new DevExpress.XtraBars.BarButtonItem();
            this.biItemMixer = new DevExpress.XtraBars.BarButtonItem();
            this.chkGraph11 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGraph12 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGraph13 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGraph14 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGraph22 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGraph23 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGraph24 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGraph25 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGraph26 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGraph27 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGraph28 = new DevExpress.XtraBars.BarButtonItem();
            this.chkGraph31 = new DevExpress.XtraBars.BarButtonItem();
            this.chkGraph32 = new DevExpress.XtraBars.BarButtonItem();
            this.btnTrace11 = new DevExpress.XtraBars.BarButtonItem();
            this.btnTrace12 = new DevExpress.XtraBars.BarButtonItem();
            this.chkTrace13 = new DevExpress.XtraBars.BarButtonItem();
            this.chkTrace14 = new DevExpress.XtraBars.BarButtonItem();
            this.chkTrace15 = new DevExpress.XtraBars.BarButtonItem();
            this.chkTrace21 = new DevExpress.XtraBars.BarButtonItem();
            this.btnTrace22 = new DevExpress.XtraBars.BarButtonItem();
            this.btnTrace23 = new DevExpress.XtraBars.BarButtonItem();
            this.btnTrace24 = new DevExpress.XtraBars.BarButtonItem();
            this.chkTrace31 = new DevExpress.XtraBars.BarButtonItem();
            this.chkTrace32 = new DevExpress.XtraBars.BarButtonItem();
            this.chkTrace41 = new DevExpress.XtraBars.BarButtonItem();
            this.btnTrace43 = new DevExpress.XtraBars.BarButtonItem();
            this.chkData11 = new DevExpress.XtraBars.BarButtonItem();
            this.btnData12 = new DevExpress.XtraBars.BarButtonItem();
            this.btnData13 = new DevExpress.XtraBars.BarButtonItem();
            this.btnData14 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCANGenerator11 = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCANGenerator12 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCANGenerator13 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCANGenerator14 = new DevExpress.XtraBars.BarButtonItem();
            this.chkCANGenerator15 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCANGenerator16 = new DevExpress.XtraBars.BarButtonItem();
            this.cboGenerator21 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox21 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.txtGenerator22 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit22 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.cboGraph21 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox22 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cboGraph41 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox41 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cboGraph42 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox42 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cboGraph43 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox43 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cboGraph44 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox44 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.txtTrace42 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit42 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.cboTrace44 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox45 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnHome11 = new DevExpress.XtraBars.BarButtonItem();
            this.chkOutput = new DevExpress.XtraBars.BarButtonItem();
            this.btnHome12 = new DevExpress.XtraBars.BarButtonItem();
            this.btnHome13 = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCANGenerator11 = new DevExpress.XtraBars.BarSubItem();
            this.btnTPGenerator11 = new DevExpress.XtraBars.BarButtonItem();
            this.btnTPGenerator12 = new DevExpress.XtraBars.BarButtonItem();
            this.btnTPGenerator13 = new DevExpress.XtraBars.BarButtonItem();
            this.btnTPGenerator14 = new DevExpress.XtraBars.BarButtonItem();
            this.chkTPGenerator15 = new DevExpress.XtraBars.BarButtonItem();
            this.txtTPGenerator21 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit21 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtTPGenerator22 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit23 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnTPGenerator23 = new DevExpress.XtraBars.BarButtonItem();
            this.btnTPGenerator24 = new DevExpress.XtraBars.BarButtonItem();
            this.barHwSetting = new DevExpress.XtraBars.BarButtonItem();
            this.btnData15 = new DevExpress.XtraBars.BarButtonItem();
            this.btnData16 = new DevExpress.XtraBars.BarButtonItem();
            this.barRecordSetting = new DevExpress.XtraBars.BarButtonItem();
            this.rpWidgetView = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pgLayoutMode = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pgFlowDirection = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pgMixAction = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pgColoredWidgets = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pgHome1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pgHome2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pgHome3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpCANGenerator = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pgCANGenerator1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pgCANGenerator2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpTPGenerator = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pgTPGenerator1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pgTPGenerator2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpLINMaster = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pgLINMaster1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpLINGenerator = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pgLINGenerator1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpETHGenerator = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pgETHGenerator1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpETHPacketGenerator = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pgETHPacketGenerator1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpGraph = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pgGraph1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pgGraph2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pgGraph3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pgGraph4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpTrace = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pgTrace1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pgTrace2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pgTrace3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pgTrace4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpData = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pgData1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpRecord = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pgRecord1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpBusStatistics = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pgBusStatistics1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpOutput = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pgOutput1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpAbout = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pgAbout1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tileBar1 = new DevExpress.XtraBars.Navigation.TileBar();
            this.tileBarGroup1 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.svgImageCollection2 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.xtraUserControl1 = new DevExpress.XtraEditors.XtraUserControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.widgetView1 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView(this.components);
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn101 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn102 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn103 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn104 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn201 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dockPanel3 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn301 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dockPanel4 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel4_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn401 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dockPanel5 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel5_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn501 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.dockPanel3.SuspendLayout();
            this.dockPanel3_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.dockPanel4.SuspendLayout();
            this.dockPanel4_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.dockPanel5.SuspendLayout();
            this.dockPanel5_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AllowMinimizeRibbon = false;
            this.ribbonControl1.Controller = this.barAndDockingController1;
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(39, 40, 39, 40);
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Images = this.imageCollection3;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.biFlowMode,
            this.biStackedMode,
            this.biTableMode,
            this.biLeftToRight,
            this.biRightToLeft,
            this.biBottomUp,
            this.biTopDown,
            this.barCheckItem1,
            this.biFreeMode,
            this.biDragMode,
            this.biItemMixer,
            this.chkGraph11,
            this.btnGraph12,
            this.btnGraph13,
            this.btnGraph14,
            this.btnGraph22,
            this.btnGraph23,
            this.btnGraph24,
            this.btnGraph25,
            this.btnGraph26,
            this.btnGraph27,
            this.btnGraph28,
            this.chkGraph31,
            this.chkGraph32,
            this.btnTrace11,
            this.btnTrace12,
            this.chkTrace13,
            this.chkTrace14,
            this.chkTrace15,
            this.chkTrace21,
            this.btnTrace22,
            this.btnTrace23,
            this.btnTrace24,
            this.chkTrace31,
            this.chkTrace32,
            this.chkTrace41,
            this.btnTrace43,
            this.chkData11,
            this.btnData12,
            this.btnData13,
            this.btnData14,
            this.btnCANGenerator11,
            this.btnCANGenerator12,
            this.btnCANGenerator13,
            this.btnCANGenerator14,
            this.chkCANGenerator15,
            this.btnCANGenerator16,
            this.cboGenerator21,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.txtGenerator22,
            this.cboGraph21,
            this.cboGraph41,
            this.cboGraph42,
            this.cboGraph43,
            this.cboGraph44,
            this.txtTrace42,
            this.cboTrace44,
            this.btnHome11,
            this.chkOutput,
            this.btnHome12,
            this.btnHome13,
            this.mnuCANGenerator11,
            this.btnTPGenerator11,
            this.btnTPGenerator12,
            this.btnTPGenerator13,
            this.btnTPGenerator14,
            this.chkTPGenerator15,
            this.txtTPGenerator21,
            this.txtTPGenerator22,
            this.btnTPGenerator23,
            this.btnTPGenerator24,
            this.barHwSetting,
            this.btnData15,
            this.btnData16,
            this.barRecordSetting});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonControl1.MaxItemId = 95;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.OptionsMenuMinWidth = 495;
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpWidgetView,
            this.rpHome,
            this.rpCANGenerator,
            this.rpTPGenerator,
            this.rpLINMaster,
            this.rpLINGenerator,
            this.rpETHGenerator,
            this.rpETHPacketGenerator,
            this.rpGraph,
            this.rpTrace,
            this.rpData,
            this.rpRecord,
            this.rpBusStatistics,
            this.rpOutput,
            this.rpAbout});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox21,
            this.repositoryItemTextEdit22,
            this.repositoryItemComboBox22,
            this.repositoryItemComboBox41,
            this.repositoryItemComboBox42,
            this.repositoryItemComboBox43,
            this.repositoryItemComboBox44,
            this.repositoryItemTextEdit42,
            this.repositoryItemComboBox45,
            this.repositoryItemTextEdit21,
            this.repositoryItemTextEdit23});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowQatLocationSelector = false;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(2057, 105);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbonControl1.SelectedPageChanging += new DevExpress.XtraBars.Ribbon.RibbonPageChangingEventHandler(this.ribbonControl1_SelectedPageChanging);
            this.ribbonControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ribbonControl1_MouseDown);
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            this.barAndDockingController1.PropertiesRibbon.DefaultGlyphSize = 32;
            // 
            // imageCollection3
            // 
            this.imageCollection3.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection3.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection3.ImageStream")));
            this.imageCollection3.Images.SetKeyName(0, "newopportunities_32x32.png");
            this.imageCollection3.Images.SetKeyName(1, "copymodeldifferences_32x32.png");
            this.imageCollection3.Images.SetKeyName(2, "addchartpane_32x32.png");
            this.imageCollection3.Images.SetKeyName(3, "charttitlesnone_32x32.png");
            this.imageCollection3.Images.SetKeyName(4, "engineering_32x32.png");
            this.imageCollection3.Images.SetKeyName(5, "hide_32x32.png");
            this.imageCollection3.Images.SetKeyName(6, "record_32x32.png");
            this.imageCollection3.Images.SetKeyName(7, "next_32x32.png");
            this.imageCollection3.Images.SetKeyName(8, "pause_32x32.png");
            this.imageCollection3.Images.SetKeyName(9, "last_32x32.png");
            this.imageCollection3.Images.SetKeyName(10, "stop_32x32.png");
            this.imageCollection3.Images.SetKeyName(11, "chartyaxissettings_32x32.png");
            this.imageCollection3.Images.SetKeyName(12, "fullextent_32x32.png");
            this.imageCollection3.Images.SetKeyName(13, "zoomin_32x32.png");
            this.imageCollection3.Images.SetKeyName(14, "zoomout_32x32.png");
            this.imageCollection3.Images.SetKeyName(15, "previous_32x32.png");
            this.imageCollection3.Images.SetKeyName(16, "next_32x32.png");
            this.imageCollection3.Images.SetKeyName(17, "backward_32x32.png");
            this.imageCollection3.Images.SetKeyName(18, "forward_32x32.png");
            this.imageCollection3.Images.SetKeyName(19, "viewtablegridlines_32x32.png");
            this.imageCollection3.Images.SetKeyName(20, "tag_32x32.png");
            this.imageCollection3.Images.SetKeyName(21, "filter_32x32.png");
            this.imageCollection3.Images.SetKeyName(22, "quickfilter_32x32.png");
            this.imageCollection3.Images.SetKeyName(23, "clearfilter_32x32.png");
            this.imageCollection3.Images.SetKeyName(24, "filterbyseries_chart_32x32.png");
            this.imageCollection3.Images.SetKeyName(25, "left_32x32.png");
            this.imageCollection3.Images.SetKeyName(26, "previewchart_32x32.png");
            this.imageCollection3.Images.SetKeyName(27, "kpi_32x32.png");
            this.imageCollection3.Images.SetKeyName(28, "combobox_32x32.png");
            this.imageCollection3.Images.SetKeyName(29, "find_32x32.png");
            this.imageCollection3.Images.SetKeyName(30, "newtask_32x32.png");
            this.imageCollection3.Images.SetKeyName(31, "newtablestyle_32x32.png");
            this.imageCollection3.Images.SetKeyName(32, "leftcolumns.png");
            this.imageCollection3.Images.SetKeyName(33, "hight_32x32.png");
            this.imageCollection3.Images.SetKeyName(34, "low_32x32.png");
            this.imageCollection3.Images.SetKeyName(35, "medium_32x32.png");
            this.imageCollection3.Images.SetKeyName(36, "unlike_32x32.png");
            this.imageCollection3.Images.SetKeyName(37, "properties_32x32.png");
            // 
            // biFlowMode
            // 
            this.biFlowMode.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.biFlowMode.Caption = "Flow Layout";
            this.biFlowMode.GroupIndex = 1;
            this.biFlowMode.Id = 1;
            this.biFlowMode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("biFlowMode.ImageOptions.SvgImage")));
            this.biFlowMode.Name = "biFlowMode";
            this.biFlowMode.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.biFlowMode.Tag = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.FlowLayout;
            this.biFlowMode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLayoutModeCheckedChanged);
            // 
            // biStackedMode
            // 
            this.biStackedMode.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.biStackedMode.Caption = "Stacked Layout";
            this.biStackedMode.GroupIndex = 1;
            this.biStackedMode.Id = 2;
            this.biStackedMode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("biStackedMode.ImageOptions.SvgImage")));
            this.biStackedMode.Name = "biStackedMode";
            this.biStackedMode.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.biStackedMode.Tag = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.StackedLayout;
            this.biStackedMode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLayoutModeCheckedChanged);
            // 
            // biTableMode
            // 
            this.biTableMode.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.biTableMode.Caption = "Table Layout";
            this.biTableMode.GroupIndex = 1;
            this.biTableMode.Id = 3;
            this.biTableMode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("biTableMode.ImageOptions.SvgImage")));
            this.biTableMode.Name = "biTableMode";
            this.biTableMode.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.biTableMode.Tag = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.TableLayout;
            this.biTableMode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLayoutModeCheckedChanged);
            // 
            // biLeftToRight
            // 
            this.biLeftToRight.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.biLeftToRight.Caption = "Left to Right";
            this.biLeftToRight.Down = true;
            this.biLeftToRight.GroupIndex = 2;
            this.biLeftToRight.Id = 4;
            this.biLeftToRight.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("biLeftToRight.ImageOptions.SvgImage")));
            this.biLeftToRight.Name = "biLeftToRight";
            this.biLeftToRight.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.biLeftToRight.Tag = System.Windows.Forms.FlowDirection.LeftToRight;
            this.biLeftToRight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFlowDirectionCheckedChanged);
            // 
            // biRightToLeft
            // 
            this.biRightToLeft.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.biRightToLeft.Caption = "Right to Left";
            this.biRightToLeft.GroupIndex = 2;
            this.biRightToLeft.Id = 5;
            this.biRightToLeft.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("biRightToLeft.ImageOptions.SvgImage")));
            this.biRightToLeft.Name = "biRightToLeft";
            this.biRightToLeft.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.biRightToLeft.Tag = System.Windows.Forms.FlowDirection.RightToLeft;
            this.biRightToLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFlowDirectionCheckedChanged);
            // 
            // biBottomUp
            // 
            this.biBottomUp.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.biBottomUp.Caption = "Bottom Up";
            this.biBottomUp.GroupIndex = 2;
            this.biBottomUp.Id = 6;
            this.biBottomUp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("biBottomUp.ImageOptions.SvgImage")));
            this.biBottomUp.Name = "biBottomUp";
            this.biBottomUp.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.biBottomUp.Tag = System.Windows.Forms.FlowDirection.BottomUp;
            this.biBottomUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFlowDirectionCheckedChanged);
            // 
            // biTopDown
            // 
            this.biTopDown.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.biTopDown.Caption = "Top Down";
            this.biTopDown.GroupIndex = 2;
            this.biTopDown.Id = 7;
            this.biTopDown.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("biTopDown.ImageOptions.SvgImage")));
            this.biTopDown.Name = "biTopDown";
            this.biTopDown.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.biTopDown.Tag = System.Windows.Forms.FlowDirection.TopDown;
            this.biTopDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFlowDirectionCheckedChanged);
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.BindableChecked = true;
            this.barCheckItem1.Caption = "Colored Widgets";
            this.barCheckItem1.Checked = true;
            this.barCheckItem1.Id = 10;
            this.barCheckItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barCheckItem1.ImageOptions.SvgImage")));
            this.barCheckItem1.Name = "barCheckItem1";
            this.barCheckItem1.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.barCheckItem1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem1_CheckedChanged);
            // 
            // biFreeMode
            // 
            this.biFreeMode.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.biFreeMode.Caption = "Free Layout";
            this.biFreeMode.Down = true;
            this.biFreeMode.GroupIndex = 1;
            this.biFreeMode.Id = 11;
            this.biFreeMode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("biFreeMode.ImageOptions.SvgImage")));
            this.biFreeMode.Name = "biFreeMode";
            this.biFreeMode.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.biFreeMode.Tag = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.FreeLayout;
            this.biFreeMode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLayoutModeCheckedChanged);
            // 
            // biDragMode
            // 
            this.biDragMode.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.biDragMode.Caption = "Outer Dragging";
            this.biDragMode.Down = true;
            this.biDragMode.Id = 12;
            this.biDragMode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("biDragMode.ImageOptions.SvgImage")));
            this.biDragMode.Name = "biDragMode";
            this.biDragMode.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.biDragMode.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.biDragMode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biDragMode_ItemClick);
            // 
            // biItemMixer
            // 
            this.biItemMixer.Caption = "Mix";
            this.biItemMixer.Id = 18;
            this.biItemMixer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("biItemMixer.ImageOptions.SvgImage")));
            this.biItemMixer.Name = "biItemMixer";
            this.biItemMixer.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.biItemMixer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnMixButtonClick);
            // 
            // chkGraph11
            // 
            this.chkGraph11.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.chkGraph11.Caption = "Start";
            this.chkGraph11.Id = 16;
            this.chkGraph11.ImageOptions.ImageIndex = 7;
            this.chkGraph11.Name = "chkGraph11";
            this.chkGraph11.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.chkGraph11.Tag = "StartGraph";
            // 
            // btnGraph12
            // 
            this.btnGraph12.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnGraph12.Caption = "Stop";
            this.btnGraph12.Enabled = false;
            this.btnGraph12.Id = 17;
            this.btnGraph12.ImageOptions.ImageIndex = 10;
            this.btnGraph12.Name = "btnGraph12";
            this.btnGraph12.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.btnGraph12.Tag = "StopGraph";
            // 
            // btnGraph13
            // 
            this.btnGraph13.Caption = "Clear";
            this.btnGraph13.Id = 18;
            this.btnGraph13.ImageOptions.ImageIndex = 3;
            this.btnGraph13.Name = "btnGraph13";
            this.btnGraph13.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.btnGraph13.Tag = "ClearGraph";
            // 
            // btnGraph14
            // 
            this.btnGraph14.Caption = "Config";
            this.btnGraph14.Id = 19;
            this.btnGraph14.ImageOptions.ImageIndex = 11;
            this.btnGraph14.Name = "btnGraph14";
            this.btnGraph14.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.btnGraph14.Tag = "ConfigGraph";
            // 
            // btnGraph22
            // 
            this.btnGraph22.Caption = "btnGraph22";
            this.btnGraph22.Id = 21;
            this.btnGraph22.ImageOptions.ImageIndex = 12;
            this.btnGraph22.Name = "btnGraph22";
            this.btnGraph22.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // btnGraph23
            // 
            this.btnGraph23.Caption = "btnGraph23";
            this.btnGraph23.Id = 22;
            this.btnGraph23.ImageOptions.ImageIndex = 13;
            this.btnGraph23.Name = "btnGraph23";
            this.btnGraph23.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // btnGraph24
            // 
            this.btnGraph24.Caption = "btnGraph24";
            this.btnGraph24.Id = 23;
            this.btnGraph24.ImageOptions.ImageIndex = 14;
            this.btnGraph24.Name = "btnGraph24";
            this.btnGraph24.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // btnGraph25
            // 
            this.btnGraph25.Caption = "btnGraph25";
            this.btnGraph25.Id = 24;
            this.btnGraph25.ImageOptions.ImageIndex = 15;
            this.btnGraph25.Name = "btnGraph25";
            this.btnGraph25.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // btnGraph26
            // 
            this.btnGraph26.Caption = "btnGraph26";
            this.btnGraph26.Id = 25;
            this.btnGraph26.ImageOptions.ImageIndex = 16;
            this.btnGraph26.Name = "btnGraph26";
            this.btnGraph26.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // btnGraph27
            // 
            this.btnGraph27.Caption = "btnGraph27";
            this.btnGraph27.Id = 26;
            this.btnGraph27.ImageOptions.ImageIndex = 17;
            this.btnGraph27.Name = "btnGraph27";
            this.btnGraph27.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // btnGraph28
            // 
            this.btnGraph28.Caption = "btnGraph28";
            this.btnGraph28.Id = 27;
            this.btnGraph28.ImageOptions.ImageIndex = 18;
            this.btnGraph28.Name = "btnGraph28";
            this.btnGraph28.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // chkGraph31
            // 
            this.chkGraph31.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.chkGraph31.Caption = "chkGraph31";
            this.chkGraph31.Id = 28;
            this.chkGraph31.ImageOptions.ImageIndex = 19;
            this.chkGraph31.Name = "chkGraph31";
            this.chkGraph31.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // chkGraph32
            // 
            this.chkGraph32.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.chkGraph32.Caption = "chkGraph32";
            this.chkGraph32.Down = true;
            this.chkGraph32.Id = 29;
            this.chkGraph32.ImageOptions.ImageIndex = 20;
            this.chkGraph32.Name = "chkGraph32";
            this.chkGraph32.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // btnTrace11
            // 
            this.btnTrace11.Caption = "btnTrace11";
            this.btnTrace11.Id = 34;
            this.btnTrace11.ImageOptions.ImageIndex = 22;
            this.btnTrace11.Name = "btnTrace11";
            this.btnTrace11.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.btnTrace11.Tag = "AddFilterTrace";
            // 
            // btnTrace12
            // 
            this.btnTrace12.Caption = "btnTrace12";
            this.btnTrace12.Id = 35;
            this.btnTrace12.ImageOptions.ImageIndex = 23;
            this.btnTrace12.Name = "btnTrace12";
            this.btnTrace12.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.btnTrace12.Tag = "RemoveFilterTrace";
            // 
            // chkTrace13
            // 
            this.chkTrace13.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.chkTrace13.Caption = "chkTrace13";
            this.chkTrace13.Id = 36;
            this.chkTrace13.ImageOptions.ImageIndex = 24;
            this.chkTrace13.Name = "chkTrace13";
            this.chkTrace13.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.chkTrace13.Tag = "StartFilterTrace";
            // 
            // chkTrace14
            // 
            this.chkTrace14.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.chkTrace14.Caption = "chkTrace14";
            this.chkTrace14.Id = 37;
            this.chkTrace14.ImageOptions.ImageIndex = 25;
            this.chkTrace14.Name = "chkTrace14";
            this.chkTrace14.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.chkTrace14.Tag = "ShowFiltersTrace";
            // 
            // chkTrace15
            // 
            this.chkTrace15.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.chkTrace15.Caption = "chkTrace15";
            this.chkTrace15.Id = 38;
            this.chkTrace15.ImageOptions.ImageIndex = 26;
            this.chkTrace15.Name = "chkTrace15";
            this.chkTrace15.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // chkTrace21
            // 
            this.chkTrace21.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.chkTrace21.Caption = "Start";
            this.chkTrace21.Id = 39;
            this.chkTrace21.ImageOptions.ImageIndex = 7;
            this.chkTrace21.Name = "chkTrace21";
            this.chkTrace21.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.chkTrace21.Tag = "StartTrace";
            // 
            // btnTrace22
            // 
            this.btnTrace22.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnTrace22.Caption = "Stop";
            this.btnTrace22.Enabled = false;
            this.btnTrace22.Id = 40;
            this.btnTrace22.ImageOptions.ImageIndex = 10;
            this.btnTrace22.Name = "btnTrace22";
            this.btnTrace22.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.btnTrace22.Tag = "StopTrace";
            // 
            // btnTrace23
            // 
            this.btnTrace23.Caption = "Clear";
            this.btnTrace23.Id = 41;
            this.btnTrace23.ImageOptions.ImageIndex = 3;
            this.btnTrace23.Name = "btnTrace23";
            this.btnTrace23.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.btnTrace23.Tag = "ClearTrace";
            // 
            // btnTrace24
            // 
            this.btnTrace24.Caption = "Config";
            this.btnTrace24.Id = 42;
            this.btnTrace24.ImageOptions.ImageIndex = 11;
            this.btnTrace24.Name = "btnTrace24";
            this.btnTrace24.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.btnTrace24.Tag = "ConfigTrace";
            // 
            // chkTrace31
            // 
            this.chkTrace31.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.chkTrace31.Caption = "chkTrace31";
            this.chkTrace31.Id = 43;
            this.chkTrace31.ImageOptions.ImageIndex = 27;
            this.chkTrace31.Name = "chkTrace31";
            this.chkTrace31.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // chkTrace32
            // 
            this.chkTrace32.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.chkTrace32.Caption = "chkTrace32";
            this.chkTrace32.Down = true;
            this.chkTrace32.Id = 44;
            this.chkTrace32.ImageOptions.ImageIndex = 4;
            this.chkTrace32.Name = "chkTrace32";
            this.chkTrace32.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // chkTrace41
            // 
            this.chkTrace41.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.chkTrace41.Caption = "chkTrace41";
            this.chkTrace41.Down = true;
            this.chkTrace41.Id = 45;
            this.chkTrace41.ImageOptions.ImageIndex = 28;
            this.chkTrace41.Name = "chkTrace41";
            this.chkTrace41.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.chkTrace41.Tag = "ExpandTrace";
            // 
            // btnTrace43
            // 
            this.btnTrace43.Caption = "Move";
            this.btnTrace43.Id = 48;
            this.btnTrace43.ImageOptions.ImageIndex = 29;
            this.btnTrace43.Name = "btnTrace43";
            this.btnTrace43.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            // 
            // chkData11
            // 
            this.chkData11.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.chkData11.Caption = "Start";
            this.chkData11.Id = 50;
            this.chkData11.ImageOptions.ImageIndex = 7;
            this.chkData11.Name = "chkData11";
            this.chkData11.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.chkData11.Tag = "StartData";
            this.chkData11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.chkData11_ItemClick);
            // 
            // btnData12
            // 
            this.btnData12.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnData12.Caption = "Stop";
            this.btnData12.Id = 51;
            this.btnData12.ImageOptions.ImageIndex = 10;
            this.btnData12.Name = "btnData12";
            this.btnData12.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.btnData12.Tag = "StopData";
            this.btnData12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnData12_ItemClick);
            // 
            // btnData13
            // 
            this.btnData13.Caption = "Clear";
            this.btnData13.Id = 52;
            this.btnData13.ImageOptions.ImageIndex = 3;
            this.btnData13.Name = "btnData13";
            this.btnData13.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.btnData13.Tag = "ClearData";
            this.btnData13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnData13_ItemClick);
            // 
            // btnData14
            // 
            this.btnData14.Caption = "Config";
            this.btnData14.Id = 53;
            this.btnData14.ImageOptions.ImageIndex = 11;
            this.btnData14.Name = "btnData14";
            this.btnData14.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.btnData14.Tag = "ConfigData";
            this.btnData14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnData14_ItemClick);
            // 
            // btnCANGenerator11
            // 
            this.btnCANGenerator11.ActAsDropDown = true;
            this.btnCANGenerator11.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnCANGenerator11.Caption = "New";
            this.btnCANGenerator11.DropDownControl = this.popupMenu1;
            this.btnCANGenerator11.Id = 54;
            this.btnCANGenerator11.ImageOptions.ImageIndex = 0;
            this.btnCANGenerator11.Name = "btnCANGenerator11";
            this.btnCANGenerator11.RememberLastCommand = true;
            this.btnCANGenerator11.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            this.btnCANGenerator11.Tag = "NewCANGenerator";
            this.btnCANGenerator11.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // popupMenu1
            // 
            this.popupMenu1.ItemLinks.Add(this.barButtonItem1);
            this.popupMenu1.ItemLinks.Add(this.barButtonItem2);
            this.popupMenu1.ItemLinks.Add(this.barButtonItem3);
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbonControl1;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Standard Frame";
            this.barButtonItem1.Id = 64;
            this.barButtonItem1.ImageOptions.ImageIndex = 34;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Tag = "new1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItems_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Extended Frame";
            this.barButtonItem2.Id = 65;
            this.barButtonItem2.ImageOptions.ImageIndex = 35;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.Tag = "new2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItems_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Error Frame";
            this.barButtonItem3.Id = 66;
            this.barButtonItem3.ImageOptions.ImageIndex = 36;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.Tag = "new3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItems_ItemClick);
            // 
            // btnCANGenerator12
            // 
            this.btnCANGenerator12.Caption = "Clone";
            this.btnCANGenerator12.Id = 57;
            this.btnCANGenerator12.ImageOptions.ImageIndex = 1;
            this.btnCANGenerator12.Name = "btnCANGenerator12";
            this.btnCANGenerator12.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.btnCANGenerator12.Tag = "CloneCANGenerator";
            // 
            // btnCANGenerator13
            // 
            this.btnCANGenerator13.Caption = "Add";
            this.btnCANGenerator13.Id = 58;
            this.btnCANGenerator13.ImageOptions.ImageIndex = 2;
            this.btnCANGenerator13.Name = "btnCANGenerator13";
            this.btnCANGenerator13.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.btnCANGenerator13.Tag = "AddCANGenerator";
            // 
            // btnCANGenerator14
            // 
            this.btnCANGenerator14.Caption = "Delete";
            this.btnCANGenerator14.Id = 59;
            this.btnCANGenerator14.ImageOptions.ImageIndex = 3;
            this.btnCANGenerator14.Name = "btnCANGenerator14";
            this.btnCANGenerator14.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.btnCANGenerator14.Tag = "DeleteCANGenerator";
            // 
            // chkCANGenerator15
            // 
            this.chkCANGenerator15.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.chkCANGenerator15.Caption = "Hex";
            this.chkCANGenerator15.Down = true;
            this.chkCANGenerator15.Id = 60;
            this.chkCANGenerator15.ImageOptions.ImageIndex = 4;
            this.chkCANGenerator15.Name = "chkCANGenerator15";
            this.chkCANGenerator15.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.chkCANGenerator15.Tag = "HexCANGenerator";
            // 
            // btnCANGenerator16
            // 
            this.btnCANGenerator16.Caption = "Hide";
            this.btnCANGenerator16.Id = 61;
            this.btnCANGenerator16.ImageOptions.ImageIndex = 5;
            this.btnCANGenerator16.Name = "btnCANGenerator16";
            this.btnCANGenerator16.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.btnCANGenerator16.Tag = "HideCANGenerator";
            // 
            // cboGenerator21
            // 
            this.cboGenerator21.Caption = "cboGenerator17";
            this.cboGenerator21.Edit = this.repositoryItemComboBox21;
            this.cboGenerator21.EditValue = "CAN";
            this.cboGenerator21.EditWidth = 60;
            this.cboGenerator21.Id = 62;
            this.cboGenerator21.Name = "cboGenerator21";
            this.cboGenerator21.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // repositoryItemComboBox21
            // 
            this.repositoryItemComboBox21.AllowFocused = false;
            this.repositoryItemComboBox21.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox21.Items.AddRange(new object[] {
            "CAN"});
            this.repositoryItemComboBox21.Name = "repositoryItemComboBox21";
            this.repositoryItemComboBox21.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // txtGenerator22
            // 
            this.txtGenerator22.Caption = "Search";
            this.txtGenerator22.Edit = this.repositoryItemTextEdit22;
            this.txtGenerator22.EditWidth = 180;
            this.txtGenerator22.Id = 69;
            this.txtGenerator22.ImageOptions.ImageIndex = 21;
            this.txtGenerator22.Name = "txtGenerator22";
            this.txtGenerator22.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.txtGenerator22.Tag = "Search";
            // 
            // repositoryItemTextEdit22
            // 
            this.repositoryItemTextEdit22.AutoHeight = false;
            this.repositoryItemTextEdit22.Name = "repositoryItemTextEdit22";
            this.repositoryItemTextEdit22.NullText = "Please enter filter text here";
            // 
            // cboGraph21
            // 
            this.cboGraph21.Caption = "cboGraph21";
            this.cboGraph21.Edit = this.repositoryItemComboBox22;
            this.cboGraph21.EditValue = "Scale XY";
            this.cboGraph21.EditWidth = 80;
            this.cboGraph21.Id = 70;
            this.cboGraph21.Name = "cboGraph21";
            this.cboGraph21.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // repositoryItemComboBox22
            // 
            this.repositoryItemComboBox22.AllowFocused = false;
            this.repositoryItemComboBox22.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox22.Items.AddRange(new object[] {
            "Scale XY"});
            this.repositoryItemComboBox22.Name = "repositoryItemComboBox22";
            this.repositoryItemComboBox22.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // cboGraph41
            // 
            this.cboGraph41.Caption = "cboGraph41";
            this.cboGraph41.Edit = this.repositoryItemComboBox41;
            this.cboGraph41.EditValue = "Line";
            this.cboGraph41.EditWidth = 60;
            this.cboGraph41.Id = 71;
            this.cboGraph41.Name = "cboGraph41";
            this.cboGraph41.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // repositoryItemComboBox41
            // 
            this.repositoryItemComboBox41.AllowFocused = false;
            this.repositoryItemComboBox41.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox41.Items.AddRange(new object[] {
            "Line"});
            this.repositoryItemComboBox41.Name = "repositoryItemComboBox41";
            this.repositoryItemComboBox41.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // cboGraph42
            // 
            this.cboGraph42.Caption = "cboGraph42";
            this.cboGraph42.Edit = this.repositoryItemComboBox42;
            this.cboGraph42.EditValue = "Single Axis";
            this.cboGraph42.EditWidth = 100;
            this.cboGraph42.Id = 72;
            this.cboGraph42.Name = "cboGraph42";
            this.cboGraph42.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // repositoryItemComboBox42
            // 
            this.repositoryItemComboBox42.AllowFocused = false;
            this.repositoryItemComboBox42.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox42.Items.AddRange(new object[] {
            "Single Axis"});
            this.repositoryItemComboBox42.Name = "repositoryItemComboBox42";
            this.repositoryItemComboBox42.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // cboGraph43
            // 
            this.cboGraph43.Caption = "cboGraph43";
            this.cboGraph43.Edit = this.repositoryItemComboBox43;
            this.cboGraph43.EditValue = "Move Cursor";
            this.cboGraph43.EditWidth = 100;
            this.cboGraph43.Id = 73;
            this.cboGraph43.Name = "cboGraph43";
            this.cboGraph43.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // repositoryItemComboBox43
            // 
            this.repositoryItemComboBox43.AllowFocused = false;
            this.repositoryItemComboBox43.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox43.Items.AddRange(new object[] {
            "Move Cursor"});
            this.repositoryItemComboBox43.Name = "repositoryItemComboBox43";
            this.repositoryItemComboBox43.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // cboGraph44
            // 
            this.cboGraph44.Caption = "cboGraph44";
            this.cboGraph44.Edit = this.repositoryItemComboBox44;
            this.cboGraph44.EditValue = "Small";
            this.cboGraph44.EditWidth = 60;
            this.cboGraph44.Id = 74;
            this.cboGraph44.Name = "cboGraph44";
            this.cboGraph44.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // repositoryItemComboBox44
            // 
            this.repositoryItemComboBox44.AllowFocused = false;
            this.repositoryItemComboBox44.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox44.Items.AddRange(new object[] {
            "Small"});
            this.repositoryItemComboBox44.Name = "repositoryItemComboBox44";
            this.repositoryItemComboBox44.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // txtTrace42
            // 
            this.txtTrace42.Caption = "txtTrace42";
            this.txtTrace42.Edit = this.repositoryItemTextEdit42;
            this.txtTrace42.EditValue = 0;
            this.txtTrace42.EditWidth = 60;
            this.txtTrace42.Id = 75;
            this.txtTrace42.Name = "txtTrace42";
            this.txtTrace42.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // repositoryItemTextEdit42
            // 
            this.repositoryItemTextEdit42.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit42.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemTextEdit42.AutoHeight = false;
            this.repositoryItemTextEdit42.DisplayFormat.FormatString = "d";
            this.repositoryItemTextEdit42.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit42.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.repositoryItemTextEdit42.MaskSettings.Set("mask", "d");
            this.repositoryItemTextEdit42.Name = "repositoryItemTextEdit42";
            // 
            // cboTrace44
            // 
            this.cboTrace44.Caption = "cboTrace44";
            this.cboTrace44.Edit = this.repositoryItemComboBox45;
            this.cboTrace44.EditValue = "CAN";
            this.cboTrace44.EditWidth = 60;
            this.cboTrace44.Id = 76;
            this.cboTrace44.Name = "cboTrace44";
            this.cboTrace44.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // repositoryItemComboBox45
            // 
            this.repositoryItemComboBox45.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox45.Items.AddRange(new object[] {
            "CAN"});
            this.repositoryItemComboBox45.Name = "repositoryItemComboBox45";
            this.repositoryItemComboBox45.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // btnHome11
            // 
            this.btnHome11.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnHome11.Caption = "Start";
            this.btnHome11.Id = 77;
            this.btnHome11.ImageOptions.ImageIndex = 7;
            this.btnHome11.Name = "btnHome11";
            this.btnHome11.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.btnHome11.Tag = "Start";
            this.btnHome11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.chkHome11_ItemClick);
            // 
            // chkOutput
            // 
            this.chkOutput.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.chkOutput.Caption = "Output";
            this.chkOutput.Down = true;
            this.chkOutput.Id = 78;
            this.chkOutput.ImageOptions.ImageIndex = 32;
            this.chkOutput.Name = "chkOutput";
            this.chkOutput.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.chkOutput.Tag = "Output";
            this.chkOutput.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItems_DownChanged);
            // 
            // btnHome12
            // 
            this.btnHome12.Caption = "Step";
            this.btnHome12.Id = 79;
            this.btnHome12.ImageOptions.ImageIndex = 9;
            this.btnHome12.Name = "btnHome12";
            this.btnHome12.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.btnHome12.Tag = "StepHome";
            this.btnHome12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHome12_ItemClick);
            // 
            // btnHome13
            // 
            this.btnHome13.Caption = "Stop";
            this.btnHome13.Enabled = false;
            this.btnHome13.Id = 80;
            this.btnHome13.ImageOptions.ImageIndex = 10;
            this.btnHome13.Name = "btnHome13";
            this.btnHome13.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.btnHome13.Tag = "StopHome";
            this.btnHome13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHome13_ItemClick);
            // 
            // mnuCANGenerator11
            // 
            this.mnuCANGenerator11.Caption = "New";
            this.mnuCANGenerator11.Id = 81;
            this.mnuCANGenerator11.ImageOptions.ImageIndex = 33;
            this.mnuCANGenerator11.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3)});
            this.mnuCANGenerator11.Name = "mnuCANGenerator11";
            this.mnuCANGenerator11.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            // 
            // btnTPGenerator11
            // 
            this.btnTPGenerator11.Caption = "New";
            this.btnTPGenerator11.Id = 82;
            this.btnTPGenerator11.ImageOptions.ImageIndex = 35;
            this.btnTPGenerator11.Name = "btnTPGenerator11";
            this.btnTPGenerator11.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            // 
            // btnTPGenerator12
            // 
            this.btnTPGenerator12.Caption = "Clone";
            this.btnTPGenerator12.Id = 83;
            this.btnTPGenerator12.ImageOptions.ImageIndex = 1;
            this.btnTPGenerator12.Name = "btnTPGenerator12";
            this.btnTPGenerator12.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // btnTPGenerator13
            // 
            this.btnTPGenerator13.Caption = "Add";
            this.btnTPGenerator13.Id = 84;
            this.btnTPGenerator13.ImageOptions.ImageIndex = 2;
            this.btnTPGenerator13.Name = "btnTPGenerator13";
            this.btnTPGenerator13.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // btnTPGenerator14
            // 
            this.btnTPGenerator14.Caption = "Delete";
            this.btnTPGenerator14.Id = 85;
            this.btnTPGenerator14.ImageOptions.ImageIndex = 3;
            this.btnTPGenerator14.Name = "btnTPGenerator14";
            this.btnTPGenerator14.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // chkTPGenerator15
            // 
            this.chkTPGenerator15.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.chkTPGenerator15.Caption = "Hex";
            this.chkTPGenerator15.Down = true;
            this.chkTPGenerator15.Id = 86;
            this.chkTPGenerator15.ImageOptions.ImageIndex = 4;
            this.chkTPGenerator15.Name = "chkTPGenerator15";
            this.chkTPGenerator15.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // txtTPGenerator21
            // 
            this.txtTPGenerator21.Caption = "Input Data Byte : ";
            this.txtTPGenerator21.Edit = this.repositoryItemTextEdit21;
            this.txtTPGenerator21.Id = 87;
            this.txtTPGenerator21.Name = "txtTPGenerator21";
            // 
            // repositoryItemTextEdit21
            // 
            this.repositoryItemTextEdit21.AutoHeight = false;
            this.repositoryItemTextEdit21.Name = "repositoryItemTextEdit21";
            // 
            // txtTPGenerator22
            // 
            this.txtTPGenerator22.Caption = "Bytes to fill in : 0x";
            this.txtTPGenerator22.Edit = this.repositoryItemTextEdit23;
            this.txtTPGenerator22.Id = 88;
            this.txtTPGenerator22.Name = "txtTPGenerator22";
            // 
            // repositoryItemTextEdit23
            // 
            this.repositoryItemTextEdit23.AutoHeight = false;
            this.repositoryItemTextEdit23.Name = "repositoryItemTextEdit23";
            // 
            // btnTPGenerator23
            // 
            this.btnTPGenerator23.Caption = "Fill";
            this.btnTPGenerator23.Id = 89;
            this.btnTPGenerator23.Name = "btnTPGenerator23";
            this.btnTPGenerator23.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            // 
            // btnTPGenerator24
            // 
            this.btnTPGenerator24.Caption = "Clear";
            this.btnTPGenerator24.Id = 90;
            this.btnTPGenerator24.Name = "btnTPGenerator24";
            this.btnTPGenerator24.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            // 
            // barHwSetting
            // 
            this.barHwSetting.Id = 91;
            this.barHwSetting.ImageOptions.ImageIndex = 37;
            this.barHwSetting.Name = "barHwSetting";
            this.barHwSetting.Tag = "HwSetting";
            this.barHwSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barHwSetting_ItemClick);
            // 
            // btnData15
            // 
            this.btnData15.Caption = "Add";
            this.btnData15.Id = 92;
            this.btnData15.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnData15.ImageOptions.SvgImage")));
            this.btnData15.Name = "btnData15";
            this.btnData15.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.btnData15.Tag = "AddData";
            this.btnData15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnData15_ItemClick);
            // 
            // btnData16
            // 
            this.btnData16.Caption = "Remove";
            this.btnData16.Id = 93;
            this.btnData16.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnData16.ImageOptions.SvgImage")));
            this.btnData16.Name = "btnData16";
            this.btnData16.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.btnData16.Tag = "RemoveData";
            this.btnData16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnData16_ItemClick);
            // 
            // barRecordSetting
            // 
            this.barRecordSetting.Caption = "Record";
            this.barRecordSetting.Id = 94;
            this.barRecordSetting.ImageOptions.ImageIndex = 11;
            this.barRecordSetting.Name = "barRecordSetting";
            this.barRecordSetting.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.barRecordSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRecordSetting_ItemClick);
            // 
            // rpWidgetView
            // 
            this.rpWidgetView.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pgLayoutMode,
            this.pgFlowDirection,
            this.pgMixAction,
            this.pgColoredWidgets});
            this.rpWidgetView.ImageOptions.ImageToTextIndent = 10;
            this.rpWidgetView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rpWidgetView.ImageOptions.SvgImage")));
            this.rpWidgetView.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.rpWidgetView.Name = "rpWidgetView";
            this.rpWidgetView.Tag = "WidgetView";
            this.rpWidgetView.Text = "Widget View";
            this.rpWidgetView.Visible = false;
            // 
            // pgLayoutMode
            // 
            this.pgLayoutMode.ItemLinks.Add(this.biFlowMode);
            this.pgLayoutMode.ItemLinks.Add(this.biStackedMode);
            this.pgLayoutMode.ItemLinks.Add(this.biTableMode);
            this.pgLayoutMode.ItemLinks.Add(this.biFreeMode);
            this.pgLayoutMode.Name = "pgLayoutMode";
            this.pgLayoutMode.Text = "Layout Mode";
            // 
            // pgFlowDirection
            // 
            this.pgFlowDirection.ItemLinks.Add(this.biLeftToRight);
            this.pgFlowDirection.ItemLinks.Add(this.biRightToLeft);
            this.pgFlowDirection.ItemLinks.Add(this.biTopDown);
            this.pgFlowDirection.ItemLinks.Add(this.biBottomUp);
            this.pgFlowDirection.Name = "pgFlowDirection";
            this.pgFlowDirection.Text = "Flow Direction";
            // 
            // pgMixAction
            // 
            this.pgMixAction.AllowTextClipping = false;
            this.pgMixAction.ItemLinks.Add(this.biItemMixer);
            this.pgMixAction.ItemLinks.Add(this.biDragMode);
            this.pgMixAction.Name = "pgMixAction";
            this.pgMixAction.Text = "View Actions";
            // 
            // pgColoredWidgets
            // 
            this.pgColoredWidgets.AllowTextClipping = false;
            this.pgColoredWidgets.ItemLinks.Add(this.barCheckItem1);
            this.pgColoredWidgets.Name = "pgColoredWidgets";
            this.pgColoredWidgets.Text = "Appearance";
            // 
            // rpHome
            // 
            this.rpHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pgHome1,
            this.pgHome2,
            this.pgHome3});
            this.rpHome.ImageOptions.ImageToTextIndent = 10;
            this.rpHome.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rpHome.ImageOptions.SvgImage")));
            this.rpHome.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.rpHome.Name = "rpHome";
            this.rpHome.Tag = "Home";
            this.rpHome.Text = "Home";
            // 
            // pgHome1
            // 
            this.pgHome1.ItemLinks.Add(this.btnHome11);
            this.pgHome1.ItemLinks.Add(this.btnHome12);
            this.pgHome1.ItemLinks.Add(this.btnHome13);
            this.pgHome1.Name = "pgHome1";
            this.pgHome1.Text = "Execution";
            // 
            // pgHome2
            // 
            this.pgHome2.ItemLinks.Add(this.chkOutput);
            this.pgHome2.Name = "pgHome2";
            this.pgHome2.Text = "Views";
            // 
            // pgHome3
            // 
            this.pgHome3.ItemLinks.Add(this.barHwSetting);
            this.pgHome3.ItemLinks.Add(this.barRecordSetting);
            this.pgHome3.Name = "pgHome3";
            this.pgHome3.Text = "Config";
            // 
            // rpCANGenerator
            // 
            this.rpCANGenerator.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pgCANGenerator1,
            this.pgCANGenerator2});
            this.rpCANGenerator.ImageOptions.ImageToTextIndent = 10;
            this.rpCANGenerator.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rpCANGenerator.ImageOptions.SvgImage")));
            this.rpCANGenerator.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.rpCANGenerator.Name = "rpCANGenerator";
            this.rpCANGenerator.Tag = "canGenerator";
            this.rpCANGenerator.Text = "CAN Generator";
            // 
            // pgCANGenerator1
            // 
            this.pgCANGenerator1.ItemLinks.Add(this.mnuCANGenerator11);
            this.pgCANGenerator1.ItemLinks.Add(this.btnCANGenerator11);
            this.pgCANGenerator1.ItemLinks.Add(this.btnCANGenerator12);
            this.pgCANGenerator1.ItemLinks.Add(this.btnCANGenerator13);
            this.pgCANGenerator1.ItemLinks.Add(this.btnCANGenerator14);
            this.pgCANGenerator1.ItemLinks.Add(this.chkCANGenerator15);
            this.pgCANGenerator1.ItemLinks.Add(this.btnCANGenerator16);
            this.pgCANGenerator1.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.TwoRows;
            this.pgCANGenerator1.Name = "pgCANGenerator1";
            this.pgCANGenerator1.Text = "CAN Generator1";
            // 
            // pgCANGenerator2
            // 
            this.pgCANGenerator2.ItemLinks.Add(this.cboGenerator21);
            this.pgCANGenerator2.ItemLinks.Add(this.txtGenerator22);
            this.pgCANGenerator2.Name = "pgCANGenerator2";
            this.pgCANGenerator2.Text = "CAN Generator2";
            // 
            // rpTPGenerator
            // 
            this.rpTPGenerator.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pgTPGenerator1,
            this.pgTPGenerator2});
            this.rpTPGenerator.ImageOptions.ImageToTextIndent = 10;
            this.rpTPGenerator.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rpTPGenerator.ImageOptions.SvgImage")));
            this.rpTPGenerator.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.rpTPGenerator.Name = "rpTPGenerator";
            this.rpTPGenerator.Tag = "tpGenerator";
            this.rpTPGenerator.Text = "TP Generator";
            // 
            // pgTPGenerator1
            // 
            this.pgTPGenerator1.ItemLinks.Add(this.btnTPGenerator11);
            this.pgTPGenerator1.ItemLinks.Add(this.btnTPGenerator12);
            this.pgTPGenerator1.ItemLinks.Add(this.btnTPGenerator13);
            this.pgTPGenerator1.ItemLinks.Add(this.btnTPGenerator14);
            this.pgTPGenerator1.ItemLinks.Add(this.chkTPGenerator15);
            this.pgTPGenerator1.Name = "pgTPGenerator1";
            this.pgTPGenerator1.Text = "TP Generator1";
            // 
            // pgTPGenerator2
            // 
            this.pgTPGenerator2.ItemLinks.Add(this.txtTPGenerator21);
            this.pgTPGenerator2.ItemLinks.Add(this.txtTPGenerator22);
            this.pgTPGenerator2.ItemLinks.Add(this.btnTPGenerator23);
            this.pgTPGenerator2.ItemLinks.Add(this.btnTPGenerator24);
            this.pgTPGenerator2.Name = "pgTPGenerator2";
            this.pgTPGenerator2.Text = "TP Generator2";
            // 
            // rpLINMaster
            // 
            this.rpLINMaster.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pgLINMaster1});
            this.rpLINMaster.Name = "rpLINMaster";
            this.rpLINMaster.Tag = "linMaster";
            this.rpLINMaster.Text = "LIN Master";
            this.rpLINMaster.Visible = false;
            // 
            // pgLINMaster1
            // 
            this.pgLINMaster1.Name = "pgLINMaster1";
            this.pgLINMaster1.Text = "LIN Master1";
            // 
            // rpLINGenerator
            // 
            this.rpLINGenerator.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pgLINGenerator1});
            this.rpLINGenerator.Name = "rpLINGenerator";
            this.rpLINGenerator.Tag = "linGenerator";
            this.rpLINGenerator.Text = "LIN Generator";
            this.rpLINGenerator.Visible = false;
            // 
            // pgLINGenerator1
            // 
            this.pgLINGenerator1.Name = "pgLINGenerator1";
            this.pgLINGenerator1.Text = "LIN Generator1";
            // 
            // rpETHGenerator
            // 
            this.rpETHGenerator.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pgETHGenerator1});
            this.rpETHGenerator.Name = "rpETHGenerator";
            this.rpETHGenerator.Tag = "ethGenerator";
            this.rpETHGenerator.Text = "ETH Generator";
            this.rpETHGenerator.Visible = false;
            // 
            // pgETHGenerator1
            // 
            this.pgETHGenerator1.Name = "pgETHGenerator1";
            this.pgETHGenerator1.Text = "ETH Generator1";
            // 
            // rpETHPacketGenerator
            // 
            this.rpETHPacketGenerator.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pgETHPacketGenerator1});
            this.rpETHPacketGenerator.Name = "rpETHPacketGenerator";
            this.rpETHPacketGenerator.Tag = "ethPacketGenerator";
            this.rpETHPacketGenerator.Text = "ETH Packet Generator";
            this.rpETHPacketGenerator.Visible = false;
            // 
            // pgETHPacketGenerator1
            // 
            this.pgETHPacketGenerator1.Name = "pgETHPacketGenerator1";
            this.pgETHPacketGenerator1.Text = "ETH Packet Generator1";
            // 
            // rpGraph
            // 
            this.rpGraph.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pgGraph1,
            this.pgGraph2,
            this.pgGraph3,
            this.pgGraph4});
            this.rpGraph.ImageOptions.ImageToTextIndent = 10;
            this.rpGraph.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rpGraph.ImageOptions.SvgImage")));
            this.rpGraph.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.rpGraph.Name = "rpGraph";
            this.rpGraph.Tag = "canGraph";
            this.rpGraph.Text = "Graph";
            // 
            // pgGraph1
            // 
            this.pgGraph1.ItemLinks.Add(this.chkGraph11);
            this.pgGraph1.ItemLinks.Add(this.btnGraph12);
            this.pgGraph1.ItemLinks.Add(this.btnGraph13);
            this.pgGraph1.ItemLinks.Add(this.btnGraph14);
            this.pgGraph1.Name = "pgGraph1";
            this.pgGraph1.Text = "Graph1";
            // 
            // pgGraph2
            // 
            this.pgGraph2.ItemLinks.Add(this.cboGraph21);
            this.pgGraph2.ItemLinks.Add(this.btnGraph22);
            this.pgGraph2.ItemLinks.Add(this.btnGraph23);
            this.pgGraph2.ItemLinks.Add(this.btnGraph24);
            this.pgGraph2.ItemLinks.Add(this.btnGraph25);
            this.pgGraph2.ItemLinks.Add(this.btnGraph26);
            this.pgGraph2.ItemLinks.Add(this.btnGraph27);
            this.pgGraph2.ItemLinks.Add(this.btnGraph28);
            this.pgGraph2.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.TwoRows;
            this.pgGraph2.Name = "pgGraph2";
            this.pgGraph2.Text = "Graph2";
            // 
            // pgGraph3
            // 
            this.pgGraph3.ItemLinks.Add(this.chkGraph31);
            this.pgGraph3.ItemLinks.Add(this.chkGraph32);
            this.pgGraph3.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.TwoRows;
            this.pgGraph3.Name = "pgGraph3";
            this.pgGraph3.Text = "Graph3";
            // 
            // pgGraph4
            // 
            this.pgGraph4.ItemLinks.Add(this.cboGraph41);
            this.pgGraph4.ItemLinks.Add(this.cboGraph42);
            this.pgGraph4.ItemLinks.Add(this.cboGraph43);
            this.pgGraph4.ItemLinks.Add(this.cboGraph44);
            this.pgGraph4.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.TwoRows;
            this.pgGraph4.Name = "pgGraph4";
            this.pgGraph4.Text = "Graph4";
            // 
            // rpTrace
            // 
            this.rpTrace.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pgTrace1,
            this.pgTrace2,
            this.pgTrace3,
            this.pgTrace4});
            this.rpTrace.ImageOptions.ImageToTextIndent = 10;
            this.rpTrace.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rpTrace.ImageOptions.SvgImage")));
            this.rpTrace.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.rpTrace.Name = "rpTrace";
            this.rpTrace.Tag = "canTrace";
            this.rpTrace.Text = "Trace";
            // 
            // pgTrace1
            // 
            this.pgTrace1.ItemLinks.Add(this.btnTrace11);
            this.pgTrace1.ItemLinks.Add(this.btnTrace12);
            this.pgTrace1.ItemLinks.Add(this.chkTrace13);
            this.pgTrace1.ItemLinks.Add(this.chkTrace14);
            this.pgTrace1.ItemLinks.Add(this.chkTrace15);
            this.pgTrace1.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.TwoRows;
            this.pgTrace1.Name = "pgTrace1";
            this.pgTrace1.Text = "Trace1";
            // 
            // pgTrace2
            // 
            this.pgTrace2.ItemLinks.Add(this.chkTrace21);
            this.pgTrace2.ItemLinks.Add(this.btnTrace22);
            this.pgTrace2.ItemLinks.Add(this.btnTrace23);
            this.pgTrace2.ItemLinks.Add(this.btnTrace24);
            this.pgTrace2.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.TwoRows;
            this.pgTrace2.Name = "pgTrace2";
            this.pgTrace2.Text = "Trace2";
            // 
            // pgTrace3
            // 
            this.pgTrace3.ItemLinks.Add(this.chkTrace31);
            this.pgTrace3.ItemLinks.Add(this.chkTrace32);
            this.pgTrace3.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.TwoRows;
            this.pgTrace3.Name = "pgTrace3";
            this.pgTrace3.Text = "Trace3";
            // 
            // pgTrace4
            // 
            this.pgTrace4.ItemLinks.Add(this.chkTrace41);
            this.pgTrace4.ItemLinks.Add(this.txtTrace42);
            this.pgTrace4.ItemLinks.Add(this.btnTrace43);
            this.pgTrace4.ItemLinks.Add(this.cboTrace44);
            this.pgTrace4.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.TwoRows;
            this.pgTrace4.Name = "pgTrace4";
            this.pgTrace4.Text = "Trace4";
            // 
            // rpData
            // 
            this.rpData.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pgData1});
            this.rpData.ImageOptions.ImageToTextIndent = 10;
            this.rpData.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rpData.ImageOptions.SvgImage")));
            this.rpData.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.rpData.Name = "rpData";
            this.rpData.Tag = "canData";
            this.rpData.Text = "Data";
            // 
            // pgData1
            // 
            this.pgData1.ItemLinks.Add(this.chkData11);
            this.pgData1.ItemLinks.Add(this.btnData12);
            this.pgData1.ItemLinks.Add(this.btnData13);
            this.pgData1.ItemLinks.Add(this.btnData14);
            this.pgData1.ItemLinks.Add(this.btnData15);
            this.pgData1.ItemLinks.Add(this.btnData16);
            this.pgData1.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.TwoRows;
            this.pgData1.Name = "pgData1";
            this.pgData1.Text = "Data1";
            // 
            // rpRecord
            // 
            this.rpRecord.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pgRecord1});
            this.rpRecord.ImageOptions.ImageToTextIndent = 10;
            this.rpRecord.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rpRecord.ImageOptions.SvgImage")));
            this.rpRecord.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.rpRecord.Name = "rpRecord";
            this.rpRecord.Tag = "canRecord";
            this.rpRecord.Text = "Record";
            // 
            // pgRecord1
            // 
            this.pgRecord1.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.TwoRows;
            this.pgRecord1.Name = "pgRecord1";
            this.pgRecord1.Text = "Record1";
            // 
            // rpBusStatistics
            // 
            this.rpBusStatistics.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pgBusStatistics1});
            this.rpBusStatistics.ImageOptions.ImageToTextIndent = 10;
            this.rpBusStatistics.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rpBusStatistics.ImageOptions.SvgImage")));
            this.rpBusStatistics.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.rpBusStatistics.Name = "rpBusStatistics";
            this.rpBusStatistics.Tag = "busStatistics";
            this.rpBusStatistics.Text = "Bus Statistics";
            this.rpBusStatistics.Visible = false;
            // 
            // pgBusStatistics1
            // 
            this.pgBusStatistics1.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.TwoRows;
            this.pgBusStatistics1.Name = "pgBusStatistics1";
            this.pgBusStatistics1.Text = "Bus Statistics1";
            // 
            // rpOutput
            // 
            this.rpOutput.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pgOutput1});
            this.rpOutput.ImageOptions.ImageToTextIndent = 10;
            this.rpOutput.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rpOutput.ImageOptions.SvgImage")));
            this.rpOutput.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.rpOutput.Name = "rpOutput";
            this.rpOutput.Tag = "zOutput";
            this.rpOutput.Text = "Output";
            this.rpOutput.Visible = false;
            // 
            // pgOutput1
            // 
            this.pgOutput1.Name = "pgOutput1";
            this.pgOutput1.Text = "Output1";
            // 
            // rpAbout
            // 
            this.rpAbout.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pgAbout1});
            this.rpAbout.ImageOptions.ImageToTextIndent = 10;
            this.rpAbout.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rpAbout.ImageOptions.SvgImage")));
            this.rpAbout.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.rpAbout.Name = "rpAbout";
            this.rpAbout.Tag = "About";
            this.rpAbout.Text = "About";
            // 
            // pgAbout1
            // 
            this.pgAbout1.Name = "pgAbout1";
            this.pgAbout1.Text = "About1";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "hight_16x16.png");
            this.imageCollection1.Images.SetKeyName(1, "fullstackedline_16x16.png");
            this.imageCollection1.Images.SetKeyName(2, "topbottomrules_16x16.png");
            this.imageCollection1.Images.SetKeyName(3, "database_16x16.png");
            this.imageCollection1.Images.SetKeyName(4, "record_16x16.png");
            this.imageCollection1.Images.SetKeyName(5, "autosum_16x16.png");
            this.imageCollection1.Images.SetKeyName(6, "panelbottom_16x16.png");
            this.imageCollection1.Images.SetKeyName(7, "info_16x16.png");
            this.imageCollection1.Images.SetKeyName(8, "warning_16x16.png");
            this.imageCollection1.Images.SetKeyName(9, "error_16x16.png");
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.tileBar1);
            this.layoutControl1.Controls.Add(this.xtraUserControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 105);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1221, 202, 828, 790);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(2057, 762);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // tileBar1
            // 
            this.tileBar1.AllowDragTilesBetweenGroups = false;
            this.tileBar1.AllowGroupHighlighting = true;
            this.tileBar1.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBar1.Groups.Add(this.tileBarGroup1);
            this.tileBar1.Images = this.svgImageCollection2;
            this.tileBar1.IndentBetweenItems = 6;
            this.tileBar1.ItemPadding = new System.Windows.Forms.Padding(6);
            this.tileBar1.ItemSize = 44;
            this.tileBar1.Location = new System.Drawing.Point(2, 2);
            this.tileBar1.Margin = new System.Windows.Forms.Padding(4);
            this.tileBar1.MaxId = 10;
            this.tileBar1.Name = "tileBar1";
            this.tileBar1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileBar1.Padding = new System.Windows.Forms.Padding(8);
            this.tileBar1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileBar1.ShowGroupText = false;
            this.tileBar1.Size = new System.Drawing.Size(73, 758);
            this.tileBar1.TabIndex = 0;
            this.tileBar1.Text = "tileBar1";
            // 
            // tileBarGroup1
            // 
            this.tileBarGroup1.Name = "tileBarGroup1";
            // 
            // svgImageCollection2
            // 
            this.svgImageCollection2.ImageSize = new System.Drawing.Size(32, 32);
            this.svgImageCollection2.Add("high", "image://svgimages/outlook inspired/high.svg");
            this.svgImageCollection2.Add("chartline", "image://svgimages/dashboards/chartline.svg");
            this.svgImageCollection2.Add("5arrowscolored", "image://svgimages/spreadsheet/5arrowscolored.svg");
            this.svgImageCollection2.Add("selectdatamember", "image://svgimages/spreadsheet/selectdatamember.svg");
            this.svgImageCollection2.Add("editdatasource", "image://svgimages/dashboards/editdatasource.svg");
            this.svgImageCollection2.Add("summary", "image://svgimages/data/summary.svg");
            this.svgImageCollection2.Add("columnsleft", "image://svgimages/richedit/columnsleft.svg");
            this.svgImageCollection2.Add("custom", "image://svgimages/outlook inspired/custom.svg");
            this.svgImageCollection2.Add("alignhorizontalbottom", "image://svgimages/align/alignhorizontalbottom.svg");
            this.svgImageCollection2.Add("alignhorizontalcenter", "image://svgimages/align/alignhorizontalcenter.svg");
            this.svgImageCollection2.Add("alignhorizontaltop", "image://svgimages/align/alignhorizontaltop.svg");
            this.svgImageCollection2.Add("del", "image://svgimages/diagramicons/del.svg");
            this.svgImageCollection2.Add("bo_address", "image://svgimages/business objects/bo_address.svg");
            this.svgImageCollection2.Add("doublefirst", "image://svgimages/arrows/doublefirst.svg");
            this.svgImageCollection2.Add("doublelast", "image://svgimages/arrows/doublelast.svg");
            this.svgImageCollection2.Add("doublenext", "image://svgimages/arrows/doublenext.svg");
            this.svgImageCollection2.Add("doubleprev", "image://svgimages/arrows/doubleprev.svg");
            this.svgImageCollection2.Add("bo_opportunity", "image://svgimages/business objects/bo_opportunity.svg");
            // 
            // xtraUserControl1
            // 
            this.xtraUserControl1.Location = new System.Drawing.Point(81, 2);
            this.xtraUserControl1.Margin = new System.Windows.Forms.Padding(4);
            this.xtraUserControl1.Name = "xtraUserControl1";
            this.xtraUserControl1.Size = new System.Drawing.Size(1974, 758);
            this.xtraUserControl1.TabIndex = 1;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.simpleSeparator1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(2057, 762);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tileBar1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(77, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(77, 32);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(77, 762);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.xtraUserControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(79, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1978, 762);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(77, 0);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(2, 762);
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(0, "hight_32x32.png");
            this.imageCollection2.Images.SetKeyName(1, "line2_32x32.png");
            this.imageCollection2.Images.SetKeyName(2, "iconsetarrows5_32x32.png");
            this.imageCollection2.Images.SetKeyName(3, "database_32x32.png");
            this.imageCollection2.Images.SetKeyName(4, "record_32x32.png");
            this.imageCollection2.Images.SetKeyName(5, "summary_32x32.png");
            this.imageCollection2.Images.SetKeyName(6, "list_32x32.png");
            this.imageCollection2.Images.SetKeyName(7, "line_32x32.png");
            this.imageCollection2.Images.SetKeyName(8, "database_32x32.png");
            this.imageCollection2.Images.SetKeyName(9, "panelbottom_32x32.png");
            // 
            // documentManager1
            // 
            this.documentManager1.ContainerControl = this.xtraUserControl1;
            this.documentManager1.Images = this.svgImageCollection1;
            this.documentManager1.ShowThumbnailsInTaskBar = DevExpress.Utils.DefaultBoolean.False;
            this.documentManager1.SnapMode = DevExpress.Utils.Controls.SnapMode.ParentAndBounds;
            this.documentManager1.View = this.widgetView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.widgetView1});
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("high", "image://svgimages/outlook inspired/high.svg");
            this.svgImageCollection1.Add("chartline", "image://svgimages/dashboards/chartline.svg");
            this.svgImageCollection1.Add("5arrowscolored", "image://svgimages/spreadsheet/5arrowscolored.svg");
            this.svgImageCollection1.Add("selectdatamember", "image://svgimages/spreadsheet/selectdatamember.svg");
            this.svgImageCollection1.Add("editdatasource", "image://svgimages/dashboards/editdatasource.svg");
            this.svgImageCollection1.Add("summary", "image://svgimages/data/summary.svg");
            this.svgImageCollection1.Add("columnsleft", "image://svgimages/richedit/columnsleft.svg");
            this.svgImageCollection1.Add("custom", "image://svgimages/outlook inspired/custom.svg");
            this.svgImageCollection1.Add("alignhorizontalbottom", "image://svgimages/align/alignhorizontalbottom.svg");
            this.svgImageCollection1.Add("alignhorizontalcenter", "image://svgimages/align/alignhorizontalcenter.svg");
            this.svgImageCollection1.Add("alignhorizontaltop", "image://svgimages/align/alignhorizontaltop.svg");
            this.svgImageCollection1.Add("del", "image://svgimages/diagramicons/del.svg");
            this.svgImageCollection1.Add("bo_address", "image://svgimages/business objects/bo_address.svg");
            this.svgImageCollection1.Add("doublefirst", "image://svgimages/arrows/doublefirst.svg");
            this.svgImageCollection1.Add("doublelast", "image://svgimages/arrows/doublelast.svg");
            this.svgImageCollection1.Add("doublenext", "image://svgimages/arrows/doublenext.svg");
            this.svgImageCollection1.Add("doubleprev", "image://svgimages/arrows/doubleprev.svg");
            this.svgImageCollection1.Add("bo_opportunity", "image://svgimages/business objects/bo_opportunity.svg");
            // 
            // widgetView1
            // 
            this.widgetView1.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.FreeLayout;
            this.widgetView1.RootContainer.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.widgetView1.DocumentActivated += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.widgetView1_DocumentActivated);
            this.widgetView1.DocumentClosed += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.widgetView1_DocumentClosed);
            this.widgetView1.Floating += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.widgetView1_Floating);
            this.widgetView1.QueryControl += new DevExpress.XtraBars.Docking2010.Views.QueryControlEventHandler(this.widgetView1_QueryControl);
            // 
            // dockManager1
            // 
            this.dockManager1.Controller = this.barAndDockingController1;
            this.dockManager1.DockingOptions.SnapMode = DevExpress.Utils.Controls.SnapMode.ParentAndBounds;
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.panelContainer1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl",
            "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"});
            // 
            // panelContainer1
            // 
            this.panelContainer1.ActiveChild = this.dockPanel1;
            this.panelContainer1.Controls.Add(this.dockPanel1);
            this.panelContainer1.Controls.Add(this.dockPanel2);
            this.panelContainer1.Controls.Add(this.dockPanel3);
            this.panelContainer1.Controls.Add(this.dockPanel4);
            this.panelContainer1.Controls.Add(this.dockPanel5);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.panelContainer1.FloatSize = new System.Drawing.Size(800, 200);
            this.panelContainer1.ID = new System.Guid("08488743-a06d-4730-a22a-a73fba16a8c0");
            this.panelContainer1.Location = new System.Drawing.Point(0, 867);
            this.panelContainer1.Margin = new System.Windows.Forms.Padding(4);
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.OriginalSize = new System.Drawing.Size(200, 200);
            this.panelContainer1.Size = new System.Drawing.Size(2057, 200);
            this.panelContainer1.Tabbed = true;
            this.panelContainer1.TabsScroll = true;
            this.panelContainer1.Text = "Output";
            this.panelContainer1.ClosingPanel += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.panelContainer1_ClosingPanel);
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel1.FloatSize = new System.Drawing.Size(800, 200);
            this.dockPanel1.ID = new System.Guid("bf17e271-8d2d-4648-9976-17603400cedc");
            this.dockPanel1.Location = new System.Drawing.Point(5, 31);
            this.dockPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(2047, 179);
            this.dockPanel1.Size = new System.Drawing.Size(2047, 129);
            this.dockPanel1.TabText = "All";
            this.dockPanel1.Text = "Output - All";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.gridControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1_Container.Margin = new System.Windows.Forms.Padding(4);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(2047, 129);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.MenuManager = this.ribbonControl1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.gridControl1.Size = new System.Drawing.Size(2047, 129);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Resize += new System.EventHandler(this.gridControl1_Resize);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn101,
            this.gridColumn102,
            this.gridColumn103,
            this.gridColumn104});
            this.gridView1.DetailHeight = 467;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Images = this.imageCollection1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsEditForm.PopupEditFormWidth = 1029;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // gridColumn101
            // 
            this.gridColumn101.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumn101.MaxWidth = 26;
            this.gridColumn101.MinWidth = 26;
            this.gridColumn101.Name = "gridColumn101";
            this.gridColumn101.Visible = true;
            this.gridColumn101.VisibleIndex = 0;
            this.gridColumn101.Width = 26;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", -1, 9)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageCollection1;
            // 
            // gridColumn102
            // 
            this.gridColumn102.Caption = "TimeStamp";
            this.gridColumn102.DisplayFormat.FormatString = "yy-MM-dd HH:mm:ss";
            this.gridColumn102.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn102.MinWidth = 26;
            this.gridColumn102.Name = "gridColumn102";
            this.gridColumn102.Visible = true;
            this.gridColumn102.VisibleIndex = 1;
            this.gridColumn102.Width = 154;
            // 
            // gridColumn103
            // 
            this.gridColumn103.Caption = "Error Code";
            this.gridColumn103.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn103.MinWidth = 26;
            this.gridColumn103.Name = "gridColumn103";
            this.gridColumn103.Visible = true;
            this.gridColumn103.VisibleIndex = 2;
            this.gridColumn103.Width = 103;
            // 
            // gridColumn104
            // 
            this.gridColumn104.Caption = "Description";
            this.gridColumn104.MinWidth = 26;
            this.gridColumn104.Name = "gridColumn104";
            this.gridColumn104.Visible = true;
            this.gridColumn104.VisibleIndex = 3;
            this.gridColumn104.Width = 1761;
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel2.FloatSize = new System.Drawing.Size(800, 200);
            this.dockPanel2.FloatVertical = true;
            this.dockPanel2.ID = new System.Guid("dc8cf3d9-62a3-4857-830a-a78904dd4581");
            this.dockPanel2.Location = new System.Drawing.Point(5, 31);
            this.dockPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.Options.AllowFloating = false;
            this.dockPanel2.Options.ShowCloseButton = false;
            this.dockPanel2.OriginalSize = new System.Drawing.Size(2047, 179);
            this.dockPanel2.Size = new System.Drawing.Size(2047, 129);
            this.dockPanel2.TabText = "Info";
            this.dockPanel2.Text = "Output - Info";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.gridControl2);
            this.dockPanel2_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel2_Container.Margin = new System.Windows.Forms.Padding(4);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(2047, 129);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl2.MenuManager = this.ribbonControl1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(2047, 129);
            this.gridControl2.TabIndex = 1;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn201});
            this.gridView2.DetailHeight = 467;
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsEditForm.PopupEditFormWidth = 1029;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowColumnHeaders = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            // 
            // gridColumn201
            // 
            this.gridColumn201.Caption = "gridColumn201";
            this.gridColumn201.MinWidth = 26;
            this.gridColumn201.Name = "gridColumn201";
            this.gridColumn201.Visible = true;
            this.gridColumn201.VisibleIndex = 0;
            this.gridColumn201.Width = 96;
            // 
            // dockPanel3
            // 
            this.dockPanel3.Controls.Add(this.dockPanel3_Container);
            this.dockPanel3.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel3.FloatSize = new System.Drawing.Size(800, 200);
            this.dockPanel3.ID = new System.Guid("c90fca55-7b8d-4322-ae9c-e10b0dba5624");
            this.dockPanel3.Location = new System.Drawing.Point(5, 31);
            this.dockPanel3.Margin = new System.Windows.Forms.Padding(4);
            this.dockPanel3.Name = "dockPanel3";
            this.dockPanel3.Options.AllowFloating = false;
            this.dockPanel3.Options.ShowCloseButton = false;
            this.dockPanel3.OriginalSize = new System.Drawing.Size(2047, 179);
            this.dockPanel3.Size = new System.Drawing.Size(2047, 129);
            this.dockPanel3.TabText = "Warning";
            this.dockPanel3.Text = "Output - Warning";
            // 
            // dockPanel3_Container
            // 
            this.dockPanel3_Container.Controls.Add(this.gridControl3);
            this.dockPanel3_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel3_Container.Margin = new System.Windows.Forms.Padding(4);
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            this.dockPanel3_Container.Size = new System.Drawing.Size(2047, 129);
            this.dockPanel3_Container.TabIndex = 0;
            // 
            // gridControl3
            // 
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl3.Location = new System.Drawing.Point(0, 0);
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl3.MenuManager = this.ribbonControl1;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(2047, 129);
            this.gridControl3.TabIndex = 1;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn301});
            this.gridView3.DetailHeight = 467;
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsEditForm.PopupEditFormWidth = 1029;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowColumnHeaders = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.OptionsView.ShowIndicator = false;
            // 
            // gridColumn301
            // 
            this.gridColumn301.Caption = "gridColumn301";
            this.gridColumn301.MinWidth = 26;
            this.gridColumn301.Name = "gridColumn301";
            this.gridColumn301.Visible = true;
            this.gridColumn301.VisibleIndex = 0;
            this.gridColumn301.Width = 96;
            // 
            // dockPanel4
            // 
            this.dockPanel4.Controls.Add(this.dockPanel4_Container);
            this.dockPanel4.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel4.FloatSize = new System.Drawing.Size(800, 200);
            this.dockPanel4.ID = new System.Guid("6a158139-a57f-463e-a041-03404cd50287");
            this.dockPanel4.Location = new System.Drawing.Point(5, 31);
            this.dockPanel4.Margin = new System.Windows.Forms.Padding(4);
            this.dockPanel4.Name = "dockPanel4";
            this.dockPanel4.Options.AllowFloating = false;
            this.dockPanel4.Options.ShowCloseButton = false;
            this.dockPanel4.OriginalSize = new System.Drawing.Size(2047, 179);
            this.dockPanel4.Size = new System.Drawing.Size(2047, 129);
            this.dockPanel4.TabText = "Error";
            this.dockPanel4.Text = "Output - Error";
            // 
            // dockPanel4_Container
            // 
            this.dockPanel4_Container.Controls.Add(this.gridControl4);
            this.dockPanel4_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel4_Container.Margin = new System.Windows.Forms.Padding(4);
            this.dockPanel4_Container.Name = "dockPanel4_Container";
            this.dockPanel4_Container.Size = new System.Drawing.Size(2047, 129);
            this.dockPanel4_Container.TabIndex = 0;
            // 
            // gridControl4
            // 
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl4.Location = new System.Drawing.Point(0, 0);
            this.gridControl4.MainView = this.gridView4;
            this.gridControl4.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl4.MenuManager = this.ribbonControl1;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new System.Drawing.Size(2047, 129);
            this.gridControl4.TabIndex = 1;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn401});
            this.gridView4.DetailHeight = 467;
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView4.GridControl = this.gridControl4;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsEditForm.PopupEditFormWidth = 1029;
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowColumnHeaders = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.OptionsView.ShowIndicator = false;
            // 
            // gridColumn401
            // 
            this.gridColumn401.Caption = "gridColumn401";
            this.gridColumn401.MinWidth = 26;
            this.gridColumn401.Name = "gridColumn401";
            this.gridColumn401.Visible = true;
            this.gridColumn401.VisibleIndex = 0;
            this.gridColumn401.Width = 96;
            // 
            // dockPanel5
            // 
            this.dockPanel5.Controls.Add(this.dockPanel5_Container);
            this.dockPanel5.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel5.FloatSize = new System.Drawing.Size(800, 200);
            this.dockPanel5.ID = new System.Guid("2d5089e6-fbc9-4b3a-969e-549cd17f3937");
            this.dockPanel5.Location = new System.Drawing.Point(5, 31);
            this.dockPanel5.Margin = new System.Windows.Forms.Padding(4);
            this.dockPanel5.Name = "dockPanel5";
            this.dockPanel5.Options.AllowFloating = false;
            this.dockPanel5.Options.ShowCloseButton = false;
            this.dockPanel5.OriginalSize = new System.Drawing.Size(2047, 179);
            this.dockPanel5.Size = new System.Drawing.Size(2047, 129);
            this.dockPanel5.TabText = "Network";
            this.dockPanel5.Text = "Output - Network";
            // 
            // dockPanel5_Container
            // 
            this.dockPanel5_Container.Controls.Add(this.gridControl5);
            this.dockPanel5_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel5_Container.Margin = new System.Windows.Forms.Padding(4);
            this.dockPanel5_Container.Name = "dockPanel5_Container";
            this.dockPanel5_Container.Size = new System.Drawing.Size(2047, 129);
            this.dockPanel5_Container.TabIndex = 0;
            // 
            // gridControl5
            // 
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl5.Location = new System.Drawing.Point(0, 0);
            this.gridControl5.MainView = this.gridView5;
            this.gridControl5.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl5.MenuManager = this.ribbonControl1;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(2047, 129);
            this.gridControl5.TabIndex = 1;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn501});
            this.gridView5.DetailHeight = 467;
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView5.GridControl = this.gridControl5;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsEditForm.PopupEditFormWidth = 1029;
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowColumnHeaders = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.OptionsView.ShowIndicator = false;
            // 
            // gridColumn501
            // 
            this.gridColumn501.Caption = "gridColumn501";
            this.gridColumn501.MinWidth = 26;
            this.gridColumn501.Name = "gridColumn501";
            this.gridColumn501.Visible = true;
            this.gridColumn501.VisibleIndex = 0;
            this.gridColumn501.Width = 96;
            // 
            // DashboardWidgets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panelContainer1);
            this.Controls.Add(this.ribbonControl1);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DashboardWidgets";
            this.Size = new System.Drawing.Size(2057, 1067);
            this.Load += new System.EventHandler(this.DashboardWidgets_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.dockPanel3.ResumeLayout(false);
            this.dockPanel3_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.dockPanel4.ResumeLayout(false);
            this.dockPanel4_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.dockPanel5.ResumeLayout(false);
            this.dockPanel5_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
