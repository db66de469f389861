using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument {
	/// <summary>
	/// IPv4アドレスクラス
	/// </summary>
	public class IPv4AddrIO {

		/// <summary>
		/// IPアドレスを取得、設定します。
		/// </summary>
		public byte[] IpAddress {
			get {
				return m_v4IpAddress;
			}
			set {
				// The array reference is stored as given, so any later change the caller makes to
				// the array also shows through this property.
				m_v4IpAddress = value;
			}
		}
		/// <summary>
		/// ＮＥＴマスクを取得、設定します。
		/// </summary>
		public byte[] NetMask {
			get {
				return m_v4NetMask;
			}
			set {
				// The array reference is stored as given, so the caller and this object share the
				// same array.
				m_v4NetMask = value;
			}
		}
		/// <summary>
		/// Defaultゲートウエイアドレスを取得、設定します。
		/// </summary>
		public byte[] GateWay {
			get {
				return m_v4GateWay;
			}
			set {
				// The array reference is stored as given, so the caller and this object share the
				// same array.
				m_v4GateWay = value;
			}
		}
		/// <summary>
		/// Dhcp設定を取得、設定します(true:Dhcp有 false:Dhcp無)。
		/// </summary>
		public bool Dhcp {
			get {
				return m_v4DhcpMode;
			}
			set {
				m_v4DhcpMode = value;
			}
		}

		/// <summary>
		/// IPアドレス
		/// </summary>
		protected byte[] m_v4IpAddress = null;
		/// <summary>
		/// NETマスク
		/// </summary>
		protected byte[] m_v4NetMask = null;
		/// <summary>
		/// Defaultゲートウエイアドレス
		/// </summary>
		protected byte[] m_v4GateWay = null;
		/// <summary>
		/// Dhcp状態(true:有 false:無)
		/// </summary>
		protected bool m_v4DhcpMode = false;

	}
	/// <summary>
	/// IPv6アドレスクラス
	/// </summary>
	public class IPv6Address {
		/// <summary>
		/// ＡＵＴＯの状態を取得、設定します。
		/// </summary>
		public byte AutoMode {
			get {
				return m_v6AutoMode;
			}
			set {
				m_v6AutoMode = value;
			}
		}
		/// <summary>
		/// プレフィックスレングスを取得、設定します。
		/// </summary>
		public byte PrefixLen {
			get {
				return m_v6PrefixLen;
			}
			set {
				m_v6PrefixLen = value;
			}
		}
		/// <summary>
		/// ＩＰｖ６アドレスを取得、設定します。
		/// </summary>
		public byte[] IpAddress {
			get {
				return m_v6IpAddress;
			}
			set {
				// The array reference is stored as given, so the caller and this object share the
				// same array.
				m_v6IpAddress = value;
			}
		}

		/// <summary>
		/// Defaultゲートウエイアドレスを取得、設定します。
		/// </summary>
		public byte[] GateWay {
			get {
				return m_v6GateWay;
			}
			set {
				// The array reference is stored as given, so the caller and this object share the
				// same array.
				m_v6GateWay = value;
			}
		}

		/// <summary>
		/// AUTO状態を表します。
		/// </summary>
		protected byte m_v6AutoMode;
		/// <summary>
		/// プレフィックスレングスを表します。
		/// </summary>
		protected byte m_v6PrefixLen;
		/// <summary>
		/// IPv6アドレスを表します。
		/// </summary>
		protected byte[] m_v6IpAddress = null;
		/// <summary>
		/// Defaultゲートウエイ
		/// </summary>
		protected byte[] m_v6GateWay = null;
	}
	/// <summary>
	/// 表示内容クラス
	/// </summary>
	public class CamPartition {
		/// <summary>
		/// 表示権限を取得、設定します。
		/// </summary>
		public byte Display {
			get {
				return m_parDisp;
			}
			set {
				m_parDisp = value;
			}
		}
		/// <summary>
		/// 制御権限を取得、設定します。
		/// </summary>
		public byte Ctrl {
			get {
				return m_parCtrl;
			}
			set {
				m_parCtrl = value;
			}
		}

		/// <summary>
		/// 表示権限を表します。
		/// </summary>
		protected byte m_parDisp;
		/// <summary>
		/// 制御権限を表します。
		/// </summary>
		protected byte m_parCtrl;
	}
	/// <summary>
	/// 登録ユーザ情報
	/// </summary>
	public class RegistUser {
		/// <summary>
		/// 登録状態を取得、設定します。
		/// </summary>
		public byte Regist {
			get {
				return m_regusrReg;
			}
			set {
				m_regusrReg = value;
			}
		}
		/// <summary>
		/// アクセスレベルを取得、設定します。
		/// </summary>
		public byte Level {
			get {
				return m_regusrLevel;
			}
			set {
				m_regusrLevel = value;
			}
		}
		/// <summary>
		/// ユーザ優先フラグを取得、設定します。
		/// </summary>
		public byte Priority {
			get {
				return m_regusrPriority;
			}
			set {
				m_regusrPriority = value;
			}
		}
		/// <summary>
		/// モニター開始時の動作方法を取得、設定します。
		/// </summary>
		public byte StartMonitor {
			get {
				return m_regusrStartMoni;
			}
			set {
				m_regusrStartMoni = value;
			}
		}
		/// <summary>
		/// カメラ毎の操作権を取得、設定します。
		/// </summary>
		public CamPartition[] PartitionCam {
			get {
				return m_regusrCamPartition;
			}
			set {
				// The array is shared with the caller, and its length sets how many cameras the
				// rights cover.
				m_regusrCamPartition = value;
			}
		}

		/// <summary>
		/// 登録状態を表します。
		/// </summary>
		protected byte m_regusrReg;
		/// <summary>
		/// アクセスレベルを表します。
		/// </summary>
		protected byte m_regusrLevel;
		/// <summary>
		/// ユーザ優先フラグを表します。
		/// </summary>
		protected byte m_regusrPriority;
		/// <summary>
		/// モニター開始時の動作方法を表します。
		/// </summary>
		protected byte m_regusrStartMoni;
		/// <summary>
		/// カメラ毎の操作権を表します。
		/// </summary>
		protected CamPartition[] m_regusrCamPartition = null;
		/// <summary>
		/// 初期化を行う
		/// </summary>
		public void Init( int partitionLength ) {
			// This replaces any existing array, so the rights set before are lost. A
			// partitionLength of 0 gives an empty array, and a negative one throws.
			m_regusrCamPartition = new CamPartition[partitionLength];

			// Every slot gets its own CamPartition, so callers can set Display and Ctrl on each
			// camera without checking for null.
			for ( int camCnt = 0 ; camCnt < m_regusrCamPartition.Length ; camCnt++ ) {
				m_regusrCamPartition[camCnt] = new CamPartition();
			}
		}
	}
	/// <summary>
	/// ユーザ登録ユーザ情報
	/// </summary>
	public class UserRegistUser : RegistUser {
		/// <summary>
		/// ユーザ名を取得、設定します。
		/// </summary>
		public string UserName {
			get {
				return m_regusrUserName;
			}
			set {
				m_regusrUserName = value;
			}
		}
		/// <summary>
		/// パスワードを取得、設定します。
		/// </summary>
		public string Password {
			get {
				return m_regusrPassword;
			}
			set {
				m_regusrPassword = value;
			}
		}

		/// <summary>
		/// ユーザ名を表します。
		/// </summary>
		protected string m_regusrUserName;
		/// <summary>
		/// パスワードを表します。
		/// </summary>
		protected string m_regusrPassword;
	}

	/// <summary>
	/// ユーザ登録ユーザ情報
	/// </summary>
	public class UserRegistUserExt : UserRegistUser {
		/// <summary>
		/// パスワード変更フラグを取得、設定します。
		/// </summary>
		public byte PassChgFlg {
			get {
				return m_regusrPassChgFlg;
			}
			set {
				m_regusrPassChgFlg = value;
			}
		}
		/// <summary>
		/// 登録時刻を取得、設定します。
		/// </summary>
		public uint RegistTime {
			get {
				return m_regusrRegTime;
			}
			set {
				m_regusrRegTime = value;
			}
		}

		/// <summary>
		/// パスワード変更フラグを表します。
		/// </summary>
		protected byte m_regusrPassChgFlg;
		/// <summary>
		/// 登録時刻を表します。
		/// </summary>
		protected uint m_regusrRegTime;
	}

	/// <summary>
	/// ホスト登録ユーザ情報
	/// </summary>
	public class HostRegistUser : RegistUser {
		/// <summary>
		/// ホストアドレスを取得、設定します。
		/// </summary>
		public string HostAddress {
			get {
				return m_regusrHostAddress;
			}
			set {
				m_regusrHostAddress = value;
			}
		}

		/// <summary>
		/// ホストアドレスを表します。
		/// </summary>
		protected string m_regusrHostAddress;
	}

	/// <summary>
	/// レベル参加許可項目クラス
	/// </summary>
	public class LevelPermitItem {
		/// <summary>
		/// 設定権限を取得、設定します。
		/// </summary>
		public byte Setup {
			get {
				return m_levelSetup;
			}
			set {
				m_levelSetup = value;
			}
		}
		/// <summary>
		/// カメラ設定権限を取得、設定します。
		/// </summary>
		public byte CamSetup {
			get {
				return m_levelCamSetup;
			}
			set {
				m_levelCamSetup = value;
			}
		}
		/// <summary>
		/// ユーザ設定権限を取得、設定します。
		/// </summary>
		public byte UserSetup {
			get {
				return m_levelUserSetup;
			}
			set {
				m_levelUserSetup = value;
			}
		}
		/// <summary>
		/// メンテナンス権限を取得、設定します。
		/// </summary>
		public byte Maintenance {
			get {
				return m_levelMaintenance;
			}
			set {
				m_levelMaintenance = value;
			}
		}
		/// <summary>
		/// カメラ制御権限を取得、設定します。
		/// </summary>
		public byte CamCtrl {
			get {
				return m_levelCamCtrl;
			}
			set {
				m_levelCamCtrl = value;
			}
		}
		/// <summary>
		/// エラーログ表示権限を取得、設定します。
		/// </summary>
		public byte ErrorLog {
			get {
				return m_levelErrorLog;
			}
			set {
				m_levelErrorLog = value;
			}
		}
		/// <summary>
		/// アクセスログ表示権限を取得、設定します。
		/// </summary>
		public byte AccessLog {
			get {
				return m_levelAccessLog;
			}
			set {
				m_levelAccessLog = value;
			}
		}
		/// <summary>
		/// イベントログ表示権限を取得、設定します。
		/// </summary>
		public byte EventLog {
			get {
				return m_levelEventLog;
			}
			set {
				m_levelEventLog = value;
			}
		}
		/// <summary>
		/// ネットワークログ表示権限を取得、設定します。
		/// </summary>
		public byte NWLog {
			get {
				return m_levelNWLog;
			}
			set {
				m_levelNWLog = value;
			}
		}
		/// <summary>
		/// アラームリセット権限を取得、設定します。
		/// </summary>
		public byte AlarmReset {
			get {
				return m_levelAlarmReset;
			}
			set {
				m_levelAlarmReset = value;
			}
		}
		/// <summary>
		/// アラーム一時停止権限を取得、設定します。
		/// </summary>
		public byte AlarmSpnd {
			get {
				return m_levelAlarmSpnd;
			}
			set {
				m_levelAlarmSpnd = value;
			}
		}
		/// <summary>
		/// マニュアル録画権限を取得、設定します。
		/// </summary>
		public byte ManualRec {
			get {
				return m_levelManualRec;
			}
			set {
				m_levelManualRec = value;
			}
		}

		/// <summary>
		/// 再生権限を取得、設定します。
		/// </summary>
		public byte Play {
			get {
				return m_levelPlay;
			}
			set {
				m_levelPlay = value;
			}
		}

		/// <summary>
		/// 設定権限を表します。
		/// </summary>
		protected byte m_levelSetup;
		/// <summary>
		/// カメラ設定権限を表します。
		/// </summary>
		protected byte m_levelCamSetup;
		/// <summary>
		/// ユーザ設定権限を表します。
		/// </summary>
		protected byte m_levelUserSetup;
		/// <summary>
		/// メンテナンス権限を表します。
		/// </summary>
		protected byte m_levelMaintenance;
		/// <summary>
		/// カメラ制御権限を表します。
		/// </summary>
		protected byte m_levelCamCtrl;
		/// <summary>
		/// エラーログ表示権限を表します。
		/// </summary>
		protected byte m_levelErrorLog;
		/// <summary>
		/// アクセスログ表示権限を表します。
		/// </summary>
		protected byte m_levelAccessLog;
		/// <summary>
		/// イベントログ表示権限を表します。
		/// </summary>
		protected byte m_levelEventLog;
		/// <summary>
		/// ネットワークログ表示権限を表します。
		/// </summary>
		protected byte m_levelNWLog;
		/// <summary>
		/// アラームリセット権限を表します。
		/// </summary>
		protected byte m_levelAlarmReset;
		/// <summary>
		/// アラーム一時停止権限を表します。
		/// </summary>
		protected byte m_levelAlarmSpnd;
		/// <summary>
		/// マニュアル録画権限を表します。
		/// </summary>
		protected byte m_levelManualRec;
		/// <summary>
		/// 再生権限を表します。
		/// </summary>
		protected byte m_levelPlay;
	}
	/// <summary>
	/// ＮＤ３レベル参加許可項目クラス
	/// </summary>
	public class Nd3LevelPermitItem : LevelPermitItem {
		/// <summary>
		/// コピー権限を取得、設定します。
		/// </summary>
		public byte Copy {
			get {
				return m_levelCopy;
			}
			set {
				m_levelCopy = value;
			}
		}

		/// <summary>
		/// コピー権限を表します。
		/// </summary>
		protected byte m_levelCopy;
	}
	/// <summary>
	/// ＮＤ２レベル参加許可項目クラス
	/// </summary>
	public class Nd2LevelPermitItem : LevelPermitItem {
		/// <summary>
		/// 簡易設定権限を取得、設定します。
		/// </summary>
		public byte SimpleSetup {
			get {
				return m_levelSimpleSetup;
			}
			set {
				m_levelSimpleSetup = value;
			}
		}
		/// <summary>
		/// 通信設定権限を取得、設定します。
		/// </summary>
		public byte ComSetup {
			get {
				return m_levelComSetup;
			}
			set {
				m_levelComSetup = value;
			}
		}
		/// <summary>
		/// エラーリセット権限を取得、設定します。
		/// </summary>
		public byte ErrorReset {
			get {
				return m_levelErrorReset;
			}
			set {
				m_levelErrorReset = value;
			}
		}
		/// <summary>
		/// ΣＳＶ制御権限を取得、設定します。
		/// </summary>
		public byte SDCtrl {
			get {
				return m_levelSDCtrl;
			}
			set {
				m_levelSDCtrl = value;
			}
		}

		/// <summary>
		/// 簡易設定権限を表します。
		/// </summary>
		protected byte m_levelSimpleSetup;
		/// <summary>
		/// 通信設定権限を表します。
		/// </summary>
		protected byte m_levelComSetup;
		/// <summary>
		/// エラーリセット権限を表します。
		/// </summary>
		protected byte m_levelErrorReset;
		/// <summary>
		/// ΣＳＶ制御権限を表します。
		/// </summary>
		protected byte m_levelSDCtrl;
	}

	/// <summary>
	/// ＮＤ４レベル参加許可項目クラス
	/// </summary>
	public class Nd4LevelPermitItem : LevelPermitItem {
		/// <summary>
		/// 簡易設定権限を取得、設定します。
		/// </summary>
		public byte SimpleSetup {
			get {
				return m_levelSimpleSetup;
			}
			set {
				m_levelSimpleSetup = value;
			}
		}
		/// <summary>
		/// ネットワーク設定権限を取得、設定します。
		/// </summary>
		public byte NwSetup {
			get {
				return m_levelNwSetup;
			}
			set {
				m_levelNwSetup = value;
			}
		}
		/// <summary>
		/// サーバー設定権限を取得、設定します。
		/// </summary>
		public byte ServerSetup {
			get {
				return m_levelServerSetup;
			}
			set {
				m_levelServerSetup = value;
			}
		}
		/// <summary>
		/// エラーリセット権限を取得、設定します。
		/// </summary>
		public byte ErrorReset {
			get {
				return m_levelErrorReset;
			}
			set {
				m_levelErrorReset = value;
			}
		}
		/// <summary>
		/// コピー権限を取得、設定します。
		/// </summary>
		public byte Copy {
			get {
				return m_levelCopy;
			}
			set {
				m_levelCopy = value;
			}
		}

		/// <summary>
		/// 簡易設定権限を表します。
		/// </summary>
		protected byte m_levelSimpleSetup;
		/// <summary>
		/// ネットワーク設定権限を表します。
		/// </summary>
		protected byte m_levelNwSetup;
		/// <summary>
		/// サーバー設定権限を表します。
		/// </summary>
		protected byte m_levelServerSetup;
		/// <summary>
		/// エラーリセット権限を表します。
		/// </summary>
		protected byte m_levelErrorReset;
		/// <summary>
		/// コピー権限を表します。
		/// </summary>
		protected byte m_levelCopy;
	}

	/// <summary>
	/// テキストボックスコントロール要プロパティクラス
	/// </summary>
	public class TextProperty {
		/// <summary>
		/// 文字列のモードです。
		/// </summary>
		public enum CharMode : uint {
			// すべての文字
			Any	= 0xffffffff,
			// 漢字
			Kanji = 0x00000008,
			// 半角カナ
			KanaHalf = 0x00000004,
			// アルファベットと数字
			AlphaNumeric	= 0x00000003,
			// 数字のみ
			Numeric	= 0x00000002,
			// アルファベットのみ
			Alpha = 0x00000001,
			// 何も使用できない
			None = 0x00000000
		}

		/// <summary>
		/// 最大文字数を取得、設定する。
		/// </summary>
		public int MaxLen {
			// The limit is fixed by the constructor; there is no setter.
			get {
				return m_maxLength;
			}
		}
		/// <summary>
		/// 最小文字数を取得、設定する。
		/// </summary>
		public int MinLen {
			get {
				return m_minLength;
			}
		}
		/// <summary>
		/// 最大値を取得、設定する。
		/// </summary>
		public int MaxVal {
			get {
				return m_maxValue;
			}
		}
		/// <summary>
		/// 最小値を取得、設定する。
		/// </summary>
		public int MinVal {
			get {
				return m_minValue;
			}
		}
		/// <summary>
		/// モードを取得、設定する。
		/// </summary>
		public int PattenMode {
			// This is an int while CharMode is based on uint, so Any (0xffffffff) reads back as -1
			// once it is cast to int.
			get {
				return m_pattenMode;
			}
		}
		/// <summary>
		/// 正規表現として使用されない文字のパターンを取得、設定する。
		/// </summary>
		public string PattenChar {
			get {
				return m_pattenChar;
			}
		}
		/// <summary>
		/// 正規表現表現として使用されない文字のパターンを取得する。
		/// </summary>
		public string RegexChar {
			get {
				// This is rebuilt from PattenChar on every read, so an empty PattenChar gives an
				// empty result. PattenChar must not be null here, because string.Replace is called
				// on it and would throw a NullReferenceException.
				return ConvertRegexChar();
			}
		}
		/// <summary>
		/// 入力制限モードを取得する。
		/// </summary>
		public bool LimitedMode {
			get {
				return m_limitedMode;
			}
		}
		/// <summary>
		/// システム入力文字を使用するかを取得する。
		/// </summary>
		public bool UseSystemPassChar {
			get {
				return m_useSysPassChar;
			}
		}
		/// <summary>
		/// コピー・ペースト可否を取得する。
		/// </summary>
		public bool PermitCopyPaste {
			get {
				return m_permitCpyPst;
			}
		}

		/// <summary>
		/// 文字数を少ない方から設定して初期化させるコンストラクタです。
		/// </summary>
		/// <param name="minLen">最小文字列</param>
		/// <param name="maxLen">最大文字列</param>
		/// <param name="minVal">最小値</param>
		/// <param name="maxVal">最大値</param>
		/// <param name="useSysPassChar">システム入力文字</param>
		/// <param name="permitCpyPst">コピー可否</param>
		/// <param name="limitedMode">入力制限モード</param>
		/// <param name="pattenMode">テキストボックスモード</param>
		/// <param name="pattenChar">テキストボックスモード以外の使用可能文字</param>
		public TextProperty( int minLen , int maxLen , int minVal , int maxVal , bool useSysPassChar , bool permitCpyPst , bool limitedMode , int pattenMode , string pattenChar ) {
			m_minLength = minLen;
			m_maxLength = maxLen;
			m_minValue =  minVal;
			m_maxValue = maxVal;
			m_useSysPassChar = useSysPassChar;
			m_permitCpyPst = permitCpyPst;
			m_limitedMode = limitedMode;
			m_pattenMode = pattenMode;
			// pattenChar is stored as given; if it is null, reading RegexChar later will throw.
			m_pattenChar = pattenChar;
		}

		/// <summary>
		/// 文字数を少ない方から設定して初期化させるコンストラクタです。
		/// </summary>
		/// <param name="minLen">最小文字列</param>
		/// <param name="maxLen">最大文字列</param>
		/// <param name="minVal">最小値</param>
		/// <param name="maxVal">最大値</param>
		/// <param name="useSysPassChar">システム入力文字</param>
		/// <param name="permitCpyPst">コピー可否</param>
		/// <param name="limitedMode">入力制限モード</param>
		/// <param name="pattenMode">テキストボックスモード</param>
		public TextProperty( int minLen , int maxLen , int minVal , int maxVal , bool useSysPassChar , bool permitCpyPst , bool limitedMode , int pattenMode ) {
			m_minLength = minLen;
			m_maxLength = maxLen;
			m_minValue =  minVal;
			m_maxValue = maxVal;
			m_useSysPassChar = useSysPassChar;
			m_permitCpyPst = permitCpyPst;
			m_limitedMode = limitedMode;
			m_pattenMode = pattenMode;
			// PattenChar is never null when this constructor is used, so RegexChar can be read
			// safely.
			m_pattenChar = string.Empty;
		}
		/// <summary>
		/// 文字数を少ない方から設定して初期化させるコンストラクタです。
		/// </summary>
		/// <param name="minLen">最小文字列</param>
		/// <param name="maxLen">最大文字列</param>
		/// <param name="useSysPassChar">システム入力文字</param>
		/// <param name="permitCpyPst">コピー可否</param>
		/// <param name="limitedMode">入力制限モード</param>
		/// <param name="pattenMode">テキストボックスモード</param>
		/// <param name="pattenChar">テキストボックスモード以外の使用可能文字</param>
		public TextProperty( int minLen , int maxLen , bool useSysPassChar , bool permitCpyPst , bool limitedMode , int pattenMode , string pattenChar ) {
			m_minLength = minLen;
			m_maxLength = maxLen;
			m_useSysPassChar = useSysPassChar;
			m_permitCpyPst = permitCpyPst;
			m_limitedMode = limitedMode;
			m_pattenMode = pattenMode;
			// pattenChar is stored as given; if it is null, reading RegexChar later will throw.
			m_pattenChar = pattenChar;
			// -1 marks the value range as unused for this field, the same marker the parameterless
			// constructor uses for every limit.
			m_maxValue = -1;
			m_minValue = -1;
		}

		/// <summary>
		/// 文字数を少ない方から設定して初期化させるコンストラクタです。
		/// </summary>
		/// <param name="minLen">最小文字列</param>
		/// <param name="maxLen">最大文字列</param>
		/// <param name="useSysPassChar">システム入力文字</param>
		/// <param name="permitCpyPst">コピー可否</param>
		/// <param name="limitedMode">入力制限モード</param>
		/// <param name="pattenMode">テキストボックスモード</param>
		public TextProperty( int minLen , int maxLen , bool useSysPassChar , bool permitCpyPst , bool limitedMode , int pattenMode ) {
			m_minLength = minLen;
			m_maxLength = maxLen;
			m_useSysPassChar = useSysPassChar;
			m_permitCpyPst = permitCpyPst;
			m_limitedMode = limitedMode;
			m_pattenMode = pattenMode;
			m_maxValue = -1;
			m_minValue = -1;
			// PattenChar is set to the empty string here, so RegexChar returns an empty string.
			m_pattenChar = string.Empty;
		}

		/// <summary>
		/// プロパティを使わず生成させるコンストラクタです。
		/// </summary>
		public TextProperty() {
			// -1 marks each limit and the mode as unset. Copy and paste and limited mode default
			// to true, while UseSystemPassChar stays false.
			m_minLength = -1;
			m_maxLength = -1;
			m_maxValue = -1;
			m_minValue = -1;
			m_permitCpyPst = true;
			m_limitedMode = true;
			m_pattenMode = -1;
			m_pattenChar = string.Empty;
		}

		/// <summary>
		/// 入力禁止リストを正規表現文字列に変換する
		/// </summary>
		protected string ConvertRegexChar() {
			// 正規表現のパターン文字はエスケーブシーケンスを
			// 追加しないと文字ではなくパターン文字として働くので
			// エスケーブシーケンスを追加する。
			string str = m_pattenChar;

			// A backslash in the list is doubled first, so it stays a literal backslash. Then
			// each listed character gets one backslash character put in front of it, so "a.b"
			// becomes "a\.b" with one literal backslash. The added backslashes are not in the
			// list, so later replacements never escape them again, and each character is escaped
			// once whatever its position in this sequence. Characters not listed, such as "-",
			// pass through unchanged.
			str = str.Replace( "\\" , "\\\\" );
			str = str.Replace( "$" , "\\$"  );
			str = str.Replace( "." , "\\."  );
			str = str.Replace( "^" , "\\^"  );
			str = str.Replace( "{" , "\\{"  );
			str = str.Replace( "}" , "\\}"  );
			str = str.Replace( "[" , "\\["  );
			str = str.Replace( "]" , "\\]"  );
			str = str.Replace( "(" , "\\("  );
			str = str.Replace( ")" , "\\)"  );
			str = str.Replace( "|" , "\\|"  );
			str = str.Replace( "*" , "\\*"  );
			str = str.Replace( "+" , "\\+"  );
			str = str.Replace( "?" , "\\?"  );

			return str;
		}

		/// <summary>
		/// 最大文字数を表します。
		/// </summary>
		protected int m_maxLength;
		/// <summary>
		/// 最小文字数を表します。
		/// </summary>
		protected int m_minLength;
		/// <summary>
		/// 最大値を表します。
		/// </summary>
		protected int m_maxValue;
		/// <summary>
		/// 最小値を表します。
		/// </summary>
		protected int m_minValue;
		/// <summary>
		/// モードを表します。
		/// </summary>
		protected int m_pattenMode;
		/// <summary>
		/// 正規表現として使用されない文字のパターンを表します。
		/// </summary>
		protected string m_pattenChar = null;

		/// <summary>
		/// 入力制限を行うかを表します。
		/// </summary>
		protected bool m_limitedMode;
		/// <summary>
		/// システム入力文字を使用するかを表します。
		/// </summary>
		protected bool m_useSysPassChar;
		/// <summary>
		/// コピー・ペースト可否を表します。
		/// </summary>
		protected bool m_permitCpyPst;
	}
}
