/*
 * Settings property class for the HCM735 camera; it builds on the HCM7xx base and reports model
 * number 30.
 */
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /* HCM735設定用プロパティクラス */
    public class PropCameraHCM735 : PropCameraHCM7xx
    {
        /* 機種番号取得 */
        public override int ModelNo
        {
            // Stays 30 whichever constructor built the object.
            get { return 30; }
        }

        /* コンストラクタ */
        public PropCameraHCM735()
        {
        }
        public PropCameraHCM735(int c)
        {
        }
    }
}
