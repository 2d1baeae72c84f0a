using System.Linq;
using System.Windows.Forms;
using MenuClass;
using PubControl;
using Xunit;

namespace AgencyFinance.Tests
{
    public class PaymentJobsTests : ShellTest
    {
        private static FrmSingleAccreditPay PayForm(string typeLabel)
        {
            FrmAccreditPaySelect select = Open<FrmAccreditPaySelect>();
            ClickOn(select, typeLabel);
            Click(select, "btnXNext");
            Assert.False(select.Visible);
            return (FrmSingleAccreditPay)FormMainInfo.Instance.IsFormExist("FrmSingleAccreditPay");
        }

        private static void Fill(Form form, string accNo, string name, string amount, string digits, string purpose)
        {
            Ctl<Control>(form, "txtCrAccNo").Text = accNo;
            Ctl<Control>(form, "txtAcctName").Text = name;
            Ctl<Control>(form, "tbXMoney").Text = amount;
            Ctl<Control>(form, "tbXPostInfo").Text = digits;
            Ctl<Control>(form, "txtPostScript").Text = purpose;
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void SettlementAccountPaymentIsNameCheckedBookedAndTheFormCleared(bool isCme)
        {
            Start(isCme);
            Ui.Run(() =>
            {
                FrmSingleAccreditPay form = PayForm("labelX3");
                Assert.Equal(R("AbcSig0"), Ctl<Control>(form, "gplAcc").Text);
                SelectAccount(form, 1);
                Ctl<UCcombox>(form, "txtProv").SetDictTextByKey("22");
                Fill(form, "220101040011111", "长春市第一中学", "1,250.00", "12345678901", "办公费");
                Click(form, "btnSubmit");
                Assert.Contains(R("TransSucceed"), Said);
                Assert.Equal("", Ctl<Control>(form, "txtCrAccNo").Text);
            });
            string[] booked = Journal().Single().Split('\t');
            Assert.Equal(new[] { "220201040005678", "22", "17720", "22", "220101040011111", "长春市第一中学", "1250.00", "12345678901", "办公费" },
                booked.Skip(3).Take(9));
        }
    }
}
