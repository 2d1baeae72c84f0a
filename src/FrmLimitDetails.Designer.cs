namespace AgencyFinance
{
    partial class FrmLimitDetails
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLimitDetails));
            this.tbxResult = new System.Windows.Forms.TextBox();
            this.lblRedEnd = new DevComponents.DotNetBar.LabelX();
            this.lblRedMonth = new DevComponents.DotNetBar.LabelX();
            this.lblRedStart = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.lblBdgtComCodeInfor = new DevComponents.DotNetBar.LabelX();
            this.txtMonth = new System.Windows.Forms.DateTimePicker();
            this.txtBeginDate = new System.Windows.Forms.DateTimePicker();
            this.txtEndDate = new System.Windows.Forms.DateTimePicker();
            this.lblStartDate = new DevComponents.DotNetBar.LabelX();
            this.lblEndDate = new DevComponents.DotNetBar.LabelX();
            this.lblEnterMonth = new DevComponents.DotNetBar.LabelX();
            this.cmbLimitType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblLimitType = new DevComponents.DotNetBar.LabelX();
            this.lblBdgtComCode = new DevComponents.DotNetBar.LabelX();
            this.tbxBdgtComCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel91.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel91
            // 
            this.groupPanel91.Controls.Add(this.tbxBdgtComCode);
            this.groupPanel91.Controls.Add(this.lblRedEnd);
            this.groupPanel91.Controls.Add(this.lblRedMonth);
            this.groupPanel91.Controls.Add(this.lblRedStart);
            this.groupPanel91.Controls.Add(this.labelX5);
            this.groupPanel91.Controls.Add(this.lblBdgtComCodeInfor);
            this.groupPanel91.Controls.Add(this.txtMonth);
            this.groupPanel91.Controls.Add(this.txtBeginDate);
            this.groupPanel91.Controls.Add(this.txtEndDate);
            this.groupPanel91.Controls.Add(this.lblStartDate);
            this.groupPanel91.Controls.Add(this.lblEndDate);
            this.groupPanel91.Controls.Add(this.lblEnterMonth);
            this.groupPanel91.Controls.Add(this.cmbLimitType);
            this.groupPanel91.Controls.Add(this.lblLimitType);
            this.groupPanel91.Controls.Add(this.lblBdgtComCode);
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
            this.groupPanel91.Controls.SetChildIndex(this.lblBdgtComCode, 0);
            this.groupPanel91.Controls.SetChildIndex(this.lblLimitType, 0);
            this.groupPanel91.Controls.SetChildIndex(this.cmbLimitType, 0);
            this.groupPanel91.Controls.SetChildIndex(this.lblEnterMonth, 0);
            this.groupPanel91.Controls.SetChildIndex(this.lblEndDate, 0);
            this.groupPanel91.Controls.SetChildIndex(this.lblStartDate, 0);
            this.groupPanel91.Controls.SetChildIndex(this.txtEndDate, 0);
            this.groupPanel91.Controls.SetChildIndex(this.txtBeginDate, 0);
            this.groupPanel91.Controls.SetChildIndex(this.txtMonth, 0);
            this.groupPanel91.Controls.SetChildIndex(this.lblBdgtComCodeInfor, 0);
            this.groupPanel91.Controls.SetChildIndex(this.labelX5, 0);
            this.groupPanel91.Controls.SetChildIndex(this.lblRedStart, 0);
            this.groupPanel91.Controls.SetChildIndex(this.lblRedMonth, 0);
            this.groupPanel91.Controls.SetChildIndex(this.lblRedEnd, 0);
            this.groupPanel91.Controls.SetChildIndex(this.tbxBdgtComCode, 0);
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
            // tbxResult
            // 
            this.tbxResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tbxResult, "tbxResult");
            this.tbxResult.Name = "tbxResult";
            this.tbxResult.ReadOnly = true;
            // 
            // lblRedEnd
            // 
            resources.ApplyResources(this.lblRedEnd, "lblRedEnd");
            this.lblRedEnd.BackgroundStyle.Class = "";
            this.lblRedEnd.ForeColor = System.Drawing.Color.Red;
            this.lblRedEnd.Name = "lblRedEnd";
            // 
            // lblRedMonth
            // 
            resources.ApplyResources(this.lblRedMonth, "lblRedMonth");
            this.lblRedMonth.BackgroundStyle.Class = "";
            this.lblRedMonth.ForeColor = System.Drawing.Color.Red;
            this.lblRedMonth.Name = "lblRedMonth";
            // 
            // lblRedStart
            // 
            resources.ApplyResources(this.lblRedStart, "lblRedStart");
            this.lblRedStart.BackgroundStyle.Class = "";
            this.lblRedStart.ForeColor = System.Drawing.Color.Red;
            this.lblRedStart.Name = "lblRedStart";
            // 
            // labelX5
            // 
            resources.ApplyResources(this.labelX5, "labelX5");
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.ForeColor = System.Drawing.Color.Red;
            this.labelX5.Name = "labelX5";
            // 
            // lblBdgtComCodeInfor
            // 
            resources.ApplyResources(this.lblBdgtComCodeInfor, "lblBdgtComCodeInfor");
            this.lblBdgtComCodeInfor.BackgroundStyle.Class = "";
            this.lblBdgtComCodeInfor.Name = "lblBdgtComCodeInfor";
            // 
            // txtMonth
            // 
            resources.ApplyResources(this.txtMonth, "txtMonth");
            this.txtMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtMonth.Name = "txtMonth";
            // 
            // txtBeginDate
            // 
            resources.ApplyResources(this.txtBeginDate, "txtBeginDate");
            this.txtBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtBeginDate.Name = "txtBeginDate";
            this.txtBeginDate.Value = new System.DateTime(2011, 10, 25, 0, 0, 0, 0);
            // 
            // txtEndDate
            // 
            resources.ApplyResources(this.txtEndDate, "txtEndDate");
            this.txtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtEndDate.Name = "txtEndDate";
            // 
            // lblStartDate
            // 
            resources.ApplyResources(this.lblStartDate, "lblStartDate");
            this.lblStartDate.BackgroundStyle.Class = "";
            this.lblStartDate.Name = "lblStartDate";
            // 
            // lblEndDate
            // 
            resources.ApplyResources(this.lblEndDate, "lblEndDate");
            this.lblEndDate.BackgroundStyle.Class = "";
            this.lblEndDate.Name = "lblEndDate";
            // 
            // lblEnterMonth
            // 
            resources.ApplyResources(this.lblEnterMonth, "lblEnterMonth");
            this.lblEnterMonth.BackgroundStyle.Class = "";
            this.lblEnterMonth.Name = "lblEnterMonth";
            // 
            // cmbLimitType
            // 
            this.cmbLimitType.DisplayMember = "Text";
            this.cmbLimitType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLimitType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLimitType.FormattingEnabled = true;
            resources.ApplyResources(this.cmbLimitType, "cmbLimitType");
            this.cmbLimitType.Items.AddRange(new object[] {
            resources.GetString("cmbLimitType.Items"),
            resources.GetString("cmbLimitType.Items1"),
            resources.GetString("cmbLimitType.Items2")});
            this.cmbLimitType.Name = "cmbLimitType";
            this.cmbLimitType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbLimitType.SelectedIndexChanged += new System.EventHandler(this.cmbLimitType_SelectedIndexChanged);
            // 
            // lblLimitType
            // 
            resources.ApplyResources(this.lblLimitType, "lblLimitType");
            this.lblLimitType.BackgroundStyle.Class = "";
            this.lblLimitType.Name = "lblLimitType";
            // 
            // lblBdgtComCode
            // 
            resources.ApplyResources(this.lblBdgtComCode, "lblBdgtComCode");
            this.lblBdgtComCode.BackgroundStyle.Class = "";
            this.lblBdgtComCode.Name = "lblBdgtComCode";
            // 
            // tbxBdgtComCode
            // 
            this.tbxBdgtComCode.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.tbxBdgtComCode, "tbxBdgtComCode");
            this.tbxBdgtComCode.Name = "tbxBdgtComCode";
            // 
            // FrmLimitDetails
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Name = "FrmLimitDetails";
            this.Load += new System.EventHandler(this.FrmLimitDetails_Load);
            this.groupPanel91.ResumeLayout(false);
            this.groupPanel91.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.GroupPanelList.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TextBox tbxResult;
        private DevComponents.DotNetBar.LabelX lblRedEnd;
        private DevComponents.DotNetBar.LabelX lblRedMonth;
        private DevComponents.DotNetBar.LabelX lblRedStart;
        private DevComponents.DotNetBar.LabelX labelX5;
        public DevComponents.DotNetBar.LabelX lblBdgtComCodeInfor;
        public System.Windows.Forms.DateTimePicker txtMonth;
        public System.Windows.Forms.DateTimePicker txtBeginDate;
        public System.Windows.Forms.DateTimePicker txtEndDate;
        public DevComponents.DotNetBar.LabelX lblStartDate;
        public DevComponents.DotNetBar.LabelX lblEndDate;
        public DevComponents.DotNetBar.LabelX lblEnterMonth;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbLimitType;
        public DevComponents.DotNetBar.LabelX lblLimitType;
        public DevComponents.DotNetBar.LabelX lblBdgtComCode;
        public DevComponents.DotNetBar.Controls.TextBoxX tbxBdgtComCode;
    }
}
