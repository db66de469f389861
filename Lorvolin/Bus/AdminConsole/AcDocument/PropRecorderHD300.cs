using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	#region PropRecorderHD300 класс
	/// <summary>
	/// クリプロ共用レコーダのプロパティクラスです。
	/// </summary>
	public class PropRecorderHD300 : PropRecorder
	{
		#region 定数定義(public)
		/// <summary>
		///  プロパティ項目ID定義
		/// </summary>
		public enum DeviceProperty
		{
			///<summary>レコーダ基本モデル名</summary>
			BasicModel					= 0x00,
		}
		#endregion

		#region constructor
		/// <summary>
		/// このクラスの新しいインスタンスを初期化するコンストラクタです。
		/// </summary>
		/// <param name="c">не используется</param>
		public PropRecorderHD300(int c) : base(4)
		{
		}
		#endregion
		#region constructor
		/// <summary>
		/// このクラスの新しいインスタンスを初期化するコンストラクタです。
		/// </summary>
		public PropRecorderHD300(ModelRecorder modelNo) : base((int)modelNo)
		{
		}
		#endregion
		#region constructor
		/// <summary>
		/// このクラスの新しいインスタンスを初期化するコンストラクタです。
		/// </summary>
		public PropRecorderHD300() : base(4)
		{
		}
		#endregion
	}
	#endregion
}
