namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    ///<summary>
    /// ND300A/ND300ファームv52x保存媒体情報派生クラス
    ///</summary>
    public class PropRecorderND300v52x : PropRecorderND300v51x
    {
        ///<summary>
        /// コンストラクタ
        ///</summary>
        ///<param name="value">未使用</param>
        public PropRecorderND300v52x(int value)
        { }

        ///<summary>
        /// コンストラクタ
        ///</summary>
        public PropRecorderND300v52x()
        { }

        ///<inheritdoc />
        protected override void CreatePropertyOptions()
        {
            // Adds no options of its own. Both constructors implicitly call
            // PropRecorderND300v51x(), so their int argument is ignored.
            base.CreatePropertyOptions();
        }
    }
}
