namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// 保存媒体情報派生クラス
    /// </summary>
    public class PropRecorderND300 : PropRecorder
    {
        /// <summary>
        /// モデル番号（ND300/ND310/ND310T）
        /// </summary>
        public override int ModelNo
        {
            get
            {
                // Must stay equal to the 0 passed to the PropRecorder constructor. The first
                // constructor ignores its int argument.
                return 0;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="value">未使用</param>
        public PropRecorderND300(int value)
            : base(0)
        {}

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PropRecorderND300()
            : base(0)
        {}
    }
}
