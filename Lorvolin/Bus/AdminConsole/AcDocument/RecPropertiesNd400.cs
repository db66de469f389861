using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	#region RecPropertiesNd400 класс
	/// <summary>
	/// システム管理情報（レコーダー情報）クラスです。
	/// </summary>
	public class RecPropertiesNd400 : RecProperties
	{
		#region enum
		/// <summary>
		/// MaxValue 値定義.
		/// </summary>
		public enum MaxValues
		{
			SummerTime				= 20,
			UserLevel				= 4,
			/// <summary>
			/// hostuser(ホストユーザ)件数を表します。
			/// </summary>
			RegHost					= 32,
			/// <summary>
			/// user(ユーザ)件数を表します。
			/// </summary>
			RegUser					= 32,
			/// <summary>
			/// admin(管理者)件数を表します。
			/// </summary>
			RegAdmin				= 1,
			/// <summary>
			/// Several members share a value, such as RegHost and RegUser at 32, so Enum.GetName
			/// and ToString on such a value cannot tell them apart.
			/// </summary>
			DestinationAdr			= 4,
			/// <summary>
			/// This is the numeric ceiling per octet, while MaxLen.Ipv4Octet limits the digit count
			/// to 3. Both checks are needed, since "999" passes the length check but not this one.
			/// </summary>
			Ipv4Octet				= 255,
			LanPort					= 3,
			/// <summary>
			/// A 4-digit field (MaxLen.FtpSendInterval) can hold up to 9999, so this value is the
			/// tighter bound; MinValues sets the floor at 1.
			/// </summary>
			FtpSendInterval			= 1440,
			SequenceStep16			= 16,
			/// <summary>
			/// MinValues puts SeqPreset at 0 but SeqPresetDisp at 1, so the displayed range starts
			/// one higher than the stored range. AlmPreset follows the same pattern.
			/// </summary>
			SeqPreset				= 256,
			SequenceStep			= 64,
			/// <summary>
			/// camgroupdisp 件数上限を表す値です。
			/// </summary>
			CamGroupDisp			= 8,
			/// <summary>
			/// camgroup件数を表します。
			/// </summary>
			CamGroup				= 16,
			/// <summary>
			/// specialday 件数上限を表す値です。
			/// </summary>
			SpecialDay				= 30,
			/// <summary>
			/// recprogramdisp 件数上限を表す値です。
			/// </summary>
			RecProgramDisp			= 8,
			/// <summary>
			/// recprogram件数を表します。
			/// </summary>
			RecProgram				= 16,
			/// <summary>
			/// timetblperioddisp 件数上限を表す値です。
			/// </summary>
			TimeTblPeriodDisp		= 6,
			/// <summary>
			/// timetblperiod件数を表します。
			/// </summary>
			TimeTblPeriod			= 16,
			/// <summary>
			/// timetbldatedisp 件数上限を表す値です。
			/// </summary>
			TimeTblDateDisp			= 9,
			/// <summary>
			/// timetbldate件数を表します。
			/// </summary>
			TimeTblDate				= 16,
			/// <summary>
			/// Five digits (MaxLen.PortNum) allow 99999, so this cap rejects 65536 and above. The
			/// floor is 1, so 0 is rejected.
			/// </summary>
			PortNum					= 65535,
			AlmPreset				= 256,
			/// <summary>
			/// terminal件数を表します。
			/// </summary>
			Terminal				= 32,
			/// <summary>
			/// Camera 件数を表します。
			/// </summary>
			RegCamera				= 64,
			SummerTimeDisp			= 10,
			/// <summary>
			/// Dummy 要素です。
			/// </summary>
			Dummy	= 0,
		}

		/// <summary>
		/// MaxLen 値定義.
		/// </summary>
		public enum MaxLen
		{
			Password						= 32,
			UserName						= 32,
			/// <summary>
			/// Together with MinLen this gives 5 to 8 characters; AdminName allows 5 to 14.
			/// </summary>
			AdminPass						= 8,
			AdminName						= 14,
			SnmpSystem						= 255,
			SnmpCommunity					= 32,
			HostName						= 255,
			DomainName						= 255,
			Ipv4Octet						= 3,
			/// <summary>
			/// MinLen.Ipv4Address is also 4, so an address must have exactly four parts.
			/// </summary>
			Ipv4Address						= 4,
			ProxyExceptAdr					= 128,
			SrcAddress						= 127,
			DstAddress						= 255,
			FtpSendInterval					= 4,
			SeqPreset						= 3,
			SrvDirectory					= 255,
			SrvAddress						= 255,
			GroupTitle						= 16,
			CamTitle						= 16,
			CamAddress						= 255,
			PortNum							= 5,
			AlmPreset						= 3,
			/// <summary>
			/// MinLen.AutoLockPass is also 5, so the length must be exactly 5.
			/// </summary>
			AutoLockPass					= 5,
			/// <summary>
			/// Dummy 要素です。
			/// </summary>
			Dummy	= 0,
		}

		/// <summary>
		/// MinLen 値定義.
		/// </summary>
		public enum MinLen
		{
			Password						= 0,
			UserName						= 0,
			AdminPass						= 5,
			AdminName						= 5,
			SnmpSystem						= 0,
			SnmpCommunity					= 0,
			HostName						= 1,
			DomainName						= 1,
			Ipv4Octet						= 1,
			Ipv4Address						= 4,
			ProxyExceptAdr					= 0,
			SrcAddress						= 1,
			DstAddress						= 0,
			FtpSendInterval					= 1,
			SeqPreset						= 0,
			SrvDirectory					= 0,
			SrvAddress						= 0,
			GroupTitle						= 1,
			CamTitle						= 1,
			CamAddress						= 0,
			PortNum							= 1,
			AlmPreset						= 0,
			AutoLockPass					= 5,
		}

		/// <summary>
		/// MinValue 値定義.
		/// </summary>
		public enum MinValues
		{
			Ipv4Octet						= 0,
			FtpSendInterval					= 1,
			SeqPresetDisp					= 1,
			SeqPreset						= 0,
			PortNum							= 1,
			AlmPresetDisp					= 1,
			AlmPreset						= 0,
		}
		#endregion
		#region constructor
		/// <summary>
		/// デフォルトコンストラクタです。
		/// </summary>
		public RecPropertiesNd400()
		{
		}
		#endregion

		#region GetIpAddr method
		/// <summary>
		/// イーサネットプライマリ IP アドレスを取得します。
		/// </summary>
		/// <returns>IPアドレス文字列</returns>
		public override string GetIpAddr()
		{
			// Reads the entry at index 1, not 0, so m_netV4Ip must hold at least two entries or
			// this throws IndexOutOfRangeException.
			return ConvertIp.ToString(this.m_netV4Ip[1].IpAddress);
		}
		#endregion
	}
	#endregion
}
