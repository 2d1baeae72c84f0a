/*
 * Verifies an account through a transaction: MakePackage writes the province, account number and
 * currency into the request XML, and Submit compares the account name in the reply with InputName.
 * Callers set InputName, Prov, CrAccNo and Cur first.
 */
namespace AgencyFinance
{
   public class T_C316:ICCPubForm.TransInherit
    {
       public T_C316(string TransCode)
           : base(TransCode)
        {
        }
       public string InputName;//输入名称
       public string Prov; //输入省份
       public string CrAccNo;//输入账号
       public string Cur;//币种

       public override  bool Submit()
        {
            if (!base.Submit())
            {
                // A failed base submit with ErrRet equal to trtRetOK returns false without a
                // dialog.
                if (ErrRet != TransStrategy.ErrMessage.trtRetOK)
                    PubDialog.ShowDlgForm(Properties.Resources.FailedToCheckAccNo, pubField.pubDlgInfo.mt_Information, 0);
                return false;
            }
            else
            {
                string AccName = OperXmlObj.getXmlNodeText("/ap/Corp/DbAccName").Trim();
                // InputName must not be null. It is trimmed and passed through ToSBC so it can be
                // compared with the trimmed reply name.
                InputName = CSPubFuntionObj.ToSBC(InputName.Trim());
                // The comparison is exact and case-sensitive.
                if (AccName != InputName)
                {
                    PubDialog.ShowDlgForm(Properties.Resources.FailedToCheckError1, pubField.pubDlgInfo.mt_Information, 0);
                    return false;
                }
                 PubDialog.ShowDlgForm(Properties.Resources.FailedToCheckError2, pubField.pubDlgInfo.mt_Information, "", 0);
                return true;
            }
          
        }
       public override  bool MakePackage()
        {
            base.MakePackage();
            // The transaction-code node differs by AppVersion: AV_JIT uses /ap/TransCode, every
            // other value uses /ap/CCTransCode.
            if (CLPubFunction.CSPubFuntion.AppVersion == CLPubFunction.AppVersion.AV_JIT)
            {
                base.OperXmlObj.updateXmlNode("/ap/TransCode", base.TransCode);
            }
            else
            {
                base.OperXmlObj.updateXmlNode("/ap/CCTransCode", base.TransCode);
            }
            OperXmlObj.updateXmlNode("/ap/Cmp/DbProv", Prov);
            OperXmlObj.updateXmlNode("/ap/Cmp/DbAccNo", CrAccNo);
            OperXmlObj.updateXmlNode("/ap/Cmp/DbCur", Cur);
            // Returns true whatever base.MakePackage returned.
            OperXmlObj.insertXmlNode("/ap/Corp/CshDraFlag", "0", OperClass.InsertModeType.imtAffterLast);
            return true;
        }
    }
}
