/*
 * Builds a date-ranged query for the selected account. Init picks the transaction codes from
 * FrmBaseInherit.IsCme, CheckData limits the date range, and the submit button runs the T_78ab
 * request before the inherited SubmitTrans. MakePackage fills the first request from the form and
 * from T78ab's XML, while MakeConPackage carries forward only the qryctrl and ContLast values for
 * follow-up requests. The count label is refreshed from CsDataImportObj after each submission.
 */
using System;
using System.Windows.Forms;

using ICCPubForm;
using TransStrategy;
using CLPubFunction;
using CLPubXml;

namespace AgencyFinance
{
    public partial class FrmPaySerial : FrmQryAcctInherit
    {
        /// <summary>
        /// Helper transaction built in Init; btnSubmit_Click submits it before the main query and
        /// MakePackage reads its nodeno node, so Init must run first.
        /// </summary>
        T_78ab T78ab;
        public FrmPaySerial()
        {
            InitializeComponent();
        }
        public override void Init()
        {
            // TransCode here and the T_78ab code below switch together on IsCme: 7807 goes with
            // 78ab, otherwise CQRAA7 goes with CQRT39.
            if (FrmBaseInherit.IsCme)
                TransCode = "7807";
            else
                TransCode = "CQRAA7";

            base.Init();
            this.txtStartDate.Value = DateTime.Now;
            this.txtEndDate.Value = DateTime.Now;

            if (FrmBaseInherit.IsCme)
                T78ab = new T_78ab("78ab");
            else
                T78ab = new T_78ab("CQRT39");

            // FUNCCODE is 7807 in both branches.
            T78ab.FUNCCODE = "7807";



        }
        /// <summary>
        /// 组交易报文
        /// </summary>
        /// <returns></returns>
        protected override bool MakePackage()
        {
            base.MakePackage();
            // Dates are sent as yyyyMMdd, so 8 April 2008 becomes 20080408.
            OperXmlObj.insertXmlNode("/ap/atii/FAP/begindate", this.txtStartDate.Value.ToString("yyyyMMdd"), OperClass.InsertModeType.Insert_NodeEnd);
            OperXmlObj.insertXmlNode("/ap/atii/FAP/enddate", this.txtEndDate.Value.ToString("yyyyMMdd"), OperClass.InsertModeType.Insert_NodeEnd);
            OperXmlObj.insertXmlNode("/ap/atii/FAP/FAPflag", "FAP", OperClass.InsertModeType.Insert_NodeEnd);
            OperXmlObj.insertXmlNode("/ap/atii/FAP/busiregion", "1", OperClass.InsertModeType.Insert_NodeEnd);
            // nodeno is copied from T78ab's XML rather than entered on the form.
            OperXmlObj.insertXmlNode("/ap/atii/FAP/nodeno", T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/nodeno"), OperClass.InsertModeType.Insert_NodeEnd);
            OperXmlObj.insertXmlNode("/ap/atii/FAP/paystat", string.Empty, OperClass.InsertModeType.Insert_NodeEnd);
            // The first request sends qryfirst 1, asks for 10 items and leaves qryctrl and
            // ContLast empty; MakeConPackage later re-inserts the values of these two found in the
            // current package.
            OperXmlObj.insertXmlNode("/ap/atii/qryfirst", "1", OperClass.InsertModeType.Insert_NodeEnd);
            OperXmlObj.insertXmlNode("/ap/atii/qryitems", "10", OperClass.InsertModeType.Insert_NodeEnd);
            OperXmlObj.insertXmlNode("/ap/atii/qryflag", "0", OperClass.InsertModeType.Insert_NodeEnd);
            OperXmlObj.insertXmlNode("/ap/atii/qryctrl", "", OperClass.InsertModeType.Insert_NodeEnd);
            OperXmlObj.insertXmlNode("/ap/Cme/ContLast", "", OperClass.InsertModeType.Insert_NodeEnd);
            OperXmlObj.insertXmlNode("/ap/atii/FAP/amountqry", this.tbXMoney.Value.ToString(), OperClass.InsertModeType.Insert_NodeEnd);
            return true;
        }
        protected override bool CheckData()
        {
            bool bOK = base.CheckData();
            if (!bOK)
                return false;

            // The span uses dates only, so the time of day does not change the day count.
            TimeSpan day = txtEndDate.Value.Date - txtStartDate.Value.Date;

            bOK = txtStartDate.Value <= txtEndDate.Value; //开始日期小于等于 结束日期
            if (!bOK)
            {
                balloon(Properties.Resources.TiShi, Properties.Resources.EndCannotGreateThanStart, this.txtEndDate);
                return false;
            }
            // Up to 31 days apart is allowed: 1 March to 1 April passes with 31, while 1 March to
            // 2 April fails with 32.
            bOK = day.Days <= 31;
            if (!bOK)
            {
                balloon(Properties.Resources.TiShi, Properties.Resources.DatePart, this.txtEndDate);
                return false;
            }
            return true;
        }
        protected override bool MakeConPackage()
        {
            // Both values are read before base.MakePackage runs and inserted again afterwards; the
            // base method is called rather than this class's override, so dates, amount and the
            // other query fields are not added here.
            string sLast = OperXmlObj.getXmlNodeText("/ap/atii/qryctrl");
            string sContLast = OperXmlObj.getXmlNodeText("/ap/Cme/ContLast");
            base.MakePackage();
            OperXmlObj.insertXmlNode("/ap/atii/qryctrl", sLast, OperClass.InsertModeType.Insert_NodeEnd);
            OperXmlObj.insertXmlNode("/ap/Cme/ContLast", sContLast, OperClass.InsertModeType.Insert_NodeEnd);
            return true;
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // Old rows and imported data are cleared before anything is sent, so a failed helper
            // submission leaves an empty list.
            lstRecv.ClearRows();

            CsDataImportObj.Clear();

            T78ab.AcctInfo = cmbDbAcct.Text;
            // If the helper transaction fails, SubmitTrans is not called and the count label keeps
            // its previous text.
            if (!T78ab.Submit())
            {
                return;
            }
            // The count shows 0 during SubmitTrans and is replaced by
            // CsDataImportObj.iRecordCounts afterwards.
            lblNum.Text = Properties.Resources.Num+"：0";
            SubmitTrans();
            lblNum.Text = Properties.Resources.Num + "：" + CsDataImportObj.iRecordCounts.ToString();
        }

        private void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rows listed for the previously selected account are removed as soon as the selection
            // changes.
            lstRecv.ClearRows();
        }

        private void FrmPaySerial_Load(object sender, EventArgs e)
        {
            // Init runs from Load, because the constructor only builds the controls.
            Init();
        }
   }
}
