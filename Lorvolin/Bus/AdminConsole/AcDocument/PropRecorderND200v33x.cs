namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    ///<summary>
    /// ND200ファームv33x保存媒体情報派生クラス
    ///</summary>
    public class PropRecorderND200v33x : PropRecorderND200v32x
    {
        ///<summary>
        /// コンストラクタ
        ///</summary>
        ///<param name="value">未使用</param>
        public PropRecorderND200v33x(int value)
        { }

        ///<summary>
        /// コンストラクタ
        ///</summary>
        public PropRecorderND200v33x()
        { }

        ///<inheritdoc />
        protected override void CreatePropertyOptions()
        {
            // Adds no options of its own. Both constructors implicitly call
            // PropRecorderND200v32x(), so their int argument is ignored.
            base.CreatePropertyOptions();
        }
    }
}
