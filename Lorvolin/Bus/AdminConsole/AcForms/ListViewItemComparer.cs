using System;
using System.Collections;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// 機器一覧の列ソート用比較クラス.
    /// ColumnText compares the column text: two IPv4 addresses by their address, two integers
    /// (the padded row numbers) by value, anything else as text. DeviceState compares the state
    /// icon (ImageIndex), then the column text.
    /// </summary>
    public class ListViewItemComparer : IComparer
    {
        /// <summary>
        /// 比較する列番号.
        /// </summary>
        private int m_nColumn;

        /// <summary>
        /// 並び順.
        /// </summary>
        private SortOrder m_order;

        /// <summary>
        /// ソートキー.
        /// </summary>
        private CmnMainFormWithDeviceList.SortKeyDeviceList m_sortKey;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        /// <param name="column">比較する列番号</param>
        /// <param name="order">並び順（Descending で逆順）</param>
        /// <param name="sortKey">ソートキー</param>
        public ListViewItemComparer(int column, SortOrder order, CmnMainFormWithDeviceList.SortKeyDeviceList sortKey)
        {
            m_nColumn = column;
            m_order = order;
            m_sortKey = sortKey;
        }

        /// <summary>
        /// 二つの ListViewItem を比較する.
        /// </summary>
        public int Compare(object x, object y)
        {
            ListViewItem item1 = x as ListViewItem;
            ListViewItem item2 = y as ListViewItem;
            if (item1 == null || item2 == null)
            {
                return 0;
            }

            int result = 0;
            if (CmnMainFormWithDeviceList.SortKeyDeviceList.DeviceState == m_sortKey)
            {
                result = item1.ImageIndex.CompareTo(item2.ImageIndex);
            }
            if (0 == result)
            {
                result = CompareText(GetText(item1), GetText(item2));
            }

            if (SortOrder.Descending == m_order)
            {
                result = -result;
            }
            return result;
        }

        /// <summary>
        /// 比較列のテキスト（列がなければ空文字列）.
        /// </summary>
        private string GetText(ListViewItem item)
        {
            if (m_nColumn < 0 || item.SubItems.Count <= m_nColumn)
            {
                return string.Empty;
            }
            return item.SubItems[m_nColumn].Text.Trim();
        }

        /// <summary>
        /// テキスト比較（IPアドレス、数値、文字列の順に判定）.
        /// </summary>
        private static int CompareText(string text1, string text2)
        {
            if (0 != (CheckParam.IpFormat(text1) & CheckParam.IP_FORMAT_OK) &&
                0 != (CheckParam.IpFormat(text2) & CheckParam.IP_FORMAT_OK))
            {
                // Compared in network byte order, so 10.0.0.9 comes before 10.0.0.10.
                uint ip1 = (uint)System.Net.IPAddress.HostToNetworkOrder(ConvertIp.ToInt(text1));
                uint ip2 = (uint)System.Net.IPAddress.HostToNetworkOrder(ConvertIp.ToInt(text2));
                return ip1.CompareTo(ip2);
            }

            long num1;
            long num2;
            if (long.TryParse(text1, out num1) && long.TryParse(text2, out num2))
            {
                return num1.CompareTo(num2);
            }

            return string.Compare(text1, text2, StringComparison.CurrentCulture);
        }
    }
}
