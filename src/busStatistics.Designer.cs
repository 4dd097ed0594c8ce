namespace CANLink_Jaldetia
{
    partial class busStatistics
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
            ctgProtocolType = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erProtocolType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ctgBusLoad = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erBusLoad = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erFrame_Tx = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erFrame_Rx = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erErrorFrame = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erPeakLoad = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ctgStandardCount = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erStandardCount = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erDataFrameAll_StdCnt = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erRemoteFrameAll_StdCnt = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ctgStandardAvr = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erStandardAvr = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erDataFrameAll_StdAvr = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erRemoteFrameAll_StdAvr = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ctgExtendedCount = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erExtendedCount = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erDataFrameAll_ExtCnt = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erRemoteFrameAll_ExtCnt = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ctgExtendedAvr = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erExtendedAvr = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erDataFrameAll_ExtAvr = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erRemoteFrameAll_ExtAvr = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ctgErrorStatus = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erErrorStatus = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erTxErrorCount = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erRxErrorCount = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ctgErrorMsgTotal = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erErrorMsgTotal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ctgErrorMsgAvr = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erErrorMsgAvr = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)vGridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(vGridControl1);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(411, 426);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // vGridControl1
            // 
            vGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            vGridControl1.Location = new System.Drawing.Point(2, 2);
            vGridControl1.Name = "vGridControl1";
            vGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { ctgProtocolType, ctgBusLoad, ctgStandardCount, ctgStandardAvr, ctgExtendedCount, ctgExtendedAvr, ctgErrorStatus, ctgErrorMsgTotal, ctgErrorMsgAvr });
            vGridControl1.Size = new System.Drawing.Size(407, 422);
            vGridControl1.TabIndex = 4;
            // 
            // ctgProtocolType
            // 
            ctgProtocolType.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { erProtocolType });
            ctgProtocolType.Height = 25;
            ctgProtocolType.Name = "ctgProtocolType";
            ctgProtocolType.Properties.Caption = "ProtocolType";
            // 
            // erProtocolType
            // 
            erProtocolType.Name = "erProtocolType";
            erProtocolType.Properties.Caption = "ProtocolType";
            erProtocolType.Properties.FieldName = "ProtocolType";
            // 
            // ctgBusLoad
            // 
            ctgBusLoad.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { erBusLoad, erFrame_Tx, erFrame_Rx, erErrorFrame, erPeakLoad });
            ctgBusLoad.Name = "ctgBusLoad";
            ctgBusLoad.Properties.Caption = "BusLoad";
            // 
            // erBusLoad
            // 
            erBusLoad.Name = "erBusLoad";
            erBusLoad.Properties.Caption = "BusLoad [%]";
            erBusLoad.Properties.FieldName = "BusLoadRate";
            // 
            // erFrame_Tx
            // 
            erFrame_Tx.Name = "erFrame_Tx";
            erFrame_Tx.Properties.Caption = "Frame Tx";
            erFrame_Tx.Properties.FieldName = "FrameTx";
            // 
            // erFrame_Rx
            // 
            erFrame_Rx.Name = "erFrame_Rx";
            erFrame_Rx.Properties.Caption = "Frame Rx";
            erFrame_Rx.Properties.FieldName = "FrameRx";
            // 
            // erErrorFrame
            // 
            erErrorFrame.Name = "erErrorFrame";
            erErrorFrame.Properties.Caption = "Error frame";
            erErrorFrame.Properties.FieldName = "ErrorFrame";
            // 
            // erPeakLoad
            // 
            erPeakLoad.Name = "erPeakLoad";
            erPeakLoad.Properties.Caption = "Peak Load [%]";
            erPeakLoad.Properties.FieldName = "PeakLoad";
            // 
            // ctgStandardCount
            // 
            ctgStandardCount.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { erStandardCount, erDataFrameAll_StdCnt, erRemoteFrameAll_StdCnt });
            ctgStandardCount.Name = "ctgStandardCount";
            ctgStandardCount.Properties.Caption = "Standard Count";
            // 
            // erStandardCount
            // 
            erStandardCount.Name = "erStandardCount";
            erStandardCount.Properties.Caption = "Standard Count";
            erStandardCount.Properties.FieldName = "StandardCount";
            // 
            // erDataFrameAll_StdCnt
            // 
            erDataFrameAll_StdCnt.Name = "erDataFrameAll_StdCnt";
            erDataFrameAll_StdCnt.Properties.Caption = "Data frame All";
            erDataFrameAll_StdCnt.Properties.FieldName = "DataframeAllStdCnt";
            // 
            // erRemoteFrameAll_StdCnt
            // 
            erRemoteFrameAll_StdCnt.Name = "erRemoteFrameAll_StdCnt";
            erRemoteFrameAll_StdCnt.Properties.Caption = "Remote Frame All";
            erRemoteFrameAll_StdCnt.Properties.FieldName = "RemoteframeAllStdCnt";
            // 
            // ctgStandardAvr
            // 
            ctgStandardAvr.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { erStandardAvr, erDataFrameAll_StdAvr, erRemoteFrameAll_StdAvr });
            ctgStandardAvr.Name = "ctgStandardAvr";
            ctgStandardAvr.Properties.Caption = "Standard Avr";
            // 
            // erStandardAvr
            // 
            erStandardAvr.Name = "erStandardAvr";
            erStandardAvr.Properties.Caption = "Standard Avr [msg/s]";
            erStandardAvr.Properties.FieldName = "StandardAvr";
            // 
            // erDataFrameAll_StdAvr
            // 
            erDataFrameAll_StdAvr.Name = "erDataFrameAll_StdAvr";
            erDataFrameAll_StdAvr.Properties.Caption = "Data frame All";
            erDataFrameAll_StdAvr.Properties.FieldName = "DataframeAllStdAvr";
            // 
            // erRemoteFrameAll_StdAvr
            // 
            erRemoteFrameAll_StdAvr.Name = "erRemoteFrameAll_StdAvr";
            erRemoteFrameAll_StdAvr.Properties.Caption = "Remote frame All";
            erRemoteFrameAll_StdAvr.Properties.FieldName = "RemoteframeAllStdAvr";
            // 
            // ctgExtendedCount
            // 
            ctgExtendedCount.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { erExtendedCount, erDataFrameAll_ExtCnt, erRemoteFrameAll_ExtCnt });
            ctgExtendedCount.Name = "ctgExtendedCount";
            ctgExtendedCount.Properties.Caption = "Extended Count";
            // 
            // erExtendedCount
            // 
            erExtendedCount.Name = "erExtendedCount";
            erExtendedCount.Properties.Caption = "Extended Count";
            erExtendedCount.Properties.FieldName = "ExtendedCount";
            // 
            // erDataFrameAll_ExtCnt
            // 
            erDataFrameAll_ExtCnt.Name = "erDataFrameAll_ExtCnt";
            erDataFrameAll_ExtCnt.Properties.Caption = "Data frame All";
            erDataFrameAll_ExtCnt.Properties.FieldName = "DataframeAllExtCnt";
            // 
            // erRemoteFrameAll_ExtCnt
            // 
            erRemoteFrameAll_ExtCnt.Name = "erRemoteFrameAll_ExtCnt";
            erRemoteFrameAll_ExtCnt.Properties.Caption = "Remote frame All";
            erRemoteFrameAll_ExtCnt.Properties.FieldName = "RemoteframeAllExtCnt";
            // 
            // ctgExtendedAvr
            // 
            ctgExtendedAvr.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { erExtendedAvr, erDataFrameAll_ExtAvr, erRemoteFrameAll_ExtAvr });
            ctgExtendedAvr.Name = "ctgExtendedAvr";
            ctgExtendedAvr.Properties.Caption = "Extended Avr";
            // 
            // erExtendedAvr
            // 
            erExtendedAvr.Name = "erExtendedAvr";
            erExtendedAvr.Properties.Caption = "Extended Avr [msg/s]";
            erExtendedAvr.Properties.FieldName = "ExtendedAvr";
            // 
            // erDataFrameAll_ExtAvr
            // 
            erDataFrameAll_ExtAvr.Name = "erDataFrameAll_ExtAvr";
            erDataFrameAll_ExtAvr.Properties.Caption = "Data frame All";
            erDataFrameAll_ExtAvr.Properties.FieldName = "DataframeAllExtAvr";
            // 
            // erRemoteFrameAll_ExtAvr
            // 
            erRemoteFrameAll_ExtAvr.Name = "erRemoteFrameAll_ExtAvr";
            erRemoteFrameAll_ExtAvr.Properties.Caption = "Remote frame All";
            erRemoteFrameAll_ExtAvr.Properties.FieldName = "RemoteframeAllExtAvr";
            // 
            // ctgErrorStatus
            // 
            ctgErrorStatus.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { erErrorStatus, erTxErrorCount, erRxErrorCount });
            ctgErrorStatus.Name = "ctgErrorStatus";
            ctgErrorStatus.Properties.Caption = "Error status";
            // 
            // erErrorStatus
            // 
            erErrorStatus.Name = "erErrorStatus";
            erErrorStatus.Properties.Caption = "Error status";
            erErrorStatus.Properties.FieldName = "ErrorStatus";
            // 
            // erTxErrorCount
            // 
            erTxErrorCount.Name = "erTxErrorCount";
            erTxErrorCount.Properties.Caption = "TxErrorCount";
            erTxErrorCount.Properties.FieldName = "TxErrorCount";
            // 
            // erRxErrorCount
            // 
            erRxErrorCount.Name = "erRxErrorCount";
            erRxErrorCount.Properties.Caption = "RxErrorCount";
            erRxErrorCount.Properties.FieldName = "RxErrorCount";
            // 
            // ctgErrorMsgTotal
            // 
            ctgErrorMsgTotal.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { erErrorMsgTotal });
            ctgErrorMsgTotal.Name = "ctgErrorMsgTotal";
            ctgErrorMsgTotal.Properties.Caption = "Error Msg total";
            // 
            // erErrorMsgTotal
            // 
            erErrorMsgTotal.Name = "erErrorMsgTotal";
            erErrorMsgTotal.Properties.Caption = "Error Msg total";
            erErrorMsgTotal.Properties.FieldName = "ErrorMsgTotal";
            // 
            // ctgErrorMsgAvr
            // 
            ctgErrorMsgAvr.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { erErrorMsgAvr });
            ctgErrorMsgAvr.Name = "ctgErrorMsgAvr";
            ctgErrorMsgAvr.Properties.Caption = "Error Msg Avr";
            // 
            // erErrorMsgAvr
            // 
            erErrorMsgAvr.Name = "erErrorMsgAvr";
            erErrorMsgAvr.Properties.Caption = "Error Msg Avr [msg/s]";
            erErrorMsgAvr.Properties.FieldName = "ErrorMsgAvr";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(411, 426);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = vGridControl1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(411, 426);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // busStatistics
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            DoubleBuffered = true;
            Margin = new System.Windows.Forms.Padding(4);
            Name = "busStatistics";
            Size = new System.Drawing.Size(411, 426);
            Load += busStatistics_Load;
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)vGridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow ctgBusLoad;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erFrame_Tx;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erFrame_Rx;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erPeakLoad;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow ctgStandardCount;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDataFrameAll_StdCnt;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erRemoteFrameAll_StdCnt;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erBusLoad;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erStandardCount;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow ctgStandardAvr;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erStandardAvr;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDataFrameAll_StdAvr;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erRemoteFrameAll_StdAvr;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow ctgExtendedCount;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erExtendedCount;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDataFrameAll_ExtCnt;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erRemoteFrameAll_ExtCnt;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow ctgExtendedAvr;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erExtendedAvr;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDataFrameAll_ExtAvr;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erRemoteFrameAll_ExtAvr;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow ctgErrorStatus;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erErrorStatus;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erTxErrorCount;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erRxErrorCount;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow ctgErrorMsgTotal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erErrorMsgTotal;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow ctgErrorMsgAvr;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erErrorMsgAvr;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow ctgProtocolType;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erProtocolType;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erErrorFrame;
    }
}
