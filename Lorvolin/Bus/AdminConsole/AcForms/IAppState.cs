namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// プログレスフォームからオーナーへ処理の中断を伝えるインターフェース.
    /// </summary>
    public interface IAppState
    {
        /// <summary>
        /// 処理のキャンセル要求.
        /// </summary>
        void DoCancel();
    }
}
