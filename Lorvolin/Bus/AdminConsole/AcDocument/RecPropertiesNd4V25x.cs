/*
 * Extends the v24x property set with twelve more camera codes, 214 to 225, and adjusts a camera
 * slot's recording rates when its registered camera changes. Each Create override calls its base
 * builder first and then adds the new codes. As a result, a code resolves to a model (69 to 72), a
 * compression (1, 6 or 7), an interface number and maker 0. AdjustRegCamSetting classifies the old
 * and new camera through the model and compression tables, then rewrites m_emeRecCam[index] and
 * column index of m_schRecCam. The two GetOpt overrides append the new codes and their interface
 * numbers to the lists the base returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// ND4用機能差分情報（v25x）クラス
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    public class RecPropertiesNd4V25x : RecPropertiesNd4V24x
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RecPropertiesNd4V25x()
            : base()
        {
        }

        /// <inheritdoc/>
        /// <returns>0:成功 0 以外:失敗</returns>
        public override int AdjustRegCamSetting(int index, int newModelComp,
                                                string newAddr, int oldModelComp,
                                                string oldAddr)
        {
            // カメラの新旧設定共に必要情報を取得
            // 新設定の情報
            bool bNewCam = (0 != newModelComp &&
                            !String.IsNullOrEmpty(newAddr));
            // 旧設定の情報
            bool bOldCam = (0 != oldModelComp &&
                            !String.IsNullOrEmpty(oldAddr));

            // Equal codes return at once unless an address went from empty to set or back. Equal
            // addresses, including two nulls, return, and so do two differing non-empty addresses.
            // Example: code 214 with an empty old address and a set new address falls through and
            // is handled below as a newly added camera. A null paired with an empty string also
            // falls through, but both flags are then false and nothing below changes.
            if (oldModelComp == newModelComp)
            {
                // 製品名が同じ場合

                if (oldAddr == newAddr)
                {
                    // アドレスも同じ場合、なにもしない
                    return 0;
                }
                else if ((oldAddr != newAddr)
                 && (!String.IsNullOrEmpty(newAddr)) && (!String.IsNullOrEmpty(oldAddr)))
                {
                    // アドレスが違い、どちらも空でないならなにもしない
                    return 0;
                }
            }

            // オプションの実データを取得、検査する際に必要な情報を取得
            // 新しい製品モード
            int iNewModel = (int)m_tblCamModel[newModelComp];
            // 新しい製品コンプレッション
            int iNewComp = (int)m_tblCamCompress[newModelComp];
            // 古い製品モード
            int iOldModel = -1;
            // The new code is read above without a key check, so it has to be a key of both
            // m_tblCamModel and m_tblCamCompress. An old code absent from a table leaves -1, which
            // matches none of the compression ranges tested below.
            if (true == m_tblCamModel.ContainsKey(oldModelComp))
            {
                iOldModel = (int)m_tblCamModel[oldModelComp];
            }
            // 古い製品コンプレッション
            int iOldComp = -1;
            if (true == m_tblCamCompress.ContainsKey(oldModelComp))
            {
                iOldComp = (int)m_tblCamCompress[oldModelComp];
            }

            // 新旧カメラ設定の有無による調整
            if (true == bNewCam)
            {
                // 新設定のカメラが存在するパターン
                if (false == bOldCam)
                {
                    // 旧設定にカメラが存在しない場合
                    if ((1 == iNewComp) || (8 == iNewComp))
                    {
                        // 　常時録画固定レート ⇒ 100
                        // 　手動録画固定レート ⇒ 100

                        for (int i = 0; i < m_schTimeTable.GetLength(0); i++)
                        {
                            // A newly added camera (set now, not before) gets default rates in
                            // every schedule row. Compressions 1 and 8 get 100 for both live and
                            // manual rate; for example, code 223 resolves to compression 1, so
                            // each row gets 100 and 100.
                            m_schRecCam[i, index].LiveRate = 100;
                            m_schRecCam[i, index].ManualRate = 100;
                        }
                    }
                    else if ((2 <= iNewComp) && (iNewComp <= 7))
                    {
                        // 　常時録画固定レート ⇒ 30000
                        // 　手動録画固定レート ⇒ 40000

                        for (int i = 0; i < m_schTimeTable.GetLength(0); i++)
                        {
                            // Compressions 2 to 7 get 30000 live and 40000 manual instead. Any
                            // other compression value leaves the rows unchanged.
                            m_schRecCam[i, index].LiveRate = 30000;
                            m_schRecCam[i, index].ManualRate = 40000;
                        }
                    }
                }
            }
            else
            {
                // 新設定にカメラが存在しないパターン
                if (true == bOldCam)
                {
                    // 旧設定にカメラが存在する場合
                    // 　イベント録画固定レート ⇒ 録画しない
                    // 　音声録画 ⇒ 録画しない
                    // 　SD記憶固定レート ⇒ 録画しない
                    m_emeRecCam[index].RecRate = 0;
                    m_emeRecCam[index].Audio = 0;
                    m_emeRecCam[index].SDMemRate = 0;

                    // A removed camera (set before, not now) has every rate, audio flag and SD
                    // memory rate set to 0, first in the emergency setting and then in each
                    // schedule row. Every loop in this method takes its row count from the first
                    // dimension of m_schTimeTable.
                    for (int i = 0; i < m_schTimeTable.GetLength(0); i++)
                    {
                        // 　常時録画固定レート ⇒ 録画しない
                        m_schRecCam[i, index].LiveRate = 0;
                        // 　常時録画音声録画 ⇒ 録画しない
                        m_schRecCam[i, index].LiveAudio = 0;
                        // 　手動録画固定レート ⇒ 録画しない
                        m_schRecCam[i, index].ManualRate = 0;
                        // 　スケジュール録画固定レート ⇒ 録画しない
                        m_schRecCam[i, index].ScheduleRate = 0;
                        // 　イベント録画プレ録画固定レート ⇒ 録画しない
                        m_schRecCam[i, index].EventPreRate = 0;
                        // 　イベント録画ポスト録画固定レート ⇒ 録画しない
                        m_schRecCam[i, index].EventPostRate = 0;
                        // 　音声録画 ⇒ 録画しない
                        m_schRecCam[i, index].Audio = 0;
                        // 　SD記憶固定レート ⇒ 録画しない
                        m_schRecCam[i, index].SDMemRate = 0;
                    }
                }
            }

            // This pass acts only when both cameras are set. Equal codes with two non-empty
            // addresses already returned, so reaching here with both set means the codes differ.
            // Compression is compared first, and models are compared only when the compressions
            // match.
            if (true == bNewCam)
            {
                // 新設定のカメラが存在するパターン
                if (true == bOldCam)
                {
                    // 新設定、旧設定にカメラが存在する場合
                    if (iNewComp != iOldComp)
                    {
                        // 新設定と旧設定でコンプレッション違いの場合
                        bool bNewCompStd = ((1 == iNewComp) || (8 == iNewComp));
                        bool bNewCompExt = ((2 <= iNewComp) && (iNewComp <= 7));

                        // Old compression 1 or 8 to new 2–7: every non-zero rate is replaced,
                        // mostly by 40000, SD memory rates go to 0, and zero rates stay 0.
                        // Example: 214 (compression 1) to 215 (compression 6) sets a non-zero
                        // LiveRate to 30000, because 6 lies in 5–7, and sets the other non-zero
                        // rates to 40000.
                        if (((1 == iOldComp) || (8 == iOldComp)) && bNewCompExt)
                        {
                            // 録画レートが0以外の場合は、40000に置換
                            if (0 != m_emeRecCam[index].RecRate)
                            {
                                m_emeRecCam[index].RecRate = 40000;
                            }
                            // SD記憶媒体レートが0以外の場合は、0に置換
                            if (0 != m_emeRecCam[index].SDMemRate)
                            {
                                m_emeRecCam[index].SDMemRate = 0;
                            }
                            for (int i = 0; i < m_schTimeTable.GetLength(0); i++)
                            {
                                if (0 != m_schRecCam[i, index].LiveRate)
                                {
                                    // 常時録画レートが0以外の場合
                                    if ((5 <= iNewComp) && (iNewComp <= 7))
                                    {
                                        m_schRecCam[i, index].LiveRate = 30000;
                                    }
                                    else
                                    {
                                        m_schRecCam[i, index].LiveRate = 40000;
                                    }
                                }
                                if (0 != m_schRecCam[i, index].ManualRate)
                                {
                                    // 手動レートが0以外の場合
                                    m_schRecCam[i, index].ManualRate = 40000;
                                }
                                if (0 != m_schRecCam[i, index].ScheduleRate)
                                {
                                    // スケジュールレートが0以外の場合
                                    m_schRecCam[i, index].ScheduleRate = 40000;
                                }
                                if (0 != m_schRecCam[i, index].EventPreRate)
                                {
                                    // イベント録画プレレートが0以外の場合
                                    m_schRecCam[i, index].EventPreRate = 40000;
                                }
                                if (0 != m_schRecCam[i, index].EventPostRate)
                                {
                                    // イベント録画ポストレートが0以外の場合
                                    m_schRecCam[i, index].EventPostRate = 40000;
                                }
                                if (0 != m_schRecCam[i, index].SDMemRate)
                                {
                                    // SD記憶媒体のレートが0以外の場合
                                    m_schRecCam[i, index].SDMemRate = 0;
                                }
                            }
                        }
                        else if ((1 == iOldComp) && (8 == iNewComp))
                        {
                            // 録画レートが30000の場合は、1000に置換
                            if (30000 == m_emeRecCam[index].RecRate)
                            {
                                m_emeRecCam[index].RecRate = 1000;
                            }
                            // Old compression 1 to new 8 rewrites only rates of exactly 30000,
                            // changing them to 1000, and keeps all other values and the SD memory
                            // rates. This case reaches here because 8 is outside 2–7, so the
                            // branch above did not match.
                            for (int i = 0; i < m_schTimeTable.GetLength(0); i++)
                            {
                                if (30000 == m_schRecCam[i, index].LiveRate)
                                {
                                    // 常時録画レートが30000の場合は、1000に置換
                                    m_schRecCam[i, index].LiveRate = 1000;
                                }
                                if (30000 == m_schRecCam[i, index].ManualRate)
                                {
                                    // 手動録画レートが30000の場合は、1000に置換
                                    m_schRecCam[i, index].ManualRate = 1000;
                                }
                                if (30000 == m_schRecCam[i, index].ScheduleRate)
                                {
                                    // スケジュール録画レートが30000の場合は、1000に置換
                                    m_schRecCam[i, index].ScheduleRate = 1000;
                                }
                                if (30000 == m_schRecCam[i, index].EventPreRate)
                                {
                                    // イベント録画プレレートが30000の場合は、1000に置換
                                    m_schRecCam[i, index].EventPreRate = 1000;
                                }
                                if (30000 == m_schRecCam[i, index].EventPostRate)
                                {
                                    // イベント録画ポストレートが30000の場合は、1000に置換
                                    m_schRecCam[i, index].EventPostRate = 1000;
                                }
                            }
                        }
                        else if ((2 <= iOldComp) && (iOldComp <= 4) &&
                                 (5 <= iNewComp) && (iNewComp <= 7))
                        {
                            // 常時録画レートが0以外の場合は、30000に置換
                            for (int i = 0; i < m_schTimeTable.GetLength(0); i++)
                            {
                                // Old 2–4 to new 5–7 touches only the live rate: non-zero values
                                // become 30000.
                                if (0 != m_schRecCam[i, index].LiveRate)
                                {
                                    m_schRecCam[i, index].LiveRate = 30000;
                                }
                            }
                        }
                        else if ((2 <= iOldComp) && (iOldComp <= 7) && bNewCompStd)
                        {
                            // 録画レートが0以外の場合は、100に置換
                            if (0 != m_emeRecCam[index].RecRate)
                            {
                                // Old 2–7 to new 1 or 8 sets every non-zero rate except SD memory
                                // to 100. Pairs that no branch matches, such as 8 to 1 or 5–7 to
                                // 2–4, keep their rates unchanged.
                                m_emeRecCam[index].RecRate = 100;
                            }
                            for (int i = 0; i < m_schTimeTable.GetLength(0); i++)
                            {
                                if (0 != m_schRecCam[i, index].LiveRate)
                                {
                                    m_schRecCam[i, index].LiveRate = 100;
                                }
                                if (0 != m_schRecCam[i, index].ManualRate)
                                {
                                    m_schRecCam[i, index].ManualRate = 100;
                                }
                                if (0 != m_schRecCam[i, index].ScheduleRate)
                                {
                                    m_schRecCam[i, index].ScheduleRate = 100;
                                }
                                if (0 != m_schRecCam[i, index].EventPreRate)
                                {
                                    m_schRecCam[i, index].EventPreRate = 100;
                                }
                                if (0 != m_schRecCam[i, index].EventPostRate)
                                {
                                    m_schRecCam[i, index].EventPostRate = 100;
                                }
                            }
                        }
                    }
                    else if (iNewModel != iOldModel)
                    {
                        // コンプレッションが同じで製品モードが違う場合
                        // 　録音設定 ⇒ 録音指定不可処理に置き換え
                        int[] recordingAudio = null;
                        // Same compression but a different model: when the new model's audio
                        // option list has exactly one entry, audio is forced to 0 in the emergency
                        // setting and in every schedule row. GetOption has to leave the array
                        // non-null, since Length is read straight after.
                        GetOption(140, iNewModel, ref recordingAudio);
                        if (1 == recordingAudio.Length)
                        {
                            m_emeRecCam[index].Audio = 0;
                            for (int i = 0; i < m_schTimeTable.GetLength(0); i++)
                            {
                                // 常時録画音声は、録音しない
                                m_schRecCam[i, index].LiveAudio = 0;
                                // 音声録画は、録音しない
                                m_schRecCam[i, index].Audio = 0;
                            }
                        }
                        // 　SD記録固定レート ⇒ 記録指定不可処理に置き換え
                        int[] sdMemRate = null;
                        // The SD memory rate gets the same treatment, using an option list looked
                        // up by both the new model and the new compression.
                        GetOption(141, iNewModel, iNewComp, ref sdMemRate);
                        if (1 == sdMemRate.Length)
                        {
                            m_emeRecCam[index].SDMemRate = 0;
                            for (int i = 0; i < m_schTimeTable.GetLength(0); i++)
                            {
                                m_schRecCam[i, index].SDMemRate = 0;
                            }
                        }
                    }
                }
            }

            // Every path, including the early exits, returns 0.
            return 0;
        }

        /// <inheritdoc/>
        protected override void CreateGetOptionTable()
        {
            // The base tables must be built first, because the additions below read
            // m_tblRateType3[0x130001]. Add throws on a key already present, so none of these keys
            // may come from the base, and the method must run only once per set of tables.
            base.CreateGetOptionTable();

            // オーディオ設定ID群
            int[] recordingAudioArry = new int[]
            {
                0,
            };
            // 製品ﾓｰﾄﾞごと、音声設定IDテーブルへの追加
            m_tblCamAudio.Add(69, recordingAudioArry);
            // All four models share one array instance, so changing its contents through one key
            // changes it for all four.
            m_tblCamAudio.Add(70, recordingAudioArry);
            m_tblCamAudio.Add(71, recordingAudioArry);
            m_tblCamAudio.Add(72, recordingAudioArry);

            // SD記憶媒体固定レートID群
            int[] sdMemRateArry = new int[]
            {
                0
            };
            // 製品名モードとコンプレッション形式ごとに、カメラレートタイプ３テーブルへの追加
            m_tblRateType3.Add(0x450001, sdMemRateArry);
            // These keys line up with the other tables. For example, 0x450006 holds 0x45 = 69 in
            // its upper bits and 6 in its low bits. CreateConvCamModelComp maps that key to code
            // 215, and 215 resolves back to model 69 and compression 6.
            m_tblRateType3.Add(0x450006, sdMemRateArry);
            m_tblRateType3.Add(0x450007, sdMemRateArry);
            m_tblRateType3.Add(0x460001, sdMemRateArry);
            m_tblRateType3.Add(0x460006, sdMemRateArry);
            m_tblRateType3.Add(0x460007, sdMemRateArry);
            // Compression 1 for models 71 and 72 reuses the base entry stored under 0x130001
            // instead of the one-element list.
            m_tblRateType3.Add(0x470001,
                               m_tblRateType3[0x130001]);
            m_tblRateType3.Add(0x470006, sdMemRateArry);
            m_tblRateType3.Add(0x470007, sdMemRateArry);
            m_tblRateType3.Add(0x480001,
                               m_tblRateType3[0x130001]);
            m_tblRateType3.Add(0x480006, sdMemRateArry);
            m_tblRateType3.Add(0x480007, sdMemRateArry);

            // ----------------------------------------
            // 登録カメラ一覧
            // ----------------------------------------
            int[] regCamList00000 = new int[]
            {
                0, 56, 57, 58, 59, 1, 17, 2, 3, 18, 19, 4, 5, 6, 7, 20,
                8, 9, 10, 11, 12, 13, 14, 15, 16, 62, 69, 70, 52, 53, 60, 48,
                49, 72, 67, 68, 21, 22, 23, 24, 25, 26, 27, 28, 29, 55, 63,
            };
            int[] regCamList00001 = new int[]
            {
                0, 30, 37, 38, 31, 32, 33, 34, 39, 40, 41, 42, 43, 44, 45, 46,
            };
            int[] regCamList10000 = new int[]
            {
                0, 56, 57, 58, 59, 9, 10, 11, 12, 13, 14, 15, 16, 1, 17, 21,
                3, 2, 18, 23, 19, 4, 5, 24, 6, 25, 7, 20, 8, 63, 62, 69,
                70, 51, 53, 54, 64, 65, 60, 61, 47, 49, 50, 71, 72, 66, 67, 68,
                26, 27, 28, 29, 55,
            };
            int[] regCamList10001 = new int[]
            {
                0, 35, 36, 30, 37, 38, 31, 32, 33, 34, 39, 40, 41, 42, 43, 44,
                45, 46,
            };

            // カメラ名一覧
            m_tblRegCameras = new Hashtable();
            // Assigning a new Hashtable discards whatever the base built in m_tblRegCameras, so
            // these four lists are the complete set. Among the new models, 71 appears only in the
            // 0x10000 list, while 69, 70 and 72 appear in both 0x00000 and 0x10000.
            m_tblRegCameras.Add(0x00000, regCamList00000);
            m_tblRegCameras.Add(0x00001, regCamList00001);
            m_tblRegCameras.Add(0x10000, regCamList10000);
            m_tblRegCameras.Add(0x10001, regCamList10001);

            // 対応コンプレッション形式
            int[] regCamCompArry = new int[]
            {
                1, 6, 7,
            };
            // 製品モードごと、コンプレッション設定IDテーブルへの追加
            m_tblRegCamComp.Add(69, regCamCompArry);
            m_tblRegCamComp.Add(70, regCamCompArry);
            m_tblRegCamComp.Add(71, regCamCompArry);
            m_tblRegCamComp.Add(72, regCamCompArry);

            return;
        }

        /// <inheritdoc/>
        protected override void CreateConvCamModelComp()
        {
            base.CreateConvCamModelComp();

            // Each model from 69 to 72 with each compression 1, 6 and 7 gets its own code, giving
            // twelve codes, 214 to 225, grouped by model.
            m_tblCamModelComp.Add(0x450001, 214);
            m_tblCamModelComp.Add(0x450006, 215);
            m_tblCamModelComp.Add(0x450007, 216);
            m_tblCamModelComp.Add(0x460001, 217);
            m_tblCamModelComp.Add(0x460006, 218);
            m_tblCamModelComp.Add(0x460007, 219);
            m_tblCamModelComp.Add(0x470001, 220);
            m_tblCamModelComp.Add(0x470006, 221);
            m_tblCamModelComp.Add(0x470007, 222);
            m_tblCamModelComp.Add(0x480001, 223);
            m_tblCamModelComp.Add(0x480006, 224);
            m_tblCamModelComp.Add(0x480007, 225);

            return;
        }

        /// <inheritdoc/>
        protected override void CreateConvCamIfNo()
        {
            base.CreateConvCamIfNo();

            // The interface number follows the compression for every model: 17 for compression 1,
            // 35 for 6 and 36 for 7.
            m_tblCamIfNo.Add(214, 17);
            m_tblCamIfNo.Add(215, 35);
            m_tblCamIfNo.Add(216, 36);
            m_tblCamIfNo.Add(217, 17);
            m_tblCamIfNo.Add(218, 35);
            m_tblCamIfNo.Add(219, 36);
            m_tblCamIfNo.Add(220, 17);
            m_tblCamIfNo.Add(221, 35);
            m_tblCamIfNo.Add(222, 36);
            m_tblCamIfNo.Add(223, 17);
            m_tblCamIfNo.Add(224, 35);
            m_tblCamIfNo.Add(225, 36);

            return;
        }

        /// <inheritdoc/>
        protected override void CreateConvCamMaker()
        {
            base.CreateConvCamMaker();

            m_tblCamMaker.Add(214, 0);
            m_tblCamMaker.Add(215, 0);
            m_tblCamMaker.Add(216, 0);
            m_tblCamMaker.Add(217, 0);
            m_tblCamMaker.Add(218, 0);
            m_tblCamMaker.Add(219, 0);
            m_tblCamMaker.Add(220, 0);
            m_tblCamMaker.Add(221, 0);
            m_tblCamMaker.Add(222, 0);
            m_tblCamMaker.Add(223, 0);
            m_tblCamMaker.Add(224, 0);
            m_tblCamMaker.Add(225, 0);

            return;
        }

        /// <inheritdoc/>
        protected override void CreateConvCamModel()
        {
            base.CreateConvCamModel();

            // AdjustRegCamSetting reads the new code's model here and its compression below with
            // no key check, so each code from 214 to 225 must be entered in both tables.
            m_tblCamModel.Add(214, 69);
            m_tblCamModel.Add(215, 69);
            m_tblCamModel.Add(216, 69);
            m_tblCamModel.Add(217, 70);
            m_tblCamModel.Add(218, 70);
            m_tblCamModel.Add(219, 70);
            m_tblCamModel.Add(220, 71);
            m_tblCamModel.Add(221, 71);
            m_tblCamModel.Add(222, 71);
            m_tblCamModel.Add(223, 72);
            m_tblCamModel.Add(224, 72);
            m_tblCamModel.Add(225, 72);

            return;
        }

        /// <inheritdoc/>
        protected override void CreateConvCamCompress()
        {
            base.CreateConvCamCompress();

            m_tblCamCompress.Add(214, 1);
            m_tblCamCompress.Add(215, 6);
            m_tblCamCompress.Add(216, 7);
            m_tblCamCompress.Add(217, 1);
            m_tblCamCompress.Add(218, 6);
            m_tblCamCompress.Add(219, 7);
            m_tblCamCompress.Add(220, 1);
            m_tblCamCompress.Add(221, 6);
            m_tblCamCompress.Add(222, 7);
            m_tblCamCompress.Add(223, 1);
            m_tblCamCompress.Add(224, 6);
            m_tblCamCompress.Add(225, 7);

            return;
        }

        /// <inheritdoc/>
        protected override void CreateSettableCamNetPort()
        {
            // No ports are added for the new codes, so the result is whatever the base builds.
            base.CreateSettableCamNetPort();

            return;
        }

        /// <inheritdoc/>
        protected override int GetOptCamIfNo(ref int[] propOptions)
        {
            int iResult = base.GetOptCamIfNo(ref propOptions);
            // A non-zero base result is passed back unchanged, with propOptions as the base left
            // it. On success propOptions must be non-null, since its Length is read next.
            if (0 != iResult)
            {
                // 基底での処理が失敗ならエラー
                return iResult;
            }

            // Twelve values are appended and duplicates are kept. The i-th appended value is the
            // interface number that CreateConvCamIfNo gives code 214 + i. Example: a 10-entry base
            // list comes back with 22 entries, with 17 at positions 10, 13, 16 and 19.
            List<int> lstOption = new List<int>();

            int iCount = propOptions.Length;
            for (int i = 0; i < iCount; ++i)
            {
                lstOption.Add(propOptions[i]);
            }

            // 取得できるオプション値の追加
            lstOption.Add(17);
            lstOption.Add(35);
            lstOption.Add(36);
            lstOption.Add(17);
            lstOption.Add(35);
            lstOption.Add(36);
            lstOption.Add(17);
            lstOption.Add(35);
            lstOption.Add(36);
            lstOption.Add(17);
            lstOption.Add(35);
            lstOption.Add(36);

            propOptions = lstOption.ToArray();

            return 0;
        }

        /// <inheritdoc/>
        protected override int GetOptCamNetModelCompress(ref int[] propOptions)
        {
            // 基底での処理
            int iResult = base.GetOptCamNetModelCompress(ref propOptions);
            if (0 != iResult)
            {
                // 基底での処理が失敗ならエラー
                return iResult;
            }

            // Codes 214 to 225 are appended after the base entries, in the same order as the
            // interface numbers that GetOptCamIfNo appends.
            List<int> lstOption = new List<int>();

            int iCount = propOptions.Length;
            for (int i = 0; i < iCount; ++i)
            {
                lstOption.Add(propOptions[i]);
            }

            // 取得できるオプション値の追加
            lstOption.Add(214);
            lstOption.Add(215);
            lstOption.Add(216);
            lstOption.Add(217);
            lstOption.Add(218);
            lstOption.Add(219);
            lstOption.Add(220);
            lstOption.Add(221);
            lstOption.Add(222);
            lstOption.Add(223);
            lstOption.Add(224);
            lstOption.Add(225);

            // 値をｾｯﾄして値を返す
            propOptions = lstOption.ToArray();

            return 0;
        }
    }
}
