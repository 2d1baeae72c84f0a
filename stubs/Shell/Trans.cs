/*
 * Stand-in for the client shell's transaction layer (ICCPubForm.TransInherit, TransStrategy,
 * SyvaLia.Transactions.Core): builds the common part of a request packet, sends it to the bank's
 * host stand-in (BankHost, in-process) and keeps the reply. A refused request shows the host's
 * text (RxInfo) once, here; the module's own layer may add its message.
 */
using System;
using System.Reflection;
using CLNewStrQuery;
using CLPubFunction;
using CLPubXml;
using TransStrategy;

namespace TransStrategy
{
    public enum ErrMessage
    {
        trtRetOK, NoFindSuitRecord, trtRetFail
    }

    public class TransClass
    {
        public delegate bool DegTransMethod();
    }

    /// <summary>报文的公共部分与发送</summary>
    public static class TransPacket
    {
        public static csDataImport ClientInfo
        {
            get { return (csDataImport)DataPool.DataPool.Instance.GetDatabyKey("ClientInfo"); }
        }

        public static csAccountQuery Account
        {
            get { return (csAccountQuery)DataPool.DataPool.Instance.GetDatabyKey("AcctObj"); }
        }

        /// <summary>新建报文：交易码、客户号、操作员、日期及所选付款账户</summary>
        public static void Build(CsOperXml xml, string transCode, string acctText)
        {
            xml.LoadXml("<ap/>");
            xml.updateXmlNode("/ap/CCTransCode", transCode);
            xml.updateXmlNode("/ap/CorpNo", ClientInfo.GetFieldByName("CorpNo"));
            xml.updateXmlNode("/ap/OpNo", ClientInfo.GetFieldByName("OpNo"));
            xml.updateXmlNode("/ap/ReqDate", DateTime.Now.ToString("yyyyMMdd"));
            xml.updateXmlNode("/ap/ReqTime", DateTime.Now.ToString("HHmmss"));
            xml.updateXmlNode("/ap/Cmp/DbAccNo", Account.GetSubItem(acctText, csAccountQuery.dataID.当前账户));
            xml.updateXmlNode("/ap/Cmp/DbProv", Account.GetSubItem(acctText, csAccountQuery.dataID.当前省代码));
            xml.updateXmlNode("/ap/Cmp/DbCur", Account.GetSubItem(acctText, csAccountQuery.dataID.币种));
            xml.updateXmlNode("/ap/Cmp/DbLogAccNo", "");
        }

        /// <summary>发送报文，OperXml 换为主机应答；失败时提示主机返回的信息</summary>
        public static bool Send(CsOperXml xml, out ErrMessage errRet, out string rxInfo)
        {
            xml.LoadXml(BankHost.Host.Answer(xml.XmlToString(), ClientInfo.GetFieldByName("CurrentFold")));
            string code = xml.getXmlNodeText("/ap/RespCode");
            rxInfo = xml.getXmlNodeText("/ap/RespInfo");
            errRet = code == "0000" ? ErrMessage.trtRetOK : code == "E0001" ? ErrMessage.NoFindSuitRecord : ErrMessage.trtRetFail;
            if (errRet == ErrMessage.trtRetOK)
                return true;
            new CSPubDialog().ShowDlgForm(rxInfo, pubField.pubDlgInfo.mt_Information);
            return false;
        }
    }
}

namespace ICCPubForm
{
    /// <summary>交易类：组包、校验、发送、接收</summary>
    public class TransInherit
    {
        public TransInherit(string TransCode)
        {
            this.TransCode = TransCode;
            Account = TransPacket.Account;
        }

        public string TransCode { get; set; }
        /// <summary>所选付款账户（账户下拉框的显示文字）</summary>
        public string AcctInfo { get; set; }
        public csAccountQuery Account { get; set; }
        public ErrMessage ErrRet { get; set; }
        public string RxInfo { get; set; }
        public TransClass.DegTransMethod DegCheckData { get; set; }
        public TransClass.DegTransMethod DegMakePackage { get; set; }

        public DataPool.DataPool DataPoolObj
        {
            get { return DataPool.DataPool.Instance; }
        }

        public CsOperXml OperXmlObj { get; } = new CsOperXml();
        public csDataImport CsDataImportObj { get; } = new csDataImport();
        public CSPubDialog PubDialog { get; } = new CSPubDialog();
        public CSPubFuntion CSPubFuntionObj { get; } = new CSPubFuntion();

        public virtual bool MakePackage()
        {
            TransPacket.Build(OperXmlObj, TransCode, AcctInfo);
            return true;
        }

        public virtual bool ShowRecvMsg()
        {
            return true;
        }

        public virtual bool Submit()
        {
            if (DegCheckData != null && !DegCheckData())
                return false;
            if (!(DegMakePackage ?? new TransClass.DegTransMethod(MakePackage))())
                return false;
            bool ok = TransPacket.Send(OperXmlObj, out ErrMessage err, out string rx);
            ErrRet = err;
            RxInfo = rx;
            if (!ok)
                return false;
            CsDataImportObj.Clear(true);
            foreach (System.Xml.XmlNode record in OperXmlObj.Records)
                CsDataImportObj.AddRecord(record);
            return ShowRecvMsg();
        }
    }
}

namespace SyvaLia.Transactions.Core
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TransactionObjectAttribute : Attribute
    {
        public TransactionObjectAttribute(string transCode)
        {
            TransCode = transCode;
        }

        public string TransCode { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class SendTransNodeAttribute : Attribute
    {
        public SendTransNodeAttribute(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class RecvTransNodeAttribute : Attribute
    {
        public RecvTransNodeAttribute(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }

    /// <summary>属性交易：Send 属性写入请求的对应节点，应答的节点填入 Recv 属性</summary>
    public class TransactionInfo
    {
        [SendTransNode("/ap/TransCode")]
        public string TransCode { get; set; }

        [RecvTransNode("/ap/Cmp/BatchFileName")]
        public string BatchFileName { get; set; }

        public string RxInfo { get; set; }

        public bool Execute()
        {
            CsOperXml xml = new CsOperXml();
            TransPacket.Build(xml, null, null);
            xml.deleteXmlNode("/ap/CCTransCode");
            foreach (PropertyInfo p in GetType().GetProperties())
            {
                SendTransNodeAttribute send = p.GetCustomAttribute<SendTransNodeAttribute>();
                if (send != null && p.GetValue(this) != null)
                    xml.updateXmlNode(send.Path, (string)p.GetValue(this));
            }
            bool ok = TransPacket.Send(xml, out ErrMessage err, out string rx);
            RxInfo = rx;
            if (!ok)
                return false;
            foreach (PropertyInfo p in GetType().GetProperties())
            {
                RecvTransNodeAttribute recv = p.GetCustomAttribute<RecvTransNodeAttribute>();
                if (recv != null && xml.HasNode(recv.Path))
                    p.SetValue(this, xml.getXmlNodeText(recv.Path));
            }
            return true;
        }
    }

    public class AccountTransInfo : TransactionInfo
    {
        [SendTransNode("/ap/Cmp/DbAccNo")]
        public string DbAccountNo { get; set; }

        [SendTransNode("/ap/Cmp/DbProv")]
        public string DbProvince { get; set; }

        [SendTransNode("/ap/Cmp/DbCur")]
        public string DbCurrency { get; set; }

        [SendTransNode("/ap/Corp/DbAccName")]
        public string AccountName { get; set; }
    }
}
