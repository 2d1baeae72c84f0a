/*
 * Declares the request fields of transaction 7806 as string properties, each tagged with the
 * packet node path it belongs to; the properties store values without checking them. The paths
 * fall under /ap, /ap/Cmp, /ap/Corp and /ap/atii/FAP, so a property's branch can't be told from
 * its In prefix. Every value is a string, the amount included, so formatting is up to whoever
 * fills the object. BankHost.Host answers a packet with these paths under code 7806 or CFRTA6, and
 * its CheckPay refuses the payment when the amount is not a positive number, the payee account or
 * name is empty, or digicode is not all digits.
 */
using SyvaLia.Transactions.Core;

namespace SyvaLia.BusinessObjects.AgencyFinance
{
    /// <summary>
    /// 授权支付（7806/CFRTA6），节点与批量文件 initialSingleReport 所写相同
    /// </summary>
    [TransactionObject("7806")]
    class Trans_7806 : AccountTransInfo
    {
        /// <summary>
        /// Host.Answer takes the code from /ap/TransCode and reads this node only when that one is
        /// empty.
        /// </summary>
        string _CCTransCode;
        [SendTransNode("/ap/CCTransCode")]
        public string CCTransCode
        {
            get { return _CCTransCode; }
            set { _CCTransCode = value; }
        }
        string _InCrProv;
        [SendTransNode("/ap/Cmp/CrProv")]
        public string InCrProv
        {
            get { return _InCrProv; }
            set { _InCrProv = value; }
        }
        string _InCrCur;
        [SendTransNode("/ap/Cmp/CrCur")]
        public string InCrCur
        {
            get { return _InCrCur; }
            set { _InCrCur = value; }
        }
        string _InCrAccNo;
        [SendTransNode("/ap/Cmp/CrAccNo")]
        public string InCrAccNo
        {
            get { return _InCrAccNo; }
            set { _InCrAccNo = value; }
        }
        /// <summary>
        /// Unlike the other payee fields, the name sits under /ap/Corp, not /ap/Cmp; when InABCSig
        /// is "0" the host compares it with the name on record for InCrProv and InCrAccNo, after
        /// folding full-width characters to half-width.
        /// </summary>
        string _InCrAccName;
        [SendTransNode("/ap/Corp/CrAccName")]
        public string InCrAccName
        {
            get { return _InCrAccName; }
            set { _InCrAccName = value; }
        }
        /// <summary>
        /// The host needs a non-empty run of ASCII digits here; an empty value or any other
        /// character refuses the payment.
        /// </summary>
        string _InDigiCode;
        [SendTransNode("/ap/atii/FAP/digicode")]
        public string InDigiCode
        {
            get { return _InDigiCode; }
            set { _InDigiCode = value; }
        }
        /// <summary>
        /// Sent as text: the host strips commas and parses it with the invariant culture, so
        /// "1,234.50" passes, while "0.00", a negative amount or unparsable text is refused.
        /// </summary>
        string _Amt;
        [SendTransNode("/ap/Amt")]
        public string Amt
        {
            get { return _Amt; }
            set { _Amt = value; }
        }
        /// <summary>
        /// The name does not match the node: this property fills /ap/Corp/WhyUse, while
        /// /ap/Corp/Postscript comes from InBankNote, so swapping them puts the purpose and the
        /// bank note in each other's place.
        /// </summary>
        string _PostScript;
        [SendTransNode("/ap/Corp/WhyUse")]
        public string PostScript
        {
            get { return _PostScript; }
            set { _PostScript = value; }
        }
        string _InCshDraFlag;
        [SendTransNode("/ap/Corp/CshDraFlag")]
        public string InCshDraFlag
        {
            get { return _InCshDraFlag; }
            set { _InCshDraFlag = value; }
        }
        string _InCashFlag;
        [SendTransNode("/ap/Corp/CashFlag")]
        public string InCashFlag
        {
            get { return _InCashFlag; }
            set { _InCashFlag = value; }
        }
        string _InFapFlag;
        [SendTransNode("/ap/atii/FAP/FAPflag")]
        public string InFapFlag
        {
            get { return _InFapFlag; }
            set { _InFapFlag = value; }
        }
        string _InBusiRegion;
        [SendTransNode("/ap/atii/FAP/busiregion")]
        public string InBusiRegion
        {
            get { return _InBusiRegion; }
            set { _InBusiRegion = value; }
        }
        string _InLinkAuditFlag;
        [SendTransNode("/ap/atii/FAP/linkauditflag")]
        public string InLinkAuditFlag
        {
            get { return _InLinkAuditFlag; }
            set { _InLinkAuditFlag = value; }
        }
        string _InSettleType;
        [SendTransNode("/ap/atii/FAP/settletype")]
        public string InSettleType
        {
            get { return _InSettleType; }
            set { _InSettleType = value; }
        }
        string _InTransBusiCurrType;
        [SendTransNode("/ap/atii/FAP/transbusicurrtype")]
        public string InTransBusiCurrType
        {
            get { return _InTransBusiCurrType; }
            set { _InTransBusiCurrType = value; }
        }
        string _InVochType;
        [SendTransNode("/ap/atii/FAP/vochtype")]
        public string InVochType
        {
            get { return _InVochType; }
            set { _InVochType = value; }
        }
        string _InIfSameCity;
        [SendTransNode("/ap/atii/FAP/ifsamecity")]
        public string InIfSameCity
        {
            get { return _InIfSameCity; }
            set { _InIfSameCity = value; }
        }
        /// <summary>
        /// With "0" the host checks the payee name against its own accounts; with any other value
        /// it requires an open-bank name instead, taken from InRcverOpenAcctBank or, if that is
        /// empty, from CreditBankName.
        /// </summary>
        string _InABCSig;
        [SendTransNode("/ap/atii/FAP/ABCsig")]
        public string InABCSig
        {
            get { return _InABCSig; }
            set { _InABCSig = value; }
        }
        string _InBankNote;
        [SendTransNode("/ap/Corp/Postscript")]
        public string InBankNote
        {
            get { return _InBankNote; }
            set { _InBankNote = value; }
        }
        /// <summary>
        /// When both are filled, the host uses this name rather than CreditBankName.
        /// </summary>
        string _InRcverOpenAcctBank;
        [SendTransNode("/ap/atii/FAP/rcveropenacctbank")]
        public string InRcverOpenAcctBank
        {
            get { return _InRcverOpenAcctBank; }
            set { _InRcverOpenAcctBank = value; }
        }
        string _InDrawType;
        [SendTransNode("/ap/atii/FAP/drawtype")]
        public string InDrawType
        {
            get { return _InDrawType; }
            set { _InDrawType = value; }
        }
        /// <summary>
        /// When non-empty it must be exactly 12 digits; the host reads InRcverLSABankNo only when
        /// this one is empty, so a value here overrides it.
        /// </summary>
        string _CreditBankNo;
        [SendTransNode("/ap/Corp/CrBankNo")]
        public string CreditBankNo
        {
            get { return _CreditBankNo; }
            set { _CreditBankNo = value; }
        }
        string _CreditBankName;
        [SendTransNode("/ap/Corp/CrBankName")]
        public string CreditBankName
        {
            get { return _CreditBankName; }
            set { _CreditBankName = value; }
        }
        /// <summary>
        /// The host refuses the payment unless this equals the node on record for the paying
        /// account.
        /// </summary>
        string _InNodeNo;
        [SendTransNode("/ap/atii/FAP/nodeno")]
        public string InNodeNo
        {
            get { return _InNodeNo; }
            set { _InNodeNo = value; }
        }
        string _InContrName;
        [SendTransNode("/ap/atii/FAP/contrname")]
        public string InContrName
        {
            get { return _InContrName; }
            set { _InContrName = value; }
        }
        string _InExchangeFlag;
        [SendTransNode("/ap/atii/FAP/exchangeflag")]
        public string InExchangeFlag
        {
            get { return _InExchangeFlag; }
            set { _InExchangeFlag = value; }
        }
        string _InOCardRepayNo;
        [SendTransNode("/ap/atii/FAP/ocardrepayno")]
        public string InOCardRepayNo
        {
            get { return _InOCardRepayNo; }
            set { _InOCardRepayNo = value; }
        }
        string _InPayerAddr;
        [SendTransNode("/ap/atii/FAP/payeraddr")]
        public string InPayerAddr
        {
            get { return _InPayerAddr; }
            set { _InPayerAddr = value; }
        }
        string _InPayerContno;
        [SendTransNode("/ap/atii/FAP/payercontno")]
        public string InPayerContno
        {
            get { return _InPayerContno; }
            set { _InPayerContno = value; }
        }
        string _InRcverAddr;
        [SendTransNode("/ap/atii/FAP/rcveraddr")]
        public string InRcverAddr
        {
            get { return _InRcverAddr; }
            set { _InRcverAddr = value; }
        }
        string _InRcverLSABankNo;
        [SendTransNode("/ap/atii/FAP/rcverLSAbankno")]
        public string InRcverLSABankNo
        {
            get { return _InRcverLSABankNo; }
            set { _InRcverLSABankNo = value; }
        }
        string _InUrgFlag;
        [SendTransNode("/ap/atii/FAP/urgflag")]
        public string InUrgFlag
        {
            get { return _InUrgFlag; }
            set { _InUrgFlag = value; }
        }
        string _InPresrv1;
        [SendTransNode("/ap/atii/FAP/presrv1")]
        public string InPresrv1
        {
            get { return _InPresrv1; }
            set { _InPresrv1 = value; }
        }
        string _InPresrv2;
        [SendTransNode("/ap/atii/FAP/presrv2")]
        public string InPresrv2
        {
            get { return _InPresrv2; }
            set { _InPresrv2 = value; }
        }
    }
}
