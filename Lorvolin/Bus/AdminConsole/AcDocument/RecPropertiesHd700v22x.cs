#region using


#endregion

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	/// <summary>
	/// プロパティ情報クラス（HD-700）
	/// </summary>
	public class RecPropertiesHd700v22x : RecPropertiesHd700v10x
	{
		#region Constructors

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public RecPropertiesHd700v22x()
		{
		}

		#endregion
	}
}
