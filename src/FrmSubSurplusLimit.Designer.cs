namespace AgencyFinance
{
    partial class FrmSubSurplusLimit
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
        /// 设计器支持所需的方法。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblBdgtComCodeInfor = new DevComponents.DotNetBar.LabelX();
            this.lblBdgtComCode = new DevComponents.DotNetBar.LabelX();
            this.tbxBdgtComCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel91.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSubBdgtComCode
            // 
            this.lblSubBdgtComCode.BackgroundStyle.Class = "";
            // 
            // tbxSubBdgtComCode
            // 
            this.tbxSubBdgtComCode.Border.Class = "TextBoxBorder";
            // 
            // tbxSubAcct
            // 
            this.tbxSubAcct.Border.Class = "TextBoxBorder";
            // 
            // lblSubAcct
            // 
            this.lblSubAcct.BackgroundStyle.Class = "";
            // 
            // tbxSubName
            // 
            this.tbxSubName.Border.Class = "TextBoxBorder";
            // 
            // lblSubName
            // 
            this.lblSubName.BackgroundStyle.Class = "";
            // 
            // groupPanel91
            // 
            this.groupPanel91.Controls.Add(this.tbxBdgtComCode);
            this.groupPanel91.Controls.Add(this.lblBdgtComCodeInfor);
            this.groupPanel91.Controls.Add(this.lblBdgtComCode);
            this.groupPanel91.Size = new System.Drawing.Size(781, 151);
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
            this.groupPanel91.Controls.SetChildIndex(this.tbxSubBdgtComCode, 0);
            this.groupPanel91.Controls.SetChildIndex(this.lblSubBdgtComCode, 0);
            this.groupPanel91.Controls.SetChildIndex(this.lblBdgtComCode, 0);
            this.groupPanel91.Controls.SetChildIndex(this.lblBdgtComCodeInfor, 0);
            this.groupPanel91.Controls.SetChildIndex(this.tbxBdgtComCode, 0);
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.Size = new System.Drawing.Size(557, 22);
            this.cmbDbAcct.SelectedIndexChanged += new System.EventHandler(this.cmbDbAcct_SelectedIndexChanged_1);
            // 
            // labelAccNo
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Size = new System.Drawing.Size(56, 18);
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAcctSeck.Location = new System.Drawing.Point(656, 15);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Location = new System.Drawing.Point(10, 167);
            this.groupPanel2.Size = new System.Drawing.Size(781, 330);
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
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnImport.Location = new System.Drawing.Point(656, 63);
            // 
            // btnReport
            // 
            this.btnReport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            // 
            // GroupPanelList
            // 
            this.GroupPanelList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupPanelList.Location = new System.Drawing.Point(15, 62);
            this.GroupPanelList.Size = new System.Drawing.Size(619, 232);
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
            // 
            // lstRecv
            // 
            this.lstRecv.SetColumnSize = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.lstRecv.Size = new System.Drawing.Size(613, 226);
            this.lstRecv.TransCode = "";
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSubmit.Location = new System.Drawing.Point(663, 116);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            // 
            // lblBdgtComCodeInfor
            // 
            this.lblBdgtComCodeInfor.AutoSize = true;
            this.lblBdgtComCodeInfor.BackgroundStyle.Class = "";
            this.lblBdgtComCodeInfor.Location = new System.Drawing.Point(103, 90);
            this.lblBdgtComCodeInfor.Name = "lblBdgtComCodeInfor";
            this.lblBdgtComCodeInfor.Size = new System.Drawing.Size(223, 18);
            this.lblBdgtComCodeInfor.TabIndex = 104;
            this.lblBdgtComCodeInfor.Text = "(功能分类科目7+预算管理1+预算来源1)";
            // 
            // lblBdgtComCode
            // 
            this.lblBdgtComCode.AutoSize = true;
            this.lblBdgtComCode.BackgroundStyle.Class = "";
            this.lblBdgtComCode.Location = new System.Drawing.Point(16, 90);
            this.lblBdgtComCode.Name = "lblBdgtComCode";
            this.lblBdgtComCode.Size = new System.Drawing.Size(81, 18);
            this.lblBdgtComCode.TabIndex = 103;
            this.lblBdgtComCode.Text = "预算科目编码";
            // 
            // tbxBdgtComCode
            // 
            this.tbxBdgtComCode.Border.Class = "TextBoxBorder";
            this.tbxBdgtComCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxBdgtComCode.Location = new System.Drawing.Point(326, 87);
            this.tbxBdgtComCode.MaxLength = 9;
            this.tbxBdgtComCode.Name = "tbxBdgtComCode";
            this.tbxBdgtComCode.Size = new System.Drawing.Size(193, 21);
            this.tbxBdgtComCode.TabIndex = 106;
            // 
            // FrmSubSurplusLimit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(828, 515);
            this.Name = "FrmSubSurplusLimit";
            this.Text = "查询下级剩余额度";
            this.Load += new System.EventHandler(this.FrmSubSurplusLimit_Load);
            this.groupPanel91.ResumeLayout(false);
            this.groupPanel91.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public DevComponents.DotNetBar.LabelX lblBdgtComCodeInfor;
        public DevComponents.DotNetBar.LabelX lblBdgtComCode;
        public DevComponents.DotNetBar.Controls.TextBoxX tbxBdgtComCode;
    }
}
