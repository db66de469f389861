namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// Modules that make return codes. The value times 1000 is the first class (and detail) code
    /// of the module, so a class code tells which module made it: eFileIO uses 3000-3999,
    /// eBasic (device control) 5000-5999.
    /// </summary>
    public enum ModuleTypes : int
    {
        eFileIO = 3,
        eBasic = 5,
    }

    /// <summary>
    /// 戻り値コード (上位 16 ビット: クラス、下位 16 ビット: 詳細) の判定
    /// </summary>
    public static class ReturnValue
    {
        /// <summary>
        /// Class and detail codes of one module lie in the same range of 1000.
        /// </summary>
        private const int ModuleRange = 1000;

        /// <summary>
        /// First class code (the success class) of a module.
        /// </summary>
        private static int ClassBase(ModuleTypes module)
        {
            return (int)module * ModuleRange;
        }

        /// <summary>
        /// エラークラスがモジュールのものかどうか
        /// </summary>
        /// <param name="module">モジュール</param>
        /// <param name="nErrClass">エラークラス</param>
        /// <returns>true: そのモジュールのクラス</returns>
        public static bool IsErrorClass(ModuleTypes module, int nErrClass)
        {
            return nErrClass >= ClassBase(module) && nErrClass < ClassBase(module) + ModuleRange;
        }

        /// <summary>
        /// クラスと詳細から戻り値コードを作る
        /// </summary>
        public static int MakeRetCode(int nRetClass, int nRetDetail)
        {
            return (nRetClass << 16) | (nRetDetail & 0xFFFF);
        }

        /// <summary>
        /// 戻り値コードからクラスを取り出す
        /// </summary>
        public static int GetErrClass(int nRetCode)
        {
            return (int)((uint)nRetCode >> 16);
        }

        /// <summary>
        /// 戻り値コードから詳細を取り出す
        /// </summary>
        public static int GetErrDetail(int nRetCode)
        {
            return nRetCode & 0xFFFF;
        }
    }
}
