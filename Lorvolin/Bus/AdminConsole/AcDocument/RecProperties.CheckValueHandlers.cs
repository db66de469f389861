/*
 * Checks candidate values for recorder properties and supplies the lists of allowed option codes
 * that those checks compare against. Most checkers follow one path. A bool input is first turned
 * into the ENM_ON or ENM_OFF code. The checker then asks GetOption for the allowed list of one
 * ePropName key and passes the value and that list to CheckingOpt, returning
 * ERR_CD_NOT_PROVIDED_FORMAT when no list comes back. String checkers call ChkStrings instead and
 * turn its code 46 into 0. The GetOpt methods either fill the caller's ref array, with a new array
 * or with a shared m_opt field, or report the format as not provided and leave the array
 * untouched; every method is protected virtual, so a subclass can replace any single check or
 * option list.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using Lorvolin.Bus.AdminConsole.AcCommon;



namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// カメラレコーダプロパティ新項目の定義を纏めたクラスです。
    /// </summary>
    public partial class RecProperties
    {
        /// <summary>
        /// ChkStrings の戻り値のうち、成功として扱うコード。
        /// </summary>
        private const int ERR_CD_STRINGS_SKIP = 46;

        /// <summary>
        /// [USERHOST]サーバー/監視設定の、IpAdress のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrHostIpAdr(String value)
        {
            // The value is never examined: every input, including null or an empty string, gets
            // ERR_CD_NOT_PROVIDED_FORMAT (49). GetOption, CheckingOpt and ChkStrings are not
            // called. The only way to make this property checkable is to override the method in a
            // subclass.
            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [USERHOST]サーバー/監視設定の、Register のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrHostRegFlg([MarshalAs(UnmanagedType.U1)] bool value)
        {
            // The select local fixes which side counts as on. Comparing the argument with true
            // gives ENM_ON for true and ENM_OFF for false. Only that int code, never the bool
            // itself, reaches CheckingOpt below.
            bool select = true;
            // Worked example: value=true makes select==value hold, so
            // castedValue=(int)eOnOff.ENM_ON; value=false fails the test, so
            // castedValue=(int)eOnOff.ENM_OFF. No third result is possible, because a bool has
            // only two states.
            int castedValue = (select == value) ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF;

            // The options array starts as null and is filled through the ref argument by
            // GetOption. Its contents are read only after GetOption has returned ERR_CD_SUCCESS,
            // so a null or partly filled array from a failed lookup is never passed on.
            int[] options = null;
            // Only ERR_CD_SUCCESS counts as a successful lookup. Any other code from GetOption is
            // dropped here, and the caller receives 49 from the final return instead of
            // GetOption's own error.
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERHOST_REGIST, ref options))
            {
                // After a successful lookup, CheckingOpt's code is returned unchanged, whether it
                // accepts or rejects the value. The same property key goes in again with the list.
                // The last argument is the same fixed text in every CheckingOpt call in this file.
                return CheckingOpt((int)ePropName.enPROP_USERHOST_REGIST, castedValue, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            // This line is reached only when the option lookup failed. Here 49 means there is no
            // usable option list for the property, not that the value fell outside a list.
            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [USERHOST]サーバー/監視設定の、Level のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrHostLevel(int value)
        {
            // Unlike the bool checkers, an int value goes to CheckingOpt exactly as received, with
            // no mapping. The caller therefore supplies the option code itself, for example the
            // code of the chosen level.
            int[] options = null;
            // The lookup key enPROP_USERHOST_LEVEL is also the key passed to CheckingOpt. Changing
            // one without the other would check the value against another property's list.
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERHOST_LEVEL, ref options))
            {
                // Whatever CheckingOpt decides about this level code is returned directly. No code
                // is translated on this path, so 0 from CheckingOpt means accepted.
                return CheckingOpt((int)ePropName.enPROP_USERHOST_LEVEL, value, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            // A failed lookup for enPROP_USERHOST_LEVEL collapses into 49, whatever code GetOption
            // returned.
            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary>
        /// [USERHOST]サーバー/監視設定の、Priority のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrHostPriority(int value)
        {
            // This works like the level check but with the enPROP_USERHOST_PRIORITY key. The int
            // priority code is passed unchanged and is valid only as far as CheckingOpt finds it
            // acceptable against that list.
            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERHOST_PRIORITY, ref options))
            {
                // The result of CheckingOpt for the priority key is the method's result. A
                // rejected value and an accepted one both leave through this line.
                return CheckingOpt((int)ePropName.enPROP_USERHOST_PRIORITY, value, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            // Reached when GetOption for enPROP_USERHOST_PRIORITY does not return ERR_CD_SUCCESS.
            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [USERHOST]サーバー/監視設定の、StartMonitoring のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrHostStartMoni(int value)
        {
            // The start-monitoring setting arrives as an int, not a bool, so no eOnOff mapping
            // happens here. The caller must already pass the code that the
            // enPROP_USERHOST_START_MONITORING list uses.
            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERHOST_START_MONITORING, ref options))
            {
                // The key in the lookup and the key in CheckingOpt are both
                // enPROP_USERHOST_START_MONITORING, so the value is judged against its own list.
                return CheckingOpt((int)ePropName.enPROP_USERHOST_START_MONITORING, value, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [USERHOST]サーバー/監視設定の、AddUnrecordedCameraAsCameraPart のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrHostCamPart(int value)
        {
            // This setting is also taken as a raw int and compared as is. A caller holding a bool
            // must convert it to the matching code before calling.
            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERHOST_ADD_CAM_PART, ref options))
            {
                // Returns CheckingOpt's verdict for enPROP_USERHOST_ADD_CAM_PART without change.
                return CheckingOpt((int)ePropName.enPROP_USERHOST_ADD_CAM_PART, value, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [USERHOST]サーバー/監視設定の、DispCamList のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrHostCamDisp([MarshalAs(UnmanagedType.U1)] bool value)
        {
            // This one takes a bool: true becomes ENM_ON and false becomes ENM_OFF before the
            // enPROP_USERHOST_CAM_DISP options are fetched. This matches ChkValUsrHostRegFlg, so
            // both kinds of caller pass a plain flag.
            bool select = true;
            int castedValue = (select == value) ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF;

            int[] options = null;
            // The list for enPROP_USERHOST_CAM_DISP is fetched only after castedValue is known.
            // The order does not affect the result, since the mapping does not depend on the list.
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERHOST_CAM_DISP, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_USERHOST_CAM_DISP, castedValue, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [USERHOST]サーバー/監視設定の、CamCtrl のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrHostCamCtrl([MarshalAs(UnmanagedType.U1)] bool value)
        {
            // A bool flag mapped to ENM_ON or ENM_OFF, then checked against the
            // enPROP_USERHOST_CAM_CTRL options. Example: false is sent on as (int)eOnOff.ENM_OFF.
            bool select = true;
            int castedValue = (select == value) ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF;

            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERHOST_CAM_CTRL, ref options))
            {
                // The mapped code, not the raw bool, is compared. A list that lacks the ENM_OFF
                // code would therefore be the list CheckingOpt judges false against.
                return CheckingOpt((int)ePropName.enPROP_USERHOST_CAM_CTRL, castedValue, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [USERLEVEL][AC]設定ボタン押下制御Checkの、setュ制限 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrLevelSetup([MarshalAs(UnmanagedType.U1)] bool value)
        {

            // First of the user-level menu checks, all built the same way. Each maps the flag to
            // an eOnOff code and checks it against one ePropName list. This one uses
            // enPROP_USERLEVEL_SETUP, which many later methods in this file reuse.
            bool select = true;
            int castedValue = (select == value) ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF;

            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERLEVEL_SETUP, ref options))
            {
                // Many later methods make this same CheckingOpt call with enPROP_USERLEVEL_SETUP
                // as the key. A change to what this property accepts therefore also changes their
                // results.
                return CheckingOpt((int)ePropName.enPROP_USERLEVEL_SETUP, castedValue, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [USERLEVEL][AC]設定ボタン押下制御Checkの、setュ(簡易設定モード)制限 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrLevelSetupSimple([MarshalAs(UnmanagedType.U1)] bool value)
        {
            // Maps the flag and checks it against enPROP_USERLEVEL_SETUP_SIMPLE, a key separate
            // from enPROP_USERLEVEL_SETUP.
            bool select = true;
            int castedValue = (select == value) ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF;

            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERLEVEL_SETUP_SIMPLE, ref options))
            {
                // The verdict for enPROP_USERLEVEL_SETUP_SIMPLE is returned as is.
                return CheckingOpt((int)ePropName.enPROP_USERLEVEL_SETUP_SIMPLE, castedValue, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [USERLEVEL][AC]設定ボタン押下制御Checkの、setュカメラ制御メニュー制限 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrLevelSetupCam([MarshalAs(UnmanagedType.U1)] bool value)
        {
            // Same flag-to-code mapping, judged against the enPROP_USERLEVEL_SETUP_CAM list.
            bool select = true;
            int castedValue = (select == value) ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF;

            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERLEVEL_SETUP_CAM, ref options))
            {
                // The result depends only on castedValue and the enPROP_USERLEVEL_SETUP_CAM
                // options. The instance has no other state that this method reads.
                return CheckingOpt((int)ePropName.enPROP_USERLEVEL_SETUP_CAM, castedValue, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [USERLEVEL][AC]設定ボタン押下制御Checkの、setュ通信メニュー制限 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrLevelSetupComm([MarshalAs(UnmanagedType.U1)] bool value)
        {
            // Flag mapped to an eOnOff code and judged against enPROP_USERLEVEL_SETUP_COMM.
            bool select = true;
            int castedValue = (select == value) ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF;

            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERLEVEL_SETUP_COMM, ref options))
            {
                // Both the GetOption and CheckingOpt calls use enPROP_USERLEVEL_SETUP_COMM.
                return CheckingOpt((int)ePropName.enPROP_USERLEVEL_SETUP_COMM, castedValue, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [USERLEVEL][AC]設定ボタン押下制御Checkの、setュサーバーメニュー制限 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrLevelSetupServer([MarshalAs(UnmanagedType.U1)] bool value)
        {
            // Flag mapped to an eOnOff code and judged against enPROP_USERLEVEL_SETUP_SERVER.
            bool select = true;
            int castedValue = (select == value) ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF;

            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERLEVEL_SETUP_SERVER, ref options))
            {
                // The result for enPROP_USERLEVEL_SETUP_SERVER is returned unchanged.
                return CheckingOpt((int)ePropName.enPROP_USERLEVEL_SETUP_SERVER, castedValue, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [USERLEVEL][AC]設定ボタン押下制御Checkの、setュネットワークメニュー制限 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrLevelSetupNet([MarshalAs(UnmanagedType.U1)] bool value)
        {
            // Flag mapped to an eOnOff code and judged against enPROP_USERLEVEL_SETUP_NET, the
            // last user-level method here with a key of its own.
            bool select = true;
            int castedValue = (select == value) ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF;

            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERLEVEL_SETUP_NET, ref options))
            {
                // The result for enPROP_USERLEVEL_SETUP_NET is returned unchanged.
                return CheckingOpt((int)ePropName.enPROP_USERLEVEL_SETUP_NET, castedValue, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [USERLEVEL][AC]設定ボタン押下制御Checkの、setユユーザメニュー制限 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrLevelSetupUser([MarshalAs(UnmanagedType.U1)] bool value)
        {
            // This looks up and checks against enPROP_USERLEVEL_SETUP, the same key as
            // ChkValUsrLevelSetup. For the same flag, both methods pass identical arguments to
            // GetOption and CheckingOpt.
            bool select = true;
            int castedValue = (select == value) ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF;

            int[] options = null;
            // Lookup keyed on enPROP_USERLEVEL_SETUP, so what this method accepts follows the
            // options of that shared key.
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERLEVEL_SETUP, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_USERLEVEL_SETUP, castedValue, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [USERLEVEL][AC]設定ボタン押下制御Checkの、setメンテナンスメニュー制限 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrLevelSetupMaint([MarshalAs(UnmanagedType.U1)] bool value)
        {
            bool select = true;
            int castedValue = (select == value) ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF;

            int[] options = null;
            // This also uses the enPROP_USERLEVEL_SETUP options, so the result matches
            // ChkValUsrLevelSetup and ChkValUsrLevelSetupUser for the same flag.
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERLEVEL_SETUP, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_USERLEVEL_SETUP, castedValue, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [USERLEVEL][AC]カメラ制御の、すべての権限 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrLevelCamCtrl([MarshalAs(UnmanagedType.U1)] bool value)
        {
            bool select = true;
            int castedValue = (select == value) ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF;

            int[] options = null;
            // Camera-control permission is checked with the enPROP_USERLEVEL_SETUP key. The
            // CheckingOpt call is identical to the one in ChkValUsrLevelSetup.
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERLEVEL_SETUP, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_USERLEVEL_SETUP, castedValue, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [USERLEVEL][AC]ログ再生の、エラーログ のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrLevelErrorLog([MarshalAs(UnmanagedType.U1)] bool value)
        {
            bool select = true;
            int castedValue = (select == value) ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF;

            int[] options = null;
            // The error-log permission flag is judged against the enPROP_USERLEVEL_SETUP list. No
            // property key of its own appears in this method.
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERLEVEL_SETUP, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_USERLEVEL_SETUP, castedValue, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [USERLEVEL][AC]ログ再生の、アクセスログ のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrLevelAccessLog([MarshalAs(UnmanagedType.U1)] bool value)
        {
            bool select = true;
            int castedValue = (select == value) ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF;

            int[] options = null;
            // The access-log flag uses the enPROP_USERLEVEL_SETUP key for both the lookup and the
            // check.
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERLEVEL_SETUP, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_USERLEVEL_SETUP, castedValue, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [USERLEVEL][AC]ログ再生の、イベントログ のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrLevelEventLog([MarshalAs(UnmanagedType.U1)] bool value)
        {
            bool select = true;
            int castedValue = (select == value) ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF;

            int[] options = null;
            // The event-log flag is checked against the options of enPROP_USERLEVEL_SETUP.
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERLEVEL_SETUP, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_USERLEVEL_SETUP, castedValue, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [USERLEVEL][AC]ログ再生の、ネットワークログ のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrLevelNetworkLog([MarshalAs(UnmanagedType.U1)] bool value)
        {
            bool select = true;
            int castedValue = (select == value) ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF;

            int[] options = null;
            // The network-log flag is checked against the options of enPROP_USERLEVEL_SETUP, with
            // the same arguments as the other log checks above.
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERLEVEL_SETUP, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_USERLEVEL_SETUP, castedValue, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [USERLEVEL][AC]アラーム制御の、アラームリセット のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrLevelAlarmReset([MarshalAs(UnmanagedType.U1)] bool value)
        {
            bool select = true;
            int castedValue = (select == value) ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF;

            int[] options = null;
            // The alarm-reset flag uses enPROP_USERLEVEL_SETUP. Example: true becomes ENM_ON and
            // is judged exactly as ChkValUsrLevelSetup(true) would be.
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERLEVEL_SETUP, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_USERLEVEL_SETUP, castedValue, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [USERLEVEL][AC]アラーム制御の、エラーリセット のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrLevelErrorReset([MarshalAs(UnmanagedType.U1)] bool value)
        {
            bool select = true;
            int castedValue = (select == value) ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF;

            int[] options = null;
            // The error-reset flag is checked against enPROP_USERLEVEL_SETUP.
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERLEVEL_SETUP, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_USERLEVEL_SETUP, castedValue, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [USERLEVEL][AC]アラーム制御の、アラームスヌーズ のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrLevelAlarmSpnd([MarshalAs(UnmanagedType.U1)] bool value)
        {
            bool select = true;
            int castedValue = (select == value) ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF;

            int[] options = null;
            // The alarm-snooze flag is checked against enPROP_USERLEVEL_SETUP.
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERLEVEL_SETUP, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_USERLEVEL_SETUP, castedValue, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [USERLEVEL][AC]記録再生の、マニュアル記録 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrLevelManualRec([MarshalAs(UnmanagedType.U1)] bool value)
        {
            bool select = true;
            int castedValue = (select == value) ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF;

            int[] options = null;
            // The manual-recording flag is checked against enPROP_USERLEVEL_SETUP.
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERLEVEL_SETUP, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_USERLEVEL_SETUP, castedValue, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [USERLEVEL][AC]記録再生の、再生 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrLevelPlay([MarshalAs(UnmanagedType.U1)] bool value)
        {
            bool select = true;
            int castedValue = (select == value) ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF;

            int[] options = null;
            // The playback flag is checked against enPROP_USERLEVEL_SETUP.
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERLEVEL_SETUP, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_USERLEVEL_SETUP, castedValue, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [USERLEVEL][AC]SD制御(SD操作)の、SDⅠ 時のSDリスト表示 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrLevelSdRec([MarshalAs(UnmanagedType.U1)] bool value)
        {
            bool select = true;
            int castedValue = (select == value) ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF;

            int[] options = null;
            // This flag is checked against enPROP_USERLEVEL_SETUP, like the recording and playback
            // checks above.
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERLEVEL_SETUP, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_USERLEVEL_SETUP, castedValue, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [USERLEVEL][AC]SD制御(SD操作)の、SDコピー のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValUsrLevelCopy([MarshalAs(UnmanagedType.U1)] bool value)
        {
            bool select = true;
            int castedValue = (select == value) ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF;

            int[] options = null;
            // The copy flag is checked against enPROP_USERLEVEL_SETUP, the last method in this
            // file to share that key.
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_USERLEVEL_SETUP, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_USERLEVEL_SETUP, castedValue, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }		

		/// <summary>
        /// [USERLEVEL][AC]HDD制御の、HDDⅠ 時のSDリスト表示 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValMntDiskEndNomal(int value)
        {
            // The disk-end checks that follow take raw int codes, with no bool mapping. Each is
            // judged against its own enPROP_MAINTEDISK key: enPROP_MAINTEDISKEND_NORMAL here.
            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_MAINTEDISKEND_NORMAL, ref options))
            {
                // Returns CheckingOpt's verdict for enPROP_MAINTEDISKEND_NORMAL without change.
                return CheckingOpt((int)ePropName.enPROP_MAINTEDISKEND_NORMAL, value, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary>
        /// [USERLEVEL][AC]HDD制御の、HDDⅡ 時のSDリスト表示 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValMntDiskEndEvent(int value)
        {
            // An int code judged against the enPROP_MAINTEDISKEND_EVENT list.
            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_MAINTEDISKEND_EVENT, ref options))
            {
                // Returns CheckingOpt's verdict for enPROP_MAINTEDISKEND_EVENT without change.
                return CheckingOpt((int)ePropName.enPROP_MAINTEDISKEND_EVENT, value, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary>
        /// [USERLEVEL][AC]HDD制御の、HDDコピー 時のSDリスト表示 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValMntDiskEndCopy(int value)
        {
            // An int code judged against the enPROP_MAINTEDISKEND_COPY list.
            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_MAINTEDISKEND_COPY, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_MAINTEDISKEND_COPY, value, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary>
        /// [USERLEVEL][AC]HDD制御の、HDDEND時のSDリスト表示 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValMntDiskEnd(int value)
        {
            // Uses the key enPROP_MAINTEDISK_END, which is distinct from the three
            // enPROP_MAINTEDISKEND_ keys above.
            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_MAINTEDISK_END, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_MAINTEDISK_END, value, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary>
        /// [USERLEVEL][AC]HDD制御の、HDDⅠ 時のHDDリスト表示 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValMntDiskRestNomal(int value)
        {
            // The disk-rest group mirrors the disk-end group, with its own keys:
            // enPROP_MAINTEDISKREST_NORMAL here.
            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_MAINTEDISKREST_NORMAL, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_MAINTEDISKREST_NORMAL, value, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary>
        /// [USERLEVEL][AC]HDD制御の、HDDⅡ 時のHDDリスト表示 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValMntDiskRestEvent(int value)
        {
            // An int code judged against the enPROP_MAINTEDISKREST_EVENT list.
            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_MAINTEDISKREST_EVENT, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_MAINTEDISKREST_EVENT, value, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary>
        /// [USERLEVEL][AC]HDD制御の、HDDコピー 時のHDDリスト表示 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValMntDiskRestCopy(int value)
        {
            // An int code judged against the enPROP_MAINTEDISKREST_COPY list.
            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_MAINTEDISKREST_COPY, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_MAINTEDISKREST_COPY, value, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary>
        /// [USERLEVEL][AC]HDD制御の、HDDREST 時のHDDリスト表示 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValMntDiskRest(int value)
        {
            // Uses the key enPROP_MAINTEDISK_REST, distinct from the three enPROP_MAINTEDISKREST_
            // keys.
            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_MAINTEDISK_REST, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_MAINTEDISK_REST, value, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary>
        /// [USERLEVEL][AC]HDD制御の、(HDD)稼動時間 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValMntDiskHourMeter(int value)
        {
            // The hour-meter value is also checked only by membership in the options of
            // enPROP_MAINTEDISK_HOUR_METER; no numeric range test is done here.
            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_MAINTEDISK_HOUR_METER, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_MAINTEDISK_HOUR_METER, value, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

		/// <summary>
        /// [USERLEVEL][AC]HDD制御の、自動でチェックを行う のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValMntDiskDelAuto(int value)
        {
            // An int code judged against the enPROP_MAINTEDISK_DEL_AUTO list.
            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_MAINTEDISK_DEL_AUTO, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_MAINTEDISK_DEL_AUTO, value, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }
        
            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary>
        /// [SYSBAS]システム設定の、アスペクト比 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValSysBasAspectRatio(int value)
        {
            // The value is ignored and 49 is always returned, so no aspect ratio passes this check
            // unless a subclass overrides it.
            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary>
        /// [SYSDDNS]DDNS設定の、DDNS使用 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValNetDdnsMode(int value)
        {
            // The DDNS mode is an int code passed unchanged, checked against
            // enPROP_SYSDDNS_DDNS_MODE.
            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_SYSDDNS_DDNS_MODE, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_SYSDDNS_DDNS_MODE, value, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary>
        /// [SYSDDNS]DDNS設定の、DDNS_TR069enable のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValNetDdnsTr069Enable([MarshalAs(UnmanagedType.U1)] bool value)
        {
            // The enable switch is a bool, mapped to ENM_ON or ENM_OFF before it is checked
            // against enPROP_SYSDDNS_DDNSTR069_ENABLE.
            bool select = true;
            int castedValue = (select == value) ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF;

            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_SYSDDNS_DDNSTR069_ENABLE, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_SYSDDNS_DDNSTR069_ENABLE, castedValue, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [SYSDDNS]DDNS設定の、DDNS_VIEWNET_ENABLE のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValNetDdnsViewNetEnable([MarshalAs(UnmanagedType.U1)] bool value)
        {
            // The same bool-to-eOnOff mapping, judged against enPROP_SYSDDNS_DDNSVIEWNET_ENABLE.
            bool select = true;
            int castedValue = (select == value) ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF;

            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_SYSDDNS_DDNSVIEWNET_ENABLE, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_SYSDDNS_DDNSVIEWNET_ENABLE, castedValue, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [SYSDDNS]DDNS設定の、DDNS_UPDATE_ENABLE のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValNetDdnsUpdateEnable([MarshalAs(UnmanagedType.U1)] bool value)
        {
            // The same bool-to-eOnOff mapping, judged against enPROP_SYSDDNS_DDNSUPDATE_ENABLE.
            bool select = true;
            int castedValue = (select == value) ? (int)eOnOff.ENM_ON : (int)eOnOff.ENM_OFF;

            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_SYSDDNS_DDNSUPDATE_ENABLE, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_SYSDDNS_DDNSUPDATE_ENABLE, castedValue, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [SYSDDNS]DDNS設定の、DDNSTR069アクセス間隔 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValNetDdnsTr069AccessInterval(int value)
        {
            // The access interval is checked only by membership in the
            // enPROP_SYSDDNS_DDNSTR069_ACCESS_INTERVAL option list, not by a numeric range test in
            // this method.
            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_SYSDDNS_DDNSTR069_ACCESS_INTERVAL, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_SYSDDNS_DDNSTR069_ACCESS_INTERVAL, value, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [SYSDDNS]DDNS設定の、DDNSTR069登録状態 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValNetDdnsTr069RegistStatus(int value)
        {
            // The registration status is an int code checked against
            // enPROP_SYSDDNS_DDNSTR069_REGIST_STATUS.
            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_SYSDDNS_DDNSTR069_REGIST_STATUS, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_SYSDDNS_DDNSTR069_REGIST_STATUS, value, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [SYSDDNS]DDNS設定の、DDNSTR069録画機URL のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValNetDdnsTr069RecorderURL(String value)
        {
            // String properties skip GetOption and CheckingOpt; ChkStrings alone judges the text
            // for this key.
            int ret = ChkStrings((int)ePropName.enPROP_SYSDDNS_DDNSTR069_RECORDER_URL, value);
            // ERR_CD_STRINGS_SKIP (46) is turned into 0, and every other code goes through
            // unchanged. Examples: 46 gives 0, 0 gives 0, and any other code is returned as is.
            return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret;
        }

        /// <summary>
        /// [SYSDDNS]DDNS設定の、DDNSTR069サービスURL のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValNetDdnsTr069ServiceURL(String value)
        {
            // The service URL follows the same ChkStrings path as the recorder URL, keyed on
            // enPROP_SYSDDNS_DDNSTR069_SERVICE_URL.
            int ret = ChkStrings((int)ePropName.enPROP_SYSDDNS_DDNSTR069_SERVICE_URL, value);
            // Only 46 is rewritten. A caller therefore never sees 46 from this method, but sees
            // every other ChkStrings code.
            return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret;
        }

        /// <summary>
        /// [SYSDDNS]DDNS設定の、DDNSVIEWNETアクセス間隔 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        /// <returns>チェック結果。処理成功時は null (00)。</returns>
        protected virtual int ChkValNetDdnsViewNetAccessInterval(int value)
        {
            // The access interval is checked by membership in the
            // enPROP_SYSDDNS_DDNSVIEWNET_ACCESS_INTERVAL options.
            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_SYSDDNS_DDNSVIEWNET_ACCESS_INTERVAL, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_SYSDDNS_DDNSVIEWNET_ACCESS_INTERVAL, value, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [SYSDDNS]DDNS設定の、DDNSVIEWNET登録状態 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        protected virtual int ChkValNetDdnsViewNetRegistStatus(int value)
        {
            // The registration status is checked against enPROP_SYSDDNS_DDNSVIEWNET_REGIST_STATUS.
            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_SYSDDNS_DDNSVIEWNET_REGIST_STATUS, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_SYSDDNS_DDNSVIEWNET_REGIST_STATUS, value, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

        /// <summary>
        /// [SYSDDNS]DDNS設定の、DDNSVIEWNET録画機URL のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        protected virtual int ChkValNetDdnsViewNetRecorderURL(String value)
        {
            // The recorder URL text is judged by ChkStrings with the
            // enPROP_SYSDDNS_DDNSVIEWNET_RECORDER_URL key.
            int ret = ChkStrings((int)ePropName.enPROP_SYSDDNS_DDNSVIEWNET_RECORDER_URL, value);
            // 46 becomes 0; other codes pass through unchanged.
            return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret;
        }

        /// <summary>
        /// [SYSDDNS]DDNS設定の、DDNSVIEWNETサービスURL のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        protected virtual int ChkValNetDdnsViewNetServiceURL(String value)
        {
            // The service URL text is judged by ChkStrings with the
            // enPROP_SYSDDNS_DDNSVIEWNET_SERVICE_URL key, and 46 is again turned into 0.
            int ret = ChkStrings((int)ePropName.enPROP_SYSDDNS_DDNSVIEWNET_SERVICE_URL, value);
            return (ERR_CD_STRINGS_SKIP == ret) ? 0 : ret;
        }

        /// <summary>
        /// [SYSDDNS]DDNS設定の、DDNSUPDATEアクセス間隔 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        protected virtual int ChkValNetDdnsUpdateAccessInterval(int value)
        {
            // The access interval is checked by membership in the
            // enPROP_SYSDDNS_DDNSUPDATE_ACCESS_INTERVAL options.
            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_SYSDDNS_DDNSUPDATE_ACCESS_INTERVAL, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_SYSDDNS_DDNSUPDATE_ACCESS_INTERVAL, value, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary>
        /// [SYSDDNS]DDNS設定の、DDNSUPDATE登録状態 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        protected virtual int ChkValNetDdnsUpdateRegistStatus(int value)
        {
            // The registration status is checked against enPROP_SYSDDNS_DDNSUPDATE_REGIST_STATUS.
            int[] options = null;
            if ((int)ExportCmd.ERR_CD_SUCCESS == GetOption((int)ePropName.enPROP_SYSDDNS_DDNSUPDATE_REGIST_STATUS, ref options))
            {
                return CheckingOpt((int)ePropName.enPROP_SYSDDNS_DDNSUPDATE_REGIST_STATUS, value, options, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
            }

            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary>
        /// [SYSDDNS]DDNS設定の、ホスト名 のチェックを行う関数。
        /// </summary>
        /// <param name="value">判定する値。</param>
        protected virtual int ChkValNetDdnsUpdateHostName(String value)
        {
            // The IsMatch result below is compared with this flag, so a match (true == true)
            // rejects the name. The flag is never reassigned.
            Boolean REG_INVALID_      = true;             // 文字列で始まる場合
            // The anchored pattern looks only at the first character, which must not be a digit, a
            // dot or a hyphen. Examples: "1cam", ".cam" and "-cam" match and are rejected; "cam1"
            // and "cam-1" do not match.
            String  REGULAR_EXP_FIRST = "^[0-9.-]";       // 文字列のチェック条件（数字,ドット,ハイフン で始まる）

            // The general string check runs before the first-character rule. Its code decides
            // whether that rule is consulted at all.
            int ret = ChkStrings((int)ePropName.enPROP_SYSDDNS_DDNSUPDATE_HOST_NAME, value);
            // A ChkStrings result of 46 returns 0 at once, and the pattern is never evaluated. A
            // value marked 46 is therefore accepted even if it starts with a digit.
            if(ERR_CD_STRINGS_SKIP == ret)
                return 0;
            // Evaluated for every code other than 46, including ChkStrings failures. On a match,
            // that code is replaced by ERR_CD_INVALID_VALUES_OR_LENGTH.
            if(REG_INVALID_ == System.Text.RegularExpressions.Regex.IsMatch(
                                                    value, REGULAR_EXP_FIRST))
                return (int)ExportCmd.ERR_CD_INVALID_VALUES_OR_LENGTH;  // NG
            // The first character is acceptable, so the ChkStrings code is returned unchanged: 0
            // means accepted, and any ChkStrings error still reaches the caller.
            return ret;
		}

        //***以下オプション取得系ルーチン***//
        /// <summary> グループ共通設定の、テレビ方式 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptCmnTelevisionEncodingSystem(ref int[] propOptions)
        {
            // The option getters below work by assignment. This one builds a new two-element array
            // on each call, so the caller may keep or change it without affecting later calls. The
            // order is PAL first, then NTSC.
            propOptions = new int[2] { (int)ePAL_NTSC.ENM_PAL, (int)ePAL_NTSC.ENM_NTSC };
            return (int)ExportCmd.ERR_CD_SUCCESS;
		}

		/// <summary> システム基本設定の、記録モード のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptSysBasRecording(ref int[] propOptions)
        {
            // This assigns the shared m_optOnOff array itself, not a copy. Every getter returning
            // m_optOnOff, GetOptEveSiteAlmMode included, hands out the same instance, so writing
            // into it changes their lists too.
            propOptions = m_optOnOff;
            return (int)ExportCmd.ERR_CD_SUCCESS;
		}

        /// <summary> システム基本設定の、オートロック(自動ロック) のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptSysBasAutoLock(ref int[] propOptions)
        {
			// propOptions is not assigned on this path. A caller that passed null, as the doc
			// comment asks, still holds null and must check for 49 before reading the array.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary> システム基本設定の、言語 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptSysBasLanguage(ref int[] propOptions)
        {
            // Eight language codes in a fixed order, ending with ENM_UND and ENM_ALL, in a new
            // array each call. The trailing comma inside the initializer is allowed in C# and adds
            // no element.
            propOptions = new int[8] { (int)eLanguage.ENM_JPN, (int)eLanguage.ENM_CHN, (int)eLanguage.ENM_CHT, 
                                       (int)eLanguage.ENM_KOR, (int)eLanguage.ENM_ENG, (int)eLanguage.ENM_AUS, 
                                       (int)eLanguage.ENM_UND, (int)eLanguage.ENM_ALL,};
            return (int)ExportCmd.ERR_CD_SUCCESS;
		}

		/// <summary> システム基本設定の、起動時の画面 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptSysBasGoToLastMode(ref int[] propOptions)
        {
            // Five start-screen codes in a new array, in the order ENM_REC_PLAY, ENM_LIVE,
            // ENM_TIME_PROG, ENM_MOTION, ENM_ALARM_INFO.
            propOptions = new int[5] { (int)eGoToLastMode.ENM_REC_PLAY, (int)eGoToLastMode.ENM_LIVE, 
                                       (int)eGoToLastMode.ENM_TIME_PROG, (int)eGoToLastMode.ENM_MOTION, 
                                       (int)eGoToLastMode.ENM_ALARM_INFO, };
            return (int)ExportCmd.ERR_CD_SUCCESS;
        }

		/// <summary> システム基本設定の、エラー警報(ブザー) のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptSysBasErrorBuzzer(ref int[] propOptions)
        {
			// No buzzer options are offered: the method returns 49 and leaves propOptions as it
			// was.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

		/// <summary> システム基本設定の、エラー警報(時間) のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptSysBasErrorTime(ref int[] propOptions)
        {
			// No error-time options are offered; propOptions keeps its incoming value.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }
        
		/// <summary> システム基本設定の、ブラックアウト のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptSysBasBlackOut(ref int[] propOptions)
        {
            // Eight blackout codes in a new array: ENM_OFF, then the five timed entries from
            // ENM_5SEC to ENM_60SEC, then ENM_PLAY and ENM_PAUSE.
            propOptions = new int[8] { (int)eBlackOut.ENM_OFF, (int)eBlackOut.ENM_5SEC, (int)eBlackOut.ENM_10SEC, 
                                       (int)eBlackOut.ENM_15SEC, (int)eBlackOut.ENM_30SEC, (int)eBlackOut.ENM_60SEC,
                                       (int)eBlackOut.ENM_PLAY, (int)eBlackOut.ENM_PAUSE,};
            return (int)ExportCmd.ERR_CD_SUCCESS;
        }

        /// <summary> システム基本設定の、SD自動コピー のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptSysBasAutoCopy(ref int[] propOptions)
        {
			// This returns 49 without touching propOptions, so the automatic SD copy setting has
			// no option list.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

        /// <summary> システム基本設定の、消し残し防止 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
		protected virtual int GetOptSysBasPowerCtrl(ref int[] propOptions)
        {
			// This returns 49 without touching propOptions.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary> システム日付現在時刻の、日付形式 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptSysDateDateFormat(ref int[] propOptions)
        {
            // Three date-order codes in a new array: year-month-day first, then month-day-year,
            // then day-month-year.
            propOptions = new int[3] { (int)eDateFormat.ENM_YMD, (int)eDateFormat.ENM_MDY, (int)eDateFormat.ENM_DMY };
            return (int)ExportCmd.ERR_CD_SUCCESS;
        }

        /// <summary> システム日付現在時刻の、時刻形式 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
		protected virtual int GetOptSysDateTimeFormat(ref int[] propOptions)
        {
            // Two time-format codes in a new array, with ENM_24HOUR before ENM_12HOUR.
            propOptions = new int[2] { (int)eTimeFormat.ENM_24HOUR, (int)eTimeFormat.ENM_12HOUR };
            return (int)ExportCmd.ERR_CD_SUCCESS;
		}

        /// <summary> システム日付現在時刻の、タイムゾーン のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptSysDateTimeZone(ref int[] propOptions)
        {
            // Returns the shared m_optTimeZone instance by reference, so any change made through
            // propOptions is visible to every later caller of this getter.
            propOptions = m_optTimeZone;
            return (int)ExportCmd.ERR_CD_SUCCESS;
        }

		/// <summary> システム日付現在時刻の、時刻調整方式 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptSysDateTimeAdjMode(ref int[] propOptions)
        {
            // Three time-adjust codes in a new array, in the order ENM_ADJ_CNT, ENM_ADJ_MASTER,
            // ENM_ADJ_MEM_MASTER.
            propOptions = new int[3] { (int)eTimeAdjMode.ENM_ADJ_CNT, (int)eTimeAdjMode.ENM_ADJ_MASTER, (int)eTimeAdjMode.ENM_ADJ_MEM_MASTER };
            return (int)ExportCmd.ERR_CD_SUCCESS;
		}

		/// <summary> システム日付現在時刻の、主機器時刻調整時刻 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptSysDateMasterHour(ref int[] propOptions)
        {
            // Twenty-four hour codes, HOUR_0 through HOUR_23 in ascending order, in a new array
            // each call. The size given in brackets must equal the number of initializers, or the
            // code does not compile.
            propOptions = new int[24] { (int)eHour.HOUR_0,  (int)eHour.HOUR_1,  (int)eHour.HOUR_2,  (int)eHour.HOUR_3,
                                        (int)eHour.HOUR_4,  (int)eHour.HOUR_5,  (int)eHour.HOUR_6,  (int)eHour.HOUR_7,
                                        (int)eHour.HOUR_8,  (int)eHour.HOUR_9,  (int)eHour.HOUR_10, (int)eHour.HOUR_11,
                                        (int)eHour.HOUR_12, (int)eHour.HOUR_13, (int)eHour.HOUR_14, (int)eHour.HOUR_15,
                                        (int)eHour.HOUR_16, (int)eHour.HOUR_17, (int)eHour.HOUR_18, (int)eHour.HOUR_19,
                                        (int)eHour.HOUR_20, (int)eHour.HOUR_21, (int)eHour.HOUR_22, (int)eHour.HOUR_23, 
            };
            return (int)ExportCmd.ERR_CD_SUCCESS;
        }

		/// <summary> システム日付現在時刻の、サマータイム切替 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptSysDateSummerTimeSw(ref int[] propOptions)
        {
			// No summer-time options are offered; propOptions is left unchanged.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

        /// <summary> システム日付現在時刻の、現在時刻・映像入力  ： 年 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptSysDateInYear(ref int[] propOptions)
        {
            // Year options come from the shared m_optDateYear field. GetOptSysDateOutYear returns
            // the same instance, so the input and output year lists can never differ.
            propOptions = m_optDateYear;
            return (int)ExportCmd.ERR_CD_SUCCESS;
		}

		/// <summary> システム日付現在時刻の、現在時刻・映像入力  ： 月 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptSysDateInMonth(ref int[] propOptions)
        {
            // Shares m_optDateMonth with GetOptSysDateOutMonth.
            propOptions = m_optDateMonth;
            return (int)ExportCmd.ERR_CD_SUCCESS;
		}

		/// <summary> システム日付現在時刻の、現在時刻・映像入力  ： 日 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptSysDateInDay(ref int[] propOptions)
        {
            // Shares m_optDateDay with GetOptSysDateOutDay.
            propOptions = m_optDateDay;
            return (int)ExportCmd.ERR_CD_SUCCESS;
		}

		/// <summary> システム日付現在時刻の、現在時刻・映像入力  ： 時 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptSysDateInHour(ref int[] propOptions)
        {
            // Shares m_optTimeHour23 with GetOptSysDateOutHour and GetOptSchTimeStartHour. All
            // three return one array instance.
            propOptions = m_optTimeHour23;
            return (int)ExportCmd.ERR_CD_SUCCESS;
		}

		/// <summary> システム日付現在時刻の、現在時刻・映像入力  ： 分 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptSysDateInMinute(ref int[] propOptions)
        {
            // Shares m_optTimeMin with GetOptSysDateOutMinute and GetOptSchTimeStartMin.
            propOptions = m_optTimeMin;
            return (int)ExportCmd.ERR_CD_SUCCESS;
		}

        /// <summary> システム日付現在時刻の、現在時刻・監視出力  ： 年 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptSysDateOutYear(ref int[] propOptions)
        {
            // The same m_optDateYear instance as the input-side year getter.
            propOptions = m_optDateYear;
            return (int)ExportCmd.ERR_CD_SUCCESS;
		}

		/// <summary> システム日付現在時刻の、現在時刻・監視出力  ： 月 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptSysDateOutMonth(ref int[] propOptions)
        {
            // The same m_optDateMonth instance as the input-side month getter.
            propOptions = m_optDateMonth;
            return (int)ExportCmd.ERR_CD_SUCCESS;
		}

		/// <summary> システム日付現在時刻の、現在時刻・監視出力  ： 日 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptSysDateOutDay(ref int[] propOptions)
        {
            // The same m_optDateDay instance as the input-side day getter.
            propOptions = m_optDateDay;
            return (int)ExportCmd.ERR_CD_SUCCESS;
		}

		/// <summary> システム日付現在時刻の、現在時刻・監視出力  ： 時 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptSysDateOutHour(ref int[] propOptions)
        {
            // The same m_optTimeHour23 instance as the input-side hour getter.
            propOptions = m_optTimeHour23;
            return (int)ExportCmd.ERR_CD_SUCCESS;
		}

		/// <summary> システム日付現在時刻の、現在時刻・監視出力  ： 分 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptSysDateOutMinute(ref int[] propOptions)
        {
            // The same m_optTimeMin instance as the input-side minute getter.
            propOptions = m_optTimeMin;
            return (int)ExportCmd.ERR_CD_SUCCESS;
		}

        /// <summary> 録画設定の、録画モード のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptRecBasRecType(ref int[] propOptions)
        {
            // No recording-mode options are offered; the method returns 49 and leaves propOptions
            // as it was.
            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary> 録画設定の、停電時録画 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptRecBasPowerManRec(ref int[] propOptions)
        {
            // This returns 49; propOptions is not assigned.
            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary> 録画設定の、フォント表示 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptRecBasEmbeddedTitle(ref int[] propOptions)
        {
			// This returns 49; propOptions is not assigned.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary> 録画設定の、日時情報 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptRecBasEmbeddedTimeDate(ref int[] propOptions)
        {
            // This returns 49; propOptions is not assigned.
            return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary> 音声設定の、アナログCh.return(1及び2) のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptAudioAudio1(ref int[] propOptions)
        {
			// No options for this audio channel pair; the method returns 49.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

		/// <summary> 音声設定の、アナログCh.return(3及び4) のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptAudioAudio2(ref int[] propOptions)
        {
			// No options for this audio channel pair; the method returns 49.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

		/// <summary> 音声設定の、HDMI2（11-16） のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptAudioAudio3(ref int[] propOptions)
        {
			// This returns 49 and assigns nothing.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

		/// <summary> 音声設定の、HDMI2（17-24） のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptAudioAudio4(ref int[] propOptions)
        {
			// This returns 49 and assigns nothing.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

		/// <summary> 音声設定の、通信入力音声レベル のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptAudioRcvIntForPC(ref int[] propOptions)
        {
			// This returns 49 and assigns nothing.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary> イベント記録時設定の、記録時間 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptEmeRecTime(ref int[] propOptions)
        {
			// No recording-time options are offered; the method returns 49 and leaves propOptions
			// unchanged.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary> イベント記録時設定の、記録時画面サイズ のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptEmeEmeRecResolution(ref int[] propOptions)
        {
			// This returns 49 and leaves propOptions unchanged.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary> イベント記録時設定の、通常記録時設定（画質・コマ数） のオプションを取得する関数 </summary>
        /// <param name="condition">取得要求条件。</param>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptEmeCamRecRate(int condition, ref int[] propOptions)
        {
			// The condition argument is not read. Every condition value gives the same 49 result
			// with propOptions unassigned.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary> イベント記録時設定の、通常記録時設定（記録音声） のオプションを取得する関数 </summary>
        /// <param name="condition">取得要求条件。</param>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptEmeCamRecAudio(int condition, ref int[] propOptions)
        {
			// The condition argument is not read; the result is always 49.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary> イベント記録時設定の、通常記録時設定（SD記録） のオプションを取得する関数 </summary>
        /// <param name="condition">取得要求条件。</param>
        /// <param name="condition2">取得要求条件。</param>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptEmeCamRecSd(int condition, int condition2, ref int[] propOptions)
        {
			// Neither condition nor condition2 is read; the result is always 49, with propOptions
			// unassigned.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary> イベント記録時設定の、アラーム出力時間 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptEveAlmOutTime(ref int[] propOptions)
        {
			// This returns 49; no options are supplied.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary> イベント記録時設定の、アラームブザー鳴動 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptEveAlmBuzzer(ref int[] propOptions)
        {
			// This returns 49; no options are supplied.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary> イベント記録時設定の、アラーム自動リセット のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptEveAlarmAutoReset(ref int[] propOptions)
        {
			// This returns 49; no options are supplied.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary> イベント記録時設定の、アラーム警戒解除 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptEveAlarmDisarmTime(ref int[] propOptions)
        {
			// This returns 49; no options are supplied.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary> イベント記録時設定の、端子Trmは設定キーあるいは共通設定条件に記録 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptEveTermTrmCh(ref int[] propOptions)
        {
			// This returns 49; no options are supplied.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary> イベント記録時設定の、端子Trmは記録中にリモート監視に表示／端子Trmは記録終了にリモート監視に表示／端子Trmはアラーム出力 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptEveTermTrmOutput(ref int[] propOptions)
        {
			// This returns 49; no options are supplied.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

		/// <summary> イベント記録時設定の、端子Trmは音声記録機材有り のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptEveTermTrmTerminalSetup(ref int[] propOptions)
        {
			// This returns 49; no options are supplied.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary> イベント記録時設定の、端子Trmは動作モード のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptEveTermTrmOperationMode(ref int[] propOptions)
        {
			// This returns 49; no options are supplied.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary> 現場入出力設定の、アラーム出力 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptEveSiteAlmMode(ref int[] propOptions)
        {
            // The only event getter with a list: it hands out the shared m_optOnOff instance, the
            // same one GetOptSysBasRecording returns.
            propOptions = m_optOnOff;
            return (int)ExportCmd.ERR_CD_SUCCESS;
		}

		/// <summary> 現場入出力設定の、端子Camは設定キーあるいは共通設定条件に記録 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptEveSiteCamCh(ref int[] propOptions)
        {
			// This returns 49; propOptions is not assigned.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary> 現場入出力設定の、端子Camは記録中にリモート監視に表示／端子Camは記録終了にリモート監視に表示／端子Camはアラーム出力 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptEveSiteCamOutput(ref int[] propOptions)
        {
			// This returns 49; propOptions is not assigned.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary> 現場入出力設定の、端子Camは動作モード のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptEveSiteOperationMode(ref int[] propOptions)
        {
			// This returns 49; propOptions is not assigned.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary> コマンド出力設定の、端子Camは設定キーあるいは共通設定条件に記録 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptEveCmdCamCh(ref int[] propOptions)
        {
			// This returns 49; propOptions is not assigned.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
		}

		/// <summary> コマンド出力設定の、端子Camは記録中にリモート監視に表示／端子Camは記録終了にリモート監視に表示／端子Camはアラーム出力 のオプションを取得する関数 </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptEveCmdCamOutput(ref int[] propOptions)
        {
			// This returns 49; propOptions is not assigned.
			return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; // (49)<警告($32h23_431)>該当フォーマットの機能はありません。
        }

		/// <summary>
        /// 設定パラメータ：開始時刻：基本（コピー日）のオプションを取得する関数
        /// </summary>
        /// <param name="condition">コピー元の曜日</param>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptSchTimeCopyDate(int condition, ref int[] propOptions)
        {
            // An ArrayList gathers the candidate codes so that one entry can be removed by value
            // before the final int array is sized.
            ArrayList options = new ArrayList();
            // Nine week codes are added in a fixed order: the seven single days from ENM_SUN to
            // ENM_SAT, then ENM_MON_FRI and ENM_MON_SAT.
            options.Add((int)eScheduleWeek.ENM_SUN);
            options.Add((int)eScheduleWeek.ENM_MON);
            options.Add((int)eScheduleWeek.ENM_TUE);
            options.Add((int)eScheduleWeek.ENM_WED);
            options.Add((int)eScheduleWeek.ENM_THR);
            options.Add((int)eScheduleWeek.ENM_FRI);
            options.Add((int)eScheduleWeek.ENM_SAT);
            options.Add((int)eScheduleWeek.ENM_MON_FRI);
            options.Add((int)eScheduleWeek.ENM_MON_SAT);
            // IndexOf boxes condition and compares it by value with each boxed entry, returning
            // the first matching position or -1.
            int index = options.IndexOf(condition);
            // A condition that is not one of the nine codes removes nothing, so all nine are
            // returned.
            if(-1 != index)
            {
                // Only the first match is removed, and the remaining entries keep their order.
                // Example: condition=(int)ENM_MON leaves eight entries, SUN, TUE, WED, THR, FRI,
                // SAT, MON_FRI, MON_SAT, so a day is never offered as a copy target for itself.
                options.RemoveAt(index);
            }
            // The array is sized after the removal, so it holds 8 or 9 entries and no unused
            // slots.
            propOptions = new int[options.Count];
            // The index variable is reused as the loop counter. Its earlier value from IndexOf is
            // no longer needed at this point.
            for (index = 0; index < options.Count; index++)
            {
                // Each boxed entry is unboxed back to int while copying, in the order of the list.
                propOptions[index] = (int)options[index];
            }
            // Success is returned on every path, including when condition matched nothing.
            return (int)ExportCmd.ERR_CD_SUCCESS;
        }

		/// <summary>
        /// 設定パラメータ：開始時刻：開始時刻：時のオプションを取得する関数
        /// </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptSchTimeStartHour(ref int[] propOptions)
        {
            // Schedule start hours share the m_optTimeHour23 instance with the date-and-time hour
            // getters.
            propOptions = m_optTimeHour23;
            return (int)ExportCmd.ERR_CD_SUCCESS;
		}

		/// <summary>
        /// 設定パラメータ：開始時刻：開始時刻：分のオプションを取得する関数
        /// </summary>
        /// <param name="propOptions">オプションの格納領域のポインタ。nullが入っている変数を設定してください。</param>
        /// <returns>オプション取得成功時は null (00)。</returns>
        protected virtual int GetOptSchTimeStartMin(ref int[] propOptions)
        {
            // Schedule start minutes share the m_optTimeMin instance with the date-and-time minute
            // getters, so all of them return the same minute list.
            propOptions = m_optTimeMin;
            return (int)ExportCmd.ERR_CD_SUCCESS;
		}

	}
}
