/*
 * Holds one static route entry: an on/off flag plus IPv4 address, netmask and gateway strings,
 * each read and written through a property backed by a protected field with no validation.
 */
using System.Runtime.InteropServices;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	/// <summary>
	/// StaticRoute関連情報
	/// </summary>
	public class StaticRootInfo
	{
		#region Reference Variables

		/// <summary>StaticRoute ON OFF</summary>
		protected bool	m_staticRootOnOff;
		/// <summary>StaticRoute IPアドレス</summary>
		protected string	m_staticRootIPv4Adr;
		/// <summary>StaticRoute ネットマスク</summary>
		protected string	m_staticRootNetMask;
		/// <summary>StaticRoute デフォルトゲートウェイ</summary>
		protected string	m_staticRootGateway;
		#endregion //Reference Variables

		/// <summary>StaticRoute ON OFF</summary>
		public bool OnOff
		{
			// MarshalAs U1 makes the flag cross interop as a single byte on both get and set.
			[return: MarshalAs( UnmanagedType.U1 ) ] get{ return m_staticRootOnOff; }
			[param: MarshalAs( UnmanagedType.U1 ) ] set{ m_staticRootOnOff = value; }
		}

		/// <summary>StaticRoute IPアドレス</summary>
		public string IPv4Adress
		{
			get{ return m_staticRootIPv4Adr; }
			set{ m_staticRootIPv4Adr = value; }
		}

		/// <summary>StaticRoute ネットマスク</summary>
		public string NetMask
		{
			get{ return m_staticRootNetMask; }
			set{ m_staticRootNetMask = value; }
		}

		/// <summary>StaticRoute デフォルトゲートウェイ</summary>
		public string Gateway
		{
			get{ return m_staticRootGateway; }
			set{ m_staticRootGateway = value; }
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public StaticRootInfo( int len )
		{
			// Strings start empty rather than null, so readers get empty text before any set; the
			// flag keeps the language default of false.
			m_staticRootIPv4Adr = string.Empty;
			m_staticRootNetMask = string.Empty;
			m_staticRootGateway = string.Empty;
		}
	}
}
