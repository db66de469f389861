namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    ///<summary>
    /// ND200ファームv30x保存媒体情報派生クラス
    ///</summary>
    public class PropRecorderND200v30x : PropRecorderND200
    {
        ///<summary>
        /// コンストラクタ
        ///</summary>
        ///<param name="value">未使用</param>
        public PropRecorderND200v30x(int value)
        { }

        ///<summary>
        /// コンストラクタ
        ///</summary>
        public PropRecorderND200v30x()
        { }

        ///<inheritdoc />
        protected override void CreatePropertyOptions()
        {
            // Adds no options of its own. Both constructors implicitly call PropRecorderND200(),
            // so their int argument is ignored.
            base.CreatePropertyOptions();
        }
    }
}
