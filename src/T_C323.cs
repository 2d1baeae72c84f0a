/*
 * Checks that the account name entered by the user matches the name the host holds for a given
 * account number. Callers set Prov, CrAccNo, Cur and InputName. MakePackage writes the first three
 * into the debit account nodes, and Submit sends the request and compares the returned name with
 * InputName.
 */
using System;
using System.Windows.Forms;

using pubField;
using CLPubFunction;

namespace AgencyFinance
{
    public class T_C323 : ICCPubForm.TransInherit
    {
        public String InputName;
        public String Prov;
        public String CrAccNo;
        public String Cur;

        public T_C323(string TransCode)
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
                // When ErrRet is NoFindSuitRecord, no dialog is shown and only false is returned;
                // any other failure shows the check-failed message.
                if (this.ErrRet != TransStrategy.ErrMessage.NoFindSuitRecord)
                    PubDialog.ShowDlgForm(Properties.Resources.FailedToCheckAccNo, pubField.pubDlgInfo.mt_Information);
                return false;
            }
            else
            {
                //判断账户户名是否一致
                String AccName = base.OperXmlObj.getXmlNodeText("/ap/Corp/DbAccName").Trim();
                // InputName must be set before Submit. It is trimmed, converted with ToSBC and
                // written back to the field, so the caller sees the converted value afterwards.
                // The comparison is exact and case-sensitive, and only the surrounding spaces of
                // the host name are trimmed.
                InputName = CSPubFuntionObj.ToSBC(InputName.Trim());
                if (AccName != InputName)
                {
                    PubDialog.ShowDlgForm(Properties.Resources.FailedToCheckError1, pubField.pubDlgInfo.mt_Information);
                    return false;
                }
                else
                {
                    PubDialog.ShowDlgForm(Properties.Resources.FailedToCheckError2, pubField.pubDlgInfo.mt_Information, "");
                    return true;
                }
            }
        }

        /// <summary>
        /// 交易的二次组包
        /// </summary>
        /// <returns>true or false</returns>
        public override bool MakePackage()
        {
            base.MakePackage();
            //<TransCode>G008</TransCode>
            if (CLPubFunction.CSPubFuntion.AppVersion == CLPubFunction.AppVersion.B01SP1_3)
                base.OperXmlObj.updateXmlNode("/ap/TransCode", TransCode);
            else
                base.OperXmlObj.updateXmlNode("/ap/CCTransCode", TransCode);
            //<Prov>22</Prov>
            base.OperXmlObj.updateXmlNode("/ap/Cmp/DbProv", Prov);
            //<DbAccNo></DbAccNo>
            base.OperXmlObj.updateXmlNode("/ap/Cmp/DbAccNo", CrAccNo);
            //<Cur>01</Cur>
            base.OperXmlObj.updateXmlNode("/ap/Cmp/DbCur", Cur);
            return true;
        }


    }

}
