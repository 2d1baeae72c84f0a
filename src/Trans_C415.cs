/*
 * Declares the FAP request fields of the limit query C415 as string properties, each tagged with
 * its node path under /ap/atii/FAP; BankHost.Host.LimitFile answers it with a detail file.
 */
using SyvaLia.Transactions.Core;

namespace SyvaLia.BusinessObjects.AgencyFinance
{
    /// <summary>
    /// 总额度查询（C415/CQRAC4），节点与 FrmSubSumLimit.MakePackage 所写相同
    /// </summary>
    [TransactionObject("C415")]
    class Trans_C415 : AccountTransInfo
    {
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
        string _InNodeNo;
        [SendTransNode("/ap/atii/FAP/nodeno")]
        public string InNodeNo
        {
            get { return _InNodeNo; }
            set { _InNodeNo = value; }
        }
        /// <summary>
        /// LimitFile refuses the query unless this is a four-digit year followed by a month from 01
        /// to 12, such as "202403".
        /// </summary>
        string _InYearMth;
        [SendTransNode("/ap/atii/FAP/yearmth")]
        public string InYearMth
        {
            get { return _InYearMth; }
            set { _InYearMth = value; }
        }
        string _InBdgtComCode;
        [SendTransNode("/ap/atii/FAP/bdgtcomcode")]
        public string InBdgtComCode
        {
            get { return _InBdgtComCode; }
            set { _InBdgtComCode = value; }
        }
        /// <summary>
        /// LimitFile reads "2" or a text containing 月 as totals by month, "3" or 基本 and "4" or 项目
        /// as one kind of subject only, and anything else as totals by subject.
        /// </summary>
        string _InQueryType;
        [SendTransNode("/ap/atii/FAP/querytype")]
        public string InQueryType
        {
            get { return _InQueryType; }
            set { _InQueryType = value; }
        }
    }
}
