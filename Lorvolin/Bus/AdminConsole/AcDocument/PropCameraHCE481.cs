/*
 * Settings property class for the HCE481 camera; it builds on the HCM5xx base and reports model
 * number 37.
 */
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /* HCE481設定用プロパティクラス */
    public class PropCameraHCE481 : PropCameraHCM5xx
    {
        /* 機種番号取得 */
        public override int ModelNo
        {
            get { return 37; }
        }

        /* コンストラクタ */
        public PropCameraHCE481(int modelNo)
            : base(modelNo)
        {
        }

        /// <summary>
        /// Passes 37 to the base, which matches ModelNo; the other constructor forwards the
        /// caller's number instead.
        /// </summary>
        public PropCameraHCE481()
            : base(37)
        {
        }
    }
}
