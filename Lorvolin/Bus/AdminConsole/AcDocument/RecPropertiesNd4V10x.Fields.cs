namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	/// <summary>
	/// レコーダプロパティ Network-Dissector 4.00.xx用
	/// </summary>
	public partial class RecPropertiesNd4V10x : RecPropertiesNd400
	{
		#region Variables
		/// <summary>割り込み記録 カメラ単位の設定情報
		/// </summary>
		protected EmeRecordingExt2[] m_emeRecCam;
		/// <summary>コマンド警報の設定情報
		/// </summary>
		protected AlarmSet[] m_eveCmdAlm;
		/// <summary>スケジュール記録 時間帯テーブル [日付, 時間帯]
		/// </summary>
		protected TimeTableEvt[,] m_schTimeTable;
		/// <summary>スケジュール記録 カメラ単位の設定情報 [プログラム, カメラ]
		/// </summary>
		protected SchRecordingExt4[,] m_schRecCam;
		/// <summary>宛先アドレス情報
		/// </summary>
		protected MailDestination[] m_srvMailToAddress;
		/// <summary>ポートフォワーディング カメラ単位のポート番号
		/// </summary>
		protected ushort[] m_netPortFw;
		/// <summary>ユーザレベルごとの操作許可
		/// </summary>
		protected Nd4LevelPermitItem[] m_athLevel;
		/// <summary>優先度の選択肢
		/// </summary>
		protected int[] m_optPriority;
		/// <summary>起動モニタの選択肢
		/// </summary>
		protected int[] m_optStartMoni;
		#endregion

		#region RecScrnSprt enum

		/// <summary>
		/// 画面構成種別
		/// </summary>
		public enum RecScrnSprt : int
		{
			/// <summary>画面構成4H</summary>
			Setup4H=0x48,
			/// <summary>画面構成4G</summary>
			Setup4G=0x47,
			/// <summary>画面構成4F</summary>
			Setup4F=0x46,
			/// <summary>画面構成4E</summary>
			Setup4E=0x45,
			/// <summary>画面構成4D</summary>
			Setup4D=0x44,
			/// <summary>画面構成4C</summary>
			Setup4C=0x43,
			/// <summary>画面構成4B</summary>
			Setup4B=0x42,
			/// <summary>画面構成4A</summary>
			Setup4A=0x41,
			/// <summary>画面構成S</summary>
			SetupSeq=0x51,
			/// <summary>画面構成4P</summary>
			Setup4P=0x50,
			/// <summary>画面構成4O</summary>
			Setup4O=0x4F,
			/// <summary>画面構成4M</summary>
			Setup4M=0x4E,
			/// <summary>画面構成4N</summary>
			Setup4N=0x4D,
			/// <summary>画面構成4L</summary>
			Setup4L=0x4C,
			/// <summary>画面構成4K</summary>
			Setup4K=0x4B,
			/// <summary>画面構成4J</summary>
			Setup4J=0x4A,
			/// <summary>画面構成4I</summary>
			Setup4I=0x49,
			/// <summary>直接出力時</summary>
			Dummy=0,
		}
		#endregion //RecScrnSprt enum
	}
}
