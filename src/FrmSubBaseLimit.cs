/*
 * Drives a form that checks a related account for a selected debit account before a transfer.
 * Choosing an account in cmbDbAcct submits the preparatory query transaction (baseT78ab).
 * Submitting then validates the inputs and sends the 781u query, using the node number from the
 * preparatory reply. It reads the related account from the 781u reply and fails if that account is
 * the selected one, or if the two replies carry different institution codes. Acct, prov, cur and
 * fullAcct are filled by getAcct and later read by MakePackage78ab and showAcctMessage, so a
 * successful submit must come before those.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using PublicClass;
using CLNewStrQuery;
using TransStrategy;
using System.Data.Common;
using pubField;
using OperClass;
using CLPubFunction;
using CLPubXml;
using PubControl;
using Helper=CLPubFunction.CSPubFuntion;
using System.Text;
using System.IO;

namespace AgencyFinance
{
    public class FrmSubBaseLimit : ICCPubForm.FrmQryAcctInherit
    {
        public DevComponents.DotNetBar.LabelX lblSubBdgtComCode;
        public DevComponents.DotNetBar.Controls.TextBoxX tbxSubBdgtComCode;
        private DevComponents.DotNetBar.LabelX labelX5;
        public DevComponents.DotNetBar.Controls.TextBoxX tbxSubAcct;
        public DevComponents.DotNetBar.LabelX lblSubAcct;
        public DevComponents.DotNetBar.Controls.TextBoxX tbxSubName;
        public DevComponents.DotNetBar.LabelX lblSubName;
        private System.ComponentModel.IContainer components = null;

		public FrmSubBaseLimit()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
            InitializeComponent();      
        }
        #region Init

        /// <summary>
        /// Runs from the Load handler, so both transaction objects exist only after the form has
        /// loaded. The code pair depends on IsCme, but baseT78ab.FUNCCODE is "781u" in both
        /// branches.
        /// </summary>
        public override void Init()
        {
            base.Init();
            if (IsCme)//判断当前环境
            {
                this.submitTransCode = "781u";
                this.beforeTransCode = "78ab";
            }
            else
            {
                this.submitTransCode = "CQRT46";
                this.beforeTransCode = "CQRT39";
            }

            //预备的78ab
            baseT78ab = new T_78ab(beforeTransCode);
            baseT78ab.FUNCCODE = "781u";

            //781u
            T781u = new T_781u(submitTransCode);
        }
        #endregion
        /// <summary>
        /// Disposes the designer container, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// Each SetChildIndex(…, 0) moves that control to the front, so in each group the last
        /// call's control ends up topmost. This method also wires the account-selection handler and
        /// the Load handler that calls Init.
        /// </summary>
        private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSubBaseLimit));
            this.lblSubBdgtComCode = new DevComponents.DotNetBar.LabelX();
            this.tbxSubBdgtComCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.lblSubAcct = new DevComponents.DotNetBar.LabelX();
            this.tbxSubAcct = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxSubName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblSubName = new DevComponents.DotNetBar.LabelX();
            this.groupPanel91.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel91
            // 
            this.groupPanel91.Controls.Add(this.labelX5);
            this.groupPanel91.Controls.Add(this.lblSubBdgtComCode);
            this.groupPanel91.Controls.Add(this.tbxSubBdgtComCode);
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
            this.groupPanel91.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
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
            this.groupPanel91.Controls.SetChildIndex(this.btnAcctSeck, 0);
            this.groupPanel91.Controls.SetChildIndex(this.labelAccNo, 0);
            this.groupPanel91.Controls.SetChildIndex(this.cmbDbAcct, 0);
            this.groupPanel91.Controls.SetChildIndex(this.tbxSubBdgtComCode, 0);
            this.groupPanel91.Controls.SetChildIndex(this.lblSubBdgtComCode, 0);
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
            this.groupPanel2.Controls.Add(this.tbxSubName);
            this.groupPanel2.Controls.Add(this.lblSubName);
            this.groupPanel2.Controls.Add(this.tbxSubAcct);
            this.groupPanel2.Controls.Add(this.lblSubAcct);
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
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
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
            this.groupPanel2.Controls.SetChildIndex(this.btnReport, 0);
            this.groupPanel2.Controls.SetChildIndex(this.btnImport, 0);
            this.groupPanel2.Controls.SetChildIndex(this.GroupPanelList, 0);
            this.groupPanel2.Controls.SetChildIndex(this.lblSubAcct, 0);
            this.groupPanel2.Controls.SetChildIndex(this.tbxSubAcct, 0);
            this.groupPanel2.Controls.SetChildIndex(this.lblSubName, 0);
            this.groupPanel2.Controls.SetChildIndex(this.tbxSubName, 0);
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
            this.GroupPanelList.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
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
            // lblSubBdgtComCode
            // 
            this.lblSubBdgtComCode.BackgroundStyle.Class = "";
            resources.ApplyResources(this.lblSubBdgtComCode, "lblSubBdgtComCode");
            this.lblSubBdgtComCode.Name = "lblSubBdgtComCode";
            // 
            // tbxSubBdgtComCode
            // 
            // 
            // 
            // 
            this.tbxSubBdgtComCode.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.tbxSubBdgtComCode, "tbxSubBdgtComCode");
            this.tbxSubBdgtComCode.Name = "tbxSubBdgtComCode";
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
            // lblSubAcct
            // 
            this.lblSubAcct.BackgroundStyle.Class = "";
            resources.ApplyResources(this.lblSubAcct, "lblSubAcct");
            this.lblSubAcct.Name = "lblSubAcct";
            // 
            // tbxSubAcct
            // 
            // 
            // 
            // 
            this.tbxSubAcct.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.tbxSubAcct, "tbxSubAcct");
            this.tbxSubAcct.Name = "tbxSubAcct";
            // 
            // tbxSubName
            // 
            // 
            // 
            // 
            this.tbxSubName.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.tbxSubName, "tbxSubName");
            this.tbxSubName.Name = "tbxSubName";
            // 
            // lblSubName
            // 
            this.lblSubName.BackgroundStyle.Class = "";
            resources.ApplyResources(this.lblSubName, "lblSubName");
            this.lblSubName.Name = "lblSubName";
            // 
            // FrmSubBaseLimit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Name = "FrmSubBaseLimit";
            this.Load += new System.EventHandler(this.FrmSubBaseLimit_Load);
            this.groupPanel91.ResumeLayout(false);
            this.groupPanel91.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region 定义name属性，及控件属性
        /// <summary>
        /// 是否已经提交并成功
        /// </summary>
        private bool succeed;
        /// <summary>
        /// Result of the last btnSubmit_Click: it is true only when every check passed, and false
        /// on each failure path.
        /// </summary>
        public bool SUCCEED
        {
            get
            {
                return succeed;
            }
            set
            {
                succeed = value;
            }
        }
        /// <summary>
        /// 中登业务办理界面 业务代码
        /// </summary>
        private String strFUNCCODE;
        /// <summary>
        /// Set by Init78ab and written into the funccode node of the transfer package by
        /// MakePackage78ab.
        /// </summary>
        public String FUNCCODE
        {
            get
            {
                return strFUNCCODE;
            }
            set
            {
                strFUNCCODE = value;
            }
        }
        #endregion
        #region 声明变量
        /// <summary>
        /// 781u的交易
        /// </summary>
        protected T_781u T781u;
        /// <summary>
        /// 78ab的交易
        /// </summary>
        protected T_78ab baseT78ab;
        /// <summary>
        /// 转账的交易
        /// </summary>
        protected ICCPubForm.TransInherit T78ab;
        /// <summary>
        /// Characters 2 to 16 of fullAcct, set by getAcct.
        /// </summary>
        protected string Acct;//银行交换所账户
        /// <summary>
        /// First two characters of fullAcct, except that "03" is replaced by "09".
        /// </summary>
        protected string prov;//省别(转账时使用)
        /// <summary>
        /// Always "01" once getAcct has run.
        /// </summary>
        protected string cur;//交易币种(转账时使用)
        protected string submitTransCode;//781u
        protected string beforeTransCode;//78AB
        /// <summary>
        /// The reltacct value from the 781u reply, shown in tbxSubAcct by showAcctMessage.
        /// </summary>
        protected string fullAcct;//保证金账号
        #endregion
        #region 选择账户后，查询账户信息
        /// <summary>
        /// Its reply stays in baseT78ab.OperXmlObj. Submit781u later reads nodeno from it, and
        /// btnSubmit_Click reads instcode from it, so an account must be chosen before submitting.
        /// </summary>
        protected void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearResult();
            baseT78ab.AcctInfo = cmbDbAcct.Text;
            if (!baseT78ab.Submit())
            {
                return;
            }

        }
        #endregion
        #region 输入小集中营运基地代码后，查询保证金账户以及客户名
        /// <summary>
        /// Order matters: validate, send 781u, then read the related account from its reply. Only
        /// after that come the self-transfer check and the institution-code match.
        /// </summary>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            ClearResult();
            //检验信息
            bool result = CheckDataBySubBdgtComCode();
            if (!result) 
            {
                SUCCEED = false;
                return;

            }

            //查询账户
            result = Submit781u();
            if (!result)
            {
                SUCCEED = false;
                return;
            }
            // Compares the 781u reply's institution code with the preparatory reply's code for the
            // selected account.
            string instCode = T781u.OperXmlObj.getXmlNodeText("/ap/atii/FAP/instcode");
            string selectedInstCode = baseT78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/instcode");
            // Must follow a successful Submit781u because it parses that reply; Substring throws
            // if reltacct has fewer than 17 characters.
            getAcct();

            //将资金账号分割 赋值给科目 地区代码 
            string tempAcct = base.Account.GetSubItem(cmbDbAcct.Text, CLNewStrQuery.csAccountQuery.dataID.ProvNoLen);//账号
            string tempProvinceNo = base.Account.GetSubItem(cmbDbAcct.Text, CLNewStrQuery.csAccountQuery.dataID.ItemNoLen);//省代码
            string fullAcctTemp = tempProvinceNo + tempAcct;
            // IsSelf already sets SUCCEED to false and shows the message, so the caller only
            // returns.
            result = IsSelf(fullAcct, fullAcctTemp);
            if (result)
            {
                return;
            }
            // The static String.Equals is ordinal and treats two nulls as equal.
            result = String.Equals(instCode, selectedInstCode);//判断所选账户是否属于相应的营业部代码
            if (!result) 
            {
                SUCCEED = false;
                PubDialog.ShowDlgForm(Properties.Resources.NoRightQueryInstCode, pubDlgInfo.mt_Information, "", 0);
                return;  
            }
            SUCCEED = true;
        }
        /// <summary>
        /// 自己转成自己的时候
        /// </summary>
        /// <returns></returns>
        protected bool IsSelf(string fullAcct, string fullAcctTemp )
        {
            // Returns true when both strings are equal, including when both are null. In that case
            // it sets SUCCEED to false and calls ShowError, which a derived form may override.
            if (String.Equals(fullAcct, fullAcctTemp))
            {
                this.SUCCEED = false;
                ShowError();
                return true;
            }
            return false;
        }
        protected virtual void ShowError()
        {
            PubDialog.ShowDlgForm(Properties.Resources.QueryInstCodeError1, pubDlgInfo.mt_Information, "", 0);
        }

        /// <summary>
        /// T781u is created here only if Init has not run yet. NodeNo comes from the preparatory
        /// reply, so that query must have been submitted for the current account.
        /// </summary>
        private bool Submit781u()
        {
            if (T781u == null)
            {
                T781u = new T_781u(this.submitTransCode);
            }
            T781u.NodeNo = baseT78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/nodeno");
            T781u.BdgtComCode = tbxSubBdgtComCode.Text;
            if(!T781u.Submit())
            {
                return false;
            }
            return true;
        }
        #region CheckDataBySubBdgtComCode()
        /// <summary>
        /// Checks the account first and then the code, showing a balloon on the first empty field
        /// only. The CheckDataSub hook runs only when both fields are filled.
        /// </summary>
        private bool CheckDataBySubBdgtComCode()
        {
            if (String.IsNullOrEmpty(cmbDbAcct.Text))
            {
                balloon(Properties.Resources.TiShi, Properties.Resources.SelectAcc, cmbDbAcct);
                return false;
            }
            if (String.IsNullOrEmpty(tbxSubBdgtComCode.Text))
            {
                balloon(Properties.Resources.TiShi, Properties.Resources.EnterSubComCode, tbxSubBdgtComCode);
                return false;
            }
            return CheckDataSub();
        }
        /// <summary>
        /// 检查数据
        /// </summary>
        /// <returns></returns>
        protected virtual bool CheckDataSub()
        {
            return true;
        }
        #endregion
        /// <summary>
        /// 我们可以提供模板方法最初，查询之前 是否要清除相关数据
        /// </summary>
        protected virtual void ClearResult()
        {
            tbxSubName.Text = "";
            tbxSubAcct.Text = "";
            lstRecv.ClearRows();
            CsDataImportObj.Clear(true);
        }
        /// <summary>
        /// Example: a reltacct of "03" followed by fifteen digits gives prov "09" and Acct those
        /// fifteen digits. Any characters past index 16 are ignored.
        /// </summary>
        private void getAcct()
        {
            fullAcct = T781u.OperXmlObj.getXmlNodeText("/ap/atii/FAP/reltacct");
            Acct = fullAcct.Substring(2, 15);
            prov = fullAcct.Substring(0, 2);
            cur = "01";//综保账户的币种
            if (string.Equals(prov, "03"))
            {
                prov = "09";
            }
            
        }
        /// <summary>
        /// Empty values leave the boxes unchanged; because ClearResult runs first, they stay blank.
        /// </summary>
        protected void showAcctMessage(string cltname)
        {
            if (!string.IsNullOrEmpty(fullAcct))
            {
                tbxSubAcct.Text = fullAcct;
            }
            if (!string.IsNullOrEmpty(cltname))
            {
                tbxSubName.Text = cltname;
            }
        }
        #endregion

        private void FrmSubBaseLimit_Load(object sender, System.EventArgs e)
        {
            Init();
        }
        
        #region 函数
        /// <summary>
        /// 组78ab的函数
        /// </summary>
        /// <returns></returns>
        public bool MakePackage78ab()
        {
            T78ab.MakePackage();
            if (Helper.AppVersion == AppVersion.Trans)
            {
                T78ab.OperXmlObj.updateXmlNode("/ap/TransCode", beforeTransCode);
            }
            else
            {
                T78ab.OperXmlObj.updateXmlNode("/ap/CCTransCode", beforeTransCode);
            }
            T78ab.OperXmlObj.updateXmlNode("/ap/Cmp/DbAccNo", Acct);
            T78ab.OperXmlObj.updateXmlNode("/ap/Cmp/DbProv", prov);
            T78ab.OperXmlObj.updateXmlNode("/ap/Cmp/DbCur", cur);
            // Replace mode writes these fixed FAP values whether or not the nodes already exist.
            T78ab.OperXmlObj.insertXmlNode("/ap/atii/FAP/FAPflag", "FAP", InsertModeType.Replace);
            T78ab.OperXmlObj.insertXmlNode("/ap/atii/FAP/funccode", FUNCCODE, InsertModeType.Replace);
            T78ab.OperXmlObj.insertXmlNode("/ap/atii/FAP/busiregion", "0", InsertModeType.Replace);
            T78ab.OperXmlObj.insertXmlNode("/ap/atii/FAP/nodeno", "00000", InsertModeType.Replace);
            T78ab.OperXmlObj.insertXmlNode("/ap/atii/FAP/runtimeflag", "0", InsertModeType.Replace);
            return true;
        }
        /// <summary>
        /// 初始化交易对像
        /// </summary>
        /// <param name="funcCode"></param>
        protected void Init78ab(string funcCode )
        {
            T78ab = CreateTransStrategyInstance(submitTransCode);
            T78ab.DegMakePackage = new TransStrategy.TransClass.DegTransMethod(MakePackage78ab);
            FUNCCODE = funcCode;
        }
        /// <summary>
        /// An empty result shows a message and opens no dialog. Otherwise the file is overwritten
        /// in UTF-8 with the result, a newline and a local export-time line. The current directory
        /// is reset to the client folder on success, on error and on cancel, because the save
        /// dialog can change it.
        /// </summary>
        protected void ExportToTXT(String result)
        {
            if (string.IsNullOrEmpty(result))
            {
                PubDialog.ShowDlgForm($"{Properties.Resources.NoExportData}!",
                    pubField.pubDlgInfo.mt_Information, 0);
                return;
            }
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Text文件(*.txt)|*.txt";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                StreamWriter sw = null;
                try
                {
                    sw = new StreamWriter(saveFileDialog.FileName, false, Encoding.UTF8);
                    StringBuilder ssb = new StringBuilder();
                    ssb.Append(result);
                    ssb.Append(System.Environment.NewLine);
                    ssb.Append($"{Properties.Resources.ExportTime}：");
                    ssb.Append(System.DateTime.Now.ToString());
                    sw.Write(ssb);
                    sw.Flush();
                    TemplateDownloadedDlg templateDownloadedDlg = new TemplateDownloadedDlg();
                    templateDownloadedDlg.FileName = saveFileDialog.FileName;
                    templateDownloadedDlg.Text = LocaleFramework.GetString("@ExportSucceed");
                    templateDownloadedDlg.ShowDialog(this);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    System.IO.Directory.SetCurrentDirectory(ClientInfo.GetFieldByName("CurrentFold"));
                    return;
                }
                finally 
                {
                    if(sw != null)
                        sw.Close();
                }
            }
            //把当前目录设置为客户端的目录
            System.IO.Directory.SetCurrentDirectory(ClientInfo.GetFieldByName("CurrentFold"));
        }

        #endregion
    }
}
