/*
 * Holds four static route entries, each with an on/off flag, an IPv4 address, a netmask and a
 * gateway, and exposes them through overridden index-based getters and setters. Each accessor
 * range-checks the index against the table and returns Ret.Normal or Ret.MemberError. It also
 * extends two option lists from the base class: the ftp interval list gains nine fixed values in
 * front when asked with Condition.Dummy, and the language list gains one trailing entry.
 * GetLenSRootTbl and the constructor both use four as the table size.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	/// <summary>
	/// レコーダプロパティ Network-Dissector 4.12.xx用
	/// </summary>
	public class RecPropertiesNd4V12x : RecPropertiesNd4V10x
	{
		#region Reference Variables

		/// <summary>
		/// The constructor fills every slot, so the accessors below need only a range check and no
		/// null check.
		/// </summary>
		protected StaticRootInfo[]	m_staticRoot;
		#endregion //Reference Variables

		#region Constructor

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public RecPropertiesNd4V12x()
		{
			// The size four must agree with the value GetLenSRootTbl reports; if the two differed,
			// an index below the reported length could fail the range check with MemberError.
			m_staticRoot = new StaticRootInfo[4];
			for( int ctr=0; ctr<4; ctr++ )
			{
				// Each entry starts with empty address strings and the flag off, so reads before
				// any set return those defaults.
				m_staticRoot[ctr] = new StaticRootInfo( (int)MaxLen.StaticRootLen );
			}
		}
		#endregion //Constructor

		#region PropertiesDescriptor

		/// <summary>
		/// StaticRoute設定（ON / OFF）取得
		/// </summary>
		/// <param name="index">0クリアしたインデックス値を受ける</param>
		/// <param name="value">取得結果を受ける</param>
		/// <returns>true=正常 false=その他</returns>
		protected override int GetValSRootFlag( int index, ref bool value )
		{
			// The index must lie in 0 to Length-1, that is 0 to 3; out of range returns
			// Ret.MemberError and leaves value as the caller passed it. For example, index 4 fails
			// and index 3 reads the last entry.
			if( ( 0 <= index ) && ( m_staticRoot.Length > index ) )
			{
				value = m_staticRoot[index].OnOff;
				return Ret.Normal;
			}
			return Ret.MemberError;
		}

		/// <summary>
		/// StaticRoute設定（IPアドレス）取得
		/// </summary>
		/// <param name="index">0クリアしたインデックス値を受ける</param>
		/// <param name="value">取得結果を受ける</param>
		/// <returns>true=正常 false=その他</returns>
		protected override int GetValSRootIPAdr( int index, ref string value )
		{
			// Same range rule as the flag getter; returns the stored string, which stays empty
			// until SetValSRootIPAdr stores something.
			if( ( 0 <= index ) && ( m_staticRoot.Length > index ) )
			{
				value = m_staticRoot[index].IPv4Adress;
				return Ret.Normal;
			}
			return Ret.MemberError;
		}

		/// <summary>
		/// StaticRoute設定（ネットマスク）取得
		/// </summary>
		/// <param name="index">0クリアしたインデックス値を受ける</param>
		/// <param name="value">取得結果を受ける</param>
		/// <returns>true=正常 false=その他</returns>
		protected override int GetValSRootNetMask( int index, ref string value )
		{
			// Same range rule; an out-of-range index leaves value untouched.
			if( ( 0 <= index ) && ( m_staticRoot.Length > index ) )
			{
				value = m_staticRoot[index].NetMask;
				return Ret.Normal;
			}
			return Ret.MemberError;
		}

		/// <summary>
		/// StaticRoute設定（デフォルトゲートウェイ）取得
		/// </summary>
		/// <param name="index">0クリアしたインデックス値を受ける</param>
		/// <param name="value">取得結果を受ける</param>
		/// <returns>true=正常 false=その他</returns>
		protected override int GetValSRootGateway( int index, ref string value )
		{
			if( ( 0 <= index ) && ( m_staticRoot.Length > index ) )
			{
				value = m_staticRoot[index].Gateway;
				return Ret.Normal;
			}
			return Ret.MemberError;
		}

		/// <summary>
		/// StaticRoute設定（ON / OFF）設定
		/// </summary>
		/// <param name="index">0クリアしたインデックス値を受ける</param>
		/// <param name="value">設定値</param>
		/// <returns>true=正常 false=その他</returns>
		protected override int SetValSRootFlag( int index, [MarshalAs( UnmanagedType.U1 ) ] bool value )
		{
			// An out-of-range index returns Ret.MemberError and changes no entry; the MarshalAs
			// attribute fixes the bool as a one-byte value when this override is called through
			// interop.
			if( ( 0 <= index ) && ( m_staticRoot.Length > index ) )
			{
				m_staticRoot[index].OnOff = value;
				return Ret.Normal;
			}
			return Ret.MemberError;
		}

		/// <summary>
		/// StaticRoute設定（IPアドレス）設定
		/// </summary>
		/// <param name="index">0クリアしたインデックス値を受ける</param>
		/// <param name="value">設定値</param>
		/// <returns>true=正常 false=その他</returns>
		protected override int SetValSRootIPAdr( int index, string value )
		{
			// No format or length check is done here, so whatever string arrives is what later
			// reads return.
			if( ( 0 <= index ) && ( m_staticRoot.Length > index ) )
			{
				m_staticRoot[index].IPv4Adress = value;
				return Ret.Normal;
			}
			return Ret.MemberError;
		}

		/// <summary>
		/// StaticRoute設定（ネットマスク）設定
		/// </summary>
		/// <param name="index">0クリアしたインデックス値を受ける</param>
		/// <param name="value">設定値</param>
		/// <returns>true=正常 false=その他</returns>
		protected override int SetValSRootNetMask( int index, string value )
		{
			if( ( 0 <= index ) && ( m_staticRoot.Length > index ) )
			{
				m_staticRoot[index].NetMask = value;
				return Ret.Normal;
			}
			return Ret.MemberError;
		}

		/// <summary>
		/// StaticRoute設定（デフォルトゲートウェイ）設定
		/// </summary>
		/// <param name="index">0クリアしたインデックス値を受ける</param>
		/// <param name="value">設定値</param>
		/// <returns>true=正常 false=その他</returns>
		protected override int SetValSRootGateway( int index, string value )
		{
			if( ( 0 <= index ) && ( m_staticRoot.Length > index ) )
			{
				m_staticRoot[index].Gateway = value;
				return Ret.Normal;
			}
			return Ret.MemberError;
		}

		/// <summary>
		/// [ftp] ftp送信間隔（日）選択値取得
		/// </summary>
		/// <param name="condition">抽出条件</param>
		/// <param name="propOptions">プロパティオプション格納配列を受ける</param>
		/// <returns>true=正常 false=その他</returns>
		protected override int GetOptSrvFtpIntervalNum( int condition, ref float[] propOptions )
		{
			// The base list is always fetched with Condition.Dummy, whatever condition the caller
			// asked for; a nonzero result from the base aborts with Ret.MemberError and leaves
			// propOptions untouched.
			float[] buffer = null;
			if( 0 != base.GetOptSrvFtpIntervalNum( Condition.Dummy, ref buffer ) )
			{
				return Ret.MemberError;
			}

			List<float> work = new List<float>();
			// Only the Dummy condition prepends the nine fixed intervals; any other condition
			// yields just the base values. For example, if the base returns three values, Dummy
			// gives twelve entries with Val.Interval1 first, while another condition gives those
			// three.
			if( Condition.Dummy == condition )
			{
				work.Add( Val.Interval1 );
				work.Add( Val.Interval2 );
				work.Add( Val.Interval3 );
				work.Add( Val.Interval4 );
				work.Add( Val.Interval5 );
				work.Add( Val.Interval6 );
				work.Add( Val.Interval7 );
				work.Add( Val.Interval8 );
				work.Add( Val.Interval9 );
			}

			for( int ctr=0; ctr<buffer.Length; ctr++ )
			{
				work.Add( buffer[ctr] );
			}

			// propOptions is replaced with a new array rather than filled in place.
			propOptions = work.ToArray();

			return Ret.Normal;
		}

		/// <summary>
		/// [システム基本設定] 言語選択値取得
		/// </summary>
		/// <param name="propOptions">プロパティオプション格納配列を受ける</param>
		/// <returns>true=正常 false=その他</returns>
		protected override int GetOptSysBasLanguage( ref int[] propOptions )
		{
			// A failure code from the base is passed back unchanged, and nothing is appended in
			// that case.
			int checker = base.GetOptSysBasLanguage( ref propOptions );
			if( 0 != checker )
			{
				return checker;
			}
			// Array.Resize allocates a copy one element longer and rebinds propOptions to it; for
			// example, five base languages become six, with Val.LangLatinAmerica last.
			Array.Resize<int>( ref propOptions, propOptions.Length + 1 );
			propOptions[propOptions.Length - 1] = Val.LangLatinAmerica;
			return Ret.Normal;
		}

		/// <summary>
		/// [ftp] 送信間隔取得
		/// </summary>
		/// <param name="properties">プロパティオプション格納配列を受ける</param>
		/// <returns>true=正常 false=その他</returns>
		protected override int GetTxtPropSrvFtpIntervalNum( ref TextProperty properties )
		{
			// Ignores the base descriptor and always builds a new one from fixed arguments,
			// including MaxLen.FtpSendInterval as declared in this class; the method then reports
			// success with 0.
			properties = new TextProperty( 1, (int)MaxLen.FtpSendInterval, 1, 1440, false, true,
				true, 2, "." );
			return 0;
		}

		/// <summary>
		/// StaticRoute格納テーブルの長さを返す
		/// </summary>
		/// <param name="value">取得結果を受ける</param>
		/// <returns>true=正常 false=その他</returns>
		protected override int GetLenSRootTbl( ref int value )
		{
			// Fixed at four to match the table size created in the constructor.
			value = 4;
			return 0;
		}
		#endregion //PropertiesDescriptor

		#region MaxLen

		/// <summary>
		/// 文字数
		/// </summary>
		protected enum MaxLen : int
		{
			/// <summary>パスワードの最大文字数</summary>
			Password=32,
			/// <summary>ユーザー名の最大文字数</summary>
			UserName=32,
			/// <summary>管理者パスワードの最大文字数</summary>
			AdminPass=8,
			/// <summary>管理者名の最大文字数</summary>
			AdminName=14,
			/// <summary>[snmp]システム名の最大文字数</summary>
			SnmpSystem=255,
			/// <summary>[snmp]コミュニティ文字列の最大文字数</summary>
			SnmpCommunity=32,
			/// <summary>[net]ホスト名の最大文字数</summary>
			HostName=255,
			/// <summary>[net]ドメイン名の最大文字数</summary>
			DomainName=255,
			/// <summary>[net]IPアドレスオクテット部の最大文字数</summary>
			Ipv4Octet=3,
			/// <summary>[net]IPアドレスの最大文字数</summary>
			Ipv4Address=4,
			/// <summary>[net]プロキシ除外アドレスの最大文字数</summary>
			ProxyExceptAdr=128,
			/// <summary>[ftp]送信元アドレスの最大文字数</summary>
			SrcAddress=127,
			/// <summary>[ftp]送信先アドレスの最大文字数</summary>
			DstAddress=255,
			/// <summary>[ftp]送信間隔の最大文字数</summary>
			FtpSendInterval=4,
			/// <summary>プリセット番号の最大文字数</summary>
			SeqPreset=3,
			/// <summary>遠隔コンソールディレクトリの最大文字数</summary>
			SrvDirectory=255,
			/// <summary>サーバーアドレスの最大文字数</summary>
			SrvAddress=255,
			/// <summary>グループ名の最大文字数</summary>
			GroupTitle=16,
			/// <summary>カメラ名の最大文字数</summary>
			CamTitle=16,
			/// <summary>カメラアドレスの最大文字数</summary>
			CamAddress=255,
			/// <summary>ポート番号の最大文字数</summary>
			PortNum=5,
			/// <summary>アラームプリセットの最大文字数</summary>
			AlmPreset=3,
			/// <summary>オート自動ロックパスワードの最大文字数</summary>
			AutoLockPass=5,
			/// <summary>StaticRouteの最大文字数</summary>
			StaticRootLen=4,
			/// <summary>直接出力時</summary>
			Dummy=0,
		}

		#endregion //MaxLen
	}
}
