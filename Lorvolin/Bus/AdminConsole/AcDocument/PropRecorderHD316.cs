using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	#region PropRecorderHD316 класс
	/// <summary>
	/// レコーダHD316用プロパティクラスです。
	/// </summary>
	public class PropRecorderHD316 : PropRecorderHD300
	{
		#region constructor
		/// <summary>
		/// このクラスの新しいインスタンスを初期化するコンストラクタです。
		/// </summary>
		public PropRecorderHD316(int c) : base(ModelRecorder.RPage)
		{
		}
		#endregion
		#region constructor
		/// <summary>
		/// このクラスの新しいインスタンスを初期化するコンストラクタです。
		/// </summary>
		public PropRecorderHD316() : base(ModelRecorder.RPage)
		{
		}
		#endregion
	}
	#endregion

	#region PropRecorderHD316A класс
	/// <summary>
	/// レコーダHD316A用プロパティクラスです。
	/// </summary>
	public class PropRecorderHD316A : PropRecorderHD300
	{
		#region constructor
		/// <summary>
		/// このクラスの新しいインスタンスを初期化するコンストラクタです。
		/// </summary>
		public PropRecorderHD316A(int c) : base(ModelRecorder.DPage)
		{
		}
		#endregion
		#region constructor
		/// <summary>
		/// このクラスの新しいインスタンスを初期化するコンストラクタです。
		/// </summary>
		public PropRecorderHD316A() : base(ModelRecorder.DPage)
		{
		}
		#endregion
	}
	#endregion

	#region PropRecorderHD350 класс
	/// <summary>
	/// レコーダHD350用プロパティクラスです。
	/// </summary>
	public class PropRecorderHD350 : PropRecorderHD300
	{
		#region constructor
		/// <summary>
		/// このクラスの新しいインスタンスを初期化するコンストラクタです。
		/// </summary>
		public PropRecorderHD350(int c) : base(ModelRecorder.TPage)
		{
		}
		#endregion
		#region constructor
		/// <summary>
		/// このクラスの新しいインスタンスを初期化するコンストラクタです。
		/// </summary>
		public PropRecorderHD350() : base(ModelRecorder.TPage)
		{
		}
		#endregion
	}
	#endregion

	#region PropRecorderHD309 класс
	/// <summary>
	/// レコーダHD309用プロパティクラスです。
	/// </summary>
	public class PropRecorderHD309 : PropRecorderHD300
	{
		#region constructor
		/// <summary>
		/// このクラスの新しいインスタンスを初期化するコンストラクタです。
		/// </summary>
		public PropRecorderHD309(int c) : base(ModelRecorder.UPage)
		{
		}
		#endregion
		#region constructor
		/// <summary>
		/// このクラスの新しいインスタンスを初期化するコンストラクタです。
		/// </summary>
		public PropRecorderHD309() : base(ModelRecorder.UPage)
		{
		}
		#endregion
	}
	#endregion

	#region PropRecorderHD309A класс
	/// <summary>
	/// レコーダHD309A用プロパティクラスです。
	/// </summary>
	public class PropRecorderHD309A : PropRecorderHD300
	{
		#region constructor
		/// <summary>
		/// このクラスの新しいインスタンスを初期化するコンストラクタです。
		/// </summary>
		public PropRecorderHD309A(int c) : base(ModelRecorder.NdPage)
		{
		}
		#endregion
		#region constructor
		/// <summary>
		/// このクラスの新しいインスタンスを初期化するコンストラクタです。
		/// </summary>
		public PropRecorderHD309A() : base(ModelRecorder.NdPage)
		{
		}
		#endregion
	}
	#endregion
}
