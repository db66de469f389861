namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    ///<summary>
    /// ND400ファームv24x保存媒体情報派生クラス
    ///</summary>
    public class PropRecorderND400v24x : PropRecorderND400v22x
    {
        ///<summary>
        /// コンストラクタ
        ///</summary>
        ///<param name="value">未使用</param>
        public PropRecorderND400v24x(int value)
        { }

        ///<summary>
        /// コンストラクタ
        ///</summary>
        public PropRecorderND400v24x()
        { }

        ///<inheritdoc />
        protected override void CreatePropertyOptions()
        {
            // Adds no options of its own. Both constructors implicitly call
            // PropRecorderND400v22x(), so their int argument is ignored.
            base.CreatePropertyOptions();
        }
    }
}
