#region using


#endregion

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	/// <summary>
	/// プロパティ情報クラス（HD-600）
	/// </summary>
	public class RecPropertiesHd600v22x : RecPropertiesHd600v10x
	{
		#region Constructors

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public RecPropertiesHd600v22x()
		{
		}

		#endregion
	}
}
