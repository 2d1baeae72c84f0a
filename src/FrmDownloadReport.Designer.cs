namespace AgencyFinance
{
    partial class FrmDownloadReport
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDownloadReport));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblRedEnd = new DevComponents.DotNetBar.LabelX();
            this.lblRedStart = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.lblRedMonth = new DevComponents.DotNetBar.LabelX();
            this.btnDownload = new DevComponents.DotNetBar.ButtonX();
            this.lblWait = new DevComponents.DotNetBar.LabelX();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.lblEndDate = new DevComponents.DotNetBar.LabelX();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblStartDate = new DevComponents.DotNetBar.LabelX();
            this.dtpMonth = new System.Windows.Forms.DateTimePicker();
            this.lblMonth = new DevComponents.DotNetBar.LabelX();
            this.uCReportType = new PubControl.UCcombox();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            resources.ApplyResources(this.groupPanel1, "groupPanel1");
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.Class = "";
            // 
            // btnAcctSeck
            // 
            resources.ApplyResources(this.btnAcctSeck, "btnAcctSeck");
            // 
            // labelAccNo
            // 
            // 
            // 
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelAccNo, "labelAccNo");
            // 
            // cmbDbAcct
            // 
            resources.ApplyResources(this.cmbDbAcct, "cmbDbAcct");
            // 
            // btnSubmit
            // 
            resources.ApplyResources(this.btnSubmit, "btnSubmit");
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel2);
            resources.ApplyResources(this.ribbonClient, "ribbonClient");
            // 
            // 
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.btnReport, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnImport, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.Name = "labelX1";
            // 
            // groupPanel2
            // 
            resources.ApplyResources(this.groupPanel2, "groupPanel2");
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.groupPanel2.Controls.Add(this.lblRedEnd);
            this.groupPanel2.Controls.Add(this.lblRedStart);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.lblRedMonth);
            this.groupPanel2.Controls.Add(this.btnDownload);
            this.groupPanel2.Controls.Add(this.lblWait);
            this.groupPanel2.Controls.Add(this.dtpEndDate);
            this.groupPanel2.Controls.Add(this.lblEndDate);
            this.groupPanel2.Controls.Add(this.dtpStartDate);
            this.groupPanel2.Controls.Add(this.lblStartDate);
            this.groupPanel2.Controls.Add(this.dtpMonth);
            this.groupPanel2.Controls.Add(this.lblMonth);
            this.groupPanel2.Controls.Add(this.uCReportType);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Name = "groupPanel2";
            // 
            // 
            // 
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
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.Class = "";
            // 
            // lblRedEnd
            // 
            resources.ApplyResources(this.lblRedEnd, "lblRedEnd");
            // 
            // 
            // 
            this.lblRedEnd.BackgroundStyle.Class = "";
            this.lblRedEnd.ForeColor = System.Drawing.Color.Red;
            this.lblRedEnd.Name = "lblRedEnd";
            // 
            // lblRedStart
            // 
            resources.ApplyResources(this.lblRedStart, "lblRedStart");
            // 
            // 
            // 
            this.lblRedStart.BackgroundStyle.Class = "";
            this.lblRedStart.ForeColor = System.Drawing.Color.Red;
            this.lblRedStart.Name = "lblRedStart";
            // 
            // labelX5
            // 
            resources.ApplyResources(this.labelX5, "labelX5");
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.ForeColor = System.Drawing.Color.Red;
            this.labelX5.Name = "labelX5";
            // 
            // lblRedMonth
            // 
            resources.ApplyResources(this.lblRedMonth, "lblRedMonth");
            // 
            // 
            // 
            this.lblRedMonth.BackgroundStyle.Class = "";
            this.lblRedMonth.ForeColor = System.Drawing.Color.Red;
            this.lblRedMonth.Name = "lblRedMonth";
            // 
            // btnDownload
            // 
            this.btnDownload.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDownload.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.btnDownload, "btnDownload");
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // lblWait
            // 
            resources.ApplyResources(this.lblWait, "lblWait");
            // 
            // 
            // 
            this.lblWait.BackgroundStyle.Class = "";
            this.lblWait.Name = "lblWait";
            // 
            // dtpEndDate
            // 
            resources.ApplyResources(this.dtpEndDate, "dtpEndDate");
            this.dtpEndDate.Name = "dtpEndDate";
            // 
            // lblEndDate
            // 
            // 
            // 
            // 
            this.lblEndDate.BackgroundStyle.Class = "";
            resources.ApplyResources(this.lblEndDate, "lblEndDate");
            this.lblEndDate.Name = "lblEndDate";
            // 
            // dtpStartDate
            // 
            resources.ApplyResources(this.dtpStartDate, "dtpStartDate");
            this.dtpStartDate.Name = "dtpStartDate";
            // 
            // lblStartDate
            // 
            // 
            // 
            // 
            this.lblStartDate.BackgroundStyle.Class = "";
            resources.ApplyResources(this.lblStartDate, "lblStartDate");
            this.lblStartDate.Name = "lblStartDate";
            // 
            // dtpMonth
            // 
            resources.ApplyResources(this.dtpMonth, "dtpMonth");
            this.dtpMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMonth.Name = "dtpMonth";
            this.dtpMonth.Value = new System.DateTime(2011, 10, 1, 0, 0, 0, 0);
            // 
            // lblMonth
            // 
            // 
            // 
            // 
            this.lblMonth.BackgroundStyle.Class = "";
            resources.ApplyResources(this.lblMonth, "lblMonth");
            this.lblMonth.Name = "lblMonth";
            // 
            // uCReportType
            // 
            this.uCReportType.DictIndex = -1;
            this.uCReportType.DisplayMember = "Text";
            this.uCReportType.DispMode = 0;
            this.uCReportType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.uCReportType.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.uCReportType.FormattingEnabled = true;
            this.uCReportType.InitValue = "";
            resources.ApplyResources(this.uCReportType, "uCReportType");
            this.uCReportType.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.uCReportType.Name = "uCReportType";
            this.uCReportType.Sorted = true;
            this.uCReportType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.uCReportType.SelectedIndexChanged += new System.EventHandler(this.uCReportType_SelectedIndexChanged);
            // 
            // comboItem1
            // 
            resources.ApplyResources(this.comboItem1, "comboItem1");
            // 
            // comboItem2
            // 
            resources.ApplyResources(this.comboItem2, "comboItem2");
            // 
            // comboItem3
            // 
            resources.ApplyResources(this.comboItem3, "comboItem3");
            // 
            // FrmDownloadReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Name = "FrmDownloadReport";
            this.Load += new System.EventHandler(this.FrmDownloadReport_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private PubControl.UCcombox uCReportType;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX lblMonth;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        public System.Windows.Forms.DateTimePicker dtpMonth;
        private DevComponents.DotNetBar.LabelX lblStartDate;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private DevComponents.DotNetBar.LabelX lblEndDate;
        private DevComponents.DotNetBar.ButtonX btnDownload;
        private DevComponents.DotNetBar.LabelX lblWait;
        private DevComponents.DotNetBar.LabelX lblRedMonth;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX lblRedStart;
        private DevComponents.DotNetBar.LabelX lblRedEnd;

    }
}
