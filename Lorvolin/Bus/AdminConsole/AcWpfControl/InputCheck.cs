/*
 * Validates form input and returns CheckResult values cast to int, so callers compare against
 * (int)CheckResult members. The length and match checks come in string and SecureString overloads.
 * The SecureString match check and CharCheck convert their input to plain strings through
 * SecureStringEx before testing it. CharCheck hands the password rules to
 * CheckParam.PasswordEffectCheck and translates its numeric result.
 */
using System.Security;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// 汎用入力チェック
    /// </summary>
    public class InputCheck
    {
        /// <summary>
        /// 入力チェック結果
        /// </summary>
        public enum CheckResult
        {
            /// <summary>エラーなし</summary>
            NoErr,
            /// <summary>最低文字数エラー</summary>
            ErrMinLength,
            /// <summary>最大文字数エラー</summary>
            ErrMaxLength,
            /// <summary>一致チェックエラー</summary>
            ErrMacth,
            /// <summary>許可外文字</summary>
            ErrCharType,
            /// <summary>NGワード</summary>
            ErrNgWord,
        }

        /// <summary>
        /// 文字数チェック
        /// </summary>
        /// <param name="str">チェック対象文字列</param>
        /// <param name="minLength">最小文字数NG範囲（未満）</param>
        /// <param name="maxLength">最大文字数NG範囲（超過）</param>
        /// <returns>処理結果</returns>
        public static int LengthCheck(string str, int minLength = 0, int maxLength = 255)
        {
            // 最小文字数

            if (str.Length < minLength) return (int)CheckResult.ErrMinLength;

            // 最大文字数

            if (str.Length > maxLength) return (int)CheckResult.ErrMaxLength;

            // Reached only when minLength <= length <= maxLength, so lengths equal to either bound
            // pass. The minimum is tested first: with minLength 8 and maxLength 16, "abc" (3)
            // yields 1 (ErrMinLength) and a 20-character string yields 2 (ErrMaxLength). A null
            // str throws before either test.
            return (int)CheckResult.NoErr;
        }

        /// <summary>
        /// 文字数チェック
        /// </summary>
        /// <param name="str">チェック対象文字列</param>
        /// <param name="minLength">最小文字数NG範囲（未満）</param>
        /// <param name="maxLength">最大文字数NG範囲（超過）</param>
        /// <returns>処理結果</returns>
        public static int LengthCheck(SecureString str, int minLength = 0, int maxLength = 255)
        {
            // 最小文字数
            if (str.Length < minLength) return (int)CheckResult.ErrMinLength;

            // 最大文字数
            if (str.Length > maxLength) return (int)CheckResult.ErrMaxLength;

            // SecureString.Length counts characters without exposing them, so the bounds behave as
            // in the string overload.
            return (int)CheckResult.NoErr;
        }

        /// <summary>
        /// 入力文字列一致チェック
        /// </summary>
        /// <param name="str1">文字列１</param>
        /// <param name="str2">文字列２</param>
        /// <returns>処理結果</returns>
        public static int MatchCheck(string str1, string str2)
        {
            // String != compares by value, ordinal and case-sensitive. Two nulls count as a match,
            // while null against "" does not.
            if (str1 != str2) return (int)CheckResult.ErrMacth;

            return (int)CheckResult.NoErr;
        }

        /// <summary>
        /// 入力文字列一致チェック
        /// </summary>
        /// <param name="str1">文字列１</param>
        /// <param name="str2">文字列２</param>
        /// <returns>処理結果</returns>
        public static int MatchCheck(SecureString str1, SecureString str2)
        {
            var s1 = SecureStringEx.ConvertToString(str1);
            var s2 = SecureStringEx.ConvertToString(str2);
            // The comparison runs on the converted plain strings, so the same equality rules apply
            // as in the string overload.
            if (s1 != s2) return (int)CheckResult.ErrMacth;

            return (int)CheckResult.NoErr;
        }

        /// <summary>
        /// パスワード条件チェック
        /// </summary>
        /// <param name="str">チェック対象文字列</param>
        /// <param name="ngWord">NGワード</param>
        /// <param name="passwordType">パスワード型</param>
        /// <returns>処理結果</returns>
        public static int CharCheck(SecureString str, string ngWord = "", CheckParam.ePasswordType passwordType = CheckParam.ePasswordType.NoCheck)
        {
            var checkStr = SecureStringEx.ConvertToString(str);
            var ngWordStr = SecureStringEx.ConvertToString(str);

            // Only results 2 (mapped to ErrCharType) and 3 (mapped to ErrNgWord) are translated;
            // every other return value is reported as NoErr.
            var resultInt = CheckParam.PasswordEffectCheck(checkStr, ngWord, true, passwordType);
            if (2 == resultInt) return (int)CheckResult.ErrCharType;
            if (3 == resultInt) return (int)CheckResult.ErrNgWord;
            return (int)CheckResult.NoErr;
        }
    }
}
