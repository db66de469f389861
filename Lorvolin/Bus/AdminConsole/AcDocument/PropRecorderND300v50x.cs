namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    ///<summary>
    /// ND300A/ND300ファームv50x保存媒体情報派生クラス
    ///</summary>
    public class PropRecorderND300v50x : PropRecorderND300
    {
        ///<summary>
        /// コンストラクタ
        ///</summary>
        ///<param name="value">未使用</param>
        public PropRecorderND300v50x(int value)
        { }

        ///<summary>
        /// コンストラクタ
        ///</summary>
        public PropRecorderND300v50x()
        { }

        ///<inheritdoc />
        protected override void CreatePropertyOptions()
        {
            // Adds no options of its own. Both constructors implicitly call PropRecorderND300(),
            // so their int argument is ignored.
            base.CreatePropertyOptions();
        }
    }
}
