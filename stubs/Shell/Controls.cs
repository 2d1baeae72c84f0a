/*
 * Stand-in for the client shell's control library (PubControl): the payer account combo, the
 * dictionary combo (provinces, currencies), the number box and the amount box.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using CLNewStrQuery;
using DevComponents.DotNetBar.Controls;

namespace PubControl
{
    /// <summary>付款账户下拉框：列出数据池 "AcctObj" 中的签约账户</summary>
    public class UcAccount : ComboBoxEx
    {
        public UcAccount()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public string TransCode { get; set; }

        public void FillData()
        {
            csAccountQuery accounts = (csAccountQuery)DataPool.DataPool.Instance.GetDatabyKey("AcctObj");
            Items.Clear();
            for (int i = 0; i < accounts.iRecordCounts; i++)
                Items.Add(accounts.DisplayText(i));
        }
    }

    /// <summary>字典下拉框：项为 "代码 名称"，DictIndex 为 -1 时不用字典</summary>
    public class UCcombox : ComboBoxEx
    {
        private static readonly string[] provinces =
        {
            "03 总行", "09 总行营业部", "11 北京", "12 天津", "13 河北", "21 辽宁", "22 吉林", "23 黑龙江",
            "31 上海", "32 江苏", "33 浙江", "37 山东", "44 广东", "51 四川"
        };
        private static readonly string[] currencies = { "01 人民币" };
        private bool filled;

        public UCcombox()
        {
            SelectedIndexChanged += (s, e) => ValueChanged?.Invoke(this, e);
            TextChanged += (s, e) => ValueChanged?.Invoke(this, e);
        }

        public event EventHandler ValueChanged;
        public int DictIndex { get; set; }
        public string DataSetName { get; set; }
        public int DispMode { get; set; }
        public string InitValue { get; set; }
        public string SortMember { get; set; }
        public csCurrencyClass[] CurrencyFlag { get; set; }

        /// <summary>设计器不给大小时的默认大小（与省份框同宽）</summary>
        protected override System.Drawing.Size DefaultSize
        {
            get { return new System.Drawing.Size(78, 20); }
        }

        public ComboBoxStyle DropDownStype
        {
            get { return DropDownStyle; }
            set { DropDownStyle = value; }
        }

        private void FillDict()
        {
            if (filled || DictIndex < 0)
                return;
            filled = true;
            Items.AddRange(DataSetName == "currency" ? currencies : provinces);
        }

        protected override void OnCreateControl()
        {
            FillDict();
            base.OnCreateControl();
        }

        /// <summary>所选项的代码；未选时为输入的文字</summary>
        public string GetDictKey()
        {
            FillDict();
            return SelectedIndex < 0 ? Text.Trim() : SelectedItem.ToString().Split(' ')[0];
        }

        public void SetDictTextByKey(string key)
        {
            FillDict();
            foreach (object item in Items)
            {
                if (item.ToString().Split(' ')[0] == key)
                {
                    SelectedItem = item;
                    return;
                }
            }
            SelectedIndex = -1;
            Text = key;
        }
    }

    public class csCurrencyClass
    {
    }

    /// <summary>数字输入框</summary>
    public class UcNum : TextBoxX
    {
        public string CurrentNumber { get; set; }
        public bool ShowUpDown { get; set; }

        public long Value
        {
            get { return long.TryParse(Text, out long value) ? value : 0; }
            set { Text = value.ToString(); }
        }
    }

    /// <summary>金额输入框</summary>
    public class UCmoney : TextBoxX
    {
        public CLPubXml.csCurrencyClass[] NumberClass { get; set; }
        public int NumberPoint { get; set; }
        public bool NumberZero { get; set; }

        public decimal Value
        {
            get { return decimal.TryParse(Text.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal value) ? value : 0; }
            set { Text = value.ToString("#,##0.00", CultureInfo.InvariantCulture); }
        }
    }
}
