/*
 * Holds one recorder model's settings in protected fields: simple schedule, front-panel lock,
 * embedded titles, audio, alarm and event handling, schedules, display and live sequences, mail,
 * camera control, serial links, port forwarding, user login and partitions. Copy() makes a new
 * instance, fills the fields declared in the parent through base.Copy, and then the fields
 * declared here through the protected Copy overload. That overload gives the copy its own objects
 * for the array-held settings. Reference-type settings are handled field by field, so each added
 * field needs its own line in the overload. AdjustSpDaySetting removes a special day from the
 * special-day table once all of its schedule time tables are empty.
 */
using System.Collections;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	/// <summary>
	/// HD600V1.02〜V1.02対応のRecProperties
	/// </summary>
	public partial class RecPropertiesHd600v10x : RecPropertiesHd600
	{
		/// <summary>簡易のスケジュールで変更するかどうか。(有り・なし)
		/// </summary>
		protected byte m_SimpleChangeFlag;
		/// <summary>簡易のスケジュールの記録映像の解像度の設定。[noUse・QCIF・CIF・2CIF・4CIF]
		/// </summary>
		protected byte m_SimpleResolution;
		/// <summary>簡易のスケジュールの記録タイムテーブルの設定。
		/// </summary>
		protected SimpleTimeTable[] m_SimpleTimeTable;
		/// <summary>前面パネルによるロック設定。［通常・禁止・パスワード］
		/// </summary>
		protected byte m_sysFrontLock;
		/// <summary>前面パネルによるロック解除エラー回数。
		/// </summary>
		protected byte m_sysErrorTime;
		/// <summary>
		/// sysFrontLock が<SYSTEM_FRONTLOCK_PASSWORD/>の場合に、本定義値にパスワードを記述します。 <BR/>DEは注意
		/// </summary>
		protected string m_sysFrontLockPass;
		/// <summary>DATA OSDを録画映像に埋め込み設定。
		/// </summary>
		protected byte m_RecEmbeddedTitle;
		/// <summary>ｼｽﾃﾑ日付・時刻を録画映像に埋め込み設定。
		/// </summary>
		protected byte m_RecEmbeddedTimeDate;
		/// <summary>Audio1の使用モード。
		/// </summary>
		protected byte m_AudioAudio1;
		/// <summary>Audio2の使用モード。
		/// </summary>
		protected byte m_AudioAudio2;
		/// <summary>Audio3の使用モード。
		/// </summary>
		protected byte m_AudioAudio3;
		/// <summary>Audio4の使用モード。
		/// </summary>
		protected byte m_AudioAudio4;
		/// <summary>ら受信したStart要求の送信間隔。
		/// </summary>
		protected byte m_AudioRcvIntForPC;

		/// <summary>警報記録タイプ。[標準・高画質]
		/// </summary>
		protected byte m_EmeRecResolution;
		/// <summary>割り込み記録実行カメラ単位の設定情報。
		/// </summary>
		protected EmeRecordingHD600[] m_emeRecCam;
		/// <summary>通報端子の自動リセット機能設定。［auto・manual］
		/// </summary>
		protected byte m_EveAlarmAutoReset;
		/// <summary>通報端子自動リセット機能ON。［off・1min・3min・5min・10min］
		/// </summary>
		protected byte m_EveAlarmDisarmTime;
		/// <summary>通報端子の警報設定の動作モード設定。［オフ・記録・警報・有効］
		/// </summary>
		protected byte m_EveAlarmTrmCmdOperationMode;
		/// <summary>通報端子の警報設定(警報設定のモード[3])情報。
		/// </summary>
		protected AlarmSetHD600TrmCmd[] m_eveAlarmTrmCmd;
		/// <summary>Site状態の動作モード設定。［オフ・記録・警報・有効]
		/// </summary>
		protected byte m_EveAlarmSiteOperationMode;
		/// <summary>SITE入力の警報設定の警報情報。
		/// </summary>
		protected AlarmSetHD600Site[] m_eveAlarmSite;
		/// <summary>Video状態の動作モード設定。［オフ・記録・警報・有効］
		/// </summary>
		protected byte m_EveAlarmVideoOperationMode;
		/// <summary>Video状態の警報設定の警報情報。
		/// </summary>
		protected AlarmSetHD600Video[] m_eveAlarmVideo;
		/// <summary>VMDのON/OFF設定。［off・on］
		/// </summary>
		protected byte m_EveAlarmVmdOperationMode;
		/// <summary>VMDの警報設定の警報情報。
		/// </summary>
		protected AlarmSetHD600VMD[] m_eveAlarmVmd;

		/// <summary>スケジュールのスケジュールタイムテーブルの設定MAX4パターン＠100カメラ。
		/// </summary>
		protected TimeTableEvt[,] m_schTimeTable;
		/// <summary>スケジュールの記録タイムテーブル(1,2)情報。
		/// </summary>
		protected SchRecordingHD600[,] m_schRecCam;
		/// <summary>スケジュールの記録映像のカメラ単位の解像度の設定。
		/// </summary>
		protected byte[] m_SchCamResolution;

		/// <summary>映像の埋め込み表示の時刻情報表示位置。［左下・右下・カメラ4分割の左下・カメラ4分割の右下］
		/// </summary>
		protected byte m_CamTimePosition;
		/// <summary>映像の埋め込み表示のカメラタイトル表示位置。
		/// </summary>
		protected byte m_CamTitlePosition;
		/// <summary>ボーダー表示モード。［通常・高画質］
		/// </summary>
		protected byte m_BoarderMode;
		/// <summary>黒帯表示。［なし・あり］
		/// </summary>
		protected byte m_BlackBelt;
		/// <summary>スクリーン情報。＠スクリーン数分
		/// </summary>
		protected DisplaySetScreenHD600[] m_DispSetScreen;
		/// <summary>日付・時刻を表示。［OFF・4:3 HD スクリーン・スクリーン・すべて]
		/// </summary>
		protected byte m_DispMon1TimeDateDisplay;
		/// <summary>カメラ・タイトルを表示。
		/// </summary>
		protected byte m_DispMon1CameraTitleDisplay;
		/// <summary>モニタ１で警報動作時、動作カメラを表示・表示しない。
		/// </summary>
		protected byte m_DispMon1AlarmDisplay;	// 1.03FB
		/// <summary>モニタ１で設定メニュー中、ログオンウインドウを表示・表示しない。
		/// </summary>
		protected byte m_DispMon1LoginScreen;	// 1.03
		/// <summary>設定モード終了時の秘匿。
		/// </summary>
		protected byte m_DispMon1SecretView;	// 1.03
		/// <summary>モニタ#1のライブシーケンスの情報。
		/// </summary>
		protected DisplayLiveSequenceHD600[] m_DispMon1LiveSequence;
		/// <summary>モニタ１の切換時間。[5秒・10秒・15秒・20秒・30秒]
		/// </summary>
		protected byte m_DispMon1SequenceTiming;
		/// <summary>モニタ2のステータス表示の設定。［OFF・ON・ON（録画エラー時のみ）]
		/// </summary>
		protected byte m_DispMon2StatusDisplay;
		/// <summary>カメラ・タイトルを表示。
		/// </summary>
		protected byte m_DispMon2CameraTitleDisplay;		// 1.03
		/// <summary>モニタ２で設定メニュー中、ログオンウインドウを表示・表示しない。
		/// </summary>
		protected byte m_DispMon2LoginScreen;	// 1.03
		/// <summary>モニタ#2のライブシーケンスの情報。
		/// </summary>
		protected DisplayLiveSequenceHD600[] m_DispMon2LiveSequence;
		/// <summary>モニタ2の切換時間。[5秒・10秒・15秒・20秒・30秒]
		/// </summary>
		protected byte m_DispMon2SequenceTiming;
		/// <summary>1.03 カメラ接続時のタイトル表示設定
		/// </summary>
		protected string[] m_DispCamtitleDisplay;
		/// <summary>ネットワークカメラタイトル表示設定（カメラ・受信タイトル）
		/// </summary>
		protected string[] m_DispCamtitleEmbeddedRec;
		/// <summary>NW監視動作方法の設定。［手動・モニタ#1と同期・モニタ#2と同期]
		/// </summary>
		protected byte m_DispNetMethodSequence;
		/// <summary>NW監視映像動作シーケンスの設定リスト＠１画面分割用。
		/// </summary>
		protected DisplayLiveSequenceHD600[] m_DispNetLiveSeqScrn1;
		/// <summary>NW監視映像動作シーケンスの設定リスト＠４画面分割用。
		/// </summary>
		protected DisplayLiveSequenceHD600[] m_DispNetLiveSeqScrn4;
		/// <summary>カスケード連結を実施。［ON(連結・本体)・OFF(単独)・ON(連結・子機)]
		/// </summary>
		protected byte m_DispCascade;
		/// <summary>カスケード時のカメラ切換時間。
		/// </summary>
		protected byte m_DispCascadeSequence;

		/// <summary>SMTPポート番号の設定。＠４、５の数字
		/// </summary>
		protected ushort m_srvMailSmtpPort;
		/// <summary>宛先アドレス情報(1〜3)。
		/// </summary>
		protected MailDestination[] m_srvMailToAddress;

		/// <summary>カメラ物理制御を使用/未使用の切換え情報
		/// </summary>
		protected byte[] m_NetCamCtrlComp;
		/// <summary>各カメラ種別情報(0.0V/1.0V/F10/TM9/TM11/TM12)
		/// </summary>
		protected byte[] m_NetCamCtrlType;

		//1.02以降追加データ(ここから)

		/// <summary>アドレス情報 システムに設定したアドレス番号
		/// </summary>
		protected byte m_NetPSDataUnitAddressSystem;	// 1.03
		/// <summary>アドレス情報コントローラーに設定したアドレス番号
		/// </summary>
		protected byte m_NetPSDataUnitAddressController;	// 1.03
		/// <summary>通信速度
		/// </summary>
		protected byte m_NetPSDataBaudRate;
		/// <summary>データ長
		/// </summary>
		protected byte m_NetPSDataDataBit;
		/// <summary>パリティ
		/// </summary>
		protected byte m_NetPSDataParity;
		/// <summary>ストップビット
		/// </summary>
		protected byte m_NetPSDataStopBit;
		/// <summary>アラーム/通報時の記録停止期間
		/// </summary>
		protected byte m_NetPSDataRetryTiming;
		/// <summary>EXT TRG出力動作モード
		/// </summary>
		protected byte m_NetPSDataAlarmData;
		/// <summary>カメラ番号設定
		/// </summary>
		protected ushort[] m_NetPSDataCameraNumberSetup;
		/// <summary>プロトコル
		/// </summary>
		protected byte m_NetRS485Protocol;
		/// <summary>通信速度
		/// </summary>
		protected byte m_NetRS485BaudRate;
		/// <summary>データ長
		/// </summary>
		protected byte m_NetRS485DataBit;
		/// <summary>パリティ
		/// </summary>
		protected byte m_NetRS485Parity;
		/// <summary>ストップビット
		/// </summary>
		protected byte m_NetRS485StopBit;
		/// <summary>制御カメラ CH
		/// </summary>
		protected byte[] m_NetRS485ControlCameraCh;
		/// <summary>ポート開放[OFF/AUTO/手動]
		/// </summary>
		protected byte m_netPortFwMode;	//1.02add
		/// <summary>ポート開放２
		/// </summary>
		protected ushort[] m_netPortFw;	//1.02add
		/// <summary>NW ライブ画面拡大時（QVGA）の送信画像解像度
		/// </summary>
		protected byte m_NetTrnsLiveVideoResolution;
		/// <summary>NW ライブ画面拡大時（QVGA）＋記録解像度
		/// </summary>
		protected byte m_NetTrnsLiveVideoRateRecResolution;
		/// <summary>NW ライブ画面拡大時（QVGA）＋記録解像度
		/// </summary>
		protected byte m_NetTrnsLiveVideoQualityRecResolution;
		/// <summary>NW ライブ画面拡大時（QVGA）送信画像のフレームレート
		/// </summary>
		protected byte m_NetTrnsLiveVideoRateQVGA;

		//ATH SetUp
		/// <summary>仮想端末別権限レベル情報
		/// </summary>
		protected Nd4LevelPermitItem[] m_athLevel;
		//ユーザ
		/// <summary>前面パネル簡易自動ログイン時ユーザ名
		/// </summary>
		protected string m_UsrBaseFrontPanelAutoLoginUser;
		/// <summary>前面パネル簡易ログイン設定
		/// </summary>
		protected byte m_UsrBaseFrontPanelAutoLogin;
		/// <summary>前面パネル簡易自動ログアウト設定
		/// </summary>
		protected byte m_UsrBaseFrontPanelAutoLogout;
		/// <summary>前面パネル簡易ログイン設定
		/// </summary>
		protected byte m_UsrBaseFrontPanelQuickLogin;

		//PSD	// 1.03
		/// <summary>設定したパン・チルト・ズーム・フォーカス・マニュアルの各ユーザ名
		/// </summary>
		protected string m_UsrBasePSDataPSDuser;

		/// <summary>Main>デュアルバックアップ(単体設定 聚ソ HD-R501用)「バックアップ」用の設定。＠４１４＠補助リスト
		/// </summary>
		protected byte m_mainEndNormalPartition;
		/// <summary>Main>デュアルバックアップ(単体設定 聚ソ HD-R501用)「スケジュール」用の設定。
		/// </summary>
		protected byte m_mainEndAlmPartition;
		/// <summary>Main>デュアルバックアップ(単体設定 聚ソ HD-R501用)「予備」用の設定。
		/// </summary>
		protected byte m_mainEndCopyPartition;
		/// <summary>Main>デュアルバックアップ(最初に「予備」を設定した 聚ソ HD-R501用)「予備」用の設定。
		/// </summary>
		protected byte m_mainRestNormalPartition;
		/// <summary>Main>デュアルバックアップ(最初に「予備」を設定した 聚ソ HD-R501用)「バックアップ」用の設定。
		/// </summary>
		protected byte m_mainRestAlmPartition;
		/// <summary>Main>デュアルバックアップ(最初に「予備」を設定した 聚ソ HD-R501用)「スケジュール」用の設定。
		/// </summary>
		protected byte m_mainRestCopyPartition;
		/// <summary>HDD上書き記録 「録画HDD容量不足時」<BR/>NLE1/1．03新規追加
		/// </summary>
		protected byte m_mainHDDAutoDel;
		/// <summary>Main>本体情報停止。［通常・安全停止]
		/// </summary>
		protected byte m_mainSafetyMode;
		/// <summary>接続カメラチャンネル情報。＠接続可能なカメラ台数分
		/// </summary>
		protected int[] m_optCamChannel;

		/// <summary>プログラム更新実行時チェック
		/// </summary>
		protected int[] m_optProgram;

		/// <summary>プログラム更新優先回線設定時チェック
		/// </summary>
		protected int[] m_optPriority;
		/// <summary>起動モニタの情報
		/// </summary>
		protected int[] m_optStartMoni;

        /// <summary>カメラ情報テーブル
        /// </summary>
        protected System.Collections.Hashtable m_tblCamAudio;
        /// <summary>記録情報１テーブル
        /// </summary>
        protected System.Collections.Hashtable m_tblRateType1;
        /// <summary>記録情報２テーブル
        /// </summary>
        protected System.Collections.Hashtable m_tblRateType2;
        /// <summary>記録情報３テーブル
        /// </summary>
        protected System.Collections.Hashtable m_tblRateType3;
        /// <summary>記録情報４テーブル
        /// </summary>
        protected System.Collections.Hashtable m_tblRateType4;
        /// <summary>記録情報 Liveテーブル
        /// </summary>
        protected System.Collections.Hashtable m_tblRateTypeLive;
        /// <summary>登録カメラ情報テーブル
        /// </summary>
        protected System.Collections.Hashtable m_tblRegCameras;
        /// <summary>登録カメラ情報テーブル
        /// </summary>
        protected System.Collections.Hashtable m_tblRegCamComp;

        /// <summary>
        /// Static, so one list is shared by every instance of this class, and copies never get
        /// their own.
        /// </summary>
        protected static ArrayList m_listPortNums;

		/// <summary>スペシャルデーのデータをスケジュールテーブルの状態にあわせて調整する
		/// </summary>
		/// <param name="index">スペシャルデーのインデックス</param>
		/// <returns>0：正常</returns>
		public override int AdjustSpDaySetting(int index)
		{
			// Reference value for the loop below: each isAllZero result is compared against it,
			// and the loop stops at the first mismatch.
			bool result = RecPropertiesDefine.RESULT_TRUE;
			// listIndex walks the second dimension of m_schTimeTable, and keyIndex is the Date
			// value that the special-day entries are matched against.
			int listIndex, keyIndex;
			//タイムテーブルが全て０かどうか
			bool isAllZero = false;
			// The second dimension of m_schTimeTable is the number of time tables per special day;
			// if it is zero, the body never runs and isAllZero keeps its initial false.
			for( listIndex=0;listIndex<m_schTimeTable.GetLength(1);listIndex++){
				// The method fills isAllZero for one time table of this special day. The search
				// stops at the first table that still holds a period, so isAllZero stays false.
				// If every table is empty, isAllZero keeps the true from the last table checked.
				this.IsEmptySchTimePeriodTblDisp(index, listIndex, ref isAllZero);
				// A mismatch means this table is not empty, so the remaining tables need not be
				// checked and the day is kept.
				if( result != isAllZero ){
					// Leaving early keeps the mismatching isAllZero, so the erase step below is
					// skipped.
					break;
				}
			}
			//全て０であれば特殊設定から除外
			if( (result == isAllZero) ){
				// The index passed in is zero-based, but special-day entries store Date one
				// higher: index 0 matches Date 1, and index 4 matches Date 5.
				keyIndex = index + 1;
				// Every entry is tested, so any duplicate entry with the same Date is also passed
				// to EraseSchSpecialTbl.
				for(int spIndex = 0; spIndex < m_schSpDay.Length; spIndex++){
					// Only the Date field decides the match; no other part of the entry is
					// compared.
					if(keyIndex == m_schSpDay[spIndex].Date){
						// Removes the whole special-day entry found at this position in
						// m_schSpDay.
						EraseSchSpecialTbl(spIndex);
					}
				}
			}
			// Returns 0 on both paths, whether or not an entry was erased, so callers cannot tell
			// the two outcomes apart from the return value.
			return 0;
		}

		/// <summary>コピーメソッド
		/// </summary>
		/// <param name="copyTargetObject">コピーを格納するオブジェクト</param>
		/// <returns></returns>
		protected override void Copy(RecProperties copyTargetObject)
		{
			// The target must be a RecPropertiesHd600v10x or a subclass, or this cast throws
			// InvalidCastException; Copy() below passes a new instance of this class.
			RecPropertiesHd600v10x myCopyTarget = (RecPropertiesHd600v10x)copyTargetObject;

			//ここからコピー
			myCopyTarget.m_sysFrontLock = this.m_sysFrontLock;
			// Value-type settings are copied by plain assignment, so later changes to either
			// object do not affect the other.
			myCopyTarget.m_sysErrorTime = this.m_sysErrorTime;
			// The password string reference is shared, which is harmless because .NET strings
			// cannot be changed in place.
			myCopyTarget.m_sysFrontLockPass = this.m_sysFrontLockPass;
			myCopyTarget.m_RecEmbeddedTitle = this.m_RecEmbeddedTitle;
			myCopyTarget.m_RecEmbeddedTimeDate = this.m_RecEmbeddedTimeDate;
			// These audio lines read the same fields as this.m_AudioAudio1 and the like; the
			// missing this. qualifier makes no difference.
			myCopyTarget.m_AudioAudio1 = m_AudioAudio1;
			myCopyTarget.m_AudioAudio2 = m_AudioAudio2;
			myCopyTarget.m_AudioAudio3 = m_AudioAudio3;
			myCopyTarget.m_AudioAudio4 = m_AudioAudio4;
			myCopyTarget.m_AudioRcvIntForPC = m_AudioRcvIntForPC;
			myCopyTarget.m_EmeRecResolution = this.m_EmeRecResolution;
			myCopyTarget.m_EveAlarmAutoReset = this.m_EveAlarmAutoReset;
			myCopyTarget.m_EveAlarmDisarmTime = this.m_EveAlarmDisarmTime;
			// When the source array is null, the target keeps whatever array it already had, and
			// its operation mode is not copied either.
			if(null != this.m_eveAlarmTrmCmd){
				int amountCount = this.m_eveAlarmTrmCmd.Length;
				// Array.Clone gives a new array of the same length whose slots still point to the
				// source elements; the loop below replaces every slot.
				myCopyTarget.m_eveAlarmTrmCmd = (AlarmSetHD600TrmCmd[])this.m_eveAlarmTrmCmd.Clone();
				for(int i=0; i < amountCount; i++){
					// Each element is replaced by its own Copy, so editing an alarm entry on the
					// copy does not change the source; a null element would throw
					// NullReferenceException here.
					myCopyTarget.m_eveAlarmTrmCmd[i] = this.m_eveAlarmTrmCmd[i].Copy();
				}
				// The operation mode is copied only inside the null check, so it travels together
				// with its array.
				myCopyTarget.m_EveAlarmTrmCmdOperationMode = this.m_EveAlarmTrmCmdOperationMode;
			}

			// The local variable is used only for the null test and the length; the clone still
			// reads the field itself.
			AlarmSetHD600Site[] eveAlarmSiteTmp = this.m_eveAlarmSite;
			if(null != eveAlarmSiteTmp){
				int amountCount = eveAlarmSiteTmp.Length;
				myCopyTarget.m_eveAlarmSite = (AlarmSetHD600Site[])this.m_eveAlarmSite.Clone();
				for(int i=0; i < amountCount; i++){
					myCopyTarget.m_eveAlarmSite[i] = this.m_eveAlarmSite[i].Copy();
				}
				// As with the terminal alarms, the site mode is copied only when the site array
				// exists.
				myCopyTarget.m_EveAlarmSiteOperationMode = this.m_EveAlarmSiteOperationMode;
			}

			// Same clone-then-copy pattern as the site alarms, applied to the video alarm entries.
			AlarmSetHD600Video[] eveAlarmVideoTmp = this.m_eveAlarmVideo;
			if(null != eveAlarmVideoTmp){
				int amountCount = eveAlarmVideoTmp.Length;
				myCopyTarget.m_eveAlarmVideo = (AlarmSetHD600Video[])this.m_eveAlarmVideo.Clone();
				for(int i=0; i < amountCount; i++){
					myCopyTarget.m_eveAlarmVideo[i] = this.m_eveAlarmVideo[i].Copy();
				}
				myCopyTarget.m_EveAlarmVideoOperationMode = this.m_EveAlarmVideoOperationMode;
			}

			// Same pattern again for the VMD alarm entries; a null source leaves both the target
			// array and the VMD mode untouched.
			AlarmSetHD600VMD[] eveAlarmVmdTmp = this.m_eveAlarmVmd;
			if(null != eveAlarmVmdTmp){
				int amountCount = eveAlarmVmdTmp.Length;
				myCopyTarget.m_eveAlarmVmd = (AlarmSetHD600VMD[])this.m_eveAlarmVmd.Clone();
				for(int i=0; i < amountCount; i++){
					myCopyTarget.m_eveAlarmVmd[i] = this.m_eveAlarmVmd[i].Copy();
				}
				myCopyTarget.m_EveAlarmVmdOperationMode = this.m_EveAlarmVmdOperationMode;
			}

			// The recording schedule is two-dimensional; Clone keeps both dimensions, and the
			// nested loop then replaces every cell.
			SchRecordingHD600[,] schRecCamTmp = this.m_schRecCam;
			if(null != schRecCamTmp){
				myCopyTarget.m_schRecCam = (SchRecordingHD600[,])this.m_schRecCam.Clone();
				// Example: a 3 by 2 array gives three outer passes of two inner passes each, so
				// six Copy calls and no shared cells.
				int amountCount0 = m_schRecCam.GetLength(0);
				for(int index0=0; index0 < amountCount0; index0++){
					// Read again on every outer pass; the value is the same each time because the
					// array is rectangular.
					int amountCount1 = m_schRecCam.GetLength(1);
					for(int index1=0; index1 < amountCount1; index1++){
						// Every cell must be non-null, or its Copy call throws.
						myCopyTarget.m_schRecCam[index0,index1] = this.m_schRecCam[index0,index1].Copy();
					}
				}
			}

			// Plain byte copies of the embedded-display and border settings.
			myCopyTarget.m_CamTimePosition = this.m_CamTimePosition;
			myCopyTarget.m_CamTitlePosition = this.m_CamTitlePosition;
			myCopyTarget.m_BoarderMode = this.m_BoarderMode;
			myCopyTarget.m_BlackBelt = this.m_BlackBelt;

			// Unlike the alarm arrays, there is no null check here, so m_DispSetScreen must be
			// non-null or this line throws NullReferenceException.
			int amountCount2 = this.m_DispSetScreen.Length;
			// Builds a fresh array of the same length instead of cloning; filling each slot with
			// an element Copy gives the same result as clone-then-replace.
			myCopyTarget.m_DispSetScreen = new DisplaySetScreenHD600[amountCount2];
			for(int i=0; i < amountCount2; i++){
				// Each screen entry is copied, so the copy's screens can be edited without
				// touching the source.
				myCopyTarget.m_DispSetScreen[i] = this.m_DispSetScreen[i].Copy();
			}

			// Monitor 1 display switches are single bytes and copy directly.
			myCopyTarget.m_DispMon1TimeDateDisplay = this.m_DispMon1TimeDateDisplay;
			myCopyTarget.m_DispMon1CameraTitleDisplay = this.m_DispMon1CameraTitleDisplay;
			myCopyTarget.m_DispMon1AlarmDisplay = this.m_DispMon1AlarmDisplay;
			myCopyTarget.m_DispMon1LoginScreen = this.m_DispMon1LoginScreen;
			myCopyTarget.m_DispMon1SecretView = this.m_DispMon1SecretView;

			// Same precondition as the screen array: m_DispMon1LiveSequence must be non-null.
			int amountCount3 = this.m_DispMon1LiveSequence.Length;
			myCopyTarget.m_DispMon1LiveSequence = new DisplayLiveSequenceHD600[amountCount3];
			for(int i=0; i < amountCount3; i++){
				// Each live-sequence step is copied separately, so the two objects do not share
				// sequence entries.
				myCopyTarget.m_DispMon1LiveSequence[i] = this.m_DispMon1LiveSequence[i].Copy();
			}

			// The switching time is copied apart from the sequence array and would still be copied
			// if the sequence were empty.
			myCopyTarget.m_DispMon1SequenceTiming = this.m_DispMon1SequenceTiming;
			// Monitor 2 settings follow the same pattern as monitor 1.
			myCopyTarget.m_DispMon2StatusDisplay = this.m_DispMon2StatusDisplay;
			myCopyTarget.m_DispMon2CameraTitleDisplay = this.m_DispMon2CameraTitleDisplay;
			myCopyTarget.m_DispMon2LoginScreen = this.m_DispMon2LoginScreen;

			// m_DispMon2LiveSequence also has no null check and must be non-null.
			int amountCount4 = this.m_DispMon2LiveSequence.Length;
			myCopyTarget.m_DispMon2LiveSequence = new DisplayLiveSequenceHD600[amountCount4];
			for(int i=0; i < amountCount4; i++){
				myCopyTarget.m_DispMon2LiveSequence[i] = this.m_DispMon2LiveSequence[i].Copy();
			}
			// Monitor 2 switching time, a plain byte copy.
			myCopyTarget.m_DispMon2SequenceTiming = this.m_DispMon2SequenceTiming;

			// Network monitoring method, a plain byte copy.
			myCopyTarget.m_DispNetMethodSequence = this.m_DispNetMethodSequence;

			// Both network live-sequence arrays, for single and four-way split screens, must be
			// non-null; each gets its own fresh array of copied entries.
			int amountCount5 = this.m_DispNetLiveSeqScrn1.Length;
			myCopyTarget.m_DispNetLiveSeqScrn1 = new DisplayLiveSequenceHD600[amountCount5];
			for(int i=0; i < amountCount5; i++){
				myCopyTarget.m_DispNetLiveSeqScrn1[i] = this.m_DispNetLiveSeqScrn1[i].Copy();
			}

			// Same copy pattern for the four-way split sequence list.
			int amountCount6 = this.m_DispNetLiveSeqScrn4.Length;
			myCopyTarget.m_DispNetLiveSeqScrn4 = new DisplayLiveSequenceHD600[amountCount6];
			for(int i=0; i < amountCount6; i++){
				myCopyTarget.m_DispNetLiveSeqScrn4[i] = this.m_DispNetLiveSeqScrn4[i].Copy();
			}

			// Cascade mode and its switching time are plain byte copies.
			myCopyTarget.m_DispCascade = this.m_DispCascade;
			myCopyTarget.m_DispCascadeSequence = this.m_DispCascadeSequence;

			// The SMTP port is a ushort value, so assignment is enough.
			myCopyTarget.m_srvMailSmtpPort = this.m_srvMailSmtpPort;

			// Clone is a full copy for byte arrays because the elements are values, but both
			// arrays must be non-null.
			myCopyTarget.m_NetCamCtrlComp = (byte[])this.m_NetCamCtrlComp.Clone();
			// Same for the camera-type array, which must also be non-null.
			myCopyTarget.m_NetCamCtrlType = (byte[])this.m_NetCamCtrlType.Clone();
//1.02以降追加データ(ここから)
			myCopyTarget.m_NetPSDataUnitAddressSystem = this.m_NetPSDataUnitAddressSystem;
			// Serial link settings from here to the RS485 block are single bytes.
			myCopyTarget.m_NetPSDataUnitAddressController = this.m_NetPSDataUnitAddressController;
			myCopyTarget.m_NetPSDataBaudRate = this.m_NetPSDataBaudRate;
			myCopyTarget.m_NetPSDataDataBit = this.m_NetPSDataDataBit;
			myCopyTarget.m_NetPSDataParity = this.m_NetPSDataParity;
			myCopyTarget.m_NetPSDataStopBit = this.m_NetPSDataStopBit;
			myCopyTarget.m_NetPSDataRetryTiming = this.m_NetPSDataRetryTiming;
			myCopyTarget.m_NetPSDataAlarmData = this.m_NetPSDataAlarmData;
			// ushort elements are values, so Clone gives a fully separate array; the source must
			// be non-null.
			myCopyTarget.m_NetPSDataCameraNumberSetup = (ushort[])this.m_NetPSDataCameraNumberSetup.Clone();
			myCopyTarget.m_NetRS485Protocol = this.m_NetRS485Protocol;
			myCopyTarget.m_NetRS485BaudRate = this.m_NetRS485BaudRate;
			myCopyTarget.m_NetRS485DataBit = this.m_NetRS485DataBit;
			myCopyTarget.m_NetRS485Parity = this.m_NetRS485Parity;
			myCopyTarget.m_NetRS485StopBit = this.m_NetRS485StopBit;
			// Control camera channel list, cloned like the other value-type arrays; must be
			// non-null.
			myCopyTarget.m_NetRS485ControlCameraCh = (byte[])this.m_NetRS485ControlCameraCh.Clone();
			myCopyTarget.m_netPortFwMode = this.m_netPortFwMode;
			// Port forwarding numbers, cloned the same way and also required to be non-null.
			myCopyTarget.m_netPortFw = (ushort[])this.m_netPortFw.Clone(); //1.02 add
			// Network live-transfer resolution, rate and quality settings are plain byte copies.
			myCopyTarget.m_NetTrnsLiveVideoResolution = this.m_NetTrnsLiveVideoResolution;
			myCopyTarget.m_NetTrnsLiveVideoRateRecResolution = this.m_NetTrnsLiveVideoRateRecResolution;
			myCopyTarget.m_NetTrnsLiveVideoQualityRecResolution = this.m_NetTrnsLiveVideoQualityRecResolution;
			myCopyTarget.m_NetTrnsLiveVideoRateQVGA = this.m_NetTrnsLiveVideoRateQVGA;

			// Partition, overwrite and safety-stop settings are plain byte copies.
			myCopyTarget.m_mainEndNormalPartition = this.m_mainEndNormalPartition;
			myCopyTarget.m_mainEndAlmPartition = this.m_mainEndAlmPartition;
			myCopyTarget.m_mainEndCopyPartition = this.m_mainEndCopyPartition;
			myCopyTarget.m_mainRestNormalPartition = this.m_mainRestNormalPartition;
			myCopyTarget.m_mainRestAlmPartition = this.m_mainRestAlmPartition;
			myCopyTarget.m_mainRestCopyPartition = this.m_mainRestCopyPartition;
			myCopyTarget.m_mainHDDAutoDel = this.m_mainHDDAutoDel;
			myCopyTarget.m_mainSafetyMode = this.m_mainSafetyMode;
			// These int arrays are optional: a null source leaves the target's existing field as
			// it was, instead of throwing.
			if(this.m_optCamChannel != null ) myCopyTarget.m_optCamChannel = (int[])this.m_optCamChannel.Clone();
			if(this.m_optProgram != null) myCopyTarget.m_optProgram = (int[])this.m_optProgram.Clone();
			if(this.m_optPriority != null) myCopyTarget.m_optPriority = (int[])this.m_optPriority.Clone();
			// Same null-tolerant clone for the startup-monitor array.
			if(this.m_optStartMoni != null) myCopyTarget.m_optStartMoni = (int[])this.m_optStartMoni.Clone();


            // Hashtable.Clone is shallow: the copy has its own entry list but shares the key and
            // value objects, so adding or removing entries is independent while changing a stored
            // object shows in both.
            if(this.m_tblCamAudio != null)
                myCopyTarget.m_tblCamAudio = (System.Collections.Hashtable)this.m_tblCamAudio.Clone();
            // The rate tables follow the same null-tolerant shallow clone.
            if(this.m_tblRateType1 != null)
                myCopyTarget.m_tblRateType1 = (System.Collections.Hashtable)this.m_tblRateType1.Clone();
            if(this.m_tblRateType2 != null)
                myCopyTarget.m_tblRateType2 = (System.Collections.Hashtable)this.m_tblRateType2.Clone();
            if(this.m_tblRateType3 != null)
                myCopyTarget.m_tblRateType3 = (System.Collections.Hashtable)this.m_tblRateType3.Clone();
            if(this.m_tblRateType4 != null)
                myCopyTarget.m_tblRateType4 = (System.Collections.Hashtable)this.m_tblRateType4.Clone();
            // Live rate table, cloned in the same way.
            if(this.m_tblRateTypeLive != null)
                myCopyTarget.m_tblRateTypeLive = (System.Collections.Hashtable)this.m_tblRateTypeLive.Clone();
            // Registered-camera tables, cloned in the same way.
            if(this.m_tblRegCameras != null)
                myCopyTarget.m_tblRegCameras = (System.Collections.Hashtable)this.m_tblRegCameras.Clone();
            if(this.m_tblRegCamComp != null)
                myCopyTarget.m_tblRegCamComp = (System.Collections.Hashtable)this.m_tblRegCamComp.Clone();

            m_listPortNums = RecPropertiesHd600v10x.m_listPortNums;

            // get value table, set value tableを初期化
            myCopyTarget.CreateGetValueTable();
            // Both tables are built on the target only after all of its fields above have been
            // assigned.
            myCopyTarget.CreateSetValueTable();

		}
	
		/// <summary>
		/// Builds a new instance, fills it first through the parent's copy overload and then
		/// through this class's overload, and returns it typed as the base RecProperties.
		/// </summary>
		public override RecProperties Copy()
		{
			//コピー用のインスタンスを作成する
			RecPropertiesHd600v10x theRecProperties = new RecPropertiesHd600v10x();
			
			//基底クラスのコピー処理を呼び出す
			base.Copy(theRecProperties);
			
			//自分自身のコピー処理を呼び出す
			this.Copy(theRecProperties);
			
			//領域に格納したものを返す
			return theRecProperties;
		}	


	}

}
