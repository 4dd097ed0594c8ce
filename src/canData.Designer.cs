namespace CANLink_Jaldetia
{
    partial class canData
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
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRawValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhysicalValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentMax = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(600, 300);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colRawValue,
            this.colPhysicalValue,
            this.colCurrentMin,
            this.colCurrentMax});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colRawValue
            // 
            this.colRawValue.Caption = "Raw";
            this.colRawValue.FieldName = "RawValue";
            this.colRawValue.Name = "colRawValue";
            this.colRawValue.Visible = true;
            this.colRawValue.VisibleIndex = 1;
            // 
            // colPhysicalValue
            // 
            this.colPhysicalValue.Caption = "Physical";
            this.colPhysicalValue.FieldName = "PhysicalValue";
            this.colPhysicalValue.Name = "colPhysicalValue";
            this.colPhysicalValue.Visible = true;
            this.colPhysicalValue.VisibleIndex = 2;
            // 
            // colCurrentMin
            // 
            this.colCurrentMin.Caption = "Min";
            this.colCurrentMin.FieldName = "CurrentMin";
            this.colCurrentMin.Name = "colCurrentMin";
            this.colCurrentMin.Visible = true;
            this.colCurrentMin.VisibleIndex = 3;
            // 
            // colCurrentMax
            // 
            this.colCurrentMax.Caption = "Max";
            this.colCurrentMax.FieldName = "CurrentMax";
            this.colCurrentMax.Name = "colCurrentMax";
            this.colCurrentMax.Visible = true;
            this.colCurrentMax.VisibleIndex = 4;
            // 
            // canData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Name = "canData";
            this.Size = new System.Drawing.Size(600, 300);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colRawValue;
        private DevExpress.XtraGrid.Columns.GridColumn colPhysicalValue;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentMin;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentMax;
    }
}
