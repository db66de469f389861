/*
 * Restricts what can be typed or pasted into a text box. The input mode picks the allowed set:
 * digits for Numeric, digits and '.' for IPAddress, ASCII letters, digits and ValidCharcters for
 * ValidCharacterCode, and anything for Normal. The filter applies only while LimitedMode is true,
 * and SetInputMode turns it on. OnKeyPress checks each typed character, and WndProc checks pasted
 * text as a whole. When EnableCopyPaste is false, WndProc drops all cut, copy and paste messages.
 * Text assigned in code is never checked.
 */
using System;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// 入力モード（TextBoxExt.InputMode と同じ値）.
    /// </summary>
    public enum AcTextBoxExtInputModes
    {
        /// <summary>制限なし</summary>
        Normal = 0,
        /// <summary>数字のみ</summary>
        Numeric,
        /// <summary>IPアドレス（数字とピリオド）</summary>
        IPAddress,
        /// <summary>英数字と ValidCharcters の記号</summary>
        ValidCharacterCode,
    }

    /// <summary>
    /// 入力文字を制限するテキストボックス.
    /// While LimitedMode is on, typed and pasted text is held to the characters of the input mode;
    /// control keys always pass. EnableCopyPaste off blocks copy, cut and paste.
    /// </summary>
    public class TextBoxExt : TextBox
    {
        /// <summary>
        /// 入力モード.
        /// </summary>
        public enum InputMode
        {
            /// <summary>
            /// Each value mirrors an AcTextBoxExtInputModes value, so the cast in the two-argument
            /// SetInputMode maps a mode to the member of the same name.
            /// </summary>
            Normal = AcTextBoxExtInputModes.Normal,
            Numeric = AcTextBoxExtInputModes.Numeric,
            IPAddress = AcTextBoxExtInputModes.IPAddress,
            ValidCharacterCode = AcTextBoxExtInputModes.ValidCharacterCode,
        }

        /// <summary>
        /// These are the Win32 message IDs for clipboard operations sent to the edit control.
        /// </summary>
        private const int WM_CUT = 0x0300;
        private const int WM_COPY = 0x0301;
        private const int WM_PASTE = 0x0302;

        private InputMode m_inputMode = InputMode.Normal;
        private bool m_bEnableCopyPaste = true;
        /// <summary>
        /// It is false by default, so a new box accepts any character until SetInputMode is called
        /// or LimitedMode is set.
        /// </summary>
        private bool m_bLimitedMode;
        private string m_strValidCharcters = string.Empty;

        /// <summary>
        /// コピー、切り取り、貼り付けを許可する.
        /// </summary>
        public bool EnableCopyPaste
        {
            get { return m_bEnableCopyPaste; }
            set { m_bEnableCopyPaste = value; }
        }

        /// <summary>
        /// 入力モードによる文字制限を行う.
        /// </summary>
        public bool LimitedMode
        {
            get { return m_bLimitedMode; }
            set { m_bLimitedMode = value; }
        }

        /// <summary>
        /// ValidCharacterCode モードで英数字の他に許可する文字.
        /// </summary>
        public string ValidCharcters
        {
            get { return m_strValidCharcters; }
            // Null is stored as an empty string, so IsValidChar can call IndexOf without a null
            // check.
            set { m_strValidCharcters = (value == null) ? string.Empty : value; }
        }

        /// <summary>
        /// 入力モードを設定する（文字制限を有効にする）.
        /// </summary>
        public void SetInputMode(InputMode mode)
        {
            m_inputMode = mode;
            // Choosing a mode always turns limiting on; setting LimitedMode to false afterwards
            // turns it off but keeps the mode.
            m_bLimitedMode = true;
        }

        /// <summary>
        /// 入力モードと許可する記号を設定する.
        /// </summary>
        public void SetInputMode(AcTextBoxExtInputModes mode, string validCharcters)
        {
            ValidCharcters = validCharcters;
            SetInputMode((InputMode)mode);
        }

        /// <summary>
        /// 入力モードで許可される文字か.
        /// </summary>
        private bool IsValidChar(char c)
        {
            if (!m_bLimitedMode)
            {
                return true;
            }
            // Only ASCII '0' to '9' count as digits, so full-width digits are rejected even though
            // char.IsDigit accepts them.
            bool bDigit = ('0' <= c && c <= '9');
            switch (m_inputMode)
            {
                case InputMode.Numeric:
                    return bDigit;
                case InputMode.IPAddress:
                    return bDigit || '.' == c;
                case InputMode.ValidCharacterCode:
                    // For example, with ValidCharcters set to "-_", the characters of "a-1" all
                    // pass but the space in "a b" fails.
                    return bDigit || ('a' <= c && c <= 'z') || ('A' <= c && c <= 'Z') ||
                           0 <= m_strValidCharcters.IndexOf(c);
                default:
                    // Normal mode and any value outside the enum allow every character.
                    return true;
            }
        }

        /// <summary>
        /// 文字列のすべての文字が許可されるか.
        /// </summary>
        private bool IsValidText(string text)
        {
            // An empty string is valid, so an empty paste is not blocked.
            foreach (char c in text)
            {
                if (!IsValidChar(c))
                {
                    return false;
                }
            }
            return true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Control characters such as backspace pass, so editing keys still work, and Handled =
            // true stops any other rejected character from being inserted.
            if (!char.IsControl(e.KeyChar) && !IsValidChar(e.KeyChar))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void WndProc(ref Message m)
        {
            if (WM_CUT == m.Msg || WM_COPY == m.Msg || WM_PASTE == m.Msg)
            {
                if (!m_bEnableCopyPaste)
                {
                    // Returning without calling base.WndProc drops the message, so the control
                    // never performs the operation.
                    return;
                }
                // A paste is all or nothing: one disallowed character, such as the 'x' in
                // "192.168.1.x" in IPAddress mode, rejects the whole text, while non-text
                // clipboard content goes on to base.WndProc.
                if (WM_PASTE == m.Msg && Clipboard.ContainsText() && !IsValidText(Clipboard.GetText()))
                {
                    return;
                }
            }
            base.WndProc(ref m);
        }
    }
}
