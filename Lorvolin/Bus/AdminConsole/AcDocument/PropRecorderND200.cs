namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// 保存媒体情報派生クラス
    /// </summary>
    public class PropRecorderND200 : PropRecorder
    {
        /// <summary>
        /// モデル番号（ND200）
        /// </summary>
        public override int ModelNo
        {
            get
            {
                // Must stay equal to the 2 passed to the PropRecorder constructor. The first
                // constructor ignores its int argument.
                return 2;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="value">未使用</param>
        public PropRecorderND200(int value)
            : base(2)
        { }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PropRecorderND200()
            : base(2)
        { }
    }
}
