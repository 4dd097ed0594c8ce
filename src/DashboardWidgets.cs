/*
 * Manages a dashboard of widget documents together with the ribbon, the tile bar of document icons
 * and a log grid. Each document gets custom header buttons whose tags drive minimize, maximize,
 * close and properties actions. Activation, closing and floating events keep the ribbon page, tile
 * icons and maximize glyph in step with the document's state, partly through the shared myEvents
 * object. The fields prevDocument, selectedPage and isActive carry state between handlers. The log
 * grid's DataTable is built once by CreateDataTable and must exist before AddNewDataRow is called;
 * filtered views on the same table feed the other log tabs.
 */
using CANLink_Data;
using CANLink_Jaldetia.ConfigDialogs;
using CANLink_Jaldetia.Properties;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace CANLink_Jaldetia
{
    public partial class DashboardWidgets : XtraUserControl
    {
        #region Custom Documents & Header Buttons

        /// <summary>
        /// Adds the four header buttons in the order Close, Maximize, Minimize, Properties, and
        /// subscribes this control to the document's button, maximize and restore events, so every
        /// document created elsewhere should pass through here once.
        /// </summary>
        void CreateCustomHeaderButtons(Document doc)
        {
            doc.CustomHeaderButtons.AddRange(new IButton[] {
                this.CreateCustomHeaderButton("Close", "Close", 11),
                this.CreateCustomHeaderButton("Maximize", "Maximize", 9),
                this.CreateCustomHeaderButton("Minimize", "Minimize", 8),
                this.CreateCustomHeaderButton("Properties", "Properties", 7),
            });

            doc.Properties.ShowMaximizeButton = DefaultBoolean.True;
            doc.Properties.ShowCloseButton = DefaultBoolean.True;

            doc.CustomButtonClick += new ButtonEventHandler(this.documents_CustomButtonClick);
            doc.Maximized += new EventHandler(this.Document_Maximized);
            doc.Restored += new EventHandler(this.Document_Restored);
        }

        /// <summary>
        /// The tag, not the caption, is what documents_CustomButtonClick and FindCustomHeaderButton
        /// match on, so the two must stay in step if a button is renamed.
        /// </summary>
        CustomHeaderButton CreateCustomHeaderButton(string caption, string tag, int imageIndex)
        {
            return new CustomHeaderButton(caption, false,
                    new CustomHeaderButtonImageOptions() { ImageIndex = imageIndex }, ButtonStyle.PushButton,
                    string.Empty, -1, true, null, true, false, true,
                    new DevExpress.Utils.SerializableAppearanceObject(), tag, -1);
        }

        void documents_CustomButtonClick(object sender, ButtonEventArgs e)
        {
            Document doc = sender as Document;
            string tag = e.Button.Properties.Tag as string;

            // Unknown tags fall through the switch and do nothing.
            switch (tag)
            {
                case "Properties":
                    Do_Document_Properties(doc);
                    break;

                case "Minimize":
                    Do_Document_Minimize(doc);
                    break;

                case "Maximize":
                    // A floating document toggles its own form's window state, which
                    // DocumentForm_ClientSizeChanged then reflects in the button glyph; a docked
                    // one goes through the widget controller, whose Maximized and Restored events
                    // set the glyph instead.
                    if (doc.IsFloating)
                        doc.Form.WindowState = doc.Form.WindowState != FormWindowState.Maximized ? FormWindowState.Maximized : FormWindowState.Normal;
                    else if (!doc.IsMaximized)
                        this.widgetView1.Controller.Maximize(doc);
                    else
                        this.widgetView1.Controller.Restore(doc);
                    break;

                case "Close":
                    Do_Document_Close(doc);
                    break;
            }
        }

        internal void Do_Document_Properties(Document document)
        {
            if (document == null)
                return;

            // The exact "Bus Statistics" case is tested first, so it wins even though later cases
            // might also match; any other tag containing "Data" opens the data dialog, and a null
            // tag matches no case because the type pattern fails on null.
            switch (document.Tag as string)
            {
                case "Bus Statistics": 
                    using (BusStatisticConfig myForm = new BusStatisticConfig())
                    {
                        myForm.ShowDialog(this);
                    }

                    break;

                case string val when val.Contains("Data"):
                    using (DataConfig myForm = new DataConfig())
                    {
                        myForm.ShowDialog(this);
                    }

                    break;

                default:
                    break;
            }
        }

        internal void Do_Document_Minimize(Document document)
        {
            if (document == null)
                return;

            // A docked widget has no minimized state, so it is hidden instead;
            // TileBarItems_ItemClick or Do_Document_Restore makes it visible again.
            if (document.IsFloating)
                document.Form.WindowState = FormWindowState.Minimized;
            else
                document.Control.Visible = false;

            // Listeners learn of the change with true here and false from Do_Document_Restore.
            myEvents.Fire_Document_Minimized(document, true);
        }

        internal void Do_Document_Restore(Document document)
        {
            if (document == null)
                return;

            // A visible docked document is assumed to be maximized and is restored by the
            // controller; a hidden one was minimized and is only shown again.
            if (document.IsFloating)
                document.Form.WindowState = FormWindowState.Normal;
            else if(document.IsVisible)
                this.widgetView1.Controller.Restore(document);
            else
                document.Control.Visible = true;

            myEvents.Fire_Document_Minimized(document, false);
        }

        internal void Do_Document_Maximize(Document document)
        {
            if (document == null)
                return;

            if (document.IsFloating)
                document.Form.WindowState = FormWindowState.Maximized;
            else
                this.widgetView1.Controller.Maximize(document);
        }

        internal  void Do_Document_Close(Document document)
        {
            if (document == null)
                return;

            // The close is posted as a system command to the window that hosts the document's
            // control, so it runs through the window's normal close handling and ends in
            // widgetView1_DocumentClosed.
            DevExpress.Skins.XtraForm.FormPainter.PostSysCommand(base.ParentForm, document.Control.Parent.Handle, 0x000F060);
        }

        #endregion


        #region Documents Events (Float, Add, Close, Activate)

        void widgetView1_DocumentClosed(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentEventArgs e)
        {
            Document document = e.Document as Document;

            // The tile icon and the node are removed through events rather than directly.
            myEvents.Fire_Remove_Document_Icon(document);
            myEvents.Fire_Remove_Document_Node(document);

            // With no documents left, both the field and the ribbon return to Home so the
            // page-header guard in ribbonControl1_MouseDown stays consistent with what is shown.
            if(FindAllDocuments().Count() == 0)
            {
                selectedPage = this.rpHome;
                this.ribbonControl1.SelectedPage = this.rpHome;
            }

            // Runs after every close to reclaim what the closed document held.
            GC_Collect();
        }

        void Add_Document_Icon(Document document)
        {
            if (document == null)
                return;
            
            string caption = document.Caption;
            // The tile name is derived from the caption, but lookups use the Tag, which holds the
            // full caption; two documents with the same caption would share one lookup result.
            string name = "chk" + caption.ReplaceWhitespace("");

            ToolTipItem toolTipItem = new ToolTipItem()
            {
                Text = caption
            };

            SuperToolTip superTooltip = new SuperToolTip();
            superTooltip.Items.Add(toolTipItem);

            // The tile shows the same image index as the document, so the icon matches the
            // document header.
            TileItemElement tileBarItemImageElement = new TileItemElement()
            {
                ImageOptions =
                {
                    ImageIndex = document.ImageOptions.ImageIndex
                }
            };

            TileBarItem newTileBarItem = new TileBarItem()
            {
                ItemSize = TileBarItemSize.Medium,
                Name = name,
                SuperTip = superTooltip,
                Tag = caption
            };

            newTileBarItem.DropDownOptions.BeakColor = Color.Empty;
            newTileBarItem.Elements.Add(tileBarItemImageElement);

            newTileBarItem.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileBarItems_ItemClick);
            // All icons live in the first group; FindTileBarItem and Remove_Document_Icon search
            // only there.
            this.tileBar1.Groups[0].Items.Add(newTileBarItem);
        }

        void Remove_Document_Icon(Document document)
        {
            TileBarItem fTileBarItem = FindTileBarItem(document);

            if (fTileBarItem == null)
                return;

            this.tileBar1.Groups[0].Items.Remove(fTileBarItem);
        }

        void widgetView1_DocumentActivated(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentEventArgs e)
        {
            Document document = e.Document as Document;

            // Repeated activation of the same document is ignored, so the ribbon page and node are
            // not reset each time focus returns to it.
            if (document == prevDocument)
                return;

            prevDocument = document;
            OnDocumentActivated(document);
        }

        void OnDocumentActivated(Document document)
        {
            RibbonPage fRibbonPage = FindRibbonPage(document);
            // Documents without a page whose Tag equals their ControlName fall back to Home.
            selectedPage = (fRibbonPage != null) ? fRibbonPage : this.rpHome;
            this.ribbonControl1.SelectedPage = selectedPage;

            myEvents.Fire_Change_Document_Node(document, true);
        }

        void widgetView1_Floating(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentEventArgs e)
        {
            // Floating forms appear in the taskbar with the application icon, and their size
            // changes are watched so the maximize glyph follows the form's window state.
            FloatDocumentForm fDocumentForm = e.Document.Form as FloatDocumentForm;

            fDocumentForm.ShowInTaskbar = true;
            fDocumentForm.Icon = CANLink_Jaldetia.Properties.Resources.main_logo_icon;
            fDocumentForm.ClientSizeChanged += new EventHandler(this.DocumentForm_ClientSizeChanged);
        }

        void DocumentForm_ClientSizeChanged(object sender, EventArgs e)
        {
            FloatDocumentForm fDocumentForm = sender as FloatDocumentForm;

            if (fDocumentForm != null)
            {
                Document fDocument = fDocumentForm.Document as Document;
                CustomHeaderButton fMaximizeButton = this.FindMaximizeButton(fDocument);

                // Glyph 10 while the form is maximized, 9 otherwise, the same pair
                // Document_Maximized and Document_Restored use for docked documents.
                fMaximizeButton.ImageOptions.ImageIndex = fDocumentForm.WindowState == FormWindowState.Maximized ? 10 : 9;
            }
        }

        void Document_Restored(object sender, EventArgs e)
        {
            Document fDocument = sender as Document;
            CustomHeaderButton fMaximizeButton = FindMaximizeButton(fDocument);

            fMaximizeButton.ImageOptions.ImageIndex = 9;
        }

        void Document_Maximized(object sender, EventArgs e)
        {
            Document fDocument = sender as Document;
            CustomHeaderButton fMaximizeButton = FindMaximizeButton(fDocument);

            fMaximizeButton.ImageOptions.ImageIndex = 10;
        }

        void Document_Minimized(Document document, bool minimized)
        {
            // Glyph skinning off marks the tile of a minimized document; TileBarItems_ItemClick
            // turns it back on when the document is shown again. FindTileBarItem returns null if
            // no tile carries the caption.
            this.FindTileBarItem(document).AllowGlyphSkinning = minimized ? DefaultBoolean.False : DefaultBoolean.True;
            this.widgetView1.Controller.Activate(minimized ? this.prevDocument : document);
        }

        /// <summary>
        /// Brings back a document hidden by Do_Document_Minimize, matching the tile to its document
        /// by caption.
        /// </summary>
        void TileBarItems_ItemClick(object sender, TileItemEventArgs e)
        {
            TileBarItem fTileBarItem = sender as TileBarItem;
            Document fDocument = FindDocument((string)fTileBarItem.Tag) as Document;

            if (fDocument == null)
                return;

            if (fDocument.IsFloating)
                fDocument.Form.WindowState = FormWindowState.Normal;
            else
                fDocument.Control.Visible = true;

            fTileBarItem.AllowGlyphSkinning = DefaultBoolean.True;
        }

        #endregion


        #region Ribbon Events

        void ribbonControl1_MouseDown(object sender, MouseEventArgs e)
        {
            RibbonHitInfo fRibbonHitInfo = (sender as RibbonControl).CalcHitInfo(e.Location);

            if (fRibbonHitInfo.HitTest == RibbonHitTest.PageHeader)
            {
                // Clicks on any other page header are swallowed, so only the current page, Home
                // and About can be chosen by mouse; document pages are reached by activating their
                // document.
                if (fRibbonHitInfo.Page != selectedPage && fRibbonHitInfo.Page != this.rpHome && fRibbonHitInfo.Page != this.rpAbout)
                {
                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                }
            }
        }

        void BarButtonItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            string tag = e.Item.Tag.ToString();

            // Each case is currently empty, so no tag changes anything here.
            switch (tag)
            {
                case "new1":
                    break;

                case "new2":
                    break;

                case "new3":
                    break;

                default:
                    break;

            }
        }

        void BarButtonItems_DownChanged(object sender, ItemClickEventArgs e)
        {
            BarButtonItem fBarButtonItem = e.Item as BarButtonItem;

            switch (fBarButtonItem.Tag as string)
            {
                case "Output":
                    // The Output toggle's pressed state is the single source of the panel's
                    // visibility.
                    this.panelContainer1.Visibility = fBarButtonItem.Down ? DockVisibility.Visible : DockVisibility.Hidden;
                    break;
            }
        }

        #endregion


        #region Utilities

        /// <summary>
        /// Returns the first document whose caption equals the string, or null when none does.
        /// </summary>
        internal BaseDocument FindDocument(string s)
        {
            return this.FindAllDocuments().FirstOrDefault(d => d.Caption == s);
        }

        internal IEnumerable<BaseDocument> FindAllDocuments()
        {
            // Docked documents come first, then floating ones, so a caption found in both resolves
            // to the docked one.
            List<BaseDocument> documents = new List<BaseDocument>();
            documents.AddRange(this.widgetView1.Documents.ToArray());
            documents.AddRange(this.widgetView1.FloatDocuments.ToArray());

            return documents;
        }

        RibbonPage FindRibbonPage(Document document)
        {
            // A null document compares pages against null, matching only a page whose Tag is also
            // null.
            return this.ribbonControl1.Pages.FirstOrDefault(p => (string)p.Tag == document?.ControlName);
        }

        TileBarItem FindTileBarItem(Document document)
        {
            return this.tileBar1.Groups[0].Items.FirstOrDefault(t => (string)((t as TileBarItem).Tag) == document?.Caption) as TileBarItem;
        }

        CustomHeaderButton FindMaximizeButton(Document document)
        {
            return this.FindCustomHeaderButton(document, "Maximize");
        }

        CustomHeaderButton FindCustomHeaderButton(Document document, string s)
        {
            // Returns null for a null document or when no button carries the tag; callers such as
            // Document_Restored use the result without a check.
            return document?.CustomHeaderButtons.FirstOrDefault(b => (string)((b as CustomHeaderButton).Tag) == s) as CustomHeaderButton;
        }

        void ribbonControl1_SelectedPageChanging(object sender, RibbonPageChangingEventArgs e)
        {
            // The page being left goes back to regular weight and the page being entered turns
            // bold, so the current page stands out. New Font objects are needed because a font's
            // style cannot be changed in place.
            Font prevFont = ribbonControl1.SelectedPage.Appearance.Font;
            ribbonControl1.SelectedPage.Appearance.Font = new Font(prevFont.FontFamily, prevFont.Size, FontStyle.Regular);

            Font nextFont = e.Page.Appearance.Font;
            e.Page.Appearance.Font = new Font(nextFont.FontFamily, nextFont.Size, FontStyle.Bold);
        }

        #endregion


        #region Create Table Data

        void gridControl1_Resize(object sender, EventArgs e)
        {
            this.GridView1_Columns_BestFit();
        }

        void CreateDataTable()
        {
            DataTable logTable = new DataTable();

            // The table's columns are copied from the designer columns of gridView1, taking the
            // column Name as the field name, so a table row's item order is the grid's column
            // order.
            foreach (GridColumn column in this.gridView1.Columns)
            {
                DataColumn logColumn = new DataColumn
                {
                    Caption = column.Caption,
                    ColumnName = column.Name,
                    DataType = column.ColumnType
                };

                logTable.Columns.Add(logColumn);
            }

            // Rebinding from the table replaces the columns, so widths, editor and format are set
            // again afterwards; at least three columns must exist.
            this.gridView1.PopulateColumns(logTable);

            this.gridView1.Columns[0].Width = 20;
            this.gridView1.Columns[1].Width = 120;
            this.gridView1.Columns[2].Width = 80;

            this.gridView1.Columns[0].ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridView1.Columns[1].DisplayFormat.FormatType = FormatType.DateTime;
            // A time logged at 14:05:09 on the 3rd of March of a year ending in 24 shows as
            // "24-03-03 14:05:09".
            this.gridView1.Columns[1].DisplayFormat.FormatString = "yy-MM-dd HH:mm:ss";

            this.gridControl1.DataSource = logTable;

            // The other tabs show the rows of one level each (Info 0, Warning 1, Error -1; Network
            // the connection lines, which have none) in their one column, the description.
            this.gridColumn201.FieldName = this.gridColumn301.FieldName = this.gridColumn401.FieldName = this.gridColumn501.FieldName = "gridColumn104";
            // The level column is converted to text so the same pattern works for every tab; for
            // level 1 the filter reads "Convert(gridColumn103, 'System.String') = '1'".
            string levelFilter = "Convert(gridColumn103, 'System.String') = '{0}'";
            // These views share logTable, so rows added later by AddNewDataRow appear in the
            // filtered tabs without further work.
            this.gridControl2.DataSource = new DataView(logTable, string.Format(levelFilter, 0), null, DataViewRowState.CurrentRows);
            this.gridControl3.DataSource = new DataView(logTable, string.Format(levelFilter, 1), null, DataViewRowState.CurrentRows);
            this.gridControl4.DataSource = new DataView(logTable, string.Format(levelFilter, -1), null, DataViewRowState.CurrentRows);
            this.gridControl5.DataSource = new DataView(logTable, string.Format(levelFilter, ""), null, DataViewRowState.CurrentRows);
        }

        internal void AddNewDataRow(params object[] args)
        {
            // Requires CreateDataTable to have run; the values must follow the column order, and
            // more values than columns make the ItemArray assignment throw.
            var logTable = this.gridControl1.DataSource as DataTable;
            DataRow newLogEntry = logTable.NewRow();
            newLogEntry.ItemArray = args;
            logTable.Rows.Add(newLogEntry);

            this.gridControl1.RefreshDataSource();

            this.GridView1_Columns_BestFit();
        }

        void GridView1_Columns_BestFit()
        {
            // Pending messages are processed first so the grid has laid out the new rows or size
            // before widths are measured.
            System.Windows.Forms.Application.DoEvents();

            // The first column keeps its fixed width of 20, matching CreateDataTable; only the
            // next two are fitted to their content.
            this.gridView1.Columns[0].Width = 20;
            this.gridView1.Columns[1].BestFit();
            this.gridView1.Columns[2].BestFit();
        }

        void GC_Collect()
        {
            // The second collection reclaims objects that only became unreachable once their
            // finalizers ran.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        void panelContainer1_ClosingPanel(object sender, DockPanelCancelEventArgs e)
        {
            // Closing is cancelled and turned into hiding, so the panel can be shown again;
            // un-pressing chkOutput keeps the toggle in step with the hidden panel.
            e.Panel.Visibility = DockVisibility.Hidden;
            e.Cancel = true;
            this.chkOutput.Down = false;
        }

        #endregion


        #region Dashboard Widgets -> Functions

        void chkHome11_ItemClick(object sender, ItemClickEventArgs e)
        {
            // One button toggles between pausing and starting, based on isActive as last set by
            // Change_Play_Buttons.
            if (isActive)
                this.Pause();
            else
                this.StartConnection();
        }

        void barHwSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (dlgHwSetting myForm = new dlgHwSetting())
            {
                // Log entries are stamped with the time only, e.g. "14:05:09", before and after
                // the modal dialog.
                myEvents.Fire_Log_Msg(DateTime.Now.ToString("HH:mm:ss"), "Hw Setting Button Clicked");

                myForm.ShowDialog(this);

                myEvents.Fire_Log_Msg(DateTime.Now.ToString("HH:mm:ss"), "Hw Setting Complete");
            }
        }

        void Change_Play_Buttons(bool activate)
        {
            isActive = activate;
            // Image 8 shows while active and 7 while idle, and btnHome13, whose click stops the
            // connection, is enabled only while active.
            this.btnHome11.ImageIndex = isActive ? 8 : 7;
            this.btnHome13.Enabled = isActive;
        }

        void Active_Data_Buttons(bool activate)
        {
            this.btnData12.Enabled = activate;
        }

        #endregion

        #region RG -> Ribbon Dashboard

        private void btnHome13_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.StopConnection();
        }

        private void btnHome12_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.SaveFile();
        }

        private void btnData13_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ResetDataWindow();
        }

        private void btnData14_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.OpenConfiguration();
        }

        private void btnData15_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Add_Data();
        }

        private void btnData16_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Remove_Data();
        }

        #endregion


        #region Footer Buttons Click Events

        private void chkData11_ItemClick(object sender, ItemClickEventArgs e)
        {
            Resume_Data();
        }

        private void btnData12_ItemClick(object sender, ItemClickEventArgs e)
        {
            Pause_Data();
        }

        #endregion

        private void barRecordSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (dlgRecord myForm = new dlgRecord())
            {
                myForm.ShowDialog(this);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components before the base control.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
