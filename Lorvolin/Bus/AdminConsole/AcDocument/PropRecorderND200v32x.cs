namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    ///<summary>
    /// ND200ファームv32x保存媒体情報派生クラス
    ///</summary>
    public class PropRecorderND200v32x : PropRecorderND200v30x
    {
        ///<summary>
        /// コンストラクタ
        ///</summary>
        ///<param name="value">未使用</param>
        public PropRecorderND200v32x(int value)
        { }

        ///<summary>
        /// コンストラクタ
        ///</summary>
        public PropRecorderND200v32x()
        { }

        ///<inheritdoc />
        protected override void CreatePropertyOptions()
        {
            // Adds no options of its own. Both constructors implicitly call
            // PropRecorderND200v30x(), so their int argument is ignored.
            base.CreatePropertyOptions();
        }
    }
}
