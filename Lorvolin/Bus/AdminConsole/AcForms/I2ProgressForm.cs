/*
 * Operations that a main form owning a progress form offers to its worker thread: showing and
 * hiding the form, setting its title, message and bar position, stepping the bar by a percent, and
 * reading whether the user cancelled.
 */
namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// プログレスフォームを持つメインフォームが、作業スレッドへ提供する操作.
    /// </summary>
    public interface I2ProgressForm
    {
        bool IsCancledProgressForm { get; }
        int ProgressBarEachIncrementPercent { get; set; }
        ProgressForm ProgressFormObj { get; }
        void ShowProgressForm(CmnDefine.ProgressFormStyle formTyp, int nProgressFormTitle, int nProgressTextWordID);
        void HideProgressForm();
        void SetProgressTitle(string strTitle);
        void SetProgressMsgText(string strMsgText);
        void SetProgressBarPos(int newProgressbarPosition);
        void ProgressIncrementPercent(int nIncrementValue);
    }
}
