namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    ///<summary>
    /// ND400ファームv20x保存媒体情報派生クラス
    ///</summary>
    public class PropRecorderND400v20x : PropRecorderND400
    {
        ///<summary>
        /// コンストラクタ
        ///</summary>
        ///<param name="value">未使用</param>
        public PropRecorderND400v20x(int value)
        { }

        ///<summary>
        /// コンストラクタ
        ///</summary>
        public PropRecorderND400v20x()
        { }

        ///<inheritdoc />
        protected override void CreatePropertyOptions()
        {
            // Adds no options of its own. Both constructors implicitly call PropRecorderND400(),
            // so their int argument is ignored.
            base.CreatePropertyOptions();
        }
    }
}
