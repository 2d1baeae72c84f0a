/*
 * Builds the host request for a batch information query on the account currently chosen in the
 * shared data pool, and reports a failed submission to the user. MakePackage first takes the
 * account object from the pool, lets the base class build the common packet, then fills the debit
 * account, region and currency and appends the FAP block. Submit only adds a failure dialog on top
 * of the base send. FUNCCODE must be set by the caller before MakePackage runs, because it is
 * copied straight into the funccode element.
 */
using System.Windows.Forms;

using DevComponents.DotNetBar.Controls;

using pubField;
using DevComponents.DotNetBar;
using CLPubFunction;
using CLNewStrQuery;
using OperClass;

namespace AgencyFinance
{
    /// <summary>
    /// 批量信息查询类
    /// </summary>
    public class T_78ab : ICCPubForm.TransInherit
    {

        private string strFUNCCODE;    //功能请求标识

        public string FUNCCODE    //功能请求标识
        {
            get { return this.strFUNCCODE; }
            set { this.strFUNCCODE = value; }
        }

        public T_78ab(string TransCode)
            : base(TransCode)
        {
        }

        /// <summary>
        /// 
        /// 交易提交函数
        /// 
        /// </summary>
        public override bool Submit()
        {
            // A failed base submission is reported here with a query-failed dialog, so callers
            // only need to act on the false result.
            if (!base.Submit())
            {
                PubDialog.ShowDlgForm(Properties.Resources.FailedToQryInfo, pubField.pubDlgInfo.mt_Information);
                return false;
            }

            return true;

        }

        /// <summary>
        /// 
        /// 交易的二次组包
        /// 
        /// </summary>
        /// <returns>true or false</returns>
        public override bool MakePackage()
        {

            // Read before base.MakePackage so the account object is ready for the Db* fields
            // below; the cast expects the pool entry under AcctObj to be a csAccountQuery.
            this.Account = (csAccountQuery)this.DataPoolObj.GetDatabyKey("AcctObj");

            base.MakePackage();

            //<TransCode>G008</TransCode>
            if (CLPubFunction.CSPubFuntion.AppVersion == CLPubFunction.AppVersion.B01SP1_3)
                base.OperXmlObj.updateXmlNode("/ap/TransCode", TransCode);
            else
                base.OperXmlObj.updateXmlNode("/ap/CCTransCode", TransCode);
            //<Cmp><DbAccNo></DbAccNo>
            base.OperXmlObj.updateXmlNode("/ap/Cmp/DbAccNo", this.Account.GetSubItem(this.AcctInfo, csAccountQuery.dataID.csAcctNO));
            //<Prov>22</Prov>
            base.OperXmlObj.updateXmlNode("/ap/Cmp/DbProv", this.Account.GetSubItem(this.AcctInfo, csAccountQuery.dataID.csAcctRegion));
            //<Cur>01</Cur>
            base.OperXmlObj.updateXmlNode("/ap/Cmp/DbCur", this.Account.GetSubItem(this.AcctInfo, csAccountQuery.dataID.csCurr));
            // <FAPflag>FAP</FAPflag>
            base.OperXmlObj.insertXmlNode("/ap/atii/FAP/FAPflag", "FAP", (OperClass.InsertModeType)z_pub.ipm_InsAfterChild);
            // <funccode>5</funccode>
            base.OperXmlObj.insertXmlNode("/ap/atii/FAP/funccode", this.FUNCCODE, (OperClass.InsertModeType)z_pub.ipm_InsAfterChild);
            // <busiregion>0</busiregion>
            base.OperXmlObj.insertXmlNode("/ap/atii/FAP/busiregion", "0", (OperClass.InsertModeType)z_pub.ipm_InsAfterChild);
            // <nodeno>00000</nodeno>
            base.OperXmlObj.insertXmlNode("/ap/atii/FAP/nodeno", "00000", (OperClass.InsertModeType)z_pub.ipm_InsAfterChild);
            // <runtimeflag>0</runtimeflag>
            base.OperXmlObj.insertXmlNode("/ap/atii/FAP/runtimeflag", "0", (OperClass.InsertModeType)z_pub.ipm_InsAfterChild);

            // Always returns true, because the XML calls above report nothing back to this method.
            return true;
        }

    }
}
