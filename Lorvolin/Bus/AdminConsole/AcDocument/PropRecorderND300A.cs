namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// 保存媒体情報派生クラス
    /// </summary>
    public class PropRecorderND300A : PropRecorderND300
    {
        /// <summary>
        /// モデル番号（ND300A/ND310A/ND310TA）
        /// </summary>
        public override int ModelNo
        {
            get
            {
                // Reports 1, but construction goes through PropRecorderND300(), so the
                // PropRecorder constructor receives 0, not 1.
                return 1;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="value">未使用</param>
        public PropRecorderND300A(int value)
            : base()
        {}

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PropRecorderND300A()
            : base()
        {}
    }
}
