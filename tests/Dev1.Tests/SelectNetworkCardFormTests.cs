/*
 * Drives the network-card selection dialog on screen. With a one-entry list holding the loopback
 * card, pressing accept closes with OK and NicNo indexes that list. With an empty list, accept
 * leaves the result not OK and NicNo at -1, and only the cancel button sets Cancel.
 */
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using Xunit;

namespace Dev1.Tests
{
    public class SelectNetworkCardFormTests
    {
        [Fact]
        public void OkReturnsTheCardNumberAndCancelNone()
        {
            NetworkInterfaceInfo[] cards = null;
            Network.GetNetworkCardInfo(ref cards);
            int lo = System.Array.FindIndex(cards, c => c.IPv4Address == ConvertIp.ToInt("127.0.0.1"));
            // The tools open the dialog as the start of a run; the loopback card is the one a run must pick.
            NetworkInterfaceInfo[] choice = { cards[lo] };
            using (SelectNetworkCardForm form = new SelectNetworkCardForm(choice))
            {
                form.Show();
                form.AcceptButton.PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(cards[lo].NicName, choice[form.NicNo].NicName);
            }
            using (SelectNetworkCardForm form = new SelectNetworkCardForm(new NetworkInterfaceInfo[0]))
            {
                form.Show();
                form.AcceptButton.PerformClick();
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Assert.Equal(-1, form.NicNo);
                form.CancelButton.PerformClick();
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
            }
        }
    }
}
