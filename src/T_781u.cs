/*
 * Builds a batch query request keyed by NodeNo and BdgtComCode instead of by account fields, and
 * sends it through the base transaction. Callers set NodeNo and BdgtComCode first. MakePackage
 * then lets the base class build the common packet, writes the transaction code under the tag that
 * matches the application version, and appends the FAP elements in order. Submit shows no dialog
 * of its own, so a false result must be reported by the caller.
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
    public class T_781u : ICCPubForm.TransInherit
    {
        private string nodeno;    //节点

        public string NodeNo    //节点
        {
            get { return this.nodeno; }
            set { this.nodeno = value; }
        }


        private string bdgtcomcode;    //下级单位代码

        public string BdgtComCode    //下级单位代码
        {
            get { return this.bdgtcomcode; }
            set { this.bdgtcomcode = value; }
        }

        public T_781u(string TransCode)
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
            if (!base.Submit())
            {
                // No message is shown here; the caller decides how to report the failure.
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
            // The base packet must exist before the tag update and the FAP inserts below, because
            // they work on its nodes.
            base.MakePackage();
            //<TransCode>G008</TransCode>
            if (CLPubFunction.CSPubFuntion.AppVersion == CLPubFunction.AppVersion.B01SP1_3)
                base.OperXmlObj.updateXmlNode("/ap/TransCode", TransCode);
            else
                base.OperXmlObj.updateXmlNode("/ap/CCTransCode", TransCode);
            // <FAPflag>FAP</FAPflag>
            base.OperXmlObj.insertXmlNode("/ap/atii/FAP/FAPflag", "FAP", (OperClass.InsertModeType)z_pub.ipm_InsAfterChild);
            // <busiregion>1</busiregion>
            base.OperXmlObj.insertXmlNode("/ap/atii/FAP/busiregion", "1", (OperClass.InsertModeType)z_pub.ipm_InsAfterChild);
            //<nodeno>17690</nodeno>
            base.OperXmlObj.insertXmlNode("/ap/atii/FAP/nodeno", this.NodeNo, (OperClass.InsertModeType)z_pub.ipm_InsAfterChild);
            //<bdgtcomcode></bdgtcomcode>
            base.OperXmlObj.insertXmlNode("/ap/atii/FAP/bdgtcomcode", this.BdgtComCode, (OperClass.InsertModeType)z_pub.ipm_InsAfterChild);
            return true;
        }

    }
}
