/*
 * Settings property class for the HCM701 camera; it builds on the HCM7xx base and reports model
 * number 27.
 */
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /* HCM701設定用プロパティクラス */
    public class PropCameraHCM701 : PropCameraHCM7xx
    {
        /* 機種番号取得 */
        public override int ModelNo
        {
            // Stays 27 whichever constructor built the object.
            get { return 27; }
        }

        /* コンストラクタ */
        public PropCameraHCM701()
        {
        }
        public PropCameraHCM701(int c)
        {
        }
    }
}
