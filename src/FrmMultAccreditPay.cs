/*
 * Lets the operator import a spreadsheet of payment rows into a grid, check every row, and send
 * the rows either one by one or as a single batch file. Init picks the transaction code from
 * FrmBaseInherit.IsCme and prepares the debit-account combo and the shared T7806 object.
 * btnImport2_Click loads rows, totals the amounts and runs CheckData on each row, and Submit is
 * enabled only if all of this passes. In CME mode btnSubmit2_Click submits each row through T7806
 * and writes a per-row result into the last grid column. Otherwise it builds a batch file from
 * per-row XML packages, and the overridden MakePackage then sends that file's name, total and
 * count through the base Submit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using BaseFormDll;
using ICCPubForm;
using pubField;
using MenuClass;
using CLPubFunction;
using CLNewStrQuery;
using OperClass;
using TransStrategy;
using PublicClass;
using AgencyFinance.Properties;

namespace AgencyFinance
{
    /// <summary>
    /// 多笔多收付
    /// </summary>
    public class FrmMultAccreditPay : FrmTransInherit
    {
        #region 定义变量
        /// <summary>
        /// 必须的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        protected DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        /// <summary>
        /// Grid of imported rows by cell index: 0 sequence number, 1 receiving account, 2 account
        /// name, 3 account type text, 4 bank name, 5 bank number, 6 receiver address, 7 amount, 8
        /// certificate code, 9 urgency text, 10 and 11 free-text fields, 12 per-row result.
        /// </summary>
        protected DevComponents.DotNetBar.Controls.DataGridViewX listViewEx1;
        protected DevComponents.DotNetBar.PanelEx panelEx1;
        protected DevComponents.DotNetBar.ButtonX btnSubmit2;
        protected DevComponents.DotNetBar.ButtonX btnImport2;
        /// <summary>
        /// 合计总金额
        /// </summary>
        public DevComponents.DotNetBar.LabelX lblTotal;
        /// <summary>
        /// 合计总笔数
        /// </summary>
        public DevComponents.DotNetBar.LabelX lblNum;
        protected DevComponents.DotNetBar.ButtonX buttonX1;
        protected LinkLabel linkLabel1;
        private SaveFileDialog dgSaveFile;
        /// <summary>
        /// 批量代发模板名称
        /// </summary>
        private string sBatchFileName = "";
        /// <summary>
        /// Sum of the row amounts, rebuilt by MakeBatchFile and read by MakePackage as the batch
        /// total, so it is only valid after MakeBatchFile has run.
        /// </summary>
        private decimal SumAmt = 0;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPayeraddr;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPayercontno;
        private DevComponents.DotNetBar.LabelX labelX15;
        //汇划交易
        private T_7806 T7806;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column12;
        /// <summary>
        /// Result column (cell 12), not filled by import; CmeExecute7806 writes each row's outcome
        /// here with an explicit red or blue colour, overriding the white default.
        /// </summary>
        private DataGridViewTextBoxColumn AbisRespCode;
        #endregion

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

        #region 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMultAccreditPay));
            System.Windows.Forms.DataGridViewCellStyle listViewEx_DefaultItem = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle listViewEx_HeaderArrange = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.listViewEx1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AbisRespCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnSubmit2 = new DevComponents.DotNetBar.ButtonX();
            this.btnImport2 = new DevComponents.DotNetBar.ButtonX();
            this.lblTotal = new DevComponents.DotNetBar.LabelX();
            this.lblNum = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.dgSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.txtPayeraddr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtPayercontno = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listViewEx1)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkLogAcctNo
            // 
            // 
            // 
            // 
            this.chkLogAcctNo.BackgroundStyle.Class = "";
            this.chkLogAcctNo.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            resources.ApplyResources(this.chkLogAcctNo, "chkLogAcctNo");
            // 
            // chkLogAcctYes
            // 
            // 
            // 
            // 
            this.chkLogAcctYes.BackgroundStyle.Class = "";
            this.chkLogAcctYes.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            resources.ApplyResources(this.chkLogAcctYes, "chkLogAcctYes");
            // 
            // labelLogAcct
            // 
            // 
            // 
            // 
            this.labelLogAcct.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelLogAcct, "labelLogAcct");
            // 
            // labelAccNo
            // 
            // 
            // 
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelAccNo, "labelAccNo");
            // 
            // btnAcctSeck
            // 
            resources.ApplyResources(this.btnAcctSeck, "btnAcctSeck");
            // 
            // labelLogAcctNo
            // 
            // 
            // 
            // 
            this.labelLogAcctNo.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelLogAcctNo, "labelLogAcctNo");
            // 
            // btnLogAcctSeck
            // 
            resources.ApplyResources(this.btnLogAcctSeck, "btnLogAcctSeck");
            // 
            // cmbDbAcct
            // 
            resources.ApplyResources(this.cmbDbAcct, "cmbDbAcct");
            this.cmbDbAcct.SelectedValueChanged += new System.EventHandler(this.cmbDbAcct_SelectedValueChanged);
            // 
            // TxtLogAcct
            // 
            // 
            // 
            // 
            this.TxtLogAcct.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.TxtLogAcct, "TxtLogAcct");
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.txtPayeraddr);
            this.groupPanel1.Controls.Add(this.labelX16);
            this.groupPanel1.Controls.Add(this.txtPayercontno);
            this.groupPanel1.Controls.Add(this.labelX15);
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
            // groupPanel1.StyleMouseDown
            // 
            this.groupPanel1.StyleMouseDown.Class = "";
            // 
            // groupPanel1.StyleMouseOver
            // 
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.Controls.SetChildIndex(this.btnLogAcctSeck, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelLogAcctNo, 0);
            this.groupPanel1.Controls.SetChildIndex(this.btnAcctSeck, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelAccNo, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelLogAcct, 0);
            this.groupPanel1.Controls.SetChildIndex(this.chkLogAcctYes, 0);
            this.groupPanel1.Controls.SetChildIndex(this.chkLogAcctNo, 0);
            this.groupPanel1.Controls.SetChildIndex(this.cmbDbAcct, 0);
            this.groupPanel1.Controls.SetChildIndex(this.TxtLogAcct, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX111, 0);
            this.groupPanel1.Controls.SetChildIndex(this.TxtLogAcctName, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX15, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtPayercontno, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX16, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtPayeraddr, 0);
            // 
            // TxtLogAcctName
            // 
            // 
            // 
            // 
            this.TxtLogAcctName.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.TxtLogAcctName, "TxtLogAcctName");
            // 
            // labelX111
            // 
            // 
            // 
            // 
            this.labelX111.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelX111, "labelX111");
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
            // 
            // ribbonClient.StyleMouseDown
            // 
            this.ribbonClient.StyleMouseDown.Class = "";
            // 
            // ribbonClient.StyleMouseOver
            // 
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            // 
            // groupPanel2
            // 
            resources.ApplyResources(this.groupPanel2, "groupPanel2");
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.groupPanel3);
            this.groupPanel2.Controls.Add(this.panelEx1);
            this.groupPanel2.IsShadowEnabled = true;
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
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // groupPanel2.StyleMouseDown
            // 
            this.groupPanel2.StyleMouseDown.Class = "";
            // 
            // groupPanel2.StyleMouseOver
            // 
            this.groupPanel2.StyleMouseOver.Class = "";
            // 
            // groupPanel3
            // 
            // 
            // 
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.listViewEx1);
            resources.ApplyResources(this.groupPanel3, "groupPanel3");
            this.groupPanel3.Name = "groupPanel3";
            // 
            // 
            // 
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.Class = "";
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // groupPanel3.StyleMouseDown
            // 
            this.groupPanel3.StyleMouseDown.Class = "";
            // 
            // groupPanel3.StyleMouseOver
            // 
            this.groupPanel3.StyleMouseOver.Class = "";
            // 
            // listViewEx1
            // 
            this.listViewEx1.AllowUserToAddRows = false;
            this.listViewEx1.AllowUserToDeleteRows = false;
            this.listViewEx1.AllowUserToResizeRows = false;
            listViewEx_DefaultItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.listViewEx1.AlternatingRowsDefaultCellStyle = listViewEx_DefaultItem;
            this.listViewEx1.BackgroundColor = System.Drawing.Color.White;
            this.listViewEx1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            listViewEx_HeaderArrange.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            listViewEx_HeaderArrange.BackColor = System.Drawing.SystemColors.Control;
            listViewEx_HeaderArrange.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            listViewEx_HeaderArrange.ForeColor = System.Drawing.SystemColors.WindowText;
            listViewEx_HeaderArrange.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            listViewEx_HeaderArrange.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            listViewEx_HeaderArrange.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.listViewEx1.ColumnHeadersDefaultCellStyle = listViewEx_HeaderArrange;
            this.listViewEx1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column9,
            this.Column10,
            this.Column5,
            this.Column11,
            this.Column12,
            this.AbisRespCode});
            DataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            DataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.listViewEx1.DefaultCellStyle = DataGridViewCellStyle1;
            resources.ApplyResources(this.listViewEx1, "listViewEx1");
            this.listViewEx1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.listViewEx1.MultiSelect = false;
            this.listViewEx1.Name = "listViewEx1";
            this.listViewEx1.ReadOnly = true;
            this.listViewEx1.RowHeadersVisible = false;
            this.listViewEx1.RowTemplate.Height = 23;
            this.listViewEx1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.listViewEx1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.listViewEx1_CellContentClick);
            // 
            // Column6
            // 
            resources.ApplyResources(this.Column6, "Column6");
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            resources.ApplyResources(this.Column7, "Column7");
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column8
            // 
            resources.ApplyResources(this.Column8, "Column8");
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column1
            // 
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            resources.ApplyResources(this.Column4, "Column4");
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column9
            // 
            resources.ApplyResources(this.Column9, "Column9");
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column10
            // 
            resources.ApplyResources(this.Column10, "Column10");
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // Column5
            // 
            resources.ApplyResources(this.Column5, "Column5");
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column11
            // 
            resources.ApplyResources(this.Column11, "Column11");
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // Column12
            // 
            resources.ApplyResources(this.Column12, "Column12");
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            // 
            // AbisRespCode
            // 
            DataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            this.AbisRespCode.DefaultCellStyle = DataGridViewCellStyle2;
            resources.ApplyResources(this.AbisRespCode, "AbisRespCode");
            this.AbisRespCode.Name = "AbisRespCode";
            this.AbisRespCode.ReadOnly = true;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnSubmit2);
            this.panelEx1.Controls.Add(this.btnImport2);
            this.panelEx1.Controls.Add(this.lblTotal);
            this.panelEx1.Controls.Add(this.lblNum);
            this.panelEx1.Controls.Add(this.buttonX1);
            this.panelEx1.Controls.Add(this.linkLabel1);
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.Name = "panelEx1";
            // 
            // 
            // 
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Alpha = ((byte)(0));
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx1.Style.BackColor2.Alpha = ((byte)(0));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            // 
            // btnSubmit2
            // 
            this.btnSubmit2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.btnSubmit2, "btnSubmit2");
            this.btnSubmit2.Name = "btnSubmit2";
            this.btnSubmit2.Click += new System.EventHandler(this.btnSubmit2_Click);
            // 
            // btnImport2
            // 
            this.btnImport2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.btnImport2, "btnImport2");
            this.btnImport2.Name = "btnImport2";
            this.btnImport2.Click += new System.EventHandler(this.btnImport2_Click);
            // 
            // lblTotal
            // 
            resources.ApplyResources(this.lblTotal, "lblTotal");
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTotal.BackgroundStyle.Class = "";
            this.lblTotal.Name = "lblTotal";
            // 
            // lblNum
            // 
            resources.ApplyResources(this.lblNum, "lblNum");
            this.lblNum.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblNum.BackgroundStyle.Class = "";
            this.lblNum.Name = "lblNum";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.buttonX1, "buttonX1");
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // dgSaveFile
            // 
            resources.ApplyResources(this.dgSaveFile, "dgSaveFile");
            // 
            // txtPayeraddr
            // 
            resources.ApplyResources(this.txtPayeraddr, "txtPayeraddr");
            this.txtPayeraddr.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.txtPayeraddr.Border.Class = "TextBoxBorder";
            this.txtPayeraddr.Name = "txtPayeraddr";
            this.txtPayeraddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPayeraddr_KeyPress);
            // 
            // labelX16
            // 
            resources.ApplyResources(this.labelX16, "labelX16");
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.Name = "labelX16";
            // 
            // txtPayercontno
            // 
            this.txtPayercontno.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.txtPayercontno.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.txtPayercontno, "txtPayercontno");
            this.txtPayercontno.Name = "txtPayercontno";
            this.txtPayercontno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPayercontno_KeyPress);
            // 
            // labelX15
            // 
            resources.ApplyResources(this.labelX15, "labelX15");
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.Name = "labelX15";
            // 
            // FrmMultAccreditPay
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Name = "FrmMultAccreditPay";
            this.Load += new System.EventHandler(this.FrmMultAccreditPay_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listViewEx1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        public FrmMultAccreditPay()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// Runs from the Load handler. TransCode is set before base.Init, and the combo receives
        /// the code before FillData, so both the base and the combo use the chosen code.
        /// </summary>
        public override void Init()
        {
            //汇划交易，多笔多收付
            if (FrmBaseInherit.IsCme) TransCode = "7806";
            else TransCode = "CFRTB6";
            base.Init();
            cmbDbAcct.TransCode = TransCode;
            cmbDbAcct.FillData();
            // The T7806 object shares this form's combo, so it sees whichever debit account is
            // selected when it submits.
            T7806 = new T_7806();
            T7806.cmbDbAcct = cmbDbAcct;
        }
        /// <summary>
        /// 下载模板
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Copies a bundled template workbook to a path the user picks, and afterwards shows a
            // dialog naming the saved file.
            string sModuleName = "模板-中央财政授权批量支付.xls";
            dgSaveFile.FileName = sModuleName;
            // The current directory is pinned to the client folder before and after the dialog,
            // because a save dialog can leave the process in the folder the user browsed to.
            Directory.SetCurrentDirectory(ClientInfo.GetFieldByName("CurrentFold"));
            if (dgSaveFile.ShowDialog() == DialogResult.OK)
            {
                // The template is looked up one level above the client folder, in a template
                // subfolder, by the same file name offered in the dialog.
                string source = ClientInfo.GetFieldByName("CurrentFold") + "\\..\\template\\" + sModuleName;
                try
                {
                    // Overwrite is allowed, so an existing file at the chosen path is replaced
                    // without a prompt.
                    File.Copy(source, dgSaveFile.FileName, true);
                    TemplateDownloadedDlg dlg = new TemplateDownloadedDlg();
                    dlg.FileName = dgSaveFile.FileName;
                    dlg.ShowDialog(this);
                }
                catch (System.Exception)
                {
                    // Any copy failure, such as a missing source or a locked or read-only target,
                    // is reported as an access problem for the chosen file name.
                    PubDialog.ShowDlgForm(string.Format(Resources.AccessDeny, dgSaveFile.FileName), pubDlgInfo.mt_Information, 0);
                }
            }
            Directory.SetCurrentDirectory(ClientInfo.GetFieldByName("CurrentFold"));
        }

 
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows a balloon tip about the template next to the link.
            balloon(Resources.AboutTemplate, Resources.TemplateInfo, this.linkLabel1, 150, 10);
        }
        /// <summary>
        /// 提交
        /// </summary>
        private void btnSubmit2_Click(object sender, EventArgs e)
        {
            // Disabled at once so a second click cannot start another submit while this one runs.
            btnSubmit2.Enabled = false;
            // The finally block leaves the button disabled on every path, so after any attempt the
            // user must import again (which re-enables it) before submitting again.
            try
            {
                // Nothing is sent for an empty grid.
                if (listViewEx1.RowCount == 0) return;
                // CME mode sends each row as its own transaction; the other mode sends all rows as
                // one batch file.
                if (FrmBaseInherit.IsCme)
                {
                    //汇划
                    CmeExecute7806();
                }
                else
                {
                    //ABIS验证
                    if (!T7806.Submit78ab("CQRT39", "7806")) return;
                    // Submit78ab has to succeed first, because initialSingleReport copies three
                    // fields from T7806.T78ab's XML into every row package.
                    if (MakeBatchFile() < 0)
                    {
                        //出错
                        PubDialog.ShowDlgForm(Resources.IsNullError, pubDlgInfo.mt_Information, 0);

                        return;
                    }
                    ResetEvent();
                    //写交易明细表
                    if (Submit())
                    {
                        PubDialog.ShowDlgForm(Resources.TransSucceed + "!", pubDlgInfo.mt_Information, 0);
                        // After a successful batch submit the grid and both totals are reset, so
                        // the same rows cannot be sent twice.
                        listViewEx1.Rows.Clear();
                        this.lblTotal.Text = Resources.Total + "：" + "0.00" + " ";
                        this.lblNum.Text = Resources.Num + "：" + "0";
                    }
                }
            }
            finally
            {
                //“提交”按钮变灰
                btnSubmit2.Enabled = false;
            }
        }

        /// <summary>
        /// 执行汇划交易
        /// </summary>
        private void CmeExecute7806()
        {
            //ABIS ID验证
            if (!T7806.Submit78ab("78ab", "7806")) return;

            // rowabcsig holds the urgency text from cell 9, not an account type.
            string crabcsig = "";
            string crAccNo = "";
            string rowabcsig = "";
            // Rows are sent in grid order. One failed row does not stop the loop, because each
            // outcome is only recorded in cell 12.
            for (int i = 0; i < listViewEx1.RowCount; i++)
            {
                crabcsig = listViewEx1.Rows[i].Cells[3].Value.ToString().Trim();
                crAccNo = listViewEx1.Rows[i].Cells[1].Value.ToString().Trim();
                // For the in-bank account type, the first two characters are the province and the
                // rest is the account number; for example, a 17-digit value "12" + 15 digits gives
                // CrProv "12" and a 15-digit CrAccNo. CheckData ensures such rows are at least
                // that long.
                if (crabcsig == Resources.ABCAcct)
                {
                    T7806.CrProv = crAccNo.Substring(0, 2);
                    T7806.CrAccNo = crAccNo.Substring(2, crAccNo.Length - 2);
                }
                else
                {
                    T7806.CrAccNo = crAccNo;
                    T7806.CrProv = "";
                }
                // Every field is assigned on every pass because T7806 is shared across rows; a
                // field left untouched would carry the previous row's value.
                T7806.TransCode = TransCode;
                T7806.CrAccName = listViewEx1.Rows[i].Cells[2].Value.ToString().Trim();
                T7806.CrCur = "01";
                // Cell 10 goes to PostScript and cell 11 to BankNote here, while
                // initialSingleReport maps cell 10 to WhyUse and cell 11 to Postscript.
                T7806.DigiCode = listViewEx1.Rows[i].Cells[8].Value.ToString().Trim();
                // The grid holds display-formatted amount text, which is turned back into a number
                // through FormatCurrencyToNum before sending.
                T7806.Amt = CSPubFuntionObj.FormatCurrencyToNum(listViewEx1.Rows[i].Cells[7].Value.ToString().Trim()).ToString();
                T7806.PostScript = listViewEx1.Rows[i].Cells[10].Value.ToString().Trim();
                //行内行外标识
                if (string.Equals(crabcsig, Resources.ABCAcct))
                    T7806.ABCSig = "0";
                else
                    T7806.ABCSig = "1";
                T7806.BankNote = listViewEx1.Rows[i].Cells[11].Value.ToString().Trim();
                T7806.Rcveropenacctbank = listViewEx1.Rows[i].Cells[4].Value.ToString().Trim();//开户银行名称
                // Payer contact details, receiver address, bank number and urgency are filled only
                // for out-of-bank rows (ABCSig "1").
                if (T7806.ABCSig == "1")
                {
                    T7806.PayerAddr = txtPayeraddr.Text.Trim();
                    T7806.PayerContno = txtPayercontno.Text.Trim();
                    T7806.RcverAddr = listViewEx1.Rows[i].Cells[6].Value.ToString().Trim();
                    T7806.RcverLSAbankno = listViewEx1.Rows[i].Cells[5].Value.ToString().Trim();//大小额行号
                    rowabcsig = listViewEx1.Rows[i].Cells[9].Value.ToString().Trim();
                    // The urgency flag is "1" only when cell 9 exactly matches the Urgency
                    // resource text, and "0" for anything else, including empty.
                    if (string.Equals(rowabcsig, Resources.Urgency))
                        T7806.UrgFlag = "1";
                    else T7806.UrgFlag = "0";
                }
                else
                {
                    // In-bank rows clear these fields so values from an earlier out-of-bank row
                    // are not resent.
                    T7806.PayerAddr = "";
                    T7806.PayerContno = "";
                    T7806.RcverAddr = "";
                    T7806.RcverLSAbankno = "";
                    T7806.UrgFlag = "";
                }
                // The result text and colour go into cell 12: red for failure, blue for success.
                if (!T7806.Submit())
                {
                    listViewEx1.Rows[i].Cells[12].Style.ForeColor = Color.Red;
                    listViewEx1.Rows[i].Cells[12].Value = Resources.TransFailed;
                }
                else
                {
                    listViewEx1.Rows[i].Cells[12].Style.ForeColor = Color.Blue;
                    listViewEx1.Rows[i].Cells[12].Value = Resources.TransSucceed;
                }
            }
            // One summary dialog after all rows, whatever the individual outcomes.
            PubDialog.ShowDlgForm(Resources.TransSubmit, pubDlgInfo.mt_Information, "", 0);
        }
        /// <summary>
        /// 生成交易包体
        /// </summary>
        /// <returns></returns>
        private int MakeBatchFile()
        {
            //处理中，请稍候...
            MenuClass.FormMainInfo.Instance.LabelControl.Text = Resources.Processing;
            // Reset so that a second batch does not add onto the previous total.
            SumAmt = 0;
            // The file name combines company number, operator number and a second-resolution
            // timestamp, for example BatchAccreditPay.<CorpNo>_<OpNo>.20240101120000, so two
            // batches by the same operator in the same second share a name.
            sBatchFileName = "BatchAccreditPay." + ClientInfo.GetFieldByName("CorpNo") + "_" + ClientInfo.GetFieldByName("OpNo") + "." + System.DateTime.Now.ToString("yyyyMMddHHmmss");
            // Any file with the same name is deleted first so the write below starts fresh.
            if (File.Exists(pubDataPath.DetailPath + sBatchFileName))
            {
                File.Delete(pubDataPath.DetailPath + sBatchFileName);
            }
            // Each line starts with the company number and a separator.
            string headtxt = ClientInfo.GetFieldByName("CorpNo") + "|";
            string txt = "";
            try
            {
                StringBuilder sBody = new StringBuilder();
                for (int i = 0; i < listViewEx1.RowCount; i++)
                {
                    // Line breaks are removed from the row XML so each row fits on exactly one
                    // line of the batch file.
                    txt = initialSingleReport(i).Replace("\n", "").Replace("\r", "");//去掉回车换行
                    // Line format: CorpNo|sequence|row XML|, followed by a newline.
                    sBody.Append(headtxt);//企业码
                    sBody.Append(listViewEx1.Rows[i].Cells[0].Value.ToString().Trim());//序号
                    sBody.Append("|");
                    sBody.Append(txt);
                    sBody.Append("|");
                    sBody.AppendLine();
                    // Rows with an empty amount add nothing to SumAmt, but their line is still
                    // written.
                    if (listViewEx1.Rows[i].Cells[7].Value.ToString().Trim() != "")
                        SumAmt += CSPubFuntionObj.FormatCurrencyToDecimal(listViewEx1.Rows[i].Cells[7].Value.ToString().Trim());//金额
                }
                // The file is written into the detail folder under the same name that MakePackage
                // later sends as BatchFileName.
                PublicClass.FileHelper.WriteAllText(pubDataPath.DetailPath + sBatchFileName, sBody.ToString());

                return 0;
            }
            catch (System.Exception)
            {
                // Any exception while building or writing gives -1, and the caller then shows an
                // error and does not submit.
                return -1;
            }
        }
        /// <summary>
        /// 组文件包体
        /// </summary>
        /// <returns></returns>
        private string initialSingleReport(int rowIndex)
        {
            // Calls the base MakePackage, not this class's override, so each row package starts
            // from the base template without the batch-level nodes. Each call rebuilds the shared
            // OperXmlObj, so the result is read before the next row overwrites it.
            base.MakePackage();
            // Row packages carry their own transaction code and FileFlag "0", unlike the batch
            // package built by the override, which sets "1".
            OperXmlObj.updateXmlNode("/ap/CCTransCode", "CFRTA6");
            OperXmlObj.updateXmlNode("/ap/FileFlag", "0");
            // The debit account number is taken from the combo text through Account.GetSubItem.
            OperXmlObj.updateXmlNode("/ap/Cmp/DbAccNo", Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.mc_Number));
            // The debit log account node is removed from every row package.
            OperXmlObj.deleteXmlNode("/ap/Cmp/DbLogAccNo");
            // Compared untrimmed here, while CmeExecute7806 trims this cell before comparing.
            string crabcsig = listViewEx1.Rows[rowIndex].Cells[3].Value.ToString();
            string crAccNo = listViewEx1.Rows[rowIndex].Cells[1].Value.ToString().Trim();
            // Same province and account split as CmeExecute7806, plus ABCsig "0" for in-bank and
            // "1" for other rows.
            if (crabcsig == Resources.ABCAcct)
            {
                OperXmlObj.updateXmlNode("/ap/Cmp/CrProv", crAccNo.Substring(0, 2));
                OperXmlObj.updateXmlNode("/ap/Cmp/CrAccNo", crAccNo.Substring(2, crAccNo.Length - 2));
                OperXmlObj.updateXmlNode("/ap/atii/FAP/ABCsig", "0");
            }
            else
            {
                OperXmlObj.updateXmlNode("/ap/Cmp/CrProv", "");
                OperXmlObj.updateXmlNode("/ap/Cmp/CrAccNo", crAccNo);
                OperXmlObj.updateXmlNode("/ap/atii/FAP/ABCsig", "1");

            }
            OperXmlObj.updateXmlNode("/ap/Corp/CrAccName", listViewEx1.Rows[rowIndex].Cells[2].Value.ToString().Trim());
            OperXmlObj.updateXmlNode("/ap/Cmp/CrCur", "01");
            OperXmlObj.updateXmlNode("/ap/atii/FAP/digicode", listViewEx1.Rows[rowIndex].Cells[8].Value.ToString().Trim());
            OperXmlObj.updateXmlNode("/ap/Amt", CSPubFuntionObj.FormatCurrencyToNum(listViewEx1.Rows[rowIndex].Cells[7].Value.ToString().Trim()).ToString());
            OperXmlObj.updateXmlNode("/ap/Corp/WhyUse", listViewEx1.Rows[rowIndex].Cells[10].Value.ToString().Trim());//用途
            OperXmlObj.updateXmlNode("/ap/Corp/Postscript", listViewEx1.Rows[rowIndex].Cells[11].Value.ToString().Trim());//摘要
            OperXmlObj.updateXmlNode("/ap/atii/FAP/rcveropenacctbank", listViewEx1.Rows[rowIndex].Cells[4].Value.ToString().Trim());//开户银行名称
            // Payer phone and address are written for every row; the out-of-bank branch below
            // writes the same values again.
            OperXmlObj.updateXmlNode("/ap/atii/FAP/payercontno", txtPayercontno.Text.Trim());//付款人电话
            OperXmlObj.updateXmlNode("/ap/atii/FAP/payeraddr", txtPayeraddr.Text.Trim());//付款人地址

            // Receiver address, bank number and urgency are filled only for out-of-bank rows and
            // blanked for in-bank ones.
            if (crabcsig != Resources.ABCAcct)
            {
                OperXmlObj.updateXmlNode("/ap/atii/FAP/payeraddr", txtPayeraddr.Text.Trim());
                OperXmlObj.updateXmlNode("/ap/atii/FAP/payercontno", txtPayercontno.Text.Trim());
                OperXmlObj.updateXmlNode("/ap/atii/FAP/rcveraddr", listViewEx1.Rows[rowIndex].Cells[6].Value.ToString().Trim());
                OperXmlObj.updateXmlNode("/ap/atii/FAP/rcverLSAbankno", listViewEx1.Rows[rowIndex].Cells[5].Value.ToString().Trim());//大小额行号
                string rowabcsig = listViewEx1.Rows[rowIndex].Cells[9].Value.ToString().Trim();
                if (string.Equals(rowabcsig, Resources.Urgency))
                    OperXmlObj.updateXmlNode("/ap/atii/FAP/urgflag", "1");
                else OperXmlObj.updateXmlNode("/ap/atii/FAP/urgflag", "0");
            }
            else
            {
                OperXmlObj.updateXmlNode("/ap/atii/FAP/rcveraddr", "");
                OperXmlObj.updateXmlNode("/ap/atii/FAP/rcverLSAbankno", "");
                OperXmlObj.updateXmlNode("/ap/atii/FAP/urgflag", "");
            }

            // Bank name and bank number also go into the Corp section for every row type.
            OperXmlObj.updateXmlNode("/ap/Corp/CrBankName", listViewEx1.Rows[rowIndex].Cells[4].Value.ToString().Trim());//开户银行名称
            OperXmlObj.updateXmlNode("/ap/Corp/CrBankNo", listViewEx1.Rows[rowIndex].Cells[5].Value.ToString().Trim());//大小额行号

            // Fixed values, identical for every row.
            OperXmlObj.updateXmlNode("/ap/Corp/CshDraFlag", "0");
            OperXmlObj.updateXmlNode("/ap/Corp/CashFlag", "91");
            OperXmlObj.updateXmlNode("/ap/atii/FAP/FAPflag", "FAP");//固定值
            OperXmlObj.updateXmlNode("/ap/atii/FAP/busiregion", "1");//固定值
            OperXmlObj.updateXmlNode("/ap/atii/FAP/linkauditflag", "1");//联动审批标志，固定值
            OperXmlObj.updateXmlNode("/ap/atii/FAP/settletype", "03");//结算方式，固定值
            OperXmlObj.updateXmlNode("/ap/atii/FAP/transbusicurrtype", "01");//交易业务币种，固定值
            OperXmlObj.updateXmlNode("/ap/atii/FAP/vochtype", "00000");//凭证种类，固定值
            OperXmlObj.updateXmlNode("/ap/atii/FAP/ifsamecity", "0");//同城异地标识，固定值
            OperXmlObj.updateXmlNode("/ap/atii/FAP/drawtype", "9");//支取方式固定值
            // These three nodes are copied from the XML of the earlier Submit78ab call, so they
            // are the same for every row of the batch.
            OperXmlObj.updateXmlNode("/ap/atii/FAP/nodeno", T7806.T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/nodeno"));//节点号
            OperXmlObj.updateXmlNode("/ap/atii/FAP/contrname", T7806.T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/contrname"));//预约名称
            OperXmlObj.updateXmlNode("/ap/atii/FAP/exchangeflag", T7806.T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/exchangeflag"));//兑换方式标志
            // The finished row package is returned as a string, which MakeBatchFile flattens to
            // one line.
            return OperXmlObj.XmlToString();
        }
        /// <summary>
        /// 导入
        /// </summary>
        private void btnImport2_Click(object sender, EventArgs e)
        {
            // Loads rows through FrmPubImport, rebuilds the grid, sums and checks the amounts,
            // then validates each row. The submit button stays enabled only if the import produced
            // rows and no check failed.
            string tempstr;
            //总金额
            decimal AmtSum = 0;
            bool LessThanZero = false;
            bool MoneyError = false;
            // The totals are reset before the dialog, so a cancelled or rejected import leaves
            // them at zero.
            lblTotal.Text = Resources.Total + "：" + "0.00" + " ";
            lblNum.Text = Resources.Num + "：" + "0";
            FrmPubImport frm = new FrmPubImport();
            //导入并验证数据的格式和内容
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // Enabled as soon as the dialog returns OK; the checks below can disable it again.
                btnSubmit2.Enabled = true;
                listViewEx1.Rows.Clear();//清空listViewEx1
                if (frm.OutData.Tables.Count > 0)
                {
                    int NCol = frm.OutData.Tables[0].Columns.Count;
                    int NRow = frm.OutData.Tables[0].Rows.Count;
                    // The file must have exactly 12 columns, matching grid cells 0 to 11. Cell 12
                    // is the result column and is not imported.
                    if (NCol != 12)//行列数判断
                    {
                        PubDialog.ShowDlgForm(Resources.ImportFileError,pubDlgInfo.mt_Information, "", 0);
                    }
                    else
                    {
                        // Header texts of the first 12 columns are saved here and written back
                        // after the rows are added.
                        List<String> head = new List<string>();
                        for (int k = 0; k < NCol; k++)
                            head.Add(this.listViewEx1.Columns[k].HeaderText);
                        for (int j = 0; j < NRow; j++)
                        {
                            // Column 0 of the source table is overwritten with a 1-based sequence
                            // number, whatever the file contained.
                            frm.OutData.Tables[0].Rows[j][0] = (j + 1).ToString();
                            tempstr = frm.OutData.Tables[0].Rows[j][7].ToString();
                            // Cell 7 is filled with the amount after FormatNumToCurrency, while
                            // the total below is computed from the raw imported value.
                            tempstr = string.Format("{0:F2}", CSPubFuntionObj.FormatNumToCurrency(tempstr));
                            listViewEx1.Rows.Add(frm.OutData.Tables[0].Rows[j][0].ToString(), frm.OutData.Tables[0].Rows[j][1].ToString(), frm.OutData.Tables[0].Rows[j][2].ToString(), frm.OutData.Tables[0].Rows[j][3].ToString(), frm.OutData.Tables[0].Rows[j][4].ToString(), frm.OutData.Tables[0].Rows[j][5].ToString(), frm.OutData.Tables[0].Rows[j][6].ToString(), tempstr, frm.OutData.Tables[0].Rows[j][8].ToString(), frm.OutData.Tables[0].Rows[j][9].ToString(), frm.OutData.Tables[0].Rows[j][10].ToString(), frm.OutData.Tables[0].Rows[j][11].ToString());
                            try
                            {
                                // A value that Convert.ToDecimal cannot read sets MoneyError
                                // instead of aborting, so every row is still loaded and shown.
                                AmtSum = AmtSum + Convert.ToDecimal(frm.OutData.Tables[0].Rows[j][7]);
                                // A negative amount is detected by a minus sign in the formatted
                                // text.
                                if (tempstr.Contains("-")) LessThanZero = true;
                            }
                            catch//转换出错为非数值
                            {
                                MoneyError = true;
                            }
                        }
                        // Rounds half away from zero to cents; for example, raw amounts 100.50 and
                        // 200.255 sum to 300.755, which is shown as 300.76.
                        AmtSum = Math.Round(AmtSum, 2, MidpointRounding.AwayFromZero);
                        try
                        {
                            // If formatting throws, the labels keep the zero values set at the
                            // start of the method.
                            lblTotal.Text = Resources.Total + "：" + string.Format("{0:F2}", CSPubFuntionObj.FormatNumToCurrency(AmtSum.ToString()));
                            lblNum.Text = Resources.Num + "：" + NRow.ToString();
                        }
                        catch
                        {
                            //格式化出错时保留原显示
                        }
                        // Right-aligns the account type column (cell 3).
                        listViewEx1.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        for (int k = 0; k < NCol; k++)
                            this.listViewEx1.Columns[k].HeaderText = head[k];
                         // Negative and non-numeric amounts each show their own message, and both
                         // disable submit without stopping the checks that follow.
                         if (LessThanZero)//金额为负数
                        {
                            PubDialog.ShowDlgForm(Resources.AmountError1, pubDlgInfo.mt_Information, "", 0);
                            btnSubmit2.Enabled = false;
                        }
                        if (MoneyError)//金额出错
                        {
                            PubDialog.ShowDlgForm(Resources.AmountError2, pubDlgInfo.mt_Information, "", 0);
                           
                            btnSubmit2.Enabled = false;
                        }
                        // Rows are checked in order and the import stops at the first failing row,
                        // which is reported by its 1-based number. Later rows are not checked, but
                        // stay in the grid.
                        for (int j = 0; j < NRow; j++)
                        {
                            if (!CheckData(j, NCol))//数据检查
                            {
                                this.btnSubmit2.Enabled = false;
                                frm.Dispose();
                                return;
                            }
                        }
                    }
                }
            }
            else
            {
                //“提交”按钮变灰
                btnSubmit2.Enabled = false;
            }
            // The import dialog is disposed on every path; the early return above disposes it
            // itself.
            frm.Dispose();
        }

        /// <summary>
        /// 判断字符串是否为数值
        /// </summary>
        /// <param name="srcStr">源字符串</param>
        /// <returns>true:全部为数值；false：至少有一个非数值</returns>
        public static bool IsNum(string srcStr)
        {
            // Every character must be a Unicode numeric character; an empty string returns true,
            // so empty values must be rejected separately.
            for (int i = 0; i < srcStr.Length; i++)
            {
                if (!char.IsNumber(srcStr, i))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the batch-level package: FileFlag "1", the batch transaction code, the total from
        /// SumAmt, the batch file name and the row count. It relies on MakeBatchFile having set
        /// SumAmt and sBatchFileName.
        /// </summary>
        protected override bool MakePackage()
        {

            base.MakePackage();
            OperXmlObj.updateXmlNode("/ap/FileFlag", "1");
            OperXmlObj.updateXmlNode("/ap/CCTransCode", "CFRTB6");
            OperXmlObj.insertXmlNode("/ap/Amt", SumAmt.ToString(), InsertModeType.imt_Brother);//总金额
            OperXmlObj.insertXmlNode("/ap/Cmp/BatchFileName", sBatchFileName, InsertModeType.imt_Brother);//文件名
            // The count is all grid rows, including any whose amount was empty and therefore not
            // added to SumAmt.
            OperXmlObj.insertXmlNode("/ap/Corp/TotalNum", listViewEx1.Rows.Count.ToString(), InsertModeType.imt_Brother);
            return true;
        }
        /// <summary>
        /// //数据检查
        /// </summary>
        /// <param name="ncol">列总数</param>
        /// <returns>true：符合要求；false：存在错误</returns>
        private bool CheckData(int rowIndex, int ncol)
        {
            // The 1-based row number used in every message.
            int RNo = rowIndex + 1;
            //账户类型
            string crabcsig = listViewEx1.Rows[rowIndex].Cells[3].Value.ToString();
            // An empty account type rejects the row before any account checks.
            if (string.IsNullOrEmpty(crabcsig))
            {
                //第{0}行收款账户类型为空
                PubDialog.ShowDlgForm(string.Format(Resources.CheckAccType, RNo), pubDlgInfo.mt_Information, "", 0);
                return false;
            }
            string crProv = "";
            string crAccNo = "";
            string crAccNoNum = listViewEx1.Rows[rowIndex].Cells[1].Value.ToString();
            // The province prefix is split off only for the in-bank type and only when at least
            // two characters exist; otherwise the whole value is treated as the account number.
            if (crabcsig == Resources.ABCAcct && crAccNoNum.Length >= 2)
            {
                crProv = crAccNoNum.Substring(0, 2);
                crAccNo = crAccNoNum.Substring(2, crAccNoNum.Length - 2);
            }
            else crAccNo = crAccNoNum;
            if (string.IsNullOrEmpty(crAccNo))
            {
                //第{0}行收款账号为空
                PubDialog.ShowDlgForm(string.Format(Resources.CheckCrAccNo, RNo), pubDlgInfo.mt_Information, "", 0);
                return false;
            }
            // The digit check runs on the full value, so the two-character province prefix must
            // also be numeric.
            if (!IsNum(crAccNoNum))
            {
                //第{0}行收款账户格式错误
                PubDialog.ShowDlgForm(string.Format(Resources.CheckAccNo, RNo), pubDlgInfo.mt_Information, "", 0);
                return false;
            }
            // Length limits by type: in-bank accounts need exactly 15 digits after the prefix (17
            // in total), unit-card and personal types allow at most 19, and all other types at
            // most 35.
            if (crabcsig == Resources.ABCAcct)
            {
                if (crAccNo.Length != 15)
                {
                    PubDialog.ShowDlgForm(string.Format(Resources.AccNoError, RNo), pubDlgInfo.mt_Information, "", 0);
                    return false;
                }
            }
            else if (crabcsig == Resources.ABCUnitCard || crabcsig == Resources.ABCPersonAcc)
            {
                if (crAccNo.Length > 19)
                {
                    PubDialog.ShowDlgForm(string.Format(Resources.AccNoError1, RNo), pubDlgInfo.mt_Information, "", 0);
                    return false;
                }
            }
            else
            {
                if (crAccNo.Length > 35)
                {
                    PubDialog.ShowDlgForm(string.Format(Resources.AccNoError2, RNo), pubDlgInfo.mt_Information, "", 0);
                    return false;
                }
            }


            // Bank name is required, at most 40 characters, only for types other than in-bank.
            if (crabcsig != Resources.ABCAcct)
            {
                string tempbanknoName = listViewEx1.Rows[rowIndex].Cells[4].Value.ToString().Trim();
                if (string.IsNullOrEmpty(tempbanknoName))
                {
                    //第{0}行账户开户行名称
                    PubDialog.ShowDlgForm(string.Format(Resources.IsNullCrBankName, RNo), pubDlgInfo.mt_Information, "", 0);
                    return false;
                }
                if (tempbanknoName.Length > 40)
                {
                    //第{0}行账户收款方开户银行名称超长
                    PubDialog.ShowDlgForm(string.Format(Resources.CrBankNameError, RNo), pubDlgInfo.mt_Information, "", 0);
                    return false;
                }
            }
            // Account name is required, at most 40 characters after trimming.
            string tempCrAccName = listViewEx1.Rows[rowIndex].Cells[2].Value.ToString().Trim();
            if (string.IsNullOrEmpty(tempCrAccName))
            {
                //第{0}行收款账户名称
                PubDialog.ShowDlgForm(string.Format(Resources.IsNullCrAccName, RNo), pubDlgInfo.mt_Information, "", 0);
                return false;
            }
            if (tempCrAccName.Length > 40)
            {

                //第{0}行收款账户名称超长
                PubDialog.ShowDlgForm(string.Format(Resources.CrAccNameError, RNo), pubDlgInfo.mt_Information, "", 0);
                return false;
            }
            // The certificate code is required, all digits, and exactly 13 or 26 characters long;
            // for example, 13 or 26 digits pass, while 14 digits fail.
            string tempDigiCode = listViewEx1.Rows[rowIndex].Cells[8].Value.ToString().Trim();
            if (string.IsNullOrEmpty(tempDigiCode))
            {
                //第{0}行数字证书
                PubDialog.ShowDlgForm(string.Format(Resources.IsNullDigiCode, RNo), pubDlgInfo.mt_Information,  "", 0);
                return false;
            }
            else
            {
                if (!IsNum(tempDigiCode))
                {
                    //第{0}行数字证书格式错误
                    PubDialog.ShowDlgForm(string.Format(Resources.DigiCodeError1, RNo), pubDlgInfo.mt_Information,  "", 0);
                    return false;
                }
                if (tempDigiCode.Length != 13 && tempDigiCode.Length != 26)
                {
                    //第{0}行数字证书格式错误
                    PubDialog.ShowDlgForm(string.Format(Resources.DigiCodeError2, RNo), pubDlgInfo.mt_Information,  "", 0);
                    return false;
                }
            }
            // Cell 10 is required and limited to 30 characters.
            string tempPostScript = listViewEx1.Rows[rowIndex].Cells[10].Value.ToString().Trim();
            if (string.IsNullOrEmpty(tempPostScript))
            {
                //第{0}行摘要
                PubDialog.ShowDlgForm(string.Format(Resources.IsNullPostScript, RNo), pubDlgInfo.mt_Information, "", 0);
                return false;
            }
            if (tempPostScript.Length > 30)
            {
                //第{0}行摘要格式错误
                PubDialog.ShowDlgForm(string.Format(Resources.PostScriptError, RNo), pubDlgInfo.mt_Information,  "", 0);
                return false;
            }
            // The bank number is optional, but if present it must parse as Int64 and be exactly 12
            // characters long.
            string tempBanknoNo = listViewEx1.Rows[rowIndex].Cells[5].Value.ToString().Trim();
            if (!string.IsNullOrEmpty(tempBanknoNo))
            {
                try
                {
                    Convert.ToInt64(tempBanknoNo);
                }
                catch
                {
                    //第{0}行支付系统行号格式错误
                    PubDialog.ShowDlgForm(string.Format(Resources.BankNoError, RNo), pubDlgInfo.mt_Information, "", 0);
                    return false;
                }
                if (tempBanknoNo.Length != 12)
                {
                    //第{0}行支付系统行号格式错误
                    PubDialog.ShowDlgForm(string.Format(Resources.BankNoError, RNo), pubDlgInfo.mt_Information, "", 0);
                    return false;
                }
            }
            // Address (cell 6) and cell 11 are optional but limited to 40 and 30 characters.
            string tempCrBankNameAddr = listViewEx1.Rows[rowIndex].Cells[6].Value.ToString().Trim();
            if (tempCrBankNameAddr.Length > 40)
            {
                //第{0}行账收款方开户银行地址超长
                PubDialog.ShowDlgForm(string.Format(Resources.CrBankAddrError, RNo),pubDlgInfo.mt_Information, "", 0);
                return false;
            }
            string tempRemark = listViewEx1.Rows[rowIndex].Cells[11].Value.ToString().Trim();
            if (tempRemark.Length > 30)
            {
                //第{0}行账户收款方备注超长
                PubDialog.ShowDlgForm(string.Format(Resources.RemarkError, RNo), pubDlgInfo.mt_Information, "", 0);
                return false;
            }

            // Every imported cell except the amount goes through the forbidden-character check.
            // The amount is skipped because it contains a decimal point, which the pattern
            // rejects.
            for (int j = 0; j < ncol; j++)
            {
                if (j == 7)
                {
                    continue;
                }
                if (!CheckData(listViewEx1.Rows[rowIndex].Cells[j].Value.ToString().Trim()))//数据检查
                {
                    //第{0}行第{1}列导入文件格式错误
                    PubDialog.ShowDlgForm(string.Format(Resources.ImportDataError, RNo, j + 1), pubDlgInfo.mt_Information,  "", 0);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true when the string contains none of the characters in the class, so an empty
        /// string passes. It is used both for row validation and for single keystrokes.
        /// </summary>
        private bool CheckData(string str)
        {
            // 检查模式：禁止出现 @ < > ' \ | ! # $ % ^ & * { } , .
            string pattern = @"[@<>'\\\|!#$%\^&*{},\.]";
            Regex r = new Regex(pattern);//创建正则表达式对象并验证指定字符串匹配命名表达式 
            bool result = r.IsMatch(str);
            return !result;
        }

        /// <summary>
        /// Init runs on Load, after the designer has created the controls, rather than in the
        /// constructor.
        /// </summary>
        private void FrmMultAccreditPay_Load(object sender, System.EventArgs e)
        {
            Init();
        }

 
        /// <summary>
        /// 签约帐号切换事件
        /// </summary>
        private void cmbDbAcct_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changing the debit account clears the payer fields and any imported rows, so rows
            // prepared for one account are not sent from another.
            txtPayeraddr.Text = "";
            txtPayercontno.Text = "";
            listViewEx1.Rows.Clear();
        }

        /// <summary>
        /// Only backspace (char 8), digit characters and space can be typed; every other key is
        /// swallowed.
        /// </summary>
        private void txtPayercontno_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //按下的键是数字键、空格或Backspace，否则不输入
            if ((e.KeyChar == (char)8 || char.IsDigit(e.KeyChar)) || e.KeyChar == ' ')
            {
                e.Handled = false;
            }
            else
                e.Handled = true;
        }

        /// <summary>
        /// Backspace and characters allowed by CheckData pass; a forbidden character is dropped and
        /// a balloon warning appears beside the box.
        /// </summary>
        private void txtPayeraddr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)8 || CheckData(e.KeyChar.ToString()))
            {
                e.Handled = false;
            }
            else
            {
                balloon(Resources.TiShi, Resources.IllegalCharactor, sender as Control);
                e.Handled = true;
            }
        }

        private void listViewEx1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

    }
}
