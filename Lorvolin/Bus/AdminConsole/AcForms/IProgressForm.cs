/*
 * Operations that a progress form offers its owner: title and message text, bar range and
 * position, the current percent, whether the form may close, and its animation.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// プログレスフォームがオーナーへ提供する操作.
    /// </summary>
    public interface IProgressForm
    {
        void SetTitle(string strTitle);
        void SetMsgText(string strMsgText);
        void SetProgressBarPos(Int32 nNewPos);
        void SetProgressBarRange(Int32 nMin, Int32 nMax);
        Int32 GetCurProressPercent();
        void EnableCloseForm(bool bEnable);
        void PlayProgressAnimation(bool bPlay);
    }
}
