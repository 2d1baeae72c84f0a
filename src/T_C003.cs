/*
 * Loads the list of fund-purpose options from the host and puts them into a combo box supplied by
 * the caller. MakePackage always sends code C003 with dictionary key 1999, whatever TransCode the
 * object was built with. ShowRecvMsg then adds one Prompt value per returned record.
 */
using pubField;
using DevComponents.DotNetBar.Controls;
using CLPubFunction;

namespace AgencyFinance
{
    public class T_C003 : ICCPubForm.TransInherit
    {
        public ComboBoxEx PostScript;
        public T_C003(string TransCode) : base(TransCode)
		{
		}
        
        /// <summary>
        /// 
        /// 交易的二次组包
        /// 
        /// </summary>
        /// <returns>true or false</returns>
        public override bool MakePackage()
        {
            base.MakePackage();
            //<TransCode>C003</TransCode>
            if (CLPubFunction.CSPubFuntion.AppVersion == CLPubFunction.AppVersion.B01SP1_3)
                base.OperXmlObj.updateXmlNode("/ap/TransCode", "C003");
            else
                base.OperXmlObj.updateXmlNode("/ap/CCTransCode", "C003");
            //<DictKey>1999</DictKey>
            base.OperXmlObj.insertXmlNode("/ap/Cme/DictKey", "1999", (OperClass.InsertModeType)z_pub.ipm_InsAfterChild);
            return true;
        }

        /// <summary>
        /// 根据host端返回的报文进行界面显示
        /// </summary>
        public override bool ShowRecvMsg()
        {
            // An empty result counts as success: the user is told that no options exist and true
            // is returned.
            if (base.CsDataImportObj.iRecordCounts == 0)
            {
                PubDialog.ShowDlgForm(Properties.Resources.NoFundPurpose, pubField.pubDlgInfo.mt_Information);
                return true;
            }
            else
            {
                // Items are appended without clearing, so running the query twice on the same
                // combo box lists each option twice. A null PostScript skips filling but still
                // returns true.
                if (PostScript != null)
                {
                    for (int i = 0; i < base.CsDataImportObj.iRecordCounts; i++)
                    {
                        PostScript.Items.Add(base.CsDataImportObj.GetFieldByNames("Prompt", i));
                    }
                }
                return true;
            }
        }

        public override bool Submit()
        {
            if (!base.Submit())
            {
                PubDialog.ShowDlgForm(Properties.Resources.FailedToGetPurPose, pubField.pubDlgInfo.mt_Information);
                return false;
            }
            return true;
        }

    }
}
