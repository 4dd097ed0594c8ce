namespace CANLink_Jaldetia
{
    partial class frm1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm1));
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.accordion1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionContentContainer1 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.rootColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.fluentFormDefaultManager1 = new DevExpress.XtraBars.FluentDesignSystem.FluentFormDefaultManager(this.components);
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.skinDropDownButtonItem1 = new DevExpress.XtraBars.SkinDropDownButtonItem();
            this.skinPaletteDropDownButtonItem1 = new DevExpress.XtraBars.SkinPaletteDropDownButtonItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMarqueeProgressBar2 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.repositoryItemMarqueeProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.accordionContentContainer2 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.treeList2 = new DevExpress.XtraTreeList.TreeList();
            this.rootColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.accordionContentContainer3 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.treeList3 = new DevExpress.XtraTreeList.TreeList();
            this.rootColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.accordionControlItem1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlItem2 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlItem3 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.fluentDesignFormControl1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barHeaderItem10 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barHeaderItem20 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem30 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem31 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem32 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem33 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem34 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem35 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem36 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu3 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.imageCollection3 = new DevExpress.Utils.ImageCollection(this.components);
            this.svgImageCollection2 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.xtraSaveFileDialog2 = new DevExpress.XtraEditors.XtraSaveFileDialog(this.components);
            this.xtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.dashboardWidgets1 = new DashboardWidgets();
            this.fluentDesignFormContainer1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
            this.popupMenu4 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu5 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.xtraSaveFileDialog3 = new DevExpress.XtraEditors.XtraSaveFileDialog(this.components);
            this.xtraOpenFileDialog2 = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordion1)).BeginInit();
            this.accordion1.SuspendLayout();
            this.accordionContentContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentFormDefaultManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            this.accordionContentContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.accordionContentContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection2)).BeginInit();
            this.fluentDesignFormContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu5)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(0, "documentmap_32x32.png");
            this.imageCollection2.Images.SetKeyName(1, "gaugestylefullcircular_32x32.png");
            this.imageCollection2.Images.SetKeyName(2, "palette_32x32.png");
            // 
            // accordion1
            // 
            this.accordion1.AllowElementDragging = true;
            this.accordion1.Appearance.Item.Default.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.accordion1.Appearance.Item.Default.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.accordion1.Appearance.Item.Default.Options.UseFont = true;
            this.accordion1.Controls.Add(this.accordionContentContainer1);
            this.accordion1.Controls.Add(this.accordionContentContainer2);
            this.accordion1.Controls.Add(this.accordionContentContainer3);
            this.accordion1.Dock = System.Windows.Forms.DockStyle.Left;
            this.accordion1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlItem1,
            this.accordionControlItem2,
            this.accordionControlItem3});
            this.accordion1.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Single;
            this.accordion1.Images = this.imageCollection2;
            this.accordion1.Location = new System.Drawing.Point(0, 30);
            this.accordion1.MaximumSize = new System.Drawing.Size(400, 0);
            this.accordion1.Name = "accordion1";
            this.accordion1.ResizeMode = DevExpress.XtraBars.Navigation.AccordionControlResizeMode.InnerResizeZone;
            this.accordion1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.accordion1.Size = new System.Drawing.Size(400, 762);
            this.accordion1.TabIndex = 1;
            this.accordion1.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            // 
            // accordionContentContainer1
            // 
            this.accordionContentContainer1.Appearance.BackColor = System.Drawing.Color.Fuchsia;
            this.accordionContentContainer1.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer1.Controls.Add(this.treeList1);
            this.accordionContentContainer1.Name = "accordionContentContainer1";
            this.accordionContentContainer1.Size = new System.Drawing.Size(382, 100);
            this.accordionContentContainer1.TabIndex = 2;
            // 
            // treeList1
            // 
            this.treeList1.Appearance.FocusedCell.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.treeList1.Appearance.FocusedCell.Options.UseFont = true;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.rootColumn1});
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.MenuManager = this.fluentFormDefaultManager1;
            this.treeList1.Name = "treeList1";
            this.treeList1.BeginUnboundLoad();
            this.treeList1.AppendNode(new object[] {
            "Active (Connect Real)"}, -1, 0, 0, 7, "Active");
            this.treeList1.AppendNode(new object[] {
            "Analysis"}, -1, 0, 0, 8, "Analysis");
            this.treeList1.EndUnboundLoad();
            this.treeList1.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.treeList1.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.treeList1.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeList1.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.treeList1.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeList1.OptionsView.RootCheckBoxStyle = DevExpress.XtraTreeList.NodeCheckBoxStyle.Check;
            this.treeList1.OptionsView.ShowColumns = false;
            this.treeList1.OptionsView.ShowHorzLines = false;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.True;
            this.treeList1.OptionsView.ShowVertLines = false;
            this.treeList1.Size = new System.Drawing.Size(382, 100);
            this.treeList1.StateImageList = this.svgImageCollection1;
            this.treeList1.TabIndex = 0;
            this.treeList1.RowCellClick += new DevExpress.XtraTreeList.RowCellClickEventHandler(this.treeList1_RowCellClick);
            this.treeList1.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(this.treeList1_BeforeDragNode);
            this.treeList1.NodeChanged += new DevExpress.XtraTreeList.NodeChangedEventHandler(this.treeList1_NodeChanged);
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            this.treeList1.BeforeDropNode += new DevExpress.XtraTreeList.BeforeDropNodeEventHandler(this.treeList1_BeforeDropNode);
            this.treeList1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeList1_MouseDoubleClick);
            // 
            // rootColumn1
            // 
            this.rootColumn1.Caption = "ROOT1";
            this.rootColumn1.FieldName = "ROOT1";
            this.rootColumn1.Name = "rootColumn1";
            this.rootColumn1.OptionsColumn.AllowEdit = false;
            this.rootColumn1.Visible = true;
            this.rootColumn1.VisibleIndex = 0;
            // 
            // fluentFormDefaultManager1
            // 
            this.fluentFormDefaultManager1.AllowCustomization = false;
            this.fluentFormDefaultManager1.DockWindowTabFont = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.fluentFormDefaultManager1.Form = this;
            this.fluentFormDefaultManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.barStaticItem2,
            this.skinDropDownButtonItem1,
            this.skinPaletteDropDownButtonItem1,
            this.barStaticItem3,
            this.barEditItem1});
            this.fluentFormDefaultManager1.MaxItemId = 14;
            this.fluentFormDefaultManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMarqueeProgressBar1,
            this.repositoryItemMarqueeProgressBar2});
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.AllowFocus = DevExpress.Utils.DefaultBoolean.False;
            this.barStaticItem1.Caption = "Version Info";
            this.barStaticItem1.Id = 4;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.AllowFocus = DevExpress.Utils.DefaultBoolean.False;
            this.barStaticItem2.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.barStaticItem2.Border = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.barStaticItem2.Caption = "Current Task Info";
            this.barStaticItem2.ContentHorizontalAlignment = DevExpress.XtraBars.BarItemContentAlignment.Far;
            this.barStaticItem2.Id = 7;
            this.barStaticItem2.ItemAppearance.Normal.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.barStaticItem2.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem2.LeftIndent = 75;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // skinDropDownButtonItem1
            // 
            this.skinDropDownButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.skinDropDownButtonItem1.Id = 9;
            this.skinDropDownButtonItem1.Name = "skinDropDownButtonItem1";
            // 
            // skinPaletteDropDownButtonItem1
            // 
            this.skinPaletteDropDownButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.skinPaletteDropDownButtonItem1.Enabled = false;
            this.skinPaletteDropDownButtonItem1.Id = 10;
            this.skinPaletteDropDownButtonItem1.Name = "skinPaletteDropDownButtonItem1";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem3.AllowFocus = DevExpress.Utils.DefaultBoolean.False;
            this.barStaticItem3.Caption = "Licensed to devteam.";
            this.barStaticItem3.Id = 11;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // barEditItem1
            // 
            this.barEditItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barEditItem1.AllowRightClickInMenu = false;
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemMarqueeProgressBar2;
            this.barEditItem1.Id = 13;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemMarqueeProgressBar2
            // 
            this.repositoryItemMarqueeProgressBar2.AllowFocused = false;
            this.repositoryItemMarqueeProgressBar2.Name = "repositoryItemMarqueeProgressBar2";
            this.repositoryItemMarqueeProgressBar2.ReadOnly = true;
            this.repositoryItemMarqueeProgressBar2.Stopped = true;
            // 
            // repositoryItemMarqueeProgressBar1
            // 
            this.repositoryItemMarqueeProgressBar1.AllowFocused = false;
            this.repositoryItemMarqueeProgressBar1.Name = "repositoryItemMarqueeProgressBar1";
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
            this.svgImageCollection1.Add("reviewingpane", "image://svgimages/richedit/reviewingpane.svg");
            this.svgImageCollection1.Add("datalabels", "image://svgimages/dashboards/datalabels.svg");
            this.svgImageCollection1.Add("alignhorizontalbottom", "image://svgimages/align/alignhorizontalbottom.svg");
            this.svgImageCollection1.Add("alignhorizontalcenter", "image://svgimages/align/alignhorizontalcenter.svg");
            this.svgImageCollection1.Add("alignhorizontaltop", "image://svgimages/align/alignhorizontaltop.svg");
            this.svgImageCollection1.Add("floatingobjectoutlinecolor", "image://svgimages/richedit/floatingobjectoutlinecolor.svg");
            this.svgImageCollection1.Add("del", "image://svgimages/diagramicons/del.svg");
            this.svgImageCollection1.Add("custom", "image://svgimages/outlook inspired/custom.svg");
            this.svgImageCollection1.Add("low", "image://svgimages/outlook inspired/low.svg");
            this.svgImageCollection1.Add("medium", "image://svgimages/outlook inspired/medium.svg");
            this.svgImageCollection1.Add("opportunities", "image://svgimages/outlook inspired/opportunities.svg");
            this.svgImageCollection1.Add("bo_opportunity", "image://svgimages/business objects/bo_opportunity.svg");
            // 
            // accordionContentContainer2
            // 
            this.accordionContentContainer2.Appearance.BackColor = System.Drawing.Color.Aqua;
            this.accordionContentContainer2.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer2.Controls.Add(this.treeList2);
            this.accordionContentContainer2.Name = "accordionContentContainer2";
            this.accordionContentContainer2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.accordionContentContainer2.Size = new System.Drawing.Size(382, 100);
            this.accordionContentContainer2.TabIndex = 3;
            // 
            // treeList2
            // 
            this.treeList2.Appearance.FocusedCell.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.treeList2.Appearance.FocusedCell.Options.UseFont = true;
            this.treeList2.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.rootColumn2});
            this.treeList2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList2.Location = new System.Drawing.Point(0, 0);
            this.treeList2.MenuManager = this.fluentFormDefaultManager1;
            this.treeList2.Name = "treeList2";
            this.treeList2.BeginUnboundLoad();
            this.treeList2.AppendNode(new object[] {
            "CAN"}, -1, 0, 0, 16, System.Windows.Forms.CheckState.Unchecked, DevExpress.XtraTreeList.NodeCheckBoxStyle.Check, null);
            this.treeList2.EndUnboundLoad();
            this.treeList2.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.treeList2.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeList2.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.treeList2.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeList2.OptionsView.RootCheckBoxStyle = DevExpress.XtraTreeList.NodeCheckBoxStyle.None;
            this.treeList2.OptionsView.ShowColumns = false;
            this.treeList2.OptionsView.ShowHorzLines = false;
            this.treeList2.OptionsView.ShowIndicator = false;
            this.treeList2.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.True;
            this.treeList2.OptionsView.ShowVertLines = false;
            this.treeList2.Size = new System.Drawing.Size(382, 100);
            this.treeList2.StateImageList = this.imageCollection1;
            this.treeList2.TabIndex = 0;
            this.treeList2.RowCellClick += new DevExpress.XtraTreeList.RowCellClickEventHandler(this.treeList2_RowCellClick);
            // 
            // rootColumn2
            // 
            this.rootColumn2.Caption = "ROOT2";
            this.rootColumn2.FieldName = "ROOT2";
            this.rootColumn2.Name = "rootColumn2";
            this.rootColumn2.OptionsColumn.AllowEdit = false;
            this.rootColumn2.Visible = true;
            this.rootColumn2.VisibleIndex = 0;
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
            this.imageCollection1.Images.SetKeyName(7, "reviewingpane_16x16.png");
            this.imageCollection1.Images.SetKeyName(8, "chartchangelayout_16x16.png");
            this.imageCollection1.Images.SetKeyName(9, "fittopage_16x16.png");
            this.imageCollection1.Images.SetKeyName(10, "borderbottom_16x16.png");
            this.imageCollection1.Images.SetKeyName(11, "bordersoutside_16x16.png");
            this.imageCollection1.Images.SetKeyName(12, "floatingobjectoutlinecolor_16x16.png");
            this.imageCollection1.Images.SetKeyName(13, "delete_16x16.png");
            this.imageCollection1.Images.SetKeyName(14, "properties_16x16.png");
            this.imageCollection1.Images.SetKeyName(15, "exponential_16x16.png");
            this.imageCollection1.Images.SetKeyName(16, "documentmap_16x16.png");
            this.imageCollection1.Images.SetKeyName(17, "palette_16x16.png");
            // 
            // accordionContentContainer3
            // 
            this.accordionContentContainer3.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.accordionContentContainer3.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer3.Controls.Add(this.treeList3);
            this.accordionContentContainer3.Name = "accordionContentContainer3";
            this.accordionContentContainer3.Size = new System.Drawing.Size(382, 100);
            this.accordionContentContainer3.TabIndex = 4;
            // 
            // treeList3
            // 
            this.treeList3.Appearance.BandPanel.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.treeList3.Appearance.BandPanel.Options.UseFont = true;
            this.treeList3.Appearance.FocusedCell.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.treeList3.Appearance.FocusedCell.Options.UseFont = true;
            this.treeList3.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.rootColumn3});
            this.treeList3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList3.Location = new System.Drawing.Point(0, 0);
            this.treeList3.MenuManager = this.fluentFormDefaultManager1;
            this.treeList3.Name = "treeList3";
            this.treeList3.BeginUnboundLoad();
            this.treeList3.AppendNode(new object[] {
            "Panel"}, -1, 0, 0, 17, System.Windows.Forms.CheckState.Unchecked, DevExpress.XtraTreeList.NodeCheckBoxStyle.Check, null);
            this.treeList3.EndUnboundLoad();
            this.treeList3.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.treeList3.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeList3.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.treeList3.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeList3.OptionsView.RootCheckBoxStyle = DevExpress.XtraTreeList.NodeCheckBoxStyle.None;
            this.treeList3.OptionsView.ShowColumns = false;
            this.treeList3.OptionsView.ShowHorzLines = false;
            this.treeList3.OptionsView.ShowIndicator = false;
            this.treeList3.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.True;
            this.treeList3.OptionsView.ShowVertLines = false;
            this.treeList3.Size = new System.Drawing.Size(382, 100);
            this.treeList3.StateImageList = this.imageCollection1;
            this.treeList3.TabIndex = 0;
            // 
            // rootColumn3
            // 
            this.rootColumn3.Caption = "ROOT3";
            this.rootColumn3.FieldName = "ROOT3";
            this.rootColumn3.Name = "rootColumn3";
            this.rootColumn3.OptionsColumn.AllowEdit = false;
            this.rootColumn3.Visible = true;
            this.rootColumn3.VisibleIndex = 0;
            // 
            // accordionControlItem1
            // 
            this.accordionControlItem1.ContentContainer = this.accordionContentContainer1;
            this.accordionControlItem1.Expanded = true;
            this.accordionControlItem1.HeaderIndent = 10;
            this.accordionControlItem1.ImageOptions.ImageIndex = 0;
            this.accordionControlItem1.Name = "accordionControlItem1";
            this.accordionControlItem1.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlItem1.Text = "SYSTEM";
            // 
            // accordionControlItem2
            // 
            this.accordionControlItem2.ContentContainer = this.accordionContentContainer2;
            this.accordionControlItem2.Expanded = true;
            this.accordionControlItem2.HeaderIndent = 10;
            this.accordionControlItem2.ImageOptions.ImageIndex = 1;
            this.accordionControlItem2.Name = "accordionControlItem2";
            this.accordionControlItem2.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlItem2.Text = "NETWORK";
            // 
            // accordionControlItem3
            // 
            this.accordionControlItem3.ContentContainer = this.accordionContentContainer3;
            this.accordionControlItem3.Expanded = true;
            this.accordionControlItem3.HeaderIndent = 10;
            this.accordionControlItem3.ImageOptions.ImageIndex = 2;
            this.accordionControlItem3.Name = "accordionControlItem3";
            this.accordionControlItem3.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlItem3.Text = "PANELS";
            // 
            // fluentDesignFormControl1
            // 
            this.fluentDesignFormControl1.FluentDesignForm = this;
            this.fluentDesignFormControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.barStaticItem2,
            this.skinDropDownButtonItem1,
            this.skinPaletteDropDownButtonItem1,
            this.barStaticItem3,
            this.barEditItem1});
            this.fluentDesignFormControl1.Location = new System.Drawing.Point(0, 0);
            this.fluentDesignFormControl1.Manager = this.fluentFormDefaultManager1;
            this.fluentDesignFormControl1.Name = "fluentDesignFormControl1";
            this.fluentDesignFormControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMarqueeProgressBar1,
            this.repositoryItemMarqueeProgressBar2});
            this.fluentDesignFormControl1.Size = new System.Drawing.Size(1264, 30);
            this.fluentDesignFormControl1.TabIndex = 2;
            this.fluentDesignFormControl1.TabStop = false;
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.barStaticItem1);
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.barStaticItem2);
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.skinDropDownButtonItem1);
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.skinPaletteDropDownButtonItem1);
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.barEditItem1);
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.barStaticItem3);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem13, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem14),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem16)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Tag = "Active";
            // 
            // barHeaderItem10
            // 
            this.barHeaderItem10.Caption = "Add Active View";
            this.barHeaderItem10.Id = 0;
            this.barHeaderItem10.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barHeaderItem10.ImageOptions.SvgImage")));
            this.barHeaderItem10.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.barHeaderItem10.Name = "barHeaderItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "CAN Generator";
            this.barButtonItem11.Id = 1;
            this.barButtonItem11.ImageOptions.ImageIndex = 0;
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.Tag = "canGenerator";
            this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItems1_ItemClick);
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "TP Generator";
            this.barButtonItem12.Id = 18;
            this.barButtonItem12.ImageOptions.ImageIndex = 17;
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.Tag = "tpGenerator";
            this.barButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItems1_ItemClick);
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "LIN Master";
            this.barButtonItem13.Enabled = false;
            this.barButtonItem13.Id = 19;
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.Tag = "linMaster";
            this.barButtonItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItems1_ItemClick);
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "LIN Generator";
            this.barButtonItem14.Enabled = false;
            this.barButtonItem14.Id = 20;
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.Tag = "linGenerator";
            this.barButtonItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItems1_ItemClick);
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "ETH Generator";
            this.barButtonItem15.Enabled = false;
            this.barButtonItem15.Id = 21;
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.Tag = "ethGenerator";
            this.barButtonItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItems1_ItemClick);
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "ETH Packet Generator";
            this.barButtonItem16.Enabled = false;
            this.barButtonItem16.Id = 22;
            this.barButtonItem16.Name = "barButtonItem16";
            this.barButtonItem16.Tag = "ethPacketGenerator";
            this.barButtonItem16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItems1_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockWindowTabFont = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.barManager1.Form = this;
            this.barManager1.Images = this.svgImageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barHeaderItem10,
            this.barButtonItem11,
            this.barHeaderItem20,
            this.barButtonItem21,
            this.barButtonItem22,
            this.barButtonItem23,
            this.barButtonItem24,
            this.barButtonItem25,
            this.barHeaderItem30,
            this.barButtonItem31,
            this.barButtonItem32,
            this.barButtonItem33,
            this.barButtonItem34,
            this.barButtonItem35,
            this.barButtonItem36,
            this.barButtonItem26,
            this.barButtonItem12,
            this.barButtonItem13,
            this.barButtonItem14,
            this.barButtonItem15,
            this.barButtonItem16,
            this.barHeaderItem1,
            this.barButtonItem1,
            this.barHeaderItem2,
            this.barButtonItem2});
            this.barManager1.LargeImages = this.imageCollection2;
            this.barManager1.MaxItemId = 27;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 30);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1264, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 792);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1264, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 30);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 762);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1264, 30);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 762);
            // 
            // barHeaderItem20
            // 
            this.barHeaderItem20.Caption = "Add Analysis View";
            this.barHeaderItem20.Id = 2;
            this.barHeaderItem20.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barHeaderItem20.ImageOptions.SvgImage")));
            this.barHeaderItem20.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.barHeaderItem20.Name = "barHeaderItem20";
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "Graph";
            this.barButtonItem21.Id = 3;
            this.barButtonItem21.ImageOptions.ImageIndex = 1;
            this.barButtonItem21.Name = "barButtonItem21";
            this.barButtonItem21.Tag = "canGraph";
            this.barButtonItem21.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItems1_ItemClick);
            // 
            // barButtonItem22
            // 
            this.barButtonItem22.Caption = "Trace";
            this.barButtonItem22.Id = 4;
            this.barButtonItem22.ImageOptions.ImageIndex = 2;
            this.barButtonItem22.Name = "barButtonItem22";
            this.barButtonItem22.Tag = "canTrace";
            this.barButtonItem22.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItems1_ItemClick);
            // 
            // barButtonItem23
            // 
            this.barButtonItem23.Caption = "Data";
            this.barButtonItem23.Id = 5;
            this.barButtonItem23.ImageOptions.ImageIndex = 3;
            this.barButtonItem23.Name = "barButtonItem23";
            this.barButtonItem23.Tag = "canData";
            this.barButtonItem23.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItems1_ItemClick);
            // 
            // barButtonItem24
            // 
            this.barButtonItem24.Caption = "Record";
            this.barButtonItem24.Id = 6;
            this.barButtonItem24.ImageOptions.ImageIndex = 4;
            this.barButtonItem24.Name = "barButtonItem24";
            this.barButtonItem24.Tag = "canRecord";
            this.barButtonItem24.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItems1_ItemClick);
            // 
            // barButtonItem25
            // 
            this.barButtonItem25.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem25.Caption = "Bus Statistics";
            this.barButtonItem25.Id = 7;
            this.barButtonItem25.ImageOptions.ImageIndex = 5;
            this.barButtonItem25.Name = "barButtonItem25";
            this.barButtonItem25.Tag = "busStatistics";
            this.barButtonItem25.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItems1_DownChanged);
            this.barButtonItem25.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItems1_ItemClick);
            // 
            // barHeaderItem30
            // 
            this.barHeaderItem30.Caption = "View";
            this.barHeaderItem30.Id = 8;
            this.barHeaderItem30.Name = "barHeaderItem30";
            // 
            // barButtonItem31
            // 
            this.barButtonItem31.Caption = "Restore";
            this.barButtonItem31.Id = 9;
            this.barButtonItem31.ImageOptions.ImageIndex = 10;
            this.barButtonItem31.ItemAppearance.Normal.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.barButtonItem31.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem31.Name = "barButtonItem31";
            this.barButtonItem31.Tag = "docRestore";
            this.barButtonItem31.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItems3_ItemClick);
            // 
            // barButtonItem32
            // 
            this.barButtonItem32.Caption = "Maximize";
            this.barButtonItem32.Id = 10;
            this.barButtonItem32.ImageOptions.ImageIndex = 11;
            this.barButtonItem32.Name = "barButtonItem32";
            this.barButtonItem32.Tag = "docMaximize";
            this.barButtonItem32.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItems3_ItemClick);
            // 
            // barButtonItem33
            // 
            this.barButtonItem33.Caption = "Minimize";
            this.barButtonItem33.Id = 11;
            this.barButtonItem33.ImageOptions.ImageIndex = 9;
            this.barButtonItem33.Name = "barButtonItem33";
            this.barButtonItem33.Tag = "docMinimize";
            this.barButtonItem33.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItems3_ItemClick);
            // 
            // barButtonItem34
            // 
            this.barButtonItem34.Caption = "Rename";
            this.barButtonItem34.Id = 12;
            this.barButtonItem34.ImageOptions.ImageIndex = 12;
            this.barButtonItem34.Name = "barButtonItem34";
            this.barButtonItem34.Tag = "docRename";
            this.barButtonItem34.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItems3_ItemClick);
            // 
            // barButtonItem35
            // 
            this.barButtonItem35.Caption = "Close";
            this.barButtonItem35.Id = 13;
            this.barButtonItem35.ImageOptions.ImageIndex = 13;
            this.barButtonItem35.Name = "barButtonItem35";
            this.barButtonItem35.Tag = "docClose";
            this.barButtonItem35.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItems3_ItemClick);
            // 
            // barButtonItem36
            // 
            this.barButtonItem36.Caption = "Properties";
            this.barButtonItem36.Id = 14;
            this.barButtonItem36.ImageOptions.ImageIndex = 14;
            this.barButtonItem36.Name = "barButtonItem36";
            this.barButtonItem36.Tag = "docProperties";
            this.barButtonItem36.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItems3_ItemClick);
            // 
            // barButtonItem26
            // 
            this.barButtonItem26.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem26.Caption = "Output";
            this.barButtonItem26.Down = true;
            this.barButtonItem26.Id = 17;
            this.barButtonItem26.ImageOptions.ImageIndex = 6;
            this.barButtonItem26.Name = "barButtonItem26";
            this.barButtonItem26.Tag = "zOutput";
            this.barButtonItem26.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem26.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItems1_DownChanged);
            this.barButtonItem26.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItems1_ItemClick);
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "CAN Channel";
            this.barHeaderItem1.Id = 23;
            this.barHeaderItem1.Name = "barHeaderItem1";
            this.barHeaderItem1.Tag = "CAN Channel";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Add Node(ECU)";
            this.barButtonItem1.Id = 24;
            this.barButtonItem1.ImageOptions.ImageIndex = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Tag = "AddECUNode";
            // 
            // barHeaderItem2
            // 
            this.barHeaderItem2.Caption = "Databases";
            this.barHeaderItem2.Id = 25;
            this.barHeaderItem2.Name = "barHeaderItem2";
            this.barHeaderItem2.Tag = "Database Tree";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Add Database";
            this.barButtonItem2.Id = 26;
            this.barButtonItem2.ImageOptions.ImageIndex = 3;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.Tag = "AddDatabase";
            // 
            // popupMenu2
            // 
            this.popupMenu2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem20),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem22),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem23),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem24),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem25, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem26, true)});
            this.popupMenu2.Manager = this.barManager1;
            this.popupMenu2.Name = "popupMenu2";
            this.popupMenu2.Tag = "Analysis";
            // 
            // popupMenu3
            // 
            this.popupMenu3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem30),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem31),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem33),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem32),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem34, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem35),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem36, true)});
            this.popupMenu3.Manager = this.barManager1;
            this.popupMenu3.Name = "popupMenu3";
            // 
            // imageCollection3
            // 
            this.imageCollection3.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection3.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection3.ImageStream")));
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
            this.svgImageCollection2.Add("reviewingpane", "image://svgimages/richedit/reviewingpane.svg");
            this.svgImageCollection2.Add("datalabels", "image://svgimages/dashboards/datalabels.svg");
            this.svgImageCollection2.Add("alignhorizontalbottom", "image://svgimages/align/alignhorizontalbottom.svg");
            this.svgImageCollection2.Add("alignhorizontalcenter", "image://svgimages/align/alignhorizontalcenter.svg");
            this.svgImageCollection2.Add("alignhorizontaltop", "image://svgimages/align/alignhorizontaltop.svg");
            this.svgImageCollection2.Add("floatingobjectoutlinecolor", "image://svgimages/richedit/floatingobjectoutlinecolor.svg");
            this.svgImageCollection2.Add("del", "image://svgimages/diagramicons/del.svg");
            this.svgImageCollection2.Add("custom", "image://svgimages/outlook inspired/custom.svg");
            this.svgImageCollection2.Add("bo_opportunity", "image://svgimages/business objects/bo_opportunity.svg");
            // 
            // xtraSaveFileDialog2
            // 
            this.xtraSaveFileDialog2.AllowDragDrop = false;
            this.xtraSaveFileDialog2.DefaultExt = "hcf";
            this.xtraSaveFileDialog2.FileName = "test.hcf";
            this.xtraSaveFileDialog2.Filter = "hcf files (*.hcf)|*.hcf|All files (*.*)|*.*";
            this.xtraSaveFileDialog2.RestoreDirectory = true;
            // 
            // xtraOpenFileDialog1
            // 
            this.xtraOpenFileDialog1.DefaultExt = "hcf";
            this.xtraOpenFileDialog1.FileName = "test.hcf";
            this.xtraOpenFileDialog1.Filter = "hcf files (*.hcf)|*.hcf|All files (*.*)|*.*";
            this.xtraOpenFileDialog1.Title = "파일 불러오기";
            // 
            // dashboardWidgets1
            // 
            this.dashboardWidgets1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashboardWidgets1.Location = new System.Drawing.Point(0, 0);
            this.dashboardWidgets1.Margin = new System.Windows.Forms.Padding(4);
            this.dashboardWidgets1.Name = "dashboardWidgets1";
            this.dashboardWidgets1.Size = new System.Drawing.Size(864, 762);
            this.dashboardWidgets1.TabIndex = 1;
            // 
            // fluentDesignFormContainer1
            // 
            this.fluentDesignFormContainer1.Controls.Add(this.dashboardWidgets1);
            this.fluentDesignFormContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fluentDesignFormContainer1.Location = new System.Drawing.Point(400, 30);
            this.fluentDesignFormContainer1.Name = "fluentDesignFormContainer1";
            this.fluentDesignFormContainer1.Size = new System.Drawing.Size(864, 762);
            this.fluentDesignFormContainer1.TabIndex = 0;
            // 
            // popupMenu4
            // 
            this.popupMenu4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem34)});
            this.popupMenu4.Manager = this.barManager1;
            this.popupMenu4.Name = "popupMenu4";
            // 
            // popupMenu5
            // 
            this.popupMenu5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem2)});
            this.popupMenu5.Manager = this.barManager1;
            this.popupMenu5.Name = "popupMenu5";
            // 
            // xtraSaveFileDialog3
            // 
            this.xtraSaveFileDialog3.AllowDragDrop = false;
            this.xtraSaveFileDialog3.DefaultExt = "blf";
            this.xtraSaveFileDialog3.FileName = "test.blf";
            this.xtraSaveFileDialog3.Filter = "BLF File(*.blf)|*.blf|ASC File(*.asc)|*.asc";
            this.xtraSaveFileDialog3.RestoreDirectory = true;
            this.xtraSaveFileDialog3.Title = "File Export";
            // 
            // xtraOpenFileDialog2
            // 
            this.xtraOpenFileDialog2.DefaultExt = "blf";
            this.xtraOpenFileDialog2.FileName = "test.blf";
            this.xtraOpenFileDialog2.Filter = "BLF File(*.blf)|*.blf|ASC File(*.asc)|*.asc";
            this.xtraOpenFileDialog2.Title = "Logging 파일 불러오기";
            // 
            // frm1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 792);
            this.ControlContainer = this.fluentDesignFormContainer1;
            this.Controls.Add(this.fluentDesignFormContainer1);
            this.Controls.Add(this.accordion1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.fluentDesignFormControl1);
            this.DoubleBuffered = true;
            this.FluentDesignFormControl = this.fluentDesignFormControl1;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm1.IconOptions.Icon")));
            this.MinimumSize = new System.Drawing.Size(806, 603);
            this.Name = "frm1";
            this.NavigationControl = this.accordion1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CANLINK™";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(215)))), ((int)(((byte)(216)))));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_FormClosed);
            this.Load += new System.EventHandler(this.Form_Load);
            this.Shown += new System.EventHandler(this.Form_Shown);
            this.VisibleChanged += new System.EventHandler(this.Form_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordion1)).EndInit();
            this.accordion1.ResumeLayout(false);
            this.accordionContentContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentFormDefaultManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            this.accordionContentContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.accordionContentContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection2)).EndInit();
            this.fluentDesignFormContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Navigation.AccordionControl accordion1;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl fluentDesignFormControl1;
        private DevExpress.XtraBars.FluentDesignSystem.FluentFormDefaultManager fluentFormDefaultManager1;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer2;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer3;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlItem2;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlItem3;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlItem1;
        private DevExpress.XtraTreeList.TreeList treeList2;
        private DevExpress.XtraTreeList.TreeList treeList3;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem20;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        private DevExpress.XtraBars.BarButtonItem barButtonItem23;
        private DevExpress.XtraBars.BarButtonItem barButtonItem24;
        private DevExpress.XtraBars.BarButtonItem barButtonItem25;
        private DevExpress.XtraTreeList.Columns.TreeListColumn rootColumn1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem30;
        private DevExpress.XtraBars.BarButtonItem barButtonItem31;
        private DevExpress.XtraBars.BarButtonItem barButtonItem32;
        private DevExpress.XtraBars.BarButtonItem barButtonItem33;
        private DevExpress.XtraBars.BarButtonItem barButtonItem34;
        private DevExpress.XtraBars.BarButtonItem barButtonItem35;
        private DevExpress.XtraBars.BarButtonItem barButtonItem36;
        private DevExpress.XtraBars.PopupMenu popupMenu3;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem26;
        private DevExpress.Utils.ImageCollection imageCollection3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.SkinDropDownButtonItem skinDropDownButtonItem1;
        private DevExpress.XtraBars.SkinPaletteDropDownButtonItem skinPaletteDropDownButtonItem1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn rootColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn rootColumn3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private DevExpress.Utils.SvgImageCollection svgImageCollection2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraEditors.XtraSaveFileDialog xtraSaveFileDialog1;
        private DevExpress.XtraEditors.XtraSaveFileDialog xtraSaveFileDialog2;
        private DevExpress.XtraEditors.XtraOpenFileDialog xtraOpenFileDialog1;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer fluentDesignFormContainer1;
        private DashboardWidgets dashboardWidgets1;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.PopupMenu popupMenu4;
        private DevExpress.XtraBars.PopupMenu popupMenu5;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraEditors.XtraSaveFileDialog xtraSaveFileDialog3;
        private DevExpress.XtraEditors.XtraOpenFileDialog xtraOpenFileDialog2;
    }
}
