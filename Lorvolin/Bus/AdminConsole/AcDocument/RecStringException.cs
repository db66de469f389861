using System;
using System.Runtime.Serialization;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	/// <summary>
	/// RecString に対しての例外用クラスです。
	/// </summary>
	[Serializable]
	public class RecStringException : AdminConsoleException
	{
		/// <summary>
		/// 発生した例外箇所のプロパティの情報を取得します。
		/// </summary>
		public int PropKind
		{
			get{
				// -1 when the exception was created without a setting kind.
				return this.m_nPropKind;
			}
		}

		/// <summary>
		/// 発生した例外箇所のオブジェクトの順序を取得します。
		/// </summary>
		public int ItemValue{
			get{
				// -1 when the exception was created without an entry position.
				return this.m_nValue;
			}
		}

		#region private フィールド
		/// <summary>
		/// 発生した例外箇所のプロパティの情報を格納します。
		/// </summary>
		private int		m_nPropKind;

		/// <summary>
		/// 発生した例外箇所のオブジェクトの順序を格納します。
		/// </summary>
		private int		m_nValue;
		#endregion
		#region constructor
		/// <summary>
		/// このクラスの新しい instance が serialized data から initialize されるコンストラクタです。
		/// </summary>
		/// <param name="info">throw される例外に関する serialized object data を格納する SerializationInfo</param>
		/// <param name="context">source または destination を含めた、serialized stream の context についての情報を含む StreamingContext</param>
		protected RecStringException( SerializationInfo info , StreamingContext context ) : base( info , context )
		{
			// Deserialized instances always report -1 for both values, because GetObjectData never
			// writes them into the stream.
			this.m_nPropKind	= -1;
			this.m_nValue		= -1;
		}

		/// <summary>
		/// このクラスの新しいインスタンスを初期化するコンストラクタです。
		/// </summary>
		/// <param name="message">エラー メッセージ</param>
		/// <param name="err">InnerException プロパティの値となる、現在の例外の原因である例外への参照。パラメータに参照が含まれていない場合、InnerException プロパティは空の参照 (Visual Basic の場合は Nothing) を返します。</param>
		public RecStringException(string message , Exception err) : base(message , err)
		{
			this.m_nPropKind	= -1;
			this.m_nValue		= -1;
		}

		/// <summary>
		/// このクラスの新しいインスタンスを初期化するコンストラクタです。
		/// </summary>
		/// <param name="message">エラー メッセージ</param>
		public RecStringException(string message) : base (message)
		{
			this.m_nPropKind	= -1;
			this.m_nValue		= -1;
		}

		/// <summary>
		/// このクラスの新しいインスタンスを初期化するコンストラクタです。
		/// </summary>
		/// <param name="nErrorCode">エラーコード</param>
		/// <param name="nPropKind">発生した箇所のプロパティの情報</param>
		/// <param name="nValue">発生した箇所のオブジェクトの順序</param>
		public RecStringException(int nErrorCode , int nPropKind , int nValue) : base(nErrorCode)
		{
			// This is the only constructor that records where the failure happened. Every other
			// constructor leaves -1, meaning no setting or entry is known.
			this.m_nPropKind	= nPropKind;
			this.m_nValue		= nValue;
		}

		/// <summary>
		/// このクラスの新しいインスタンスを初期化するコンストラクタです。
		/// </summary>
		/// <param name="nErrorCode">エラーコード</param>
		public RecStringException(int nErrorCode) : base(nErrorCode)
		{
			this.m_nPropKind	= -1;
			this.m_nValue		= -1;
		}

		/// <summary>
		/// このクラスの新しいインスタンスを初期化するコンストラクタです。
		/// </summary>
		public RecStringException() : base(-1)
		{
			// With no arguments, the error code passed to the base is -1, the same sentinel used
			// for the two fields.
			this.m_nPropKind	= -1;
			this.m_nValue		= -1;
		}
		#endregion
		#region GetObjectData method
		/// <summary>
		/// .NET Framework でのシリアライザ用の例外情報を取得します。
		/// </summary>
		/// <param name="info">
		/// シリアライズされたオブジェクトを作るのに必要なすべての情報を保持する、SerializationInfo クラスへの参照を保持します。
		/// </param>
		/// <param name="context">シリアライズ ストリームのコンテキスト情報を保持します。</param>
		[System.Security.Permissions.SecurityPermissionAttribute
		 (System.Security.Permissions.SecurityAction.Demand , SerializationFormatter = true)]
		public override void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			// Only the base state is serialized. PropKind and ItemValue do not survive a round
			// trip and come back as -1.
			base.GetObjectData(info , context);
		}
		#endregion
	}
}
