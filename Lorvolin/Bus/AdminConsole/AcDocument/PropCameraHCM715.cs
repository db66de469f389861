/*
 * Settings property class for the HCM715 camera; it builds on the HCM7xx base and reports model
 * number 29.
 */
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;


namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /* HCM715設定用プロパティクラス */
    public class PropCameraHCM715 : PropCameraHCM7xx
    {
        /* 機種番号取得 */
        public override int ModelNo
        {
            // Stays 29 whichever constructor built the object.
            get { return 29; }
        }

        /* コンストラクタ */
        public PropCameraHCM715()
        {
        }
        public PropCameraHCM715(int c)
        {
        }
    }
}
