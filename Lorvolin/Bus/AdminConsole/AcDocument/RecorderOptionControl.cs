namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	/// <summary>
	/// レコーダオプション一覧の種別 (RecorderOptionControl に渡します). Only used as in-process
	/// keys; their numbers stand in no file, so C# numbers them.
	/// </summary>
	public enum eRecOptIndex : int
	{
		CMD_RECOPT_RTA_ASPECT,
		CMD_RECOPT_AUTO_POWER_PROG,
		CMD_RECOPT_COMMON_COUNTRY,
	}

	/// <summary>
	/// Allowed option IDs of a recorder option (<see cref="eRecOptIndex"/>) per image compression
	/// kind, and per recorder model. The lists themselves stand in no file of the tree, so this
	/// class holds none and every query answers false (no list); RecString then rejects the value.
	/// </summary>
	public class RecorderOptionControl
	{
		/// <summary>
		/// 圧縮方式で許可されたオプションID一覧を取得します
		/// </summary>
		/// <param name="nOptIndex">【入力】<see cref="eRecOptIndex">eRecOptIndex</see></param>
		/// <param name="nCompress">【入力】画質圧縮率KIND</param>
		/// <param name="options">【出力】許可されたオプションID一覧</param>
		/// <returns>一覧があれば true</returns>
		public bool GetOptionsByCompress(int nOptIndex, int nCompress, ref int[] options)
		{
			return false;
		}

		/// <summary>
		/// 機種と圧縮方式で許可されたオプションID一覧を取得します
		/// </summary>
		/// <param name="nOptIndex">【入力】<see cref="eRecOptIndex">eRecOptIndex</see></param>
		/// <param name="nModel">【入力】レコーダ機種</param>
		/// <param name="nCompress">【入力】画質圧縮率KIND</param>
		/// <param name="options">【出力】許可されたオプションID一覧</param>
		/// <returns>一覧があれば true</returns>
		public bool GetOptionsByRecCompress(int nOptIndex, int nModel, int nCompress, ref int[] options)
		{
			return false;
		}
	}
}
