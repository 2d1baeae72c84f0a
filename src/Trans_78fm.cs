/*
 * Defines a transaction object registered under the code "78fm". Its properties map to nodes under
 * /ap/atii/FAP: those marked SendTransNode go into the request, and taskid, marked RecvTransNode,
 * is filled from the reply. The attributes on the class and properties are what tie this type to
 * its XML layout, so renaming a property leaves the mapping intact but changing a path does not.
 */
namespace AgencyFinance
{
	/// <summary>
	/// The "78fm" code in this attribute is what associates the class with that transaction.
	/// </summary>
	[SyvaLia.Transactions.Core.TransactionObjectAttribute("78fm")]
	internal class Trans_78fm : SyvaLia.Transactions.Core.AccountTransInfo
	{
		public Trans_78fm()
		{
		}

        private string strFAPflag;
        /// <summary>
        /// Request field; MakePackage78ab in the form writes "FAP" to the same path for its own
        /// package.
        /// </summary>
        [SyvaLia.Transactions.Core.SendTransNodeAttribute("/ap/atii/FAP/FAPflag")]
		public string FAPflag
		{
			get
			{
				return strFAPflag;
			}
			set
			{
                strFAPflag = value;
			}
		}

        private string strbusiregion;
        [SyvaLia.Transactions.Core.SendTransNodeAttribute("/ap/atii/FAP/busiregion")]
        public string busiregion
        {
            get
            {
                return strbusiregion;
            }
            set
            {
                strbusiregion = value;
            }
        }

        private string strnodeno;
        [SyvaLia.Transactions.Core.SendTransNodeAttribute("/ap/atii/FAP/nodeno")]
        public string nodeno
        {
            get
            {
                return strnodeno;
            }
            set
            {
                strnodeno = value;
            }
        }

        /// <summary>
        /// Request field; the code shown assigns it no value, so it carries whatever the caller
        /// sets.
        /// </summary>
        private string strtasktype;
        [SyvaLia.Transactions.Core.SendTransNodeAttribute("/ap/atii/FAP/tasktype")]
        public string tasktype
        {
            get
            {
                return strtasktype;
            }
            set
            {
                strtasktype = value;
            }
        }

        private string strreportmonth;
        [SyvaLia.Transactions.Core.SendTransNodeAttribute("/ap/atii/FAP/reportmonth")]
        public string reportmonth
        {
            get
            {
                return strreportmonth;
            }
            set
            {
                strreportmonth = value;
            }
        }

        private string strbegindate;
        [SyvaLia.Transactions.Core.SendTransNodeAttribute("/ap/atii/FAP/begindate")]
        public string begindate
        {
            get
            {
                return strbegindate;
            }
            set
            {
                strbegindate = value;
            }
        }

        private string strenddate;
        [SyvaLia.Transactions.Core.SendTransNodeAttribute("/ap/atii/FAP/enddate")]
        public string enddate
        {
            get
            {
                return strenddate;
            }
            set
            {
                strenddate = value;
            }
        }

        private string stropenbanknote;
        [SyvaLia.Transactions.Core.SendTransNodeAttribute("/ap/atii/FAP/openbanknote")]
        public string openbanknote
        {
            get
            {
                return stropenbanknote;
            }
            set
            {
                stropenbanknote = value;
            }
        }

        private string strTaskid;
        /// <summary>
        /// The only reply-side field; read it only after the transaction has been submitted and
        /// answered.
        /// </summary>
        [SyvaLia.Transactions.Core.RecvTransNodeAttribute("/ap/atii/FAP/taskid")]
        public string taskid
        {
            get
            {
                return strTaskid;
            }
            set
            {
                strTaskid = value;
            }
        }
    }
}
