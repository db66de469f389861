namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// 保存媒体情報派生クラス
    /// </summary>
    public class PropRecorderND400 : PropRecorder
    {
        /// <summary>
        /// モデル番号（ND400/ND400A）
        /// </summary>
        public override int ModelNo
        {
            get
            {
                // Must stay equal to the 3 passed to the PropRecorder constructor. The first
                // constructor ignores its int argument.
                return 3;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="value">未使用</param>
        public PropRecorderND400(int value)
            : base(3)
        { }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PropRecorderND400()
            : base(3)
        { }
    }
}
