/*
 * Settings property class for the HCM705 camera; it builds on the HCM7xx base and reports model
 * number 28.
 */
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;


namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /* HCM705設定用プロパティクラス */
    public class PropCameraHCM705 : PropCameraHCM7xx
    {
        /* 機種番号取得 */
        public override int ModelNo
        {
            // Stays 28 whichever constructor built the object.
            get { return 28; }
        }

        /* コンストラクタ */
        public PropCameraHCM705()
        {
        }
        public PropCameraHCM705(int c)
        {
        }
    }
}
