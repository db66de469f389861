/*
 * Reports model number 121 and keeps all of PropCameraSP509v13's defaults, adding a three-row
 * address table. Initialize runs the parent setup, which fills the parent's two tables, and then
 * fills this one. These lookup methods hide the parent's same-named ones, so the table read
 * depends on the declared type of the reference.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public class PropCameraSW158 : PropCameraSP509v13
    {
        private static int[,] CAM_EVR_158_DAT;         //    ＮＷｶﾒﾗ(ＦＯＧ)アドレス情報テーブル

        public override int ModelNo
        {
            get { return 121; }
            set { } 
        }

        public PropCameraSW158(int c)
        {
            // Nothing to do
        }

        public PropCameraSW158()
        {
            // Nothing to do
        }

        public override void Initialize(int modelNo)
        {
            base.Initialize(modelNo);

            CamEvrAddrSizeSet();

        }


        public void CamEvrAddrSizeSet()
        {
            CAM_EVR_158_DAT = new int[3, 3]{	{ 	767,    1,  0 },
 	                                            { 	552,    2,  0 },
	                                            { 	763,    2,  0 }	};

        }
        // EVRの各構造体のアドレスとサイズ求める処理　ＣｈａｎｇＣｃｔｌＴｂｌ();
        public bool CamEvrAddrSizeGet( int GetCamEvrProcCnt, ref string Addr, ref string Size )
        {
            // Steps 0, 1 and 2 index rows directly: step 2 gives "02FB" and "02". Step 3 and above
            // return false.
            if( GetCamEvrProcCnt < 3 )
            {
                Addr = CAM_EVR_158_DAT[GetCamEvrProcCnt, 0].ToString("X04");
                Size = CAM_EVR_158_DAT[GetCamEvrProcCnt, 1].ToString("X02"); 
                return true;
            }
            return false;
        }

    }
}
