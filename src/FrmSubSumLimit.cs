/*
 * Windows Forms query screen that adds an end-month picker, a query-type list and a read-only
 * result text box to FrmSubBaseLimit. On submit, the base validation and submit step runs first,
 * then a 7812 lookup through T78ab, then the main transaction. MakePackage copies the node number
 * and institution code from the T78ab reply into the request. ShowRecvMsg loads the returned batch
 * file into the text box, and changing the account or the query type clears the old result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Text;

using CLNewStrQuery;
using PubControl;
using PublicClass;
using ICCPubForm;
using TransStrategy;
using CLPubXml;
using CLPubFunction;

using DevComponents.DotNetBar;

namespace AgencyFinance
{
    public class FrmSubSumLimit : FrmSubBaseLimit
    {
        public TextBox tbxResult;
        private LabelX labelX5;
        private LabelX labelX6;
        public DateTimePicker txtEndDate;
        public ComboBox cmbSeckType;
        public LabelX labelX2;
        private LabelX labelX1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSubSumLimit));
            this.tbxResult = new System.Windows.Forms.TextBox();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtEndDate = new System.Windows.Forms.DateTimePicker();
            this.cmbSeckType = new System.Windows.Forms.ComboBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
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
            resources.ApplyResources(this.tbxSubBdgtComCode, "tbxSubBdgtComCode");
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
            this.groupPanel91.Controls.Add(this.labelX5);
            this.groupPanel91.Controls.Add(this.txtEndDate);
            this.groupPanel91.Controls.Add(this.labelX1);
            this.groupPanel91.Controls.Add(this.labelX6);
            this.groupPanel91.Controls.Add(this.cmbSeckType);
            this.groupPanel91.Controls.Add(this.labelX2);
            resources.ApplyResources(this.groupPanel91, "groupPanel91");
            // 
            // 
            // 
            this.groupPanel91.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.groupPanel91.Style.BackColorGradientAngle = 90;
            this.groupPanel91.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.groupPanel91.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderBottomWidth = 1;
            this.groupPanel91.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.groupPanel91.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderLeftWidth = 1;
            this.groupPanel91.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderRightWidth = 1;
            this.groupPanel91.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderTopWidth = 1;
            this.groupPanel91.Style.Class = "";
            this.groupPanel91.Style.CornerDiameter = 4;
            this.groupPanel91.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel91.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel91.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel91.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel91.StyleMouseOver.Class = "";
            this.groupPanel91.Controls.SetChildIndex(this.labelX2, 0);
            this.groupPanel91.Controls.SetChildIndex(this.cmbSeckType, 0);
            this.groupPanel91.Controls.SetChildIndex(this.labelX6, 0);
            this.groupPanel91.Controls.SetChildIndex(this.labelX1, 0);
            this.groupPanel91.Controls.SetChildIndex(this.btnAcctSeck, 0);
            this.groupPanel91.Controls.SetChildIndex(this.txtEndDate, 0);
            this.groupPanel91.Controls.SetChildIndex(this.labelX5, 0);
            this.groupPanel91.Controls.SetChildIndex(this.labelAccNo, 0);
            this.groupPanel91.Controls.SetChildIndex(this.cmbDbAcct, 0);
            this.groupPanel91.Controls.SetChildIndex(this.tbxSubBdgtComCode, 0);
            this.groupPanel91.Controls.SetChildIndex(this.lblSubBdgtComCode, 0);
            // 
            // cmbDbAcct
            // 
            resources.ApplyResources(this.cmbDbAcct, "cmbDbAcct");
            this.cmbDbAcct.SelectedIndexChanged += new System.EventHandler(this.cmbDbAcct_SelectedIndexChanged_1);
            // 
            // labelAccNo
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelAccNo, "labelAccNo");
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            resources.ApplyResources(this.btnAcctSeck, "btnAcctSeck");
            // 
            // groupPanel2
            // 
            resources.ApplyResources(this.groupPanel2, "groupPanel2");
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.Class = "";
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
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
            this.btnImport.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            // 
            // btnReport
            // 
            this.btnReport.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            resources.ApplyResources(this.btnReport, "btnReport");
            // 
            // GroupPanelList
            // 
            this.GroupPanelList.Controls.Add(this.tbxResult);
            resources.ApplyResources(this.GroupPanelList, "GroupPanelList");
            // 
            // 
            // 
            this.GroupPanelList.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.GroupPanelList.Style.BackColorGradientAngle = 90;
            this.GroupPanelList.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.GroupPanelList.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderBottomWidth = 1;
            this.GroupPanelList.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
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
            this.GroupPanelList.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.GroupPanelList.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.GroupPanelList.StyleMouseDown.Class = "";
            // 
            // 
            // 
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
            this.btnSubmit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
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
            // tbxResult
            // 
            this.tbxResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tbxResult, "tbxResult");
            this.tbxResult.Name = "tbxResult";
            this.tbxResult.ReadOnly = true;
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
            // labelX6
            // 
            resources.ApplyResources(this.labelX6, "labelX6");
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.ForeColor = System.Drawing.Color.Red;
            this.labelX6.Name = "labelX6";
            // 
            // txtEndDate
            // 
            resources.ApplyResources(this.txtEndDate, "txtEndDate");
            this.txtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Value = new System.DateTime(2011, 10, 1, 0, 0, 0, 0);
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
            // labelX2
            // 
            resources.ApplyResources(this.labelX2, "labelX2");
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Name = "labelX2";
            // 
            // labelX1
            // 
            resources.ApplyResources(this.labelX1, "labelX1");
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Name = "labelX1";
            // 
            // FrmSubSumLimit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Name = "FrmSubSumLimit";
            this.Load += new System.EventHandler(this.FrmSubSumLimit_Load);
            this.groupPanel91.ResumeLayout(false);
            this.groupPanel91.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.GroupPanelList.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        public FrmSubSumLimit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The transaction code depends on FrmBaseInherit.IsCme: C415 when true, CQRAC4 otherwise.
        /// It is assigned before base.Init runs, and the end date is reset to the current time
        /// afterwards.
        /// </summary>
        public override void Init()
        {
            if (FrmBaseInherit.IsCme)
            {
                TransCode = "C415";
            }
            else
            {
                TransCode = "CQRAC4";
            }
            base.Init();
            txtEndDate.Value = DateTime.Now;
        }

        private void FrmSubSumLimit_Load(object sender, EventArgs e)
        {
            this.Init();
        }

        /// <summary>
        /// The base result is ignored, so this always returns true. nodeno and bdgtcomcode are read
        /// from T78ab's XML, so T78ab must have been submitted before this package is built.
        /// </summary>
        protected override bool MakePackage()
        {
            base.MakePackage();
            OperXmlObj.insertXmlNode("/ap/atii/FAP/FAPflag", "FAP");
            OperXmlObj.insertXmlNode("/ap/atii/FAP/busiregion", "1");
            OperXmlObj.insertXmlNode("/ap/atii/FAP/nodeno", T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/nodeno"));
            // Only year and month are sent, as yyyyMM, so the day chosen in the picker has no
            // effect.
            OperXmlObj.insertXmlNode("/ap/atii/FAP/yearmth", txtEndDate.Value.ToString("yyyyMM"));
            OperXmlObj.insertXmlNode("/ap/atii/FAP/bdgtcomcode", T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/instcode"));
            OperXmlObj.insertXmlNode("/ap/atii/FAP/querytype", cmbSeckType.Text);
            return true;
        }

        /// <summary>
        /// BatchFileName is appended to DetailPath with no separator added. A missing file shows a
        /// dialog and returns false. A file holding only whitespace still returns true but shows
        /// NoData.
        /// </summary>
        protected override bool ShowRecvMsg()
        {
            string filepath = pubField.pubDataPath.DetailPath + OperXmlObj.getXmlNodeText("/ap/Cmp/BatchFileName");
            if (!File.Exists(filepath))
            {
                PubDialog.ShowDlgForm(Properties.Resources.NoReturnFile, pubField.pubDlgInfo.mt_Information, "", 0);
                return false;
            }

            tbxResult.Lines = File.ReadAllLines(filepath, Encoding.Default);

            if (tbxResult.Text.Trim() == "")
                PubDialog.ShowDlgForm(Properties.Resources.NoData, pubField.pubDlgInfo.mt_Information, "", 0);
            return true;
        }

        /// <summary>
        /// The base CheckData runs first. The end date and then the query type are checked, and
        /// only the first empty field gets a balloon.
        /// </summary>
        protected override bool CheckDataSub()
        {
            if (!CheckData())
                return false;

            if (txtEndDate.Text == "")
            {
                balloon(Properties.Resources.TiShi, LocaleFramework.GetFormattedString("@PlsSelect", new object[] { labelX1.Text.Trim() }), this.txtEndDate);
                return false;
            }
            else if (cmbSeckType.Text == "")
            {
                balloon(Properties.Resources.TiShi, LocaleFramework.GetFormattedString("@PlsSelect",new object[]{labelX2.Text.Trim()}), this.cmbSeckType);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Order matters: stop unless the base submit set SUCCEED, then run the 7812 lookup. Its
        /// reply supplies the client name and the nodes MakePackage reads, and SubmitTrans then
        /// sends the main query.
        /// </summary>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            base.btnSubmit_Click(sender, e);
            if (!SUCCEED)
                return;

            Init78ab("7812");
            if (!T78ab.Submit())
                return;

            showAcctMessage(T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/cltname"));

            tbxResult.Text = "";

            SubmitTrans();
        }

        protected override bool ImportToData()
        {
            return true;
        }
        /// <summary>
        /// Clears the result so it is never shown against a different account.
        /// </summary>
        private void cmbDbAcct_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            tbxResult.Text = "";
        }

        /// <summary>
        /// Exports the text box contents as text.
        /// </summary>
        protected override void btnImport_Click(object sender, EventArgs e)
        {
            ExportToTXT(tbxResult.Text);
        }

        private void cmbSeckType_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbxResult.Clear();
        }

        protected override void ClearResult()
        {
            base.ClearResult();
            tbxResult.Text = "";
        }
        /// <summary>
        /// Appends "!" to the QueryInstCodeError2 message.
        /// </summary>
        protected override void ShowError()
        {
            PubDialog.ShowDlgForm(string.Format("{0}!", Properties.Resources.QueryInstCodeError2), pubField.pubDlgInfo.mt_Information, "", 0);
        }
    }
}
