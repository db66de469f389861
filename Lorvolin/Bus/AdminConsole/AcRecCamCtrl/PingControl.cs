using System;
using System.Threading.Tasks;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;

namespace Lorvolin.Bus.AdminConsole.AcRecCamCtrl
{
    /// <summary>
    /// 機器への ping による応答確認。結果は各機器の Result に入る (Success / Failure)。
    /// </summary>
    public class PingControl
    {
        /// <summary>
        /// 応答あり
        /// </summary>
        public const int Success = 0;
        /// <summary>
        /// 応答なし
        /// </summary>
        public const int Failure = 1;

        /// <summary>
        /// 同時に ping を送る機器の数
        /// </summary>
        private const int PARALLEL_COUNT = 16;

        /// <summary>
        /// 全機器に ping を送り、各機器の Result に Success か Failure を入れる
        /// </summary>
        /// <param name="targets">対象機器</param>
        public void PingDevices(TargetDeviceInfo[] targets)
        {
            if (null == targets)
            {
                return;
            }
            ParallelOptions options = new ParallelOptions();
            options.MaxDegreeOfParallelism = PARALLEL_COUNT;
            Parallel.For(0, targets.Length, options, delegate (int i)
            {
                ProtocolIcmp icmp = new ProtocolIcmp();
                targets[i].Result = icmp.Ping(targets[i].IpAddress) ? Success : Failure;
            });
        }

        /// <summary>
        /// ping の結果が応答ありかどうか
        /// </summary>
        public static bool IsSuccess(int nResult)
        {
            return (Success == nResult);
        }
    }
}
