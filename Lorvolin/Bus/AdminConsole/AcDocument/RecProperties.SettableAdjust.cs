using System;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// クラス名:   RecProperties
    /// クラス概要: REC資源情報クラス
    /// </summary>
    public partial class RecProperties
    {
        /// <summary>
        /// プログラム設定I/O値の設定可否を判定する
        /// </summary>
        /// <param name="camModel">機種に対応する古字・カメラ機種コード</param>
        /// <param name="values">設定値</param>
        /// <returns>判定結果</returns>
        /// <exception cref="System.ArgumentNullException">制御エラー</exception>
        public int IsSettableProgramAudio(int camModel, SchRecIO values)
        {
            int nRet;       // 戻り値
            int[] nAudioMd; // 音声モードリストラベル

            if (null == values)
            {
                throw new ArgumentNullException("values");
            }

            nAudioMd = null;

            // 制限値取得
            nRet = GetOption((int)PDXID.SCH_CAM_AUDIO, camModel, ref nAudioMd);
            // A non-zero result from GetOption is passed through unchanged, so callers receive the
            // lookup error code in place of a settability code.
            if (0 != nRet)
            {
                return nRet;
            }

            // A mode list with a single entry means the model has no audio recording, so the rate
            // checks below are skipped and 9 is returned.
            if (1 == nAudioMd.Length)
            {
                return 9;         // 音声REC非対応
            }

            // Audio needs at least one of the manual, schedule, event-pre or event-post rates to
            // be non-zero, otherwise the result is 10.
            if (0 == values.ManualRate  // 手動REC非設定
                && 0 == values.ScheduleRate // スケジュールREC非設定
                && 0 == values.EventPreRate // イベントPreREC非設定
                && 0 == values.EventPostRate)   // イベントPostREC非設定
            {
                return 10;  // 全ての値が0
            }

            // Any non-zero SD-memory rate conflicts with audio recording and gives 11, so 0 means
            // settable only when SDMemRate is 0.
            return (0 == values.SDMemRate ? 0 : 11);
        }

        /// <summary>
        /// プログラムSD音声指定値の設定可否を判定する
        /// </summary>
        /// <param name="camModel">機種に対応する古字・カメラ機種コード</param>
        /// <param name="camCompress">圧縮形式</param>
        /// <param name="recAudio">Rec音声ON/OF</param>
        /// <param name="liveAudio">Live音声ON/OFF</param>
        /// <returns>判定結果</returns>
        public int IsSettableProgramSd(int camModel, int camCompress, bool recAudio, bool liveAudio)
        {
            int nRet;       // 戻り値
            int[] nAudioMd; // 音声モードリストラベル

            // 制限値取得
            nAudioMd = null;
            nRet = GetOption((int)PDXID.SCH_CAM_SD, camModel, camCompress, ref nAudioMd);
            if (0 != nRet)
            {
                return nRet;
            }

            if (1 == nAudioMd.Length)
            {
                return 9;             // 音声REC非対応
            }

            // Either Rec audio or Live audio being ON gives 12, and only both OFF returns 0.
            if (true == recAudio)
            {
                return 12;              // 録画音声ON
            }

            return (true == liveAudio ? 12 : 0);   // Live配信時音声ON
        }

        /// <summary>
        /// 対応カメラ機種登録値設定可否判定
        /// </summary>
        /// <param name="modelNo">機種NO</param>
        /// <returns>判定結果</returns>
        public bool IsSettableCamNetPort(RecRegstCam modelNo)
        {
            Dictionary<RecRegstCam, object> tbl;    // REC-SD非設定可能テーブル

            tbl = m_tblModelUnsettableCamNetPort;
            // When no unsettable table has been set, every model is treated as settable.
            if (null == tbl)
            {
                return true;
            }

            // [モデルNo]情報の登録値存在判定
            return (false == tbl.ContainsKey(modelNo) ? true : false);
        }
        /// <summary>
        /// (上位獲得)登録カメラ設定調整処理
        /// </summary>
        /// <param name="index">対象インデックス</param>
        /// <param name="newModelComp">新機種・圧縮形式</param>
        /// <param name="newAddr">新IPアドレス</param>
        /// <param name="oldModelComp">旧機種・圧縮形式</param>
        /// <param name="oldAddr">旧IPアドレス</param>
        /// <returns>調整結果</returns>
        public virtual int AdjustRegCamSetting(int index, int newModelComp, string newAddr, int oldModelComp, string oldAddr)
        {
            // This base version always returns 49, and subclasses override it to do the
            // adjustment.
            return 49;
        }

        /// <summary>
        /// (上位獲得)SDスペア情報の更新
        /// </summary>
        /// <param name="index">対象インデックス</param>
        /// <returns>調整結果</returns>
        public virtual int AdjustSpDaySetting(int index)
        {
            return 49;
        }

        /// <summary>
        /// 登録中IP取得
        /// </summary>
        /// <returns>IPアドレス</returns>
        public virtual string GetIpAddr()
        {
            // This base version always returns an empty string.
            return String.Empty;
        }

        /// <summary>
        /// 複製作成
        /// </summary>
        /// <returns>複製</returns>
        public RecProperties Clone()
        {
            // MemberwiseClone makes a shallow copy, so reference-type fields such as the
            // unsettable-port table are shared with the original, not duplicated.
            return (RecProperties)this.MemberwiseClone();
        }
    }
}
