/*
 * Drives the single and batch payment forms on the UI thread and checks two things: the messages
 * in CSPubDialog.Log (Said) and the tab-separated journal lines. Most theories run once with IsCme
 * on and once with it off. Dialogs the form opens are answered by handlers armed with OnDialog
 * just before the click. The refusal theories set one bad field per row and expect the matching
 * resource message and an empty journal.
 */
using System.Linq;
using System.Windows.Forms;
using MenuClass;
using PubControl;
using Xunit;

namespace AgencyFinance.Tests
{
    public class PaymentJobsTests : ShellTest
    {
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void SettlementAccountPaymentIsNameCheckedBookedAndTheFormCleared(bool isCme)
        {
            Start(isCme);
            Ui.Run(() =>
            {
                FrmSingleAccreditPay form = PayForm("labelX3");
                // The selection label labelX3 makes the form show the AbcSig0 caption.
                Assert.Equal(R("AbcSig0"), Ctl<Control>(form, "gplAcc").Text);
                SelectAccount(form, 1);
                Ctl<UCcombox>(form, "txtProv").SetDictTextByKey("22");
                // The amount is typed with a thousands separator.
                Fill(form, "220101040011111", "长春市第一中学", "1,250.00", "12345678901", "办公费");
                Click(form, "btnSubmit");
                Assert.Contains(R("TransSucceed"), Said);
                // A successful payment clears the payee account box.
                Assert.Equal("", Ctl<Control>(form, "txtCrAccNo").Text);
            });
            string[] booked = Journal().Single().Split('\t');
            // Fields 3 to 11 of the single journal line. Fields 7 to 11 echo Fill's values, with
            // "1,250.00" stored as "1250.00". Fields 3 to 6 come from payer index 1 and the
            // province key.
            Assert.Equal(new[] { "220201040005678", "22", "17720", "22", "220101040011111", "长春市第一中学", "1250.00", "12345678901", "办公费" },
                booked.Skip(3).Take(9));
        }
    
        [Fact]
        public void NextPaymentFromAnotherPayerCarriesThatPayersNode()
        {
            Start(true);
            Ui.Run(() =>
            {
                FrmSingleAccreditPay form = PayForm("labelX3");
                // The same form instance books two payments, one from each payer.
                foreach (int payer in new[] { 0, 1 })
                {
                    SelectAccount(form, payer);
                    Ctl<UCcombox>(form, "txtProv").SetDictTextByKey("22");
                    Fill(form, "220101040011111", "长春市第一中学", "5.00", "12345", "办公费");
                    Click(form, "btnSubmit");
                }
            });
            // Field 5 follows the payer chosen for each payment: 17690 for payer 0, then 17720 for
            // payer 1, the same value the first test books for payer 1. The first payer's value
            // must not carry over.
            Assert.Equal(new[] { "17690", "17720" }, Journal().Select(l => l.Split('\t')[5]));
        }

        [Fact]
        public void OtherBankPaymentTakesTheBankFromTheLookupAndSendsItsFields()
        {
            Start(true);
            Ui.Run(() =>
            {
                FrmSingleAccreditPay form = PayForm("labelX2");
                SelectAccount(form, 0);
                Fill(form, "6222000011112222", "李明", "88.00", "12345", "差旅费");
                Ctl<Control>(form, "txtRcveraddr").Text = "长春市人民大街1号";
                // Armed before btnBankSeck opens the bank lookup: search for the key, run the
                // query, then confirm the selection.
                OnDialog<ICCPubForm.Dialogs.FrmGetBankNo>(dialog =>
                {
                    Ctl<TextBox>(dialog, "txtKey").Text = "工商";
                    Click(dialog, "btnQuery");
                    Click(dialog, "btnOk");
                });
                Click(form, "btnBankSeck");
                // The bank number comes only from the lookup; it was never typed.
                Assert.Equal("102241000019", Ctl<Control>(form, "txtBankNo").Text);
                Ctl<CheckBox>(form, "chkUrgency").Checked = true;
                Click(form, "btnSubmit");
                Assert.Contains(R("TransSucceed"), Said);
            });
            string[] booked = Journal().Single().Split('\t');
            // Fields 13 to 17 hold the looked-up bank name and number and the typed address,
            // between two fields that are both "1".
            Assert.Equal(new[] { "1", "中国工商银行长春分行", "102241000019", "长春市人民大街1号", "1" }, booked.Skip(13).Take(5));
        }

        [Theory]
        [InlineData(true, 8)]
        [InlineData(false, 5)]
        public void FundPurposesComeFromTheHostOrTheLocalSet(bool isCme, int count)
        {
            Start(isCme);
            Ui.Run(() =>
            {
                FrmSingleAccreditPay form = PayForm("labelX3");
                Click(form, "btnGetFundPurpose");
                // The number of purposes depends only on IsCme: 8 with it on, 5 with it off. Both
                // lists contain 差旅费.
                Assert.Equal(count, Ctl<ComboBox>(form, "txtPostScript").Items.Count);
                Assert.Contains("差旅费", Ctl<ComboBox>(form, "txtPostScript").Items.Cast<string>());
            });
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void CommonPayeeIsSavedOnceAndPickedForTheSameKindOfAccount(bool isCme)
        {
            Start(isCme);
            Ui.Run(() =>
            {
                FrmSingleAccreditPay form = PayForm("labelX2");
                Fill(form, "6228480011223344", "王芳", "", "", "");
                Ctl<Control>(form, "txtRcveropenacctbank").Text = "中国建设银行吉林省分行";
                // The payee is saved twice through the FrmPubSetParter dialog, to show that saving
                // again adds no duplicate.
                for (int i = 0; i < 2; i++)
                {
                    OnDialog<ICCPubForm.Dialogs.FrmPubSetParter>(dialog => Click(dialog, "btnSave"));
                    Click(form, "btnSaveFriend");
                }
                ClearAndPick(form, "6228480011223344");
                Assert.Equal("王芳", Ctl<Control>(form, "txtAcctName").Text);
                Assert.Equal("中国建设银行吉林省分行", Ctl<Control>(form, "txtRcveropenacctbank").Text);
            });
            // The file name is built by LoadClient from the client's CorpNo and OpNo, here C001
            // and 01.
            string[] saved = System.IO.File.ReadAllLines(System.IO.Path.Combine(Root, "data", "AccountFriend.C001_01"));
            Assert.Single(saved, line => line.StartsWith("6228480011223344\t"));
        }

        /// <summary>
        /// Empties the account and name first, so the pick has to refill them. The test expects the
        /// dialog not to offer 220101040011111, the payee account of the labelX3 tests.
        /// </summary>
        private static void ClearAndPick(Form form, string accNo)
        {
            Ctl<Control>(form, "txtCrAccNo").Text = "";
            Ctl<Control>(form, "txtAcctName").Text = "";
            OnDialog<ICCPubForm.Dialogs.CreditAccountDlg>(dialog =>
            {
                DataGridView grid = Ctl<DataGridView>(dialog, "grid");
                Assert.DoesNotContain("220101040011111", Column(grid, "账号"));
                // Selects the row whose first cell is the account before OK.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == accNo).Cells[0];
                Click(dialog, "btnOk");
            });
            Click(form, "btnCrAcct");
            Assert.Equal(accNo, Ctl<Control>(form, "txtCrAccNo").Text);
        }

        private void Import(Form form, string file)
        {
            OnDialog<BaseFormDll.FrmPubImport>(dialog =>
            {
                // The batch files come from the test output's data folder, not from the client
                // folder under Root.
                Ctl<TextBox>(dialog, "txtFile").Text = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "data", file);
                Click(dialog, "btnOk");
            });
            Click(form, "btnImport2");
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void BatchPaymentImportsTheFileAndBooksEveryRow(bool isCme)
        {
            Start(isCme);
            Ui.Run(() =>
            {
                FrmMultAccreditPay form = Open<FrmMultAccreditPay>();
                SelectAccount(form, 0);
                Import(form, "batch.xls");
                DataGridView rows = Ctl<DataGridView>(form, "listViewEx1");
                // batch.xls holds two rows; the total 300.50 is 100.00 plus 200.50.
                Assert.Equal(2, rows.Rows.Count);
                Assert.EndsWith("300.50", form.lblTotal.Text.Trim());
                Click(form, "btnSubmit2");
                // Each row's result cell is checked only with IsCme on. The journal is checked in
                // both cases.
                if (isCme)
                    Assert.All(rows.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(R("TransSucceed"), r.Cells[12].Value));
            });
            string[][] booked = Journal().Select(l => l.Split('\t')).ToArray();
            Assert.Equal(new[] { "100.00", "200.50" }, booked.Select(b => b[9]));
            // Field 16 is empty for the first row and holds the address for the second; the second
            // row's field 17 is "1".
            Assert.Equal(new[] { "", "长春市人民大街1号" }, booked.Select(b => b[16]));
            Assert.Equal("1", booked[1][17]);
        }

        [Theory]
        [InlineData("batch-no-type.xls", "CheckAccType")]
        [InlineData("batch-bad-digits.xls", "DigiCodeError2")]
        [InlineData("batch-negative.xls", "AmountError1")]
        public void BatchImportRefusesBadRowsWithTheirMessage(string file, string message)
        {
            Start(true);
            Ui.Run(() =>
            {
                FrmMultAccreditPay form = Open<FrmMultAccreditPay>();
                Import(form, file);
                // The message is formatted with row number 1, the first row of the file. Submit
                // stays disabled after a refused import.
                Assert.Contains(string.Format(R(message), 1), Said);
                Assert.False(Ctl<Button>(form, "btnSubmit2").Enabled);
            });
        }
    
        [Fact]
        public void ChosenTypeIsHandedToThePaymentFormAlreadyOpen()
        {
            Start(true);
            Ui.Run(() =>
            {
                FrmSingleAccreditPay first = PayForm("labelX3");
                FrmSingleAccreditPay second = PayForm("labelX5");
                // Choosing labelX5 while the payment form is open reuses that form and hands it
                // the new type: ABCSIG becomes "2" and the caption AbcSig2.
                Assert.Same(first, second);
                Assert.Equal("2", second.ABCSIG);
                Assert.Equal(R("AbcSig2"), Ctl<Control>(second, "gplAcc").Text);
            });
        }

        [Theory]
        [InlineData("labelX3", "", "EnterAccNo")]
        [InlineData("labelX3", "2201010400111", "EnterAccNoError")]
        [InlineData("labelX3", "330101040011111", "EnterAccIsNotABC")]
        [InlineData("labelX3", "220101040022222", "FailedToCheckError1")]
        [InlineData("labelX3", "220101040099999", "FailedToCheckAccNo")]
        [InlineData("labelX3", "2201010400999990000000001", null)]
        [InlineData("labelX4", "62220000111122223333", "EnterAccError1")]
        [InlineData("labelX2", "6222000011112222", "EnterAccOpenBankName")]
        public void PaymentIsStoppedByEachMissingOrWrongField(string type, string accNo, string message)
        {
            Start(true);
            Ui.Run(() =>
            {
                FrmSingleAccreditPay form = PayForm(type);
                SelectAccount(form, 0);
                Ctl<UCcombox>(form, "txtProv").SetDictTextByKey("22");
                Fill(form, accNo, "长春市第一中学", "10.00", "12345", "办公费");
                Click(form, "btnSubmit");
                // A null message means the expected text is the literal 账户不存在, not a resource. The
                // 25-digit account leads to that literal.
                Assert.Equal(message == null ? "账户不存在" : R(message), Said.Last());
                // The account box keeps what was typed, unlike after a successful payment.
                Assert.Equal(accNo, Ctl<Control>(form, "txtCrAccNo").Text);
            });
            Assert.Empty(Journal());
        }

        [Theory]
        [InlineData("0.00", "12345", "办公费", "", "EnterMoney")]
        [InlineData("10.00", "", "办公费", "", "EnterPostInfo")]
        [InlineData("10.00", "12345", "", "", "EnterPostScript")]
        [InlineData("10.00", "12345", "办公费", "10224100001", "CheckBankName")]
        public void OtherBankPaymentIsStoppedByEachMissingOrWrongField(string amount, string digits, string purpose, string bankNo, string message)
        {
            Start(true);
            Ui.Run(() =>
            {
                FrmSingleAccreditPay form = PayForm("labelX2");
                SelectAccount(form, 0);
                Fill(form, "6222000011112222", "李明", amount, digits, purpose);
                Ctl<Control>(form, "txtRcveropenacctbank").Text = "中国工商银行长春分行";
                Ctl<Control>(form, "txtBankNo").Text = bankNo;
                Click(form, "btnSubmit");
                Assert.Equal(R(message), Said.Last());
            });
            Assert.Empty(Journal());
        }

        [Theory]
        [InlineData("labelX3")]
        [InlineData("labelX2")]
        public void EveryBoxOfThePaymentFormShowsUncoveredInTheMainWindow(string type)
        {
            Start(true);
            Ui.Run(() =>
            {
                // MainWindow sets FormMainInfo.Instance.MainForm, so the payment form opens as an
                // MDI child, as in the real shell.
                ClientStart.MainWindow main = new ClientStart.MainWindow();
                main.Show();
                try
                {
                    FrmSingleAccreditPay form = PayForm(type);
                    Assert.True(form.IsMdiChild);
                    foreach (Control box in Boxes(form).Where(c => c.Visible))
                    {
                        Control parent = box.Parent;
                        // Each visible box must fit inside its parent's client area and be more
                        // than 10 pixels high.
                        Assert.True(parent.ClientRectangle.Contains(box.Bounds) && box.Height > 10, box.Name + " lies off " + parent.Name);
                        // Siblings with a lower child index are above in the z-order. Any visible
                        // one of them that overlaps the box covers it.
                        Control above = parent.Controls.Cast<Control>().Take(parent.Controls.GetChildIndex(box))
                            .FirstOrDefault(c => c.Visible && c.Bounds.IntersectsWith(box.Bounds));
                        Assert.True(above == null, box.Name + " is covered by " + above?.Name);
                    }
                    Assert.Equal(type == "labelX2", Ctl<Control>(form, "txtRcveraddr").Visible);
                }
                finally
                {
                    // The main form is cleared before the window is hidden, so later tests open
                    // their forms without an MDI parent.
                    FormMainInfo.Instance.MainForm = null;
                    foreach (Form child in main.MdiChildren)
                        child.Close();
                    main.Hide();
                }
            });
        }

        /// <summary>
        /// Depth-first over every descendant. It keeps descending below matched controls and also
        /// yields the btnSaveFriend button.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Boxes(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is TextBoxBase || c is ComboBox || c is CheckBox || c.Name == "btnSaveFriend")
                    yield return c;
                foreach (Control inner in Boxes(c))
                    yield return inner;
            }
        }

        [Fact]
        public void TemplateIsCopiedWhereTheUserSaves()
        {
            Start(true);
            string copy = System.IO.Path.Combine(Root, "bin", "模板-中央财政授权批量支付.xls");
            Ui.Run(() =>
            {
                FrmMultAccreditPay form = Open<FrmMultAccreditPay>();
                // Armed before buttonX1 opens the save dialog; the copy goes to Root/bin.
                SaveAs(copy);
                Click(form, "buttonX1");
            });
            Assert.Equal(System.IO.File.ReadAllBytes(System.IO.Path.Combine(Root, "template", "模板-中央财政授权批量支付.xls")), System.IO.File.ReadAllBytes(copy));
        }
    }
}
