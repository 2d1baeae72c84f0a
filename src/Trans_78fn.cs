/*
 * Describes the 78fn transaction message as plain string properties, each tied by an attribute to
 * one XML path under /ap/atii/FAP. Four properties carry SendTransNode paths (FAPflag, busiregion,
 * nodeno, taskid) and four carry RecvTransNode paths (finiflag, resltstr, taskresltA, taskresltB),
 * so request and reply fields are told apart by attribute type, not by name. The properties do no
 * validation and hold null until set.
 */
using SyvaLia.Transactions.Core;
using TransStrategy;

namespace AgencyFinance
{
    /// <summary>
    /// Summary description for Trans_78fn.
    /// </summary>
    [TransactionObject("78fn")]
    class Trans_78fn : TransactionInfo
    {
        string _FAPflag;
        /// <summary>
        /// FAPflag and busiregion use the same paths that FrmPaySerial.MakePackage fills with FAP
        /// and 1.
        /// </summary>
        [SendTransNode("/ap/atii/FAP/FAPflag")]
        public string FAPflag
        {
            get { return _FAPflag; }
            set { _FAPflag = value; }
        }
        string _busiregion;
        [SendTransNode("/ap/atii/FAP/busiregion")]
        public string busiregion
        {
            get { return _busiregion; }
            set { _busiregion = value; }
        }
        string _nodeno;
        [SendTransNode("/ap/atii/FAP/nodeno")]
        public string nodeno
        {
            get { return _nodeno; }
            set { _nodeno = value; }
        }

        /// <summary>
        /// Unlike the three send fields above, taskid has no node of that name in FrmPaySerial's
        /// package.
        /// </summary>
        string _taskid;
        [SendTransNode("/ap/atii/FAP/taskid")]
        public string taskid
        {
            get { return _taskid; }
            set { _taskid = value; }
        }

        string _finiflag;
        /// <summary>
        /// From here on each field is marked RecvTransNode rather than SendTransNode.
        /// </summary>
        [RecvTransNode("/ap/atii/FAP/finiflag")]
        public string finiflag
        {
            get { return _finiflag; }
            set { _finiflag = value; }
        }

        string _resltstr;
        [RecvTransNode("/ap/atii/FAP/resltstr")]
        public string resltstr
        {
            get { return _resltstr; }
            set { _resltstr = value; }
        }

        string _taskresltA;
        [RecvTransNode("/ap/atii/FAP/taskresltA")]
        public string taskresltA
        {
            get { return _taskresltA; }
            set { _taskresltA = value; }
        }

        string _taskresltB;
        [RecvTransNode("/ap/atii/FAP/taskresltB")]
        public string taskresltB
        {
            get { return _taskresltB; }
            set { _taskresltB = value; }
        }
       }
}
