namespace AgencyFinance
{
    partial class FrmSumLimit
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSumLimit));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cmbSeckType = new System.Windows.Forms.ComboBox();
            this.tbxResult = new System.Windows.Forms.TextBox();
            this.txtEndDate = new System.Windows.Forms.DateTimePicker();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel91.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel91
            // 
            this.groupPanel91.Controls.Add(this.labelX5);
            this.groupPanel91.Controls.Add(this.labelX6);
            this.groupPanel91.Controls.Add(this.txtEndDate);
            this.groupPanel91.Controls.Add(this.cmbSeckType);
            this.groupPanel91.Controls.Add(this.labelX2);
            this.groupPanel91.Controls.Add(this.labelX1);
            resources.ApplyResources(this.groupPanel91, "groupPanel91");
            this.groupPanel91.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel91.Style.BackColorGradientAngle = 90;
            this.groupPanel91.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel91.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderBottomWidth = 1;
            this.groupPanel91.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel91.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderLeftWidth = 1;
            this.groupPanel91.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderRightWidth = 1;
            this.groupPanel91.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderTopWidth = 1;
            this.groupPanel91.Style.Class = "";
            this.groupPanel91.Style.CornerDiameter = 4;
            this.groupPanel91.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel91.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel91.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel91.StyleMouseDown.Class = "";
            this.groupPanel91.StyleMouseOver.Class = "";
            this.groupPanel91.Controls.SetChildIndex(this.btnAcctSeck, 0);
            this.groupPanel91.Controls.SetChildIndex(this.labelAccNo, 0);
            this.groupPanel91.Controls.SetChildIndex(this.cmbDbAcct, 0);
            this.groupPanel91.Controls.SetChildIndex(this.labelX1, 0);
            this.groupPanel91.Controls.SetChildIndex(this.labelX2, 0);
            this.groupPanel91.Controls.SetChildIndex(this.cmbSeckType, 0);
            this.groupPanel91.Controls.SetChildIndex(this.txtEndDate, 0);
            this.groupPanel91.Controls.SetChildIndex(this.labelX6, 0);
            this.groupPanel91.Controls.SetChildIndex(this.labelX5, 0);
            // 
            // cmbDbAcct
            // 
            resources.ApplyResources(this.cmbDbAcct, "cmbDbAcct");
            this.cmbDbAcct.SelectedIndexChanged += new System.EventHandler(this.cmbDbAcct_SelectedIndexChanged);
            // 
            // labelAccNo
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelAccNo, "labelAccNo");
            // 
            // btnAcctSeck
            // 
            resources.ApplyResources(this.btnAcctSeck, "btnAcctSeck");
            // 
            // groupPanel2
            // 
            resources.ApplyResources(this.groupPanel2, "groupPanel2");
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.Class = "";
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.Class = "";
            this.groupPanel2.StyleMouseOver.Class = "";
            // 
            // btnImport
            // 
            resources.ApplyResources(this.btnImport, "btnImport");
            // 
            // btnReport
            // 
            resources.ApplyResources(this.btnReport, "btnReport");
            // 
            // GroupPanelList
            // 
            resources.ApplyResources(this.GroupPanelList, "GroupPanelList");
            this.GroupPanelList.Controls.Add(this.tbxResult);
            this.GroupPanelList.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GroupPanelList.Style.BackColorGradientAngle = 90;
            this.GroupPanelList.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GroupPanelList.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderBottomWidth = 1;
            this.GroupPanelList.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GroupPanelList.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderLeftWidth = 1;
            this.GroupPanelList.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderRightWidth = 1;
            this.GroupPanelList.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderTopWidth = 1;
            this.GroupPanelList.Style.Class = "";
            this.GroupPanelList.Style.CornerDiameter = 4;
            this.GroupPanelList.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPanelList.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GroupPanelList.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GroupPanelList.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.GroupPanelList.StyleMouseDown.Class = "";
            this.GroupPanelList.StyleMouseOver.Class = "";
            this.GroupPanelList.Controls.SetChildIndex(this.lstRecv, 0);
            this.GroupPanelList.Controls.SetChildIndex(this.tbxResult, 0);
            // 
            // lstRecv
            // 
            resources.ApplyResources(this.lstRecv, "lstRecv");
            // 
            // btnSubmit
            // 
            resources.ApplyResources(this.btnSubmit, "btnSubmit");
            // 
            // ribbonClient
            // 
            resources.ApplyResources(this.ribbonClient, "ribbonClient");
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            // 
            // labelX1
            // 
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Name = "labelX1";
            // 
            // labelX2
            // 
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Name = "labelX2";
            // 
            // cmbSeckType
            // 
            this.cmbSeckType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeckType.FormattingEnabled = true;
            this.cmbSeckType.Items.AddRange(new object[] {
            resources.GetString("cmbSeckType.Items"),
            resources.GetString("cmbSeckType.Items1"),
            resources.GetString("cmbSeckType.Items2"),
            resources.GetString("cmbSeckType.Items3")});
            resources.ApplyResources(this.cmbSeckType, "cmbSeckType");
            this.cmbSeckType.Name = "cmbSeckType";
            this.cmbSeckType.SelectedIndexChanged += new System.EventHandler(this.cmbSeckType_SelectedIndexChanged);
            // 
            // tbxResult
            // 
            this.tbxResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tbxResult, "tbxResult");
            this.tbxResult.Name = "tbxResult";
            this.tbxResult.ReadOnly = true;
            // 
            // txtEndDate
            // 
            resources.ApplyResources(this.txtEndDate, "txtEndDate");
            this.txtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Value = new System.DateTime(2011, 10, 1, 0, 0, 0, 0);
            // 
            // labelX6
            // 
            resources.ApplyResources(this.labelX6, "labelX6");
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.ForeColor = System.Drawing.Color.Red;
            this.labelX6.Name = "labelX6";
            // 
            // labelX5
            // 
            resources.ApplyResources(this.labelX5, "labelX5");
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.ForeColor = System.Drawing.Color.Red;
            this.labelX5.Name = "labelX5";
            // 
            // FrmSumLimit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Name = "FrmSumLimit";
            this.Load += new System.EventHandler(this.FrmSumLimit_Load);
            this.groupPanel91.ResumeLayout(false);
            this.groupPanel91.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.GroupPanelList.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX1;
        public System.Windows.Forms.DateTimePicker txtEndDate;
        public DevComponents.DotNetBar.LabelX labelX2;
        public System.Windows.Forms.ComboBox cmbSeckType;
        public System.Windows.Forms.TextBox tbxResult;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
    }
}
