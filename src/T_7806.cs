/*
 * Builds and sends a transfer from properties the caller fills in, using two transaction objects
 * in a fixed order. Submit78ab creates T78ab from a transaction code, a function code and the
 * payer account text, then runs its check. Submit then copies payer details from the shared
 * account query, keyed by the chosen account's text, into a Trans_7806 request. It adds the payee
 * and optional fields from the properties, fixed flag values, and three values read from T78ab's
 * XML, and returns the result of Execute. Submit dereferences T78ab, so Submit78ab must run first
 * unless the caller assigns T78ab directly.
 */
using SyvaLia.BusinessObjects.AgencyFinance;
using PubControl;
using CLNewStrQuery;
using TransStrategy;
using CLPubFunction;
using CLPubXml;
using System.Windows.Forms;
using DataPool;

namespace AgencyFinance
{
    public class T_7806
    {
        /// <summary>
        /// One request object serves this instance for its lifetime. Each Submit overwrites every
        /// field it sets and executes again.
        /// </summary>
        private Trans_7806 prvT7806 = new Trans_7806();

        /// <summary>
        /// This field is public, so a caller may assign it. In that case Submit78ab uses the
        /// assigned object as it is and does not build one.
        /// </summary>
        public T_78ab T78ab;
        #region 变量
        /// <summary>
        ///付款账户
        /// </summary>
        private UcAccount _cmbDbAcct;
        private string _CrProv;
        private string _CrCur;
        private string _CrAccNo;
        private string _CrAccName;
        private string _DigiCode;
        private string _Amt;
        private string _PostScript;
        private string _OCardRepayNo;
        private string _ABCSig;
        private string _BankNote;
        private string _Rcveropenacctbank;
        /// <summary>
        /// The account query is taken from DataPool under "AcctObj" and cast when this object is
        /// constructed. If the pool holds another type, the cast throws at construction. Submit
        /// uses this query to resolve the payer's province, account, currency and name.
        /// </summary>
        CLNewStrQuery.csAccountQuery Account = (CLNewStrQuery.csAccountQuery)DataPool.DataPool.Instance.GetDatabyKey("AcctObj");
                
        private string _TransCode;

        /// <summary>
        /// Unlike the fields above, which stay null until they are set, these fields start as empty
        /// strings and are sent that way when the caller never sets them.
        /// </summary>
        private string payeraddr = "";
        private string payercontno = "";
        private string rcveraddr = "";
        private string rcverLSAbankno = "";
        private string urgflag = "";
        private string creditBankNo = "";
        private string creditBankName = "";
        private string presrv1 = "";
        private string presrv2 = "";
        #endregion
        #region 属性
        /// <summary>
        /// 付款账户
        /// </summary>
        public UcAccount cmbDbAcct
        {
            get { return _cmbDbAcct; }
            set { _cmbDbAcct = value; }
        }
        public string CrProv
        {
            get { return _CrProv; }
            set { _CrProv = value; }
        }
        public string CrCur
        {
            get { return _CrCur; }
            set { _CrCur = value; }
        }
        public string CrAccNo
        {
            get { return _CrAccNo; }
            set { _CrAccNo = value; }
        }
        public string CrAccName
        {
            get { return _CrAccName; }
            set { _CrAccName = value; }
        }
        public string DigiCode
        {
            get { return _DigiCode; }
            set { _DigiCode = value; }
        }
        public string Amt
        {
            get { return _Amt; }
            set { _Amt = value; }
        }
        public string PostScript
        {
            get { return _PostScript; }
            set { _PostScript = value; }
        }
        public string OCardRepayNo
        {
            get { return _OCardRepayNo; }
            set { _OCardRepayNo = value; }
        }
        public string ABCSig
        {
            get { return _ABCSig; }
            set { _ABCSig = value; }
        }
        public string BankNote
        {
            get { return _BankNote; }
            set { _BankNote = value; }
        }
        public string Rcveropenacctbank
        {
            get { return _Rcveropenacctbank; }
            set { _Rcveropenacctbank = value; }
        }
        public string TransCode
        {
            get { return _TransCode; }
            set { _TransCode = value; }
        }
        public string PayerAddr
        {
            get { return payeraddr; }
            set { payeraddr = value; }
        }
        public string PayerContno
        {
            get { return payercontno; }
            set { payercontno = value; }
        }
        public string RcverAddr
        {
            get { return rcveraddr; }
            set { rcveraddr = value; }
        }
        public string RcverLSAbankno
        {
            get { return rcverLSAbankno; }
            set { rcverLSAbankno = value; }
        }
        public string UrgFlag
        {
            get { return urgflag; }
            set { urgflag = value; }
        }
        public string CreditBankNo
        {
            get { return creditBankNo; }
            set { creditBankNo = value; }
        }
        public string CreditBankName
        {
            get { return creditBankName; }
            set { creditBankName = value; }
        }
        public string Presrv1
        {
            get { return presrv1; }
            set { presrv1 = value; }
        }
        public string Presrv2
        {
            get { return presrv2; }
            set { presrv2 = value; }
        }
        #endregion
        /// <summary>
        /// 逻辑校验
        /// </summary>
        /// <param name="strTransCode"></param>
        /// <param name="FuncCode"></param>
        /// <returns></returns>
        public bool Submit78ab(string strTransCode, string FuncCode)
        {
            // Only the first call builds T78ab. Later calls reuse it with its original transaction
            // code and FUNCCODE, even when the arguments differ; AcctInfo is taken from cmbDbAcct
            // on every call, so the payer account chosen now is the one queried.
            if (T78ab == null)
            {
                T78ab = new T_78ab(strTransCode);
                T78ab.FUNCCODE = FuncCode;
            }
            T78ab.AcctInfo = cmbDbAcct.Text;
            // The result of T78ab's own check is returned unchanged.
            return T78ab.Submit();
        }

        public bool Submit()
        {
            // The application version decides which property receives the transaction code:
            // TransCode for FapII, and CCTransCode for every other version.
            if (CLPubFunction.CSPubFuntion.AppVersion == CLPubFunction.AppVersion.FapII)
                prvT7806.TransCode = this.TransCode;
            else
                prvT7806.CCTransCode = this.TransCode;


            // All four payer values come from separate lookups that use the same key, the selected
            // account's display text, so they describe the account chosen in cmbDbAcct.
            prvT7806.DbProvince = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.当前省代码);
            prvT7806.DbAccountNo = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.当前账户);
            prvT7806.DbCurrency = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.币种);
            prvT7806.AccountName = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.账户名);
            prvT7806.InCrProv = CrProv;
            prvT7806.InCrCur = CrCur;
            prvT7806.InCrAccNo = CrAccNo;
            prvT7806.InCrAccName = CrAccName;
            prvT7806.InDigiCode = DigiCode;
            prvT7806.Amt = Amt;
            prvT7806.PostScript = PostScript;
            // These values are the same on every submit. Callers cannot override them through this
            // class.
            prvT7806.InCshDraFlag = "0";
            prvT7806.InCashFlag = "91";
            prvT7806.InFapFlag = "FAP";
            prvT7806.InBusiRegion = "1";
            prvT7806.InLinkAuditFlag = "1";
            prvT7806.InSettleType = "03";
            prvT7806.InTransBusiCurrType = "01";
            prvT7806.InVochType = "00000";
            prvT7806.InIfSameCity = "0";
            // Carries the account-type code chosen on the selection form. It is passed through
            // without any check.
            prvT7806.InABCSig = ABCSig;
            prvT7806.InBankNote = BankNote;
            prvT7806.InRcverOpenAcctBank = Rcveropenacctbank;
            prvT7806.InDrawType = "9";
            prvT7806.CreditBankNo = CreditBankNo;
            prvT7806.CreditBankName = CreditBankName;

            // These three values are read from T78ab's XML. If T78ab is still null because
            // Submit78ab never ran, this line throws a NullReferenceException.
            prvT7806.InNodeNo = (T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/nodeno"));
            prvT7806.InContrName = (T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/contrname"));
            prvT7806.InExchangeFlag = (T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/exchangeflag"));//交换方式

            // The remaining optional fields are copied as they stand. Those never set go out as
            // empty strings.
            prvT7806.InOCardRepayNo = this.OCardRepayNo;
            prvT7806.InPayerAddr = this.PayerAddr;
            prvT7806.InPayerContno = this.PayerContno;
            prvT7806.InRcverAddr = this.RcverAddr;
            prvT7806.InRcverLSABankNo = this.RcverLSAbankno;
            prvT7806.InUrgFlag = this.UrgFlag;
            prvT7806.InPresrv1 = this.Presrv1;
            prvT7806.InPresrv2 = this.Presrv2;

            // Returns the result of Execute. The request keeps these values until the next Submit
            // overwrites them.
            return prvT7806.Execute();
        }
    }
}
