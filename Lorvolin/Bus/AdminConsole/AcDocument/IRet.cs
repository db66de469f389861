namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	/// <summary>
	/// DLL 戻り値コード (上位 16 ビット: クラス、下位 16 ビット: 詳細) を扱うインターフェイス
	/// </summary>
	public interface IRet
	{
		/// <summary>DLL 戻り値 コード作成</summary>
		int MakeDllRetCode(int nRetClass, int nRetDetail);

		/// <summary>DLL 返り値クラス エラー判定</summary>
		int GetDllErrClass(int nRetCode);

		/// <summary>DLL 戻り値詳細 エラー判定</summary>
		int GetDllErrDetail(int nRetCode);

		/// <summary>エラーかどうか判定</summary>
		bool IsSuccess(int nRetCode);
	}

	/// <summary>
	/// DLL 戻り値クラス. The numbers stand in no file and no caller outside the process reads
	/// them; C# numbers the members, which need only be distinct.
	/// </summary>
	public enum eAcRetClass : int
	{
		AC_OK,
		AC_PARAM_ERROR,
	}

	/// <summary>
	/// DLL 戻り値詳細. Numbered by C# for the same reason as <see cref="eAcRetClass"/>.
	/// </summary>
	public enum eAcRetCode : int
	{
		AC_SUCCESS,
		AC_MODEL_ERROR,
		AC_OPTION_ERROR,
		AC_PROPVALUE_ERROR,
	}
}
