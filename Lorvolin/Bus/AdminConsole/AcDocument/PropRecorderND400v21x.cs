namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    ///<summary>
    /// ND400ファームv21x保存媒体情報派生クラス
    ///</summary>
    public class PropRecorderND400v21x : PropRecorderND400v20x
    {
        ///<summary>
        /// コンストラクタ
        ///</summary>
        ///<param name="value">未使用</param>
        public PropRecorderND400v21x(int value)
        { }

        ///<summary>
        /// コンストラクタ
        ///</summary>
        public PropRecorderND400v21x()
        { }

        ///<inheritdoc />
        protected override void CreatePropertyOptions()
        {
            // Adds no options of its own. Both constructors implicitly call
            // PropRecorderND400v20x(), so their int argument is ignored.
            base.CreatePropertyOptions();
        }
    }
}
