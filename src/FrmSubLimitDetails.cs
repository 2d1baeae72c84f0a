/*
 * Queries limit details for a subordinate unit's account and shows the returned file as text. On
 * submit, the selected limit type picks a pair of transaction codes. A first query (T78ab) then
 * supplies the account's node number and institution code, which the package builders copy into a
 * second request: T7814 for the "all" and used-limit views, T7813 for the monthly view. That
 * response names a batch file under the detail data path, which is loaded into tbxResult either
 * whole or, for the used-limit view, filtered by FilterFile. The combo box handler switches which
 * date inputs are active, and CheckDataSub validates the date range except in monthly mode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.IO;
using System.Windows.Forms;
using CLPubFunction;
using pubField;
using ICCPubForm;
using BaseFormDll;
using DevComponents.DotNetBar;
using TransStrategy;
using CLNewStrQuery;
using OperClass;

namespace AgencyFinance
{
    public partial class FrmSubLimitDetails : FrmSubBaseLimit
    {
        /// <summary>
        /// Red marker labels; cmbLimitType_SelectedIndexChanged shows the month marker or the two
        /// date markers, depending on which inputs are active.
        /// </summary>
        private DevComponents.DotNetBar.LabelX lblRedStart;
        private DevComponents.DotNetBar.LabelX lblRedEnd;
        private DevComponents.DotNetBar.LabelX lblRedMonth;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// Month picker for the monthly query. MakePackage7813 sends it as a six-digit year-month
        /// string; it is enabled only when the limit type index is 1.
        /// </summary>
        public System.Windows.Forms.DateTimePicker txtMonth;
        public System.Windows.Forms.DateTimePicker txtBeginDate;
        public System.Windows.Forms.DateTimePicker txtEndDate;
        public DevComponents.DotNetBar.LabelX lblStartDate;
        public DevComponents.DotNetBar.LabelX lblEndDate;
        public DevComponents.DotNetBar.LabelX lblEnterMonth;

        /// <summary>
        /// 限额类型下拉框
        /// </summary>
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbLimitType;

        /// <summary>
        /// 限额类型Label
        /// </summary>
        public DevComponents.DotNetBar.LabelX lblLimitType;

        /// <summary>
        /// 预算单位控制码
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX tbxBdgtComCode;

        /// <summary>
        /// 预算单位控制码提示
        /// </summary>
        public DevComponents.DotNetBar.LabelX lblBdgtComCodeInfor;

        /// <summary>
        /// 预算单位控制码
        /// </summary>
        public DevComponents.DotNetBar.LabelX lblBdgtComCode;

        /// <summary>
        /// 文本框
        /// </summary>
        public System.Windows.Forms.TextBox tbxResult;
        /// <summary>
        /// Strategy objects for the two result queries. Each submit replaces them, and the package
        /// builder and result reader that follow read the same instance.
        /// </summary>
        protected TransInherit T7814;
        protected TransInherit T7813;

        /// <summary>
        /// Secondary transaction code chosen alongside TransCode. MakePackage7814/7813 write it
        /// into the request header.
        /// </summary>
        private string helpTransCode;

        /// <summary>
        /// 释放资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created; otherwise just the base resources
            // are released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSubLimitDetails));
            this.lblRedStart = new DevComponents.DotNetBar.LabelX();
            this.lblRedEnd = new DevComponents.DotNetBar.LabelX();
            this.lblRedMonth = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtMonth = new System.Windows.Forms.DateTimePicker();
            this.txtBeginDate = new System.Windows.Forms.DateTimePicker();
            this.txtEndDate = new System.Windows.Forms.DateTimePicker();
            this.lblStartDate = new DevComponents.DotNetBar.LabelX();
            this.lblEndDate = new DevComponents.DotNetBar.LabelX();
            this.lblEnterMonth = new DevComponents.DotNetBar.LabelX();
            this.cmbLimitType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblLimitType = new DevComponents.DotNetBar.LabelX();
            this.tbxBdgtComCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblBdgtComCodeInfor = new DevComponents.DotNetBar.LabelX();
            this.lblBdgtComCode = new DevComponents.DotNetBar.LabelX();
            this.tbxResult = new System.Windows.Forms.TextBox();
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
            // 
            // 
            // 
            this.tbxSubBdgtComCode.Border.Class = "TextBoxBorder";
            // 
            // tbxSubAcct
            // 
            // 
            // 
            // 
            this.tbxSubAcct.Border.Class = "TextBoxBorder";
            // 
            // labelAccNo
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            // 
            // tbxSubName
            // 
            // 
            // 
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
            this.groupPanel91.Controls.Add(this.lblRedStart);
            this.groupPanel91.Controls.Add(this.lblRedEnd);
            this.groupPanel91.Controls.Add(this.lblRedMonth);
            this.groupPanel91.Controls.Add(this.labelX1);
            this.groupPanel91.Controls.Add(this.txtMonth);
            this.groupPanel91.Controls.Add(this.txtBeginDate);
            this.groupPanel91.Controls.Add(this.txtEndDate);
            this.groupPanel91.Controls.Add(this.lblStartDate);
            this.groupPanel91.Controls.Add(this.lblEndDate);
            this.groupPanel91.Controls.Add(this.lblEnterMonth);
            this.groupPanel91.Controls.Add(this.cmbLimitType);
            this.groupPanel91.Controls.Add(this.lblLimitType);
            resources.ApplyResources(this.groupPanel91, "groupPanel91");
            // 
            // 
            // 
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
            this.groupPanel91.Controls.SetChildIndex(this.lblLimitType, 0);
            this.groupPanel91.Controls.SetChildIndex(this.cmbLimitType, 0);
            this.groupPanel91.Controls.SetChildIndex(this.lblEnterMonth, 0);
            this.groupPanel91.Controls.SetChildIndex(this.lblEndDate, 0);
            this.groupPanel91.Controls.SetChildIndex(this.lblStartDate, 0);
            this.groupPanel91.Controls.SetChildIndex(this.txtEndDate, 0);
            this.groupPanel91.Controls.SetChildIndex(this.txtBeginDate, 0);
            this.groupPanel91.Controls.SetChildIndex(this.txtMonth, 0);
            this.groupPanel91.Controls.SetChildIndex(this.labelX1, 0);
            this.groupPanel91.Controls.SetChildIndex(this.lblRedMonth, 0);
            this.groupPanel91.Controls.SetChildIndex(this.lblRedEnd, 0);
            this.groupPanel91.Controls.SetChildIndex(this.lblRedStart, 0);
            this.groupPanel91.Controls.SetChildIndex(this.lblBdgtComCode, 0);
            this.groupPanel91.Controls.SetChildIndex(this.lblBdgtComCodeInfor, 0);
            this.groupPanel91.Controls.SetChildIndex(this.tbxBdgtComCode, 0);
            // 
            // cmbDbAcct
            // 
            resources.ApplyResources(this.cmbDbAcct, "cmbDbAcct");
            // 
            // labelAccNo
            //  
            this.labelAccNo.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelAccNo, "labelAccNo");
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.btnAcctSeck, "btnAcctSeck");
            // 
            // groupPanel2
            // 
            resources.ApplyResources(this.groupPanel2, "groupPanel2");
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
            this.groupPanel2.StyleMouseDown.Class = "";
            this.groupPanel2.StyleMouseOver.Class = "";
            // 
            // btnImport
            // 
            resources.ApplyResources(this.btnImport, "btnImport");
            this.btnImport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            // 
            // btnReport
            // 
            this.btnReport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            // 
            // GroupPanelList
            // 
            resources.ApplyResources(this.GroupPanelList, "GroupPanelList");
            this.GroupPanelList.Controls.Add(this.tbxResult);
            // 
            // 
            // 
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
            this.lstRecv.TransCode = "";
            // 
            // btnSubmit
            // 
            resources.ApplyResources(this.btnSubmit, "btnSubmit");
            this.btnSubmit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            // 
            // ribbonClient
            // 
            // 
            // 
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Click += new System.EventHandler(this.ribbonClient_Click);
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
            // labelX1
            // 
            resources.ApplyResources(this.labelX1, "labelX1");
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Name = "labelX1";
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
            // 
            // 
            // 
            this.lblStartDate.BackgroundStyle.Class = "";
            this.lblStartDate.Name = "lblStartDate";
            // 
            // lblEndDate
            // 
            resources.ApplyResources(this.lblEndDate, "lblEndDate");
            // 
            // 
            // 
            this.lblEndDate.BackgroundStyle.Class = "";
            this.lblEndDate.Name = "lblEndDate";
            // 
            // lblEnterMonth
            // 
            resources.ApplyResources(this.lblEnterMonth, "lblEnterMonth");
            // 
            // 
            // 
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
            this.cmbLimitType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbLimitType.SelectedIndexChanged += new System.EventHandler(this.cmbLimitType_SelectedIndexChanged);
            // 
            // lblLimitType
            // 
            resources.ApplyResources(this.lblLimitType, "lblLimitType");
            // 
            // 
            // 
            this.lblLimitType.BackgroundStyle.Class = "";
            this.lblLimitType.Name = "lblLimitType";
            // 
            // tbxBdgtComCode
            // 
            // 
            // 
            // 
            this.tbxBdgtComCode.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.tbxBdgtComCode, "tbxBdgtComCode");
            this.tbxBdgtComCode.Name = "tbxBdgtComCode";
            // 
            // lblBdgtComCodeInfor
            // 
            resources.ApplyResources(this.lblBdgtComCodeInfor, "lblBdgtComCodeInfor");
            // 
            // 
            // 
            this.lblBdgtComCodeInfor.BackgroundStyle.Class = "";
            this.lblBdgtComCodeInfor.Name = "lblBdgtComCodeInfor";
            // 
            // lblBdgtComCode
            // 
            resources.ApplyResources(this.lblBdgtComCode, "lblBdgtComCode");
            // 
            // 
            // 
            this.lblBdgtComCode.BackgroundStyle.Class = "";
            this.lblBdgtComCode.Name = "lblBdgtComCode";
            // 
            // tbxResult
            // 
            resources.ApplyResources(this.tbxResult, "tbxResult");
            this.tbxResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxResult.Name = "tbxResult";
            this.tbxResult.ReadOnly = true;
            // 
            // FrmSubLimitDetails
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Name = "FrmSubLimitDetails";
            this.Load += new System.EventHandler(this.FrmSubLimitDetails_Load);
            this.groupPanel91.ResumeLayout(false);
            this.groupPanel91.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.GroupPanelList.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion

        System.ComponentModel.IContainer components = null;

        public FrmSubLimitDetails()
        {
            // Designer setup also wires Load to FrmSubLimitDetails_Load, so Init runs once the
            // form loads.
            InitializeComponent();
        }

        private void FrmSubLimitDetails_Load(object sender, EventArgs e)
        {
            Init();
        }

        public override void Init()
        {
            base.Init();

            // Setting index 0 raises cmbLimitType_SelectedIndexChanged, which enables the date
            // range and the control-code box.
            cmbLimitType.SelectedIndex = 0;
            // Both dates default to yesterday, which passes CheckDataSub's rule that the end date
            // must be earlier than today.
            txtBeginDate.Value = DateTime.Now.AddDays(-1);
            txtEndDate.Value = DateTime.Now.AddDays(-1);
        }

        /// <summary>
        /// Stores the main code in TransCode, which Submit7814/7813 pass to
        /// CreateTransStrategyInstance, and the help code for the package builders. It must run
        /// before those submits.
        /// </summary>
        private void setAllTransCode(string transCode, string helpTransCode)
        {
            this.TransCode = transCode;
            this.helpTransCode = helpTransCode;
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            CsDataImportObj.Clear(true);

            // The base handler runs first; this method continues only if SUCCEED is true
            // afterwards.
            base.btnSubmit_Click(sender, e);
            if (!SUCCEED) return;

            // Guard for an unselected type. The list is DropDownList and Init selects index 0, so
            // this is reached only if the selection was cleared.
            if (cmbLimitType.SelectedIndex < 0)
            {
                balloon(Properties.Resources.TiShi, Properties.Resources.SelectLimitType, cmbLimitType);
                return;
            }

            // Index 0 and the last branch use the same codes and request; they differ only in how
            // the result file is shown (whole versus filtered). The code pair depends on
            // FrmBaseInherit.IsCme.
            if (cmbLimitType.SelectedIndex == 0)//全部
            {
                if (FrmBaseInherit.IsCme)
                {
                    setAllTransCode("7814", "C416");//财政零余额
                }
                else
                {
                    setAllTransCode("CQRT42", "CQRAC5");//财政零余额
                }

                if (!AllLimitSubmit7814())
                    return;
            }
            else if (cmbLimitType.SelectedIndex == 1)//按月
            {
                if (FrmBaseInherit.IsCme)
                {
                    setAllTransCode("7813", "C417");//按月额度查询
                }
                else
                {
                    setAllTransCode("CQRT43", "CQRAC6");//按月额度查询
                }

                if (!Submit7813())
                    return;
            }
            else
            {
                if (FrmBaseInherit.IsCme)
                {
                    setAllTransCode("7814", "C416");//财政零余额
                }
                else
                {
                    setAllTransCode("CQRT42", "CQRAC5");//财政零余额
                }

                if (!UseLimitSubmit7814())
                {
                    return;
                }
            }


        }

        /// <summary>
        /// Always returns true and does nothing.
        /// </summary>
        protected override bool ImportToData()
        {
            return true;
        }

        /// <summary>
        /// 上月额度：查询下级单位账户基本信息后提交额度查询
        /// </summary>
        private bool AllLimitSubmit7814()
        {
            // Short-circuit: the file is shown only when both queries succeeded.
            return Submit7814() && ShowMessage7814();
        }

        /// <summary>
        /// 使用额度：同上月额度，返回文件经过滤后显示
        /// </summary>
        private bool UseLimitSubmit7814()
        {
            return Submit7814() && ShowMessageUse7814();
        }

        private bool Submit7814()
        {
            // The preliminary query must succeed first, because MakePackage7814 copies nodeno and
            // instcode out of T78ab's response.
            if (!Submit78ab("7814")) return false;
            T7814 = CreateTransStrategyInstance(TransCode);
            // The package builder is attached before Submit is called.
            T7814.DegMakePackage = new TransClass.DegTransMethod(MakePackage7814);
            return T7814.Submit();
        }

        /// <summary>
        /// 月度启用额度
        /// </summary>
        private bool Submit7813()
        {
            if (!Submit78ab("7813")) return false;
            T7813 = CreateTransStrategyInstance(TransCode);
            T7813.DegMakePackage = new TransClass.DegTransMethod(MakePackage7813);
            // The result file is read only if the submit returned true.
            return T7813.Submit() && ShowMessage7813();
        }

        /// <summary>
        /// 查询下级单位账户的节点号与机构代码，显示其账户与户名
        /// </summary>
        private bool Submit78ab(string funcCode)
        {
            // The function code only feeds Init78ab. After the submit, the returned client name is
            // shown and CheckDataNode rejects a response without nodeno or instcode.
            Init78ab(funcCode);
            if (!T78ab.Submit()) return false;
            showAcctMessage(T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/cltname"));
            return CheckDataNode();
        }

        private bool MakePackage7814()
        {
            T7814.MakePackage();

            //核心
            if (CSPubFuntion.AppVersion == AppVersion.VoneCore)
            {
                T7814.OperXmlObj.updateXmlNode("/ap/TransCode", helpTransCode);
            }
            else
            {
                T7814.OperXmlObj.updateXmlNode("/ap/CCTransCode", helpTransCode);
            }

            T7814.OperXmlObj.updateXmlNode("/ap/Cmp/DbAccNo", Acct);
            T7814.OperXmlObj.updateXmlNode("/ap/Cmp/DbProv", prov);
            T7814.OperXmlObj.updateXmlNode("/ap/Cmp/DbCur", cur);

            T7814.OperXmlObj.insertXmlNode("/ap/atii/FAP/FAPflag", "FAP", InsertModeType.NewNode);
            T7814.OperXmlObj.insertXmlNode("/ap/atii/FAP/busiregion", "1", InsertModeType.NewNode);

            //取参数
            T7814.OperXmlObj.insertXmlNode("/ap/atii/FAP/nodeno", T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/nodeno"), InsertModeType.NewNode);
            // The institution code from T78ab's response is sent as bdgtcomcode.
            T7814.OperXmlObj.insertXmlNode("/ap/atii/FAP/bdgtcomcode", T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/instcode"), InsertModeType.NewNode);

            // Dates are sent as eight-digit year-month-day strings using only the date part of
            // each picker.
            T7814.OperXmlObj.insertXmlNode("/ap/atii/FAP/begindate", txtBeginDate.Value.ToString("yyyyMMdd"), InsertModeType.NewNode);
            T7814.OperXmlObj.insertXmlNode("/ap/atii/FAP/enddate", txtEndDate.Value.ToString("yyyyMMdd"), InsertModeType.NewNode);
            // Null or empty control-code text is sent as an empty lmtctrl node, so the node is
            // always present.
            if (string.IsNullOrEmpty(tbxBdgtComCode.Text))
            {
                T7814.OperXmlObj.insertXmlNode("/ap/atii/FAP/lmtctrl", "", InsertModeType.NewNode);
            }
            else
            {
                T7814.OperXmlObj.insertXmlNode("/ap/atii/FAP/lmtctrl", tbxBdgtComCode.Text, InsertModeType.NewNode);
            }

            return true;
        }

        /// <summary>
        /// 展示返回文件
        /// </summary>
        /// <returns></returns>
        private bool ShowMessage7814()
        {
            string path = pubField.pubDataPath.DetailPath;
            // The response names the batch file, which is looked up directly under DetailPath by
            // plain string concatenation.
            string filename = path + T7814.OperXmlObj.getXmlNodeText("/ap/Cmp/BatchFileName");
            if (File.Exists(filename) == false)
            {
                // A missing file ends the flow with false after a dialog.
                PubDialog.ShowDlgForm(Properties.Resources.NoReturnFile, pubDlgInfo.mt_Information, "", 0);
                return false;
            }


            // Read with the system default ANSI encoding. A file that is empty or blank still
            // returns true, but shows a no-data dialog.
            tbxResult.Lines = File.ReadAllLines(filename, Encoding.Default);

            if (tbxResult.Text.Trim() == "") PubDialog.ShowDlgForm(Properties.Resources.NoData, pubDlgInfo.mt_Information, "", 0);

            return true;
        }

        private bool MakePackage7813()
        {
            T7813.MakePackage();

            //核心
            if (CSPubFuntion.AppVersion == AppVersion.VoneCore)
            {
                T7813.OperXmlObj.updateXmlNode("/ap/TransCode", helpTransCode);
            }
            else
            {
                T7813.OperXmlObj.updateXmlNode("/ap/CCTransCode", helpTransCode);
            }
            T7813.OperXmlObj.updateXmlNode("/ap/Cmp/DbAccNo", Acct);
            T7813.OperXmlObj.updateXmlNode("/ap/Cmp/DbProv", prov);
            T7813.OperXmlObj.updateXmlNode("/ap/Cmp/DbCur", cur);

            T7813.OperXmlObj.insertXmlNode("/ap/atii/FAP/FAPflag", "FAP", InsertModeType.NewNode);
            T7813.OperXmlObj.insertXmlNode("/ap/atii/FAP/busiregion", "1", InsertModeType.NewNode);

            //取国库营业机构中节点代码和机构类型代码
            T7813.OperXmlObj.insertXmlNode("/ap/atii/FAP/nodeno", T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/nodeno"), InsertModeType.NewNode);
            T7813.OperXmlObj.insertXmlNode("/ap/atii/FAP/bdgtcomcode", T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/instcode"), InsertModeType.NewNode);

            // Only the month is sent, as a six-digit year-month string.
            T7813.OperXmlObj.insertXmlNode("/ap/atii/FAP/yearmth", txtMonth.Value.ToString("yyyyMM"), InsertModeType.NewNode);
            return true;
        }

        /// <summary>
        /// 展示返回文件
        /// </summary>
        /// <returns></returns>
        private bool ShowMessage7813()
        {
            string path = pubField.pubDataPath.DetailPath;
            string filename = path + T7813.OperXmlObj.getXmlNodeText("/ap/Cmp/BatchFileName");
            if (File.Exists(filename) == false)
            {
                PubDialog.ShowDlgForm(Properties.Resources.NoReturnFile, pubDlgInfo.mt_Information, "", 0);
                return false;
            }


            // Same handling as ShowMessage7814: missing file returns false; blank content shows
            // no-data but returns true.
            tbxResult.Lines = File.ReadAllLines(filename, Encoding.Default);
            if (tbxResult.Text.Trim() == "") PubDialog.ShowDlgForm(Properties.Resources.NoData, pubDlgInfo.mt_Information, "", 0);


            return true;
        }

        private bool ShowMessageUse7814()
        {
            string path = pubField.pubDataPath.DetailPath;
            string filename = path + T7814.OperXmlObj.getXmlNodeText("/ap/Cmp/BatchFileName");
            if (File.Exists(filename) == false)
            {
                PubDialog.ShowDlgForm(Properties.Resources.NoReturnFile, pubDlgInfo.mt_Information, "", 0);
                return false;
            }

            // Keeps the first 8 lines as a header plus only the data lines whose amount starts at
            // zero.
            var lines = FilterFile(filename, 8);

            // An empty list means no zero-amount line was found. tbxResult then keeps whatever it
            // held, and the method still returns true.
            if (lines.Count == 0)
            {
                PubDialog.ShowDlgForm(Properties.Resources.NoData, pubDlgInfo.mt_Information, "", 0);
            }
            else
            {
                tbxResult.Lines = (string[])lines.ToArray(typeof(string));

                if (tbxResult.Text.Trim() == "") PubDialog.ShowDlgForm(Properties.Resources.NoData, pubDlgInfo.mt_Information, "", 0);
            }

            return true;
        }

        /// <summary>
        /// Reads the file line by line. Lines with index below startLine are kept verbatim as the
        /// header; later lines are kept only when the first space-separated token in their text
        /// from character index 83 onward is exactly "0.00". Returns the header followed by the
        /// kept lines, or an empty list when none matched.
        /// </summary>
        private ArrayList FilterFile(string filename, int startLine)
        {
            int lineNo = 0;
            var headLines = new ArrayList();
            var zeroLines = new ArrayList();

            StreamReader reader = new StreamReader(filename, Encoding.Default);
            try
            {
                while (!reader.EndOfStream)
                {
                    if (lineNo >= startLine)
                    {
                        string line = reader.ReadLine();

                        // Lines of 83 characters or fewer yield no tokens and are dropped. For
                        // example, trailing text "  0.00  12.50" gives tokens "0.00" and "12.50"
                        // and is kept, while "12.50 0.00" is dropped.
                        string amountText = line.Length > 83 ? line.Substring(83) : "";
                        var amounts = amountText.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        // Exact string match, so "0.0", "-0.00" or "0" are not treated as zero.
                        if (amounts.Length > 0 && string.Equals(amounts[0], "0.00"))
                        {
                            zeroLines.Add(line);
                        }
                    }
                    else
                    {
                        headLines.Add(reader.ReadLine());
                    }
                    lineNo++;
                }
            }
            finally
            {
                reader.Close();
                reader.Dispose();
            }

            // No matching data line discards the header too, so the caller reports no data instead
            // of showing a bare header.
            if (zeroLines.Count == 0)
            {
                return zeroLines;
            }

            headLines.AddRange(zeroLines);
            return headLines;
        }

        protected override bool CheckDataSub()
        {
            TimeSpan span;
            // Date checks are skipped for the monthly type, which uses only txtMonth.
            if (cmbLimitType.SelectedIndex != 1)
            {
                //判断开始日期小于结束日期
                span = txtEndDate.Value.Date - txtBeginDate.Value.Date;
                if (txtBeginDate.Value > txtEndDate.Value)
                {
                    balloon(Properties.Resources.TiShi, lblStartDate.Text + Properties.Resources.MustGreate + lblEndDate.Text, txtEndDate);
                    return false;
                }

                //判断日期小于当前日期
                var now = DateTime.Now;
                // The end date must be before today's date.
                if (txtEndDate.Value.Date >= now.Date)
                {
                    balloon(Properties.Resources.TiShi, lblEndDate.Text + Properties.Resources.MustLessNow, txtEndDate);
                    return false;
                }
                else if (span.Days > 31)
                {
                    balloon(Properties.Resources.TiShi, Properties.Resources.DatePart, txtEndDate);
                    lstRecv.ClearRows();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Both values are later inserted into the 7813/7814 requests; an empty one stops the flow
        /// with its own dialog.
        /// </summary>
        private bool CheckDataNode()
        {
            if (string.IsNullOrEmpty(T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/nodeno")))
            {
                PubDialog.ShowDlgForm(Properties.Resources.IsNullNode, pubDlgInfo.mt_Information, 0);
                return false;
            }

            if (string.IsNullOrEmpty(T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/instcode")))
            {
                PubDialog.ShowDlgForm(Properties.Resources.IsNullINSTCode, pubDlgInfo.mt_Information, 0);
                return false;
            }

            return true;
        }

        protected override void ClearResult()
        {
            base.ClearResult();
            // Also empties the text result, which the base clear does not know about.
            tbxResult.Text = "";
        }

        protected override void btnImport_Click(object sender, EventArgs e)
        {
            // Exports whatever text is currently shown, whether whole or filtered.
            ExportToTXT(tbxResult.Text);
        }

        private void cmbLimitType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 (monthly) enables only the month picker and empties and disables the
            // control-code box. Any other index enables the date range and the code box instead.
            if (cmbLimitType.SelectedIndex == 1)//按月查询
            {
                txtBeginDate.Enabled = false;
                txtEndDate.Enabled = false;

                txtMonth.Enabled = true;
                lblRedMonth.Visible = true;
                lblRedStart.Visible = false;
                lblRedEnd.Visible = false;
                tbxBdgtComCode.Text = "";
                tbxBdgtComCode.Enabled = false;
            }
            else
            {
                txtBeginDate.Enabled = true;
                txtEndDate.Enabled = true;

                txtMonth.Enabled = false;
                lblRedMonth.Visible = false;
                lblRedStart.Visible = true;
                lblRedEnd.Visible = true;
                tbxBdgtComCode.Text = "";
                tbxBdgtComCode.Enabled = true;
            }
            // Results are cleared on every type change, so a shown file always matches the current
            // type.
            tbxResult.Clear();
        }

        protected override void ShowError()
        {
            // Shows QueryInstCodeError2 followed by an exclamation mark.
            PubDialog.ShowDlgForm(string.Format("{0}!", Properties.Resources.QueryInstCodeError2),
                pubDlgInfo.mt_Information, "", 0);
        }

        private void ribbonClient_Click(object sender, EventArgs e)
        {

        }
    }
}
