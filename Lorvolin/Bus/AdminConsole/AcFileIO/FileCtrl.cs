using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// ファイル入出力の戻り値コード (上位 16 ビット: eErrClasses、下位 16 ビット: eErrDetails)
    /// </summary>
    public static class FileCtrl
    {
        /// <summary>
        /// 戻り値コードを作る
        /// </summary>
        public static int MakeDllRetCode(eErrClasses errClass, eErrDetails errDetail)
        {
            return ReturnValue.MakeRetCode((int)errClass, (int)errDetail);
        }

        /// <summary>
        /// 成功の戻り値コード
        /// </summary>
        public static int Success
        {
            get { return MakeDllRetCode(eErrClasses.Ok, eErrDetails.eOk); }
        }

        /// <summary>
        /// 戻り値コードのクラス
        /// </summary>
        public static int GetDllErrClass(int nRetCode)
        {
            return ReturnValue.GetErrClass(nRetCode);
        }

        /// <summary>
        /// 戻り値コードの詳細
        /// </summary>
        public static int GetDllErrDetail(int nRetCode)
        {
            return ReturnValue.GetErrDetail(nRetCode);
        }

        /// <summary>
        /// 成功かどうか (クラスだけで判定)
        /// </summary>
        public static bool IsSuccess(int nRetCode)
        {
            return (int)eErrClasses.Ok == GetDllErrClass(nRetCode);
        }
    }
}
