namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    ///<summary>
    /// ND300A/ND300ファームv51x保存媒体情報派生クラス
    ///</summary>
    public class PropRecorderND300v51x : PropRecorderND300v50x
    {
        ///<summary>
        /// コンストラクタ
        ///</summary>
        ///<param name="value">未使用</param>
        public PropRecorderND300v51x(int value)
        { }

        ///<summary>
        /// コンストラクタ
        ///</summary>
        public PropRecorderND300v51x()
        { }

        ///<inheritdoc />
        protected override void CreatePropertyOptions()
        {
            // Adds no options of its own. Both constructors implicitly call
            // PropRecorderND300v50x(), so their int argument is ignored.
            base.CreatePropertyOptions();
        }
    }
}
