/*
 * A query form built on FrmQryAcctInherit that checks the chosen account through a helper
 * transaction object before sending its own paged query. On load, Init picks transaction codes
 * based on IsCme and creates T78ab. On submit, CheckEnter requires an account, then T78ab.Submit
 * runs with that account, and only if it succeeds does SubmitTrans send the main request.
 * MakePackage builds that request from T78ab's XML, and MakeConPackage rebuilds it for later pages
 * while keeping the continuation keys. Changing the account clears the results and the code box.
 */
using System;
using ICCPubForm;
using TransStrategy;
using OperClass;
using BaseFormDll;
using pubField;
using DevComponents.DotNetBar;
using AgencyFinance.Properties;

namespace AgencyFinance
{
    /// <summary>
    /// 功 能 名 称: 头寸控制界面
    /// </summary>
    public class FrmSurplusLimit : FrmQryAcctInherit
    {
        //用于属性描述程序中的 设计器变量数据
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 预算单位代码
        /// </summary>
        public DevComponents.DotNetBar.LabelX lblBdgtComCodeInfor;
        /// <summary>
        /// 预算单位
        /// </summary>
        public DevComponents.DotNetBar.LabelX lblBdgtComCode;
        public DevComponents.DotNetBar.Controls.TextBoxX tbxBdgtComCode;
        /// <summary>
        /// Created in Init. MakePackage reads nodeno and instcode from its XML, so Init and a
        /// successful Submit must both come before it.
        /// </summary>
        private T_78ab T78ab;//查询的交易类，
        /// <summary>
        /// Releases the unmanaged resources used by the Control and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSurplusLimit));
            this.lblBdgtComCodeInfor = new DevComponents.DotNetBar.LabelX();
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
            this.groupPanel91.Controls.Add(this.lblBdgtComCodeInfor);
            this.groupPanel91.Controls.Add(this.lblBdgtComCode);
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
            // 
            // 
            // 
            this.groupPanel91.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel91.StyleMouseOver.Class = "";
            this.groupPanel91.Controls.SetChildIndex(this.btnAcctSeck, 0);
            this.groupPanel91.Controls.SetChildIndex(this.labelAccNo, 0);
            this.groupPanel91.Controls.SetChildIndex(this.cmbDbAcct, 0);
            this.groupPanel91.Controls.SetChildIndex(this.lblBdgtComCode, 0);
            this.groupPanel91.Controls.SetChildIndex(this.lblBdgtComCodeInfor, 0);
            this.groupPanel91.Controls.SetChildIndex(this.tbxBdgtComCode, 0);
            // 
            // cmbDbAcct
            // 
            resources.ApplyResources(this.cmbDbAcct, "cmbDbAcct");
            this.cmbDbAcct.SelectedIndexChanged += new System.EventHandler(this.cmbDbAcct_SelectedIndexChanged);
            // 
            // labelAccNo
            // 
            // 
            // 
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelAccNo, "labelAccNo");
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
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.Class = "";
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.GroupPanelList.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.GroupPanelList.StyleMouseOver.Class = "";
            // 
            // lstRecv
            // 
            this.lstRecv.SetColumnSize = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            resources.ApplyResources(this.lstRecv, "lstRecv");
            // 
            // btnSubmit
            // 
            resources.ApplyResources(this.btnSubmit, "btnSubmit");
            // 
            // ribbonClient
            // 
            resources.ApplyResources(this.ribbonClient, "ribbonClient");
            // 
            // 
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            // 
            // 
            // 
            this.ribbonClient.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.ribbonClient.StyleMouseOver.Class = "";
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
            // tbxBdgtComCode
            // 
            // 
            // 
            // 
            this.tbxBdgtComCode.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.tbxBdgtComCode, "tbxBdgtComCode");
            this.tbxBdgtComCode.Name = "tbxBdgtComCode";
            // 
            // FrmSurplusLimit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Name = "FrmSurplusLimit";
            this.Load += new System.EventHandler(this.FrmSurplusLimit_Load);
            this.groupPanel91.ResumeLayout(false);
            this.groupPanel91.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public FrmSurplusLimit()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 界面初始化函数
        /// </summary>
        public override void Init()
        {
            // TransCode is assigned before base.Init runs, so base initialization starts with the
            // chosen code already in place.
            if(IsCme) 
             TransCode = "7810";
            else
             TransCode = "CQRAA6";
            base.Init();
            if (IsCme)
                T78ab = new T_78ab("78ab");
            else
                T78ab = new T_78ab("CQRT39");
            // FUNCCODE is "7810" in both branches; only the constructor argument differs.
            T78ab.FUNCCODE = "7810";
        }

        /// <summary>
        /// 虚函数：需要时由派生类重载，用以组包
        /// </summary>
        /// <returns></returns>
        protected override bool MakePackage()
        {
            base.MakePackage();
            OperXmlObj.insertXmlNode("/ap/atii/FAP/FAPflag", "FAP", InsertModeType.SubChild);
            OperXmlObj.insertXmlNode("/ap/atii/FAP/busiregion", "1", InsertModeType.SubChild);
            // Both values come from T78ab's XML, filled in by T78ab.Submit in btnSubmit_Click. The
            // instcode node is sent as bdgtcomcode.
            OperXmlObj.insertXmlNode("/ap/atii/FAP/nodeno", T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/nodeno"), InsertModeType.SubChild);
            OperXmlObj.insertXmlNode("/ap/atii/FAP/bdgtcomcode", T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/instcode"), InsertModeType.SubChild);//单位代码
            // lmtctrl is sent only when the text box is non-empty; otherwise the node is omitted
            // entirely.
            if (!String.IsNullOrEmpty(tbxBdgtComCode.Text))
            {
                OperXmlObj.insertXmlNode("/ap/atii/FAP/lmtctrl", tbxBdgtComCode.Text, InsertModeType.SubChild);
            }
            // First-page settings: qryfirst 1, 10 items per page, and empty qryctrl and ContLast,
            // which MakeConPackage overwrites for continuation requests.
            OperXmlObj.insertXmlNode("/ap/atii/qryfirst", "1", InsertModeType.SubChild);
            OperXmlObj.insertXmlNode("/ap/atii/qryitems", "10", InsertModeType.SubChild);
            OperXmlObj.insertXmlNode("/ap/atii/qryflag", "0", InsertModeType.SubChild);
            OperXmlObj.insertXmlNode("/ap/atii/qryctrl", "", InsertModeType.SubChild);
            OperXmlObj.insertXmlNode("/ap/Cme/ContLast", "", InsertModeType.SubChild);
            return true;
        }

        protected override bool MakeConPackage()
        {
            // Both keys are read before MakePackage, because MakePackage resets them to empty.
            // They are then restored so the next page continues from the last one.
            string lastTotalLength = OperXmlObj.getXmlNodeText("/ap/atii/qryctrl");
            string lastNextMsgKey = OperXmlObj.getXmlNodeText("/ap/Cme/ContLast");
            MakePackage();
            OperXmlObj.insertXmlNode("/ap/atii/qryctrl", lastTotalLength, InsertModeType.SubChild);
            OperXmlObj.insertXmlNode("/ap/Cme/ContLast", lastNextMsgKey, InsertModeType.SubChild);
            return true;
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // Clears previous import data and grid rows, so a failed check or submit leaves an
            // empty list.
            CsDataImportObj.Clear(true);
            lstRecv.ClearRows();
            bool retStatus;

            //判断输入有效性
            retStatus = CheckEnter();
            if (retStatus == false)
            {
                return;
            }
            else
            {
                // If CheckEnter or T78ab.Submit returns false, SubmitTrans is never reached.
                T78ab.AcctInfo = cmbDbAcct.Text;
                retStatus = T78ab.Submit();
                if (retStatus == false)
                    return;
                SubmitTrans();//调用非核心交易的后续包发送函数
            }
        }

        private void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstRecv.ClearRows();
            // Stale results and the code typed for the previous account are dropped.
            tbxBdgtComCode.Text = "";
        }

     
        private void FrmSurplusLimit_Load(object sender, EventArgs e)
        {
            Init();
        }

        /// <summary>
        /// 校验目标账户是否正确
        /// </summary>
        /// <returns></returns>
        private bool CheckEnter()
        {
            // Only checks that an account is selected, showing a balloon tip on the combo if it is
            // empty.
            if (string.IsNullOrEmpty(cmbDbAcct.Text))
            {
                balloon(Resources.TiShi, Resources.SelectAcc, cmbDbAcct);
                return false;
            }
            return true;
        }
    }

}
