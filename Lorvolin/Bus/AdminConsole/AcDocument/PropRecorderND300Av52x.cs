namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// ND300Aファームv52x保存媒体情報派生クラス
    /// </summary>
    public class PropRecorderND300Av52x : PropRecorderND300v52x
    {
        /// <summary>
        /// モデル番号（ND300A/ND310A/ND310TA）
        /// </summary>
        public override int ModelNo
        {
            get
            {
                // Derives from PropRecorderND300v52x, not PropRecorderND300A, so 1 is overridden
                // again here. The PropRecorder constructor still receives 0.
                return 1;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="value">未使用</param>
        public PropRecorderND300Av52x(int value)
            : base()
        {}

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PropRecorderND300Av52x()
            : base()
        {}
    }
}
