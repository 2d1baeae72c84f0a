/*
 * Queries the remaining limits of subordinate accounts for the account picked in cmbDbAcct. Init
 * chooses the transaction code and then runs the base setup. On submit, the base submit runs
 * first. If it sets SUCCEED, a "7810" request goes through T78ab, the client name is shown, and
 * SubmitTrans runs. MakePackage builds the first-page request and copies node and code values out
 * of T78ab's XML. MakeConPackage rebuilds the package but keeps the paging markers. Picking
 * another account clears the results list and the code box.
 */
using System;
using System.Windows.Forms;
using ICCPubForm;
using DevComponents.DotNetBar;
using PublicClass;

namespace AgencyFinance
{
    public partial class FrmSubSurplusLimit : FrmSubBaseLimit
    {
        public FrmSubSurplusLimit()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 重载查询下级额度交易码。
        /// </summary>
        public override void Init()
        {
            // IsCme chooses between "7810" and "CQRAA6". TransCode is set before base.Init runs.
            if (FrmBaseInherit.IsCme)
            {
                /*查询分行省下级报核账户剩余额度*/
                this.TransCode = "7810";
            }
            else
            {
                this.TransCode = "CQRAA6";
            }

            base.Init();

        }

        protected override bool MakePackage()
        {
            base.MakePackage();

            // Each node is written in AppointMode at a fixed path. nodeno and bdgtcomcode are read
            // from T78ab's XML, so they hold whatever the last T78ab submit in btnSubmit_Click
            // left there; bdgtcomcode takes the instcode node.
            this.OperXmlObj.insertXmlNode("/ap/atii/FAP/FAPflag", "FAP", OperClass.InsertModeType.AppointMode);
            this.OperXmlObj.insertXmlNode("/ap/atii/FAP/busiregion", "1", OperClass.InsertModeType.AppointMode);
            this.OperXmlObj.insertXmlNode("/ap/atii/FAP/nodeno", T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/nodeno"), OperClass.InsertModeType.AppointMode);
            this.OperXmlObj.insertXmlNode("/ap/atii/FAP/bdgtcomcode", T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/instcode"), OperClass.InsertModeType.AppointMode); 
            // First-page settings: qryfirst "1", 10 items per page, and empty qryctrl and
            // ContLast.
            this.OperXmlObj.insertXmlNode("/ap/atii/qryfirst", "1", OperClass.InsertModeType.AppointMode);
            this.OperXmlObj.insertXmlNode("/ap/atii/qryitems", "10", OperClass.InsertModeType.AppointMode);
            this.OperXmlObj.insertXmlNode("/ap/atii/qryflag", "0", OperClass.InsertModeType.AppointMode);
            this.OperXmlObj.insertXmlNode("/ap/atii/qryctrl", "", OperClass.InsertModeType.AppointMode);
            this.OperXmlObj.insertXmlNode("/ap/Cme/ContLast", "", OperClass.InsertModeType.AppointMode);

            // lmtctrl is sent only when the code box has text. The designer limits that box to 9
            // characters.
            if (!string.IsNullOrEmpty(this.tbxBdgtComCode.Text))
            {
                this.OperXmlObj.insertXmlNode("/ap/atii/FAP/lmtctrl", this.tbxBdgtComCode.Text, OperClass.InsertModeType.AppointMode);    
            }

            return true;

        }


        protected override bool MakeConPackage()
        {
            // Both values are read before base.MakePackage and written back after it, so the
            // next-page request keeps the qryctrl and ContLast that were in the XML before the
            // rebuild.
            String qryctrl = OperXmlObj.getXmlNodeText("/ap/atii/qryctrl");
            String last = this.OperXmlObj.getXmlNodeText("/ap/Cme/ContLast");

            base.MakePackage();

            this.OperXmlObj.insertXmlNode("/ap/atii/qryctrl", qryctrl, OperClass.InsertModeType.AppointMode);
            this.OperXmlObj.insertXmlNode("/ap/Cme/ContLast", last, OperClass.InsertModeType.AppointMode);

            return true;

        }

        /// <summary>
        /// 确认提交按钮。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            base.btnSubmit_Click(sender, e);


            // If the base submit did not set SUCCEED, the 7810 query is skipped; a failed
            // T78ab.Submit also stops here.
            if (!this.SUCCEED)
                return;

            this.Init78ab("7810");

            if (!this.T78ab.Submit())
                return;

            // The client name comes from the 7810 response and is shown before SubmitTrans runs.
            showAcctMessage(this.T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/cltname"));

            SubmitTrans();

        }
        /// <summary>
        /// 窗体加载事件。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSubSurplusLimit_Load(object sender, EventArgs e)
        {
            // base.Init() calls the base implementation directly, not the Init override.
            base.Init();
        }

        /// <summary>
        /// 帐户改变清空已有的明细。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void cmbDbAcct_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Rows and the code box are cleared so that results from the previous account are not
            // shown with the new one.
            this.lstRecv.ClearRows();
            this.tbxBdgtComCode.Text = "";
        }

    }
}
