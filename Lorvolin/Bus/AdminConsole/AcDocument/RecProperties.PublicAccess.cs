/*
 * Most methods here route get, set, check, option, emptiness and erase requests for one
 * camera-settings object through per-kind delegate tables. Each method looks up the delegate
 * stored under propertyKind in its table (m_fSetValue, m_fGetValue, m_fChkValue, m_fGetOption,
 * m_fGetTxtProp, m_fGetLength, m_fIsEmpty or m_fErase), casts it to the delegate type its overload
 * expects, and calls it. Integer codes pass through unchanged, with 0 meaning success. Any
 * exception from the lookup, the cast or the call is replaced by RecPropertiesException carrying a
 * signature string and the kind. SetValue overloads that read the old value first, and both Erase
 * overloads, raise the shared m_flgChanged flag. CheckOption and the IsSettable methods build on
 * GetOption, while GetString and the camera conversions read lookup tables directly.
 */
using System;
using System.Collections;
using Lorvolin.Bus.AdminConsole.AcCommon;
using System.Drawing;

/// <summary>
/// このアプリケーション/ライブラリで使用するカメラ設定用プロパティを集めたクラスです。
/// </summary>
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	/// <summary>
	/// カメラ設定のデータクラスです。
	/// </summary>
	public partial class RecProperties
	{
		#region プロパティセット＆ゲット処理

		#region SetValue
		/// <summary>
		/// .Netライブラリから動的にセットのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をセットします
		/// 値が元の値と違う時にフラグ設定を行う
		/// </summary>
		/// <param name="propertyKind">SetValueプロパティ種別</param>
		/// <param name="indexNum">設定値0</param>
		/// <param name="itemValue">設定値1</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int SetValue(int propertyKind, int indexNum, DateAndTime itemValue)
		{
			// Reads the current element at indexNum through the paired getter, compares it with
			// itemValue using the != operator of DateAndTime, and only then writes. The getter and
			// setter must both be registered under the same propertyKind with the indexed
			// DateAndTime delegate types; otherwise the cast or the call throws, and the catch
			// reports it.
			int returns = 0;

			DateAndTime onvalue = null;

			try
			{
				// If a kind is missing from m_fSetValue, or is stored with a different delegate
				// type, the failure happens here or at the call below, and both cases end in the
				// catch.
				SetValDateTime_Idx setValue = (SetValDateTime_Idx)(m_fSetValue[propertyKind]);
				GetValDateTime_Idx getValue = (GetValDateTime_Idx)(m_fGetValue[propertyKind]);
				
				// The getter fills onvalue through ref, so the comparison below sees whatever the
				// getter assigned, or null if it returned 0 without assigning.
				onvalue = null;
				returns = getValue(indexNum, ref onvalue);
				// A failed read returns the getter's code before anything is written, so neither
				// the flag nor the stored value changes.
				if (0 != returns)
				{
					return returns;
				}
				// The change flag is raised before the write, so it stays raised even if the
				// setter then returns a non-zero code. It is never lowered here, so an equal value
				// leaves an earlier true in place.
				if (onvalue != itemValue)
				{
					m_flgChanged = true;
				}

				// The setter's code becomes the return value; 0 means the value was stored.
				returns = setValue(indexNum, itemValue);

			}
			catch (System.Exception)
			{
				// Every failure inside the try becomes RecPropertiesException, including
				// exceptions thrown by the getter or setter delegates themselves. Only the kind is
				// carried: DateAndTime is a class, which no value constructor takes. The first argument names this overload, so keep
				// it in step with the parameter list.
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::SetValue(int,int,class Lorvolin::Bus::AdminConsole::AcDocument::DateAndTime ^)", propertyKind);
			}


			return returns;
		}

		/// <summary>
		/// .Netライブラリから動的にセットのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をセットします
		/// 値が元の値と違う時にフラグ設定を行う
		/// </summary>
		/// <param name="propertyKind">SetValueプロパティ種別</param>
		/// <param name="indexNum">設定値0</param>
		/// <param name="itemValue">設定値1</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int SetValue(int propertyKind, int indexNum, bool itemValue)
		{
			int returns = 0;

			try
			{
				// This overload uses the same read, compare and write order as the indexed
				// DateAndTime overload, but with the indexed bool getter and setter. Both tables
				// must hold bool delegates of the _Idx form under this kind.
				SetValBool_Idx setValue = (SetValBool_Idx)(m_fSetValue[propertyKind]);
				GetValBool_Idx getValue = (GetValBool_Idx)(m_fGetValue[propertyKind]);

				// false is only a starting value for the ref argument; the getter overwrites it
				// before the comparison.
				bool onvalue = false;
				returns = getValue(indexNum, ref onvalue);
				if (0 != returns)
				{
					return returns;
				}
				// Example: the stored element is false and itemValue is true. The getter returns
				// 0, the values differ, m_flgChanged becomes true, and then the setter runs. With
				// itemValue false, only the setter call happens.
				if (onvalue != itemValue)
				{
					m_flgChanged = true;
				}

				returns = setValue(indexNum, itemValue);
			}
			catch (System.Exception)
			{
				// Unlike the DateAndTime overloads, this overload passes itemValue into the
				// exception, as do the int, float, string and Rectangle overloads, so the rejected
				// value travels with the kind.
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::SetValue(int,int,bool)", propertyKind, itemValue);
			}


			return returns;
		}

		/// <summary>
		/// .Netライブラリから動的にセットのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をセットします
		/// 値が元の値と違う時にフラグ設定を行う
		/// </summary>
		/// <param name="propertyKind">SetValueプロパティ種別</param>
		/// <param name="indexNum">設定値0</param>
		/// <param name="itemValue">設定値1</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int SetValue(int propertyKind, int indexNum, int itemValue)
		{
			int returns = 0;

			try
			{
				// In this indexed int pair, indexNum selects the element that both the getter and
				// the setter act on, so the comparison covers that one element only.
				SetValInt_Idx setValue = (SetValInt_Idx)(m_fSetValue[propertyKind]);
				GetValInt_Idx getValue = (GetValInt_Idx)(m_fGetValue[propertyKind]);

				int onvalue = 0;
				returns = getValue(indexNum, ref onvalue);
				if (0 != returns)
				{
					return returns;
				}
				// Example: element 2 holds 15 and itemValue is 30, so the flag is raised and
				// SetValInt_Idx receives (2, 30). Passing 15 skips the flag but still calls the
				// setter.
				if (onvalue != itemValue)
				{
					m_flgChanged = true;
				}

				returns = setValue(indexNum, itemValue);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::SetValue(int,int,int)", propertyKind, itemValue);
			}


			return returns;
		}

		/// <summary>
		/// .Netライブラリから動的にセットのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をセットします
		/// </summary>
		/// <param name="propertyKind">SetValueプロパティ種別</param>
		/// <param name="itemValue">設定値0</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int SetValue(int propertyKind, byte[] itemValue)
		{
			int returns = 0;

			try
			{
				// Only the setter is looked up. There is no getter call and no comparison, so a
				// byte-array write never touches m_flgChanged, and a null itemValue is passed to
				// the setter as it is.
				SetValArrayByte setValue = (SetValArrayByte)(m_fSetValue[propertyKind]);
				
				returns = setValue(itemValue);

			}
			catch (System.Exception)
			{
				// The array itself is handed to the exception along with the kind.
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::SetValue(int,class cli::array<unsigned char,1> ^)", propertyKind, itemValue);
			}


			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にセットのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をセットします
		/// 値が元の値と違う時にフラグ設定を行う
		/// </summary>
		/// <param name="propertyKind">SetValueプロパティ種別</param>
		/// <param name="itemValue">設定値0</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int SetValue(int propertyKind, Rectangle itemValue)
		{
			int returns = 0;

			try
			{
				// This is a non-indexed pair: the getter and setter take only the value, so this
				// kind holds a single Rectangle.
				SetValRectangle setValue = (SetValRectangle)(m_fSetValue[propertyKind]);
				GetValRectangle getValue = (GetValRectangle)(m_fGetValue[propertyKind]);

				// A default Rectangle with all fields 0 seeds the ref argument. Rectangle is a
				// value type whose != compares X, Y, Width and Height.
				Rectangle onvalue = new Rectangle();
				returns = getValue(ref onvalue);
				if (0 != returns)
				{
					return returns;
				}
				// Example: a stored {0, 0, 640, 480} against an itemValue of {0, 0, 640, 360}
				// differs in Height, so the flag is raised before the setter runs.
				if (onvalue != itemValue)
				{
					m_flgChanged = true;
				}

				returns = setValue(itemValue);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::SetValue(int,class System::Drawing::Rectangle)", propertyKind, itemValue);
			}


			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にセットのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をセットします
		/// 値が元の値と違う時にフラグ設定を行う
		/// </summary>
		/// <param name="propertyKind">SetValueプロパティ種別</param>
		/// <param name="itemValue">設定値0</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int SetValue(int propertyKind, string itemValue)
		{
			int returns = 0;

			string onvalue = null;

			try
			{
				SetValString setValue = (SetValString)(m_fSetValue[propertyKind]);
				GetValString getValue = (GetValString)(m_fGetValue[propertyKind]);

				// string != compares contents, so a stored "abc" against a new "abc" leaves the
				// flag alone, while a null result from the getter against any non-null itemValue
				// raises it.
				onvalue = string.Empty;
				returns = getValue(ref onvalue);
				if (0 != returns)
				{
					return returns;
				}
				if (onvalue != itemValue)
				{
					m_flgChanged = true;
				}

				// The setter is called even when the text is unchanged; only the flag depends on
				// the comparison.
				returns = setValue(itemValue);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::SetValue(int,class System::String ^)", propertyKind, itemValue);
			}

			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にセットのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をセットします
		/// 値が元の値と違う時にフラグ設定を行う
		/// </summary>
		/// <param name="propertyKind">SetValueプロパティ種別</param>
		/// <param name="itemValue">設定値0</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int SetValue(int propertyKind, DateAndTime itemValue)
		{
			int returns = 0;
			DateAndTime onvalue = null;

			try
			{
				// This overload is the indexed DateAndTime overload without indexNum. The tables
				// must hold the non-indexed GetValDateTime and SetValDateTime delegates under this
				// kind, not the _Idx forms.
				SetValDateTime setValue = (SetValDateTime)(m_fSetValue[propertyKind]);
				GetValDateTime getValue = (GetValDateTime)(m_fGetValue[propertyKind]);
				
				onvalue = null;
				returns = getValue(ref onvalue);
				if (0 != returns)
				{
					return returns;
				}
				// The flag is raised before setValue runs, as in the indexed form, and a read
				// error returns before this comparison.
				if (onvalue != itemValue)
				{
					m_flgChanged = true;
				}

				returns = setValue(itemValue);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::SetValue(int,class Lorvolin::Bus::AdminConsole::AcDocument::DateAndTime ^)", propertyKind);
			}

			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にセットのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をセットします
		/// 値が元の値と違う時にフラグ設定を行う
		/// </summary>
		/// <param name="propertyKind">SetValueプロパティ種別</param>
		/// <param name="itemValue">設定値0</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int SetValue(int propertyKind, bool itemValue)
		{
			int returns = 0;

			try
			{
				// This pair handles a single bool value: one getter, one setter, no index. Kinds
				// registered with the _Idx bool delegates must use the three-argument overload
				// instead, or the cast fails.
				SetValBool setValue = (SetValBool)(m_fSetValue[propertyKind]);
				GetValBool getValue = (GetValBool)(m_fGetValue[propertyKind]);

				bool onvalue = false;
				returns = getValue(ref onvalue);
				if (0 != returns)
				{
					return returns;
				}
				// Example: a stored true against an itemValue of false raises the flag; a stored
				// true against an itemValue of true leaves it as it was.
				if (onvalue != itemValue)
				{
					m_flgChanged = true;
				}

				returns = setValue(itemValue);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::SetValue(int,bool)", propertyKind, itemValue);
			}

			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にセットのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をセットします
		/// 値が元の値と違う時にフラグ設定を行う
		/// </summary>
		/// <param name="propertyKind">SetValueプロパティ種別</param>
		/// <param name="itemValue">設定値0</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int SetValue(int propertyKind, float itemValue)
		{
			int returns = 0;

			try
			{
				SetValFloat setValue = (SetValFloat)(m_fSetValue[propertyKind]);
				GetValFloat getValue = (GetValFloat)(m_fGetValue[propertyKind]);

				// float != is an exact comparison, so any difference in the last bit raises the
				// flag. NaN compared with NaN also counts as different, so writing NaN over NaN
				// raises it.
				float onvalue = 0;
				returns = getValue(ref onvalue);
				if (0 != returns)
				{
					return returns;
				}
				if (onvalue != itemValue)
				{
					m_flgChanged = true;
				}

			returns = setValue(itemValue);
			}
			catch (System.Exception)
		{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::SetValue(int,float)", propertyKind, itemValue);
			}

			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にセットのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をセットします
		/// 値が元の値と違う時にフラグ設定を行う
		/// </summary>
		/// <param name="propertyKind">SetValueプロパティ種別</param>
		/// <param name="itemValue">設定値0</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int SetValue(int propertyKind, int itemValue)
		{
			int returns = 0;

			try
			{
				// This is the non-indexed int pair. Kinds registered with the SetValInt_Idx and
				// GetValInt_Idx delegates must go through the three-argument overload, or the cast
				// fails and ends as RecPropertiesException.
				SetValInt setValue = (SetValInt)(m_fSetValue[propertyKind]);
				GetValInt getValue = (GetValInt)(m_fGetValue[propertyKind]);

				int onvalue = 0;
				returns = getValue(ref onvalue);
				if (0 != returns)
				{
					return returns;
				}
				// Example: a stored 0 against an itemValue of 0 leaves the flag alone; a stored 0
				// against an itemValue of 1 raises it before SetValInt runs.
				if (onvalue != itemValue)
				{
					m_flgChanged = true;
				}

				returns = setValue(itemValue);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::SetValue(int,int)", propertyKind, itemValue);
			}


			return returns;
		}
		#endregion

		#region CheckValueプロパティチェック(矩形)

		/// <summary>
		/// .Netライブラリから動的にチェックのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をチェックします
		/// </summary>
		/// <param name="propertyKind">値範囲チェックを行うプロパティ種別の値</param>
		/// <param name="condition">条件式1の値</param>
		/// <param name="condition2">条件式2の値</param>
		/// <param name="itemValue">チェックするプロパティの設定値</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int CheckValue(int propertyKind, int condition, int condition2, Rectangle itemValue)
		{
			int returns = 0;

			try
			{
				// Check delegates come from m_fChkValue and never touch m_flgChanged. The
				// checker's code is returned unchanged, with 0 for a value that passes.
				ChkValRectangle_dIdx chkValue = (ChkValRectangle_dIdx)(m_fChkValue[propertyKind]);

				// condition and condition2 are forwarded to the checker in this order; this method
				// gives them no meaning of its own.
				returns = chkValue(condition, condition2, itemValue);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckValue(int,int,int,class System::Drawing::Rectangle)", propertyKind, itemValue);
			}


			return returns;

		}

		#endregion

		#region CheckValueプロパティチェック

		/// <summary>
		/// .Netライブラリから動的にチェックのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をチェックします
		/// </summary>
		/// <param name="propertyKind">値範囲チェックを行うプロパティ種別の値</param>
		/// <param name="condition">条件式1の値</param>
		/// <param name="condition2">条件式2の値</param>
		/// <param name="itemValue">チェックするプロパティの設定値</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int CheckValue(int propertyKind, IPv4AddrIO[] condition, int condition2, string itemValue)
		{
			// A null itemValue throws ArgumentNullException before the try, so the caller sees
			// that exception rather than RecPropertiesException. The condition array is not
			// checked here and may reach the checker as null.
			if (null == itemValue)
			{
				throw new System.ArgumentNullException("itemValue");
			}
			int returns = 0;

			try
			{
				// The checker must be a ChkValString_CondIPv4 delegate; the plain string checker
				// registered for other kinds does not fit this cast.
				ChkValString_CondIPv4 chkValue = (ChkValString_CondIPv4)(m_fChkValue[propertyKind]);

				returns = chkValue(condition, condition2, itemValue);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckValue(int,class cli::array<class Lorvolin::Bus::AdminConsole::AcDocument::IPv4AddrIO ^,1> ^,int,class System::String ^)", propertyKind, itemValue);
			}


			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にチェックのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をチェックします
		/// </summary>
		/// <param name="propertyKind">値範囲チェックを行うプロパティ種別の値</param>
		/// <param name="indexNum">検索するプロパティのインデックス番号</param>
		/// <param name="itemValue">チェックするプロパティの設定値</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int CheckValue(int propertyKind, int indexNum, SchRecIO itemValue)
		{
			// Null is rejected up front, and the catch below reads itemValue.LiveRate, so that
			// read always has an object to read from.
			if (null == itemValue)
			{
				throw new System.ArgumentNullException("itemValue");
			}
			int returns = 0;

			try
			{
				// indexNum is passed to the checker together with the whole SchRecIO object.
				ChkValSchRec_Idx chkValue = (ChkValSchRec_Idx)(m_fChkValue[propertyKind]);

				returns = chkValue(indexNum, itemValue);
			}
			catch (System.Exception)
			{
				// Only LiveRate of the record is passed to the exception, not the record itself.
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckValue(int,int,class Lorvolin::Bus::AdminConsole::AcDocument::SchRecIO ^)", propertyKind, itemValue.LiveRate);
			}


			return returns;
		}

		/// <summary>
		/// .Netライブラリから動的にチェックのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をチェックします
		/// </summary>
		/// <param name="propertyKind">値範囲チェックを行うプロパティ種別の値</param>
		/// <param name="indexNum">検索するプロパティのインデックス番号</param>
		/// <param name="itemValue">チェックするプロパティの設定値</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int CheckValue(int propertyKind, int indexNum, EmeRecIO itemValue)
		{
			// As in the SchRecIO overload, null is rejected before the try, and the catch reads
			// RecRate from the object.
			if (null == itemValue)
			{
				throw new System.ArgumentNullException("itemValue");
			}
			int returns = 0;

			try
			{
				// The delegate must be ChkValEmeRec_Idx; a kind registered for SchRecIO records
				// fails this cast.
				ChkValEmeRec_Idx chkValue = (ChkValEmeRec_Idx)(m_fChkValue[propertyKind]);

				returns = chkValue(indexNum, itemValue);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckValue(int,int,class Lorvolin::Bus::AdminConsole::AcDocument::EmeRecIO ^)", propertyKind, itemValue.RecRate);
			}


			return returns;
		}

		/// <summary>
		/// .Netライブラリから動的にチェックのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をチェックします
		/// </summary>
		/// <param name="propertyKind">値範囲チェックを行うプロパティ種別の値</param>
		/// <param name="itemValue">チェックするプロパティの設定値</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int CheckValue(int propertyKind, IPv6Address[] itemValue)
		{
			if (null == itemValue)
			{
				throw new System.ArgumentNullException("itemValue");
			}
			int returns = 0;

			try
			{
				// The whole IPv6Address array goes to the checker at once; this method does not
				// loop over it.
				ChkValArrayIPv6Addr chkValue = (ChkValArrayIPv6Addr)(m_fChkValue[propertyKind]);

				returns = chkValue(itemValue);
			}
			catch (System.Exception)
			{
				// The exception carries AutoMode of the first element, converted to int, so the
				// catch reads itemValue[0] while building it.
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckValue(int,class cli::array<class Lorvolin::Bus::AdminConsole::AcDocument::IPv6Address ^,1> ^)", propertyKind, (int)itemValue[0].AutoMode);
			}


			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にチェックのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をチェックします
		/// </summary>
		/// <param name="propertyKind">値範囲チェックを行うプロパティ種別の値</param>
		/// <param name="itemValue">チェックするプロパティの設定値</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int CheckValue(int propertyKind, IPv4AddrIO[] itemValue)
		{
			// A null array is rejected before the try; the checker receives the array as the
			// caller passed it.
			if (null == itemValue)
			{
				throw new System.ArgumentNullException("itemValue");
			}
			int returns = 0;

			try
			{
				ChkValArrayIPv4Addr chkValue = (ChkValArrayIPv4Addr)(m_fChkValue[propertyKind]);

				returns = chkValue(itemValue);
			}
			catch (System.Exception)
			{
				// IpAddress of the first element is the value handed to the exception.
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckValue(int,class cli::array<class Lorvolin::Bus::AdminConsole::AcDocument::IPv4AddrIO ^,1> ^)", propertyKind, itemValue[0].IpAddress);
			}


			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にチェックのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をチェックします
		/// </summary>
		/// <param name="propertyKind">値範囲チェックを行うプロパティ種別の値</param>
		/// <param name="itemValue">チェックするプロパティの設定値</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int CheckValue(int propertyKind, TimeTable[] itemValue)
		{
			if (null == itemValue)
			{
				throw new System.ArgumentNullException("itemValue");
			}
			int returns = 0;

			try
			{
				// The whole TimeTable array is checked by a single delegate call, so any
				// per-element rule lives in the checker.
				ChkValArrayTimeTable chkValue = (ChkValArrayTimeTable)(m_fChkValue[propertyKind]);

				returns = chkValue(itemValue);
			}
			catch (System.Exception)
			{
				// StartHour of the first table entry is the value reported with the kind.
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckValue(int,class cli::array<class Lorvolin::Bus::AdminConsole::AcDocument::TimeTable ^,1> ^)", propertyKind, itemValue[0].StartHour);
			}


			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にチェックのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をチェックします
		/// </summary>
		/// <param name="propertyKind">値範囲チェックを行うプロパティ種別の値</param>
		/// <param name="itemValue">チェックするプロパティの設定値</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int CheckValue(int propertyKind, DateIO itemValue)
		{
			if (null == itemValue)
			{
				throw new System.ArgumentNullException("itemValue");
			}
			int returns = 0;

			try
			{
				// Date values go to a ChkValDate delegate; on failure, TimeMonth is the field
				// reported with the kind.
				ChkValDate chkValue = (ChkValDate)(m_fChkValue[propertyKind]);

				returns = chkValue(itemValue);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckValue(int,class Lorvolin::Bus::AdminConsole::AcDocument::DateIO ^)", propertyKind, itemValue.TimeMonth);
			}


			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にチェックのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をチェックします
		/// </summary>
		/// <param name="propertyKind">値範囲チェックを行うプロパティ種別の値</param>
		/// <param name="itemValue">チェックするプロパティの設定値</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int CheckValue(int propertyKind, TimeTable itemValue)
		{
			if (null == itemValue)
			{
				throw new System.ArgumentNullException("itemValue");
			}
			int returns = 0;

			try
			{
				// This single-table form needs ChkValTimeTable, which is a different delegate from
				// the array form ChkValArrayTimeTable above.
				ChkValTimeTable chkValue = (ChkValTimeTable)(m_fChkValue[propertyKind]);

				returns = chkValue(itemValue);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckValue(int,class Lorvolin::Bus::AdminConsole::AcDocument::TimeTable ^)", propertyKind, itemValue.StartHour);
			}


			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にチェックのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をチェックします
		/// </summary>
		/// <param name="propertyKind">値範囲チェックを行うプロパティ種別の値</param>
		/// <param name="itemValue">チェックするプロパティの設定値</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int CheckValue(int propertyKind, TimeIO itemValue)
		{
			if (null == itemValue)
			{
				throw new System.ArgumentNullException("itemValue");
			}
			int returns = 0;

			try
			{
				// On failure, TimeHour of the checked object is reported with the kind.
				ChkValTime chkValue = (ChkValTime)(m_fChkValue[propertyKind]);

				returns = chkValue(itemValue);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckValue(int,class Lorvolin::Bus::AdminConsole::AcDocument::TimeIO ^)", propertyKind, itemValue.TimeHour);
			}


			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にチェックのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をチェックします
		/// </summary>
		/// <param name="propertyKind">値範囲チェックを行うプロパティ種別の値</param>
		/// <param name="itemValue">チェックするプロパティの設定値</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int CheckValue(int propertyKind, SummerTime itemValue)
		{
			if (null == itemValue)
			{
				throw new System.ArgumentNullException("itemValue");
			}
			int returns = 0;

			try
			{
				ChkValSummerTime chkValue = (ChkValSummerTime)(m_fChkValue[propertyKind]);

				returns = chkValue(itemValue);
			}
			catch (System.Exception)
			{
				// The reported value is read two levels deep, from SummerIn.TimeYear of the
				// checked object.
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckValue(int,class Lorvolin::Bus::AdminConsole::AcDocument::SummerTime ^)", propertyKind, itemValue.SummerIn.TimeYear);
			}


			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にチェックのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をチェックします
		/// </summary>
		/// <param name="propertyKind">値範囲チェックを行うプロパティ種別の値</param>
		/// <param name="itemValue">チェックするプロパティの設定値</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int CheckValue(int propertyKind, DateAndTime itemValue)
		{
			if (null == itemValue)
			{
				throw new System.ArgumentNullException("itemValue");
			}
			int returns = 0;

			try
			{
				// Only TimeYear of the DateAndTime is reported if the check throws.
				ChkValDateTime chkValue = (ChkValDateTime)(m_fChkValue[propertyKind]);

				returns = chkValue(itemValue);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckValue(int,class Lorvolin::Bus::AdminConsole::AcDocument::DateAndTime ^)", propertyKind, itemValue.TimeYear);
			}


			return returns;
		}

		/// <summary>
		/// .Netライブラリから動的にチェックのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をチェックします
		/// </summary>
		/// <param name="propertyKind">値範囲チェックを行うプロパティ種別の値</param>
		/// <param name="condition">条件式1の値</param>
		/// <param name="itemValue">チェックするプロパティの設定値</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int CheckValue(int propertyKind, int condition, string itemValue)
		{
			int returns = 0;

			try
			{
				// There is no null guard here, so a null itemValue reaches the checker, and any
				// exception it throws becomes RecPropertiesException.
				ChkValString_Cond chkValue = (ChkValString_Cond)(m_fChkValue[propertyKind]);

				returns = chkValue(condition, itemValue);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckValue(int,int,class System::String ^)", propertyKind, itemValue);
			}


			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にチェックのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をチェックします
		/// </summary>
		/// <param name="propertyKind">値範囲チェックを行うプロパティ種別の値</param>
		/// <param name="condition">条件式1の値</param>
		/// <param name="condition2">条件式2の値</param>
		/// <param name="itemValue">チェックするプロパティの設定値</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int CheckValue(int propertyKind, int condition, int condition2, int itemValue)
		{
			int returns = 0;

			try
			{
				// The int check overloads differ only in arity. CheckValue(kind, v) uses
				// ChkValInt, CheckValue(kind, c, v) uses ChkValInt_Cond, and this four-argument
				// form uses ChkValInt_dCond, so a kind answers only to the form it was registered
				// with.
				ChkValInt_dCond chkValue = (ChkValInt_dCond)(m_fChkValue[propertyKind]);

				returns = chkValue(condition, condition2, itemValue);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckValue(int,int,int,int)", propertyKind, itemValue);
			}


			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にチェックのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をチェックします
		/// </summary>
		/// <param name="propertyKind">値範囲チェックを行うプロパティ種別の値</param>
		/// <param name="condition">条件式1の値</param>
		/// <param name="itemValue">チェックするプロパティの設定値</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int CheckValue(int propertyKind, int condition, float itemValue)
		{
			int returns = 0;

			try
			{
				// C# picks this overload only when itemValue has static type float; an int
				// argument selects the int form below instead.
				ChkValFloat_Cond chkValue = (ChkValFloat_Cond)(m_fChkValue[propertyKind]);

				returns = chkValue(condition, itemValue);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckValue(int,int,float)", propertyKind, itemValue);
			}


			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にチェックのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をチェックします
		/// </summary>
		/// <param name="propertyKind">値範囲チェックを行うプロパティ種別の値</param>
		/// <param name="condition">条件式1の値</param>
		/// <param name="itemValue">チェックするプロパティの設定値</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int CheckValue(int propertyKind, int condition, int itemValue)
		{
			int returns = 0;

			try
			{
				// condition is forwarded as the first argument to ChkValInt_Cond, with itemValue
				// second.
				ChkValInt_Cond chkValue = (ChkValInt_Cond)(m_fChkValue[propertyKind]);

				returns = chkValue(condition, itemValue);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckValue(int,int,int)", propertyKind, itemValue);
			}


			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にチェックのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をチェックします
		/// </summary>
		/// <param name="propertyKind">値範囲チェックを行うプロパティ種別の値</param>
		/// <param name="itemValue">チェックするプロパティの設定値</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int CheckValue(int propertyKind, string[] itemValue)
		{
			if (null == itemValue)
			{
				throw new System.ArgumentNullException("itemValue");
			}
			int returns = 0;

			try
			{
				// A null array is rejected before the try. The catch reports the first element, so
				// it reads itemValue[0] while building the exception.
				ChkValArrayString chkValue = (ChkValArrayString)(m_fChkValue[propertyKind]);

				returns = chkValue(itemValue);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckValue(int,class cli::array<class System::String ^,1> ^)", propertyKind, itemValue[0]);
			}


			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にチェックのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をチェックします
		/// </summary>
		/// <param name="propertyKind">値範囲チェックを行うプロパティ種別の値</param>
		/// <param name="itemValue">チェックするプロパティの設定値</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int CheckValue(int propertyKind, Rectangle itemValue)
		{
			int returns = 0;

			try
			{
				// This is the single-argument Rectangle checker; kinds registered with
				// ChkValRectangle_dIdx need the four-argument overload.
				ChkValRectangle chkValue = (ChkValRectangle)(m_fChkValue[propertyKind]);

				returns = chkValue(itemValue);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckValue(int,class System::Drawing::Rectangle)", propertyKind, itemValue);
			}


			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にチェックのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をチェックします
		/// </summary>
		/// <param name="propertyKind">値範囲チェックを行うプロパティ種別の値</param>
		/// <param name="itemValue">チェックするプロパティの設定値</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int CheckValue(int propertyKind, string itemValue)
		{
			int returns = 0;

			try
			{
				// ChkValString takes only the text. A null itemValue is not rejected here and goes
				// straight to the checker.
				ChkValString chkValue = (ChkValString)(m_fChkValue[propertyKind]);

				returns = chkValue(itemValue);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckValue(int,class System::String ^)", propertyKind, itemValue);
			}


			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にチェックのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をチェックします
		/// </summary>
		/// <param name="propertyKind">値範囲チェックを行うプロパティ種別の値</param>
		/// <param name="itemValue">チェックするプロパティの設定値</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int CheckValue(int propertyKind, bool itemValue)
		{
			int returns = 0;

			try
			{
				// The bool checker receives itemValue as given; there is no mapping to 1 or 0
				// here, unlike GetString.
				ChkValBool chkValue = (ChkValBool)(m_fChkValue[propertyKind]);

				returns = chkValue(itemValue);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckValue(int,bool)", propertyKind, itemValue);
			}


			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にチェックのメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定引数の値をチェックします
		/// </summary>
		/// <param name="propertyKind">値範囲チェックを行うプロパティ種別の値</param>
		/// <param name="itemValue">チェックするプロパティの設定値</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int CheckValue(int propertyKind, int itemValue)
		{
			int returns = 0;

			try
			{
				// This is the simplest check form: the single value goes to ChkValInt, and its
				// code comes back as given.
				ChkValInt chkValue = (ChkValInt)(m_fChkValue[propertyKind]);

				returns = chkValue(itemValue);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckValue(int,int)", propertyKind, itemValue);
			}


			return returns;
		}
		#endregion

		#region GetStringを使った文字列取得
		/// <summary>
		/// マップ型を使った value/対応文字列 の変換
		/// </summary>
		/// <param name="propertyKind">プロパティ種別の値</param>
		/// <param name="itemValue">値</param>
		/// <returns>文字列を返します</returns>
		public string GetString(int propertyKind, bool itemValue)
		{
			bool trueOnStr = true;
			int returns;
			int itemNum;
			string retString = null;

			// true maps to 1 and false maps to 0, so the string table for a bool kind must hold
			// its texts under the integer keys 1 and 0.
			itemNum = (trueOnStr == itemValue)? 1: 0;
			// This call delegates to the ref overload, which returns 50 or 51 on a miss. Any
			// non-zero code becomes RecPropertiesException, so a missing entry always throws
			// rather than returning null.
			returns = GetString(propertyKind, itemNum, ref retString);
			if (0 != returns)
			{
				throw new RecPropertiesException("class System::String ^__clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::GetString(int,bool)", propertyKind, itemValue);
			}

			return retString;
		}

		/// <summary>
		/// マップ型を使った value/対応文字列 の変換
		/// </summary>
		/// <param name="propertyKind">プロパティ種別の値</param>
		/// <param name="itemValue">値</param>
		/// <returns>文字列を返します</returns>
		public string GetString(int propertyKind, int itemValue)
		{
			int returns;
			string retString = null;

			// The caller's integer is used directly as the key; a code of 50 or 51 turns into an
			// exception carrying the kind and the value.
			returns = GetString(propertyKind, itemValue, ref retString);
			if (0 != returns)
			{
				throw new RecPropertiesException("class System::String ^__clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::GetString(int,int)", propertyKind, itemValue);
			}

			return retString;
		}

		/// <summary>
		/// マップ型を使った value/対応文字列 の変換
		/// </summary>
		/// <param name="propertyKind">プロパティ種別の値</param>
		/// <param name="itemValue">値</param>
		/// <param name="retString">文字列がセットされます(エラーの場合は無)</param>
		/// <returns>リターンコードを返します(0以外は文字列取得エラー)</returns>
		public int GetString(int propertyKind, int itemValue, ref string retString)
		{
			//プロパティテーブルになければエラー
			if (false == m_tblStrings.Contains(propertyKind))
			{
				// A code of 50 means the kind has no entry in m_tblStrings; retString keeps the
				// value the caller passed in.
				return 50;
			}

			Hashtable tblOption;
			// This is a two-level lookup: the entry for a kind must be a Hashtable that maps
			// values to texts. A different type makes this cast throw, and that exception reaches
			// the caller directly, since this method has no catch.
			tblOption = (Hashtable)(m_tblStrings[propertyKind]);

			//プロパティテーブルになければエラー
			if (false == tblOption.Contains(itemValue))
			{
				// A code of 51 means the kind is known but has no text for itemValue. Example: a
				// bool kind whose table holds only key 1 returns 51 for false, which
				// GetString(kind, false) turns into an exception.
				return 51;
			}

			// Keys are matched as boxed ints, so entries stored under another numeric type such as
			// long do not match, and the stored value must be a string or the cast throws.
			retString = (string)(tblOption[itemValue]);
			return 0;
		}
		#endregion


		#region GetOption
		/// <summary>
		/// .Netライブラリから動的にオプション取得のメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定された引数からの取得となります
		/// </summary>
		/// <param name="propertyKind">プロパティ種別を示す引数</param>
		/// <param name="condition">条件式1の値</param>
		/// <param name="condition2">条件式2の値</param>
		/// <param name="propOptions">取得されたデータが代入される変数</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int GetOption(int propertyKind, int condition, int condition2, ref Rectangle propOptions)
		{
			int returns = 0;

			try
			{
				// Option getters come from m_fGetOption and deliver their result through the ref
				// argument; the caller's value is replaced only as far as the delegate assigns it.
				GetOptRectangle_dCond getOption = (GetOptRectangle_dCond)(m_fGetOption[propertyKind]);

				// condition and condition2 pass through unchanged. A kind registered with another
				// option delegate type makes the cast throw, and this ends as
				// RecPropertiesException with only the kind.
				returns = getOption(condition, condition2, ref propOptions);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::GetOption(int,int,int,class System::Drawing::Rectangle %)", propertyKind);
			}


			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にオプション取得のメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定された引数からの取得となります
		/// </summary>
		/// <param name="propertyKind">プロパティ種別を示す引数</param>
		/// <param name="condition">条件式1の値</param>
		/// <param name="condition2">条件式2の値</param>
		/// <param name="propOptions">取得されたデータが代入される変数</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int GetOption(int propertyKind, int condition, int condition2, ref int[] propOptions)
		{
			int returns = 0;

			try
			{
				// CheckOption(kind, c, c2, v) and IsSettableEmeSd use this overload;
				// IsSettableEmeSd reads the length of the array it returns.
				GetOpt_dCond getOption = (GetOpt_dCond)(m_fGetOption[propertyKind]);

				returns = getOption(condition, condition2, ref propOptions);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::GetOption(int,int,int,class cli::array<int,1> ^%)", propertyKind);
			}


			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にオプション取得のメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定された引数からの取得となります
		/// </summary>
		/// <param name="propertyKind">プロパティ種別を示す引数</param>
		/// <param name="condition">条件式1の値</param>
		/// <param name="propOptions">取得されたデータが代入される変数</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int GetOption(int propertyKind, int condition, ref float[] propOptions)
		{
			int returns = 0;

			try
			{
				// CheckOption(kind, c, float) fetches its float option list through this
				// GetOptFloat_Cond delegate.
				GetOptFloat_Cond getOption = (GetOptFloat_Cond)(m_fGetOption[propertyKind]);

				returns = getOption(condition, ref propOptions);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::GetOption(int,int,class cli::array<float,1> ^%)", propertyKind);
			}


			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にオプション取得のメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定された引数からの取得となります
		/// </summary>
		/// <param name="propertyKind">プロパティ種別を示す引数</param>
		/// <param name="condition">条件式1の値</param>
		/// <param name="propOptions">取得されたデータが代入される変数</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int GetOption(int propertyKind, int condition, ref int[] propOptions)
		{
			int returns = 0;

			try
			{
				// CheckOption(kind, c, int) uses this overload, and IsSettableEmeAudio and
				// IsSettableLiveAudio call it with the camera model as the condition.
				GetOpt_Cond getOption = (GetOpt_Cond)(m_fGetOption[propertyKind]);

				returns = getOption(condition, ref propOptions);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::GetOption(int,int,class cli::array<int,1> ^%)", propertyKind);
			}


			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にオプション取得のメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定された引数からの取得となります
		/// </summary>
		/// <param name="propertyKind">プロパティ種別を示す引数</param>
		/// <param name="propOptions">取得されたデータが代入される変数</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int GetOption(int propertyKind, ref Rectangle propOptions)
		{
			int returns = 0;

			try
			{
				// This Rectangle option getter takes no condition; the four-argument Rectangle
				// form above needs GetOptRectangle_dCond.
				GetOptRectangle getOption = (GetOptRectangle)(m_fGetOption[propertyKind]);

				returns = getOption(ref propOptions);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::GetOption(int,class System::Drawing::Rectangle %)", propertyKind);
			}


			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にオプション取得のメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定された引数からの取得となります
		/// </summary>
		/// <param name="propertyKind">プロパティ種別を示す引数</param>
		/// <param name="propOptions">取得されたデータが代入される変数</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int GetOption(int propertyKind, ref string[] propOptions)
		{
			int returns = 0;

			try
			{
				// The delegate may replace the caller's array reference, and nothing is copied
				// here.
				GetOptString getOption = (GetOptString)(m_fGetOption[propertyKind]);

				returns = getOption(ref propOptions);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::GetOption(int,class cli::array<class System::String ^,1> ^%)", propertyKind);
			}


			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にオプション取得のメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定された引数からの取得となります
		/// </summary>
		/// <param name="propertyKind">プロパティ種別を示す引数</param>
		/// <param name="propOptions">取得されたデータが代入される変数</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int GetOption(int propertyKind, ref int[] propOptions)
		{
			int returns = 0;

			try
			{
				// GetOptNone takes only the ref array. CheckOption(kind, v) relies on this
				// overload to fetch its option list.
				GetOptNone getOption = (GetOptNone)(m_fGetOption[propertyKind]);

				returns = getOption(ref propOptions);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::GetOption(int,class cli::array<int,1> ^%)", propertyKind);
			}


			return returns;

		}
		#endregion

		#region マップ型オプションチェック
		/// <summary>
		/// 取得したオプションを使った valueのチェック
		/// </summary>
		/// <param name="propertyKind">プロパティ種別の値</param>
		/// <param name="condition">条件式1の値</param>
		/// <param name="condition2">条件式2の値</param>
		/// <param name="itemValue">チェックするプロパティの設定値</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int CheckOption(int propertyKind, int condition, int condition2, int itemValue)
		{
			// propOptions starts null and is filled by GetOption. The check itself is done by
			// CheckingOpt, which also receives this overload's signature text.
			int[] propOptions = null;
			int result;

			// Any non-zero option code, for example 1, is replaced by 49, so the caller cannot
			// tell which option error occurred. An exception from GetOption still propagates as
			// RecPropertiesException.
			if (0 == GetOption(propertyKind, condition, condition2, ref propOptions))
			{
				result = CheckingOpt(propertyKind, itemValue, propOptions, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int,int,int)");
			}
			else
			{
				result = 49;
			}

			return result;
		}

		/// <summary>
		/// 取得したオプションを使った valueのチェック
		/// </summary>
		/// <param name="propertyKind">プロパティ種別の値</param>
		/// <param name="condition">条件式1の値</param>
		/// <param name="itemValue">チェックするプロパティの設定値</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int CheckOption(int propertyKind, int condition, float itemValue)
		{
			float[] propOptions = null;
			int result;

			// The float list from the one-condition GetOption is checked against itemValue, and a
			// lookup code other than 0 becomes 49.
			if (0 == GetOption(propertyKind, condition, ref propOptions))
			{
				result = CheckingOpt(propertyKind, itemValue, propOptions, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int,float)");
			}
			else
			{
				result = 49;
			}

			return result;
		}

		
		/// <summary>
		/// 取得したオプションを使った valueのチェック
		/// </summary>
		/// <param name="propertyKind">プロパティ種別の値</param>
		/// <param name="condition">条件式1の値</param>
		/// <param name="itemValue">チェックするプロパティの設定値</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int CheckOption(int propertyKind, int condition, int itemValue)
		{
			int[] propOptions = null;
			int result;

			// Overload choice follows the argument types: CheckOption(kind, 1, 5) comes here, and
			// CheckOption(kind, 1, 2.5f) goes to the float form, because a float does not convert
			// implicitly to int.
			if (0 == GetOption(propertyKind, condition, ref propOptions))
			{
				result = CheckingOpt(propertyKind, itemValue, propOptions, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int,int)");
			}
			else
			{
				result = 49;
			}

			return result;
		}

		/// <summary>
		/// 取得したオプションを使った valueのチェック
		/// </summary>
		/// <param name="propertyKind">プロパティ種別の値</param>
		/// <param name="itemValue">チェックするプロパティの設定値</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int CheckOption(int propertyKind, int itemValue)
		{
			int[] propOptions = null;
			int result;

			// This form uses GetOptNone with no condition. CheckOption(kind, 5) resolves here, and
			// a failed lookup gives 49.
			if (0 == GetOption(propertyKind, ref propOptions))
			{
				result = CheckingOpt(propertyKind, itemValue, propOptions, "int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::CheckOption(int,int)");
			}
			else
			{
				result = 49;
			}

			return result;
		}
		#endregion


		#region プロパティを取得
		/// <summary>
		/// .Netライブラリから動的にプロパティ取得のメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定された引数からの取得となります
		/// </summary>
		/// <param name="propertyKind">プロパティ種別を示す引数</param>
		/// <param name="itemProp">取得されたデータが代入される変数</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int GetTextProperty(int propertyKind, ref TextProperty itemProp)
		{
			int returns = 0;

			try
			{
				// Text-property getters live in their own table, m_fGetTxtProp; the delegate may
				// replace itemProp through ref.
				GetTextProp getTxtProp = (GetTextProp)(m_fGetTxtProp[propertyKind]);

				returns = getTxtProp(ref itemProp);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::GetTextProperty(int,class Lorvolin::Bus::AdminConsole::AcDocument::TextProperty ^%)", propertyKind);
			}


			return returns;

		}
		#endregion

		#region 配列の要素数を取得
		/// <summary>
		/// .Netライブラリから動的にプロパティ取得のメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定された引数からの取得となります
		/// </summary>
		/// <param name="propertyKind">プロパティ種別を示す引数</param>
		/// <param name="itemLen">取得されたデータが代入される変数</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int GetArrayLength(int propertyKind, ref int itemLen)
		{
			int returns = 0;

			try
			{
				// Length getters come from m_fGetLength and write the count into itemLen. On a
				// non-zero return, itemLen holds whatever the delegate left in it.
				GetArrayLen getLength = (GetArrayLen)(m_fGetLength[propertyKind]);

				returns = getLength(ref itemLen);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::GetArrayLength(int,int %)", propertyKind);
			}


			return returns;

		}
		#endregion

		#region 設定あり、設定なしを取得

		/// <summary>
		/// .Netライブラリから動的にプロパティ取得のメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定された引数からの取得となります
		/// </summary>
		/// <param name="propertyKind">プロパティ種別を示す引数</param>
		/// <param name="index">条件式1の値</param>
		/// <param name="index2">条件式2の値</param>
		/// <param name="empty">取得されたデータが代入される変数</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int IsEmpty(int propertyKind, int index, int index2, ref bool empty)
		{
			int returns = 0;

			try
			{
				// Emptiness checks come from m_fIsEmpty. The two-index and one-index forms need
				// IsEmpty_dIdx and IsEmpty_Idx delegates respectively, so a kind answers only the
				// form it was registered with.
				IsEmpty_dIdx isEmpty = (IsEmpty_dIdx)(m_fIsEmpty[propertyKind]);

				returns = isEmpty(index, index2, ref empty);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::IsEmpty(int,int,int,bool %)", propertyKind);
			}


			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的にプロパティ取得のメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定された引数からの取得となります
		/// </summary>
		/// <param name="propertyKind">プロパティ種別を示す引数</param>
		/// <param name="index">チェック対象のインデックス</param>
		/// <param name="empty">取得されたデータが代入される変数</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int IsEmpty(int propertyKind, int index, ref bool empty)
		{
			int returns = 0;

			try
			{
				IsEmpty_Idx isEmpty = (IsEmpty_Idx)(m_fIsEmpty[propertyKind]);

				// empty is written only through the delegate; on a non-zero code it keeps whatever
				// value the delegate left.
				returns = isEmpty(index, ref empty);
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::IsEmpty(int,int,bool %)", propertyKind);
			}


			return returns;

		}

		#endregion

		#region 消去指定
		/// <summary>
		/// .Netライブラリから動的に消去のメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定されたインデックスを消去します
		/// </summary>
		/// <param name="propertyKind">プロパティ種別を示す引数</param>
		/// <param name="index">消去するインデックス</param>
		/// <param name="index2">消去するインデックス</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int Erase(int propertyKind, int index, int index2)
		{
			int returns = 0;

			try
			{
				// Erasers come from m_fErase, keyed by the same kinds as the other tables.
				Erase_dIdx erase = (Erase_dIdx)(m_fErase[propertyKind]);

				returns = erase(index, index2);

				// m_flgChanged is raised as soon as the eraser returns, whatever code it returns.
				// It is left unchanged only when the lookup, the cast or the eraser throws.
				m_flgChanged = true;
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::Erase(int,int,int)", propertyKind);
			}

			return returns;

		}

		/// <summary>
		/// .Netライブラリから動的に消去のメソッドを呼び出して結果を返します
		/// 関数テーブル(propertyKind Key)から、引数(propertyKind Key)で呼び出す関数を検索して
		/// 指定されたインデックスを消去します
		/// </summary>
		/// <param name="propertyKind">プロパティ種別を示す引数</param>
		/// <param name="index">消去するインデックス</param>
		/// <returns>リターンコードを代入(0:成功、以下:エラー)</returns>
		public int Erase(int propertyKind, int index)
		{
			int returns = 0;

			try
			{
				Erase_Idx erase = (Erase_Idx)(m_fErase[propertyKind]);

				returns = erase(index);

				// As in the two-index form, the flag is raised even when the eraser returns a
				// non-zero code.
				m_flgChanged = true;
			}
			catch (System.Exception)
			{
				throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::Erase(int,int)", propertyKind);
			}

			return returns;

		}

		#endregion

		#region CAMモデル/CAM圧縮方式は、設定値をパックまたはアンパックして変換する使用のため、固定テーブルを渡して、ここで変換

		/// <summary>
		/// カメラモデルに対応した機種と圧縮方式が収められた整数値を返します
		/// </summary>
		/// <param name="model">カメラモデル</param>
		/// <param name="compress">カメラ圧縮方式</param>
		/// <returns>変換した値（範囲外の値の場合は固定値を返します(-1)）</returns>
		public int ConvertCamModelCompress(int model, int compress)
		{
			// trueOnBool is only compared with the result of Contains below.
			bool trueOnBool = true;
			int key;
			int retComp = -1;

			// This packs model into the upper bits and compress into the lower 16 bits. Example:
			// model 3 and compress 2 give (3 << 16) | 2 = 196610. Keys stay distinct only while
			// compress fits in 0 to 65535, because a larger or negative compress sets bits that
			// overlap the model part.
			key = (model << 16) | compress;
			// An unknown pair leaves retComp at -1. A known pair returns the table value cast to
			// int, so the table values must be boxed ints.
			if (trueOnBool == m_tblCamModelComp.Contains(key))
			{
				retComp = (int)(m_tblCamModelComp[key]);
			}

			return retComp;
		}

		/// <summary>
		/// カメラモデルが含まれる値を、カメラモデルの値に 変換します
		/// </summary>
		/// <param name="camModelComp">カメラモデルと圧縮方式を含んだ値</param>
		/// <returns>変換した値（範囲外の値の場合は固定値を返します(-1)）</returns>
		public int ConvertCamIfNo(int camModelComp)
		{
			bool trueOnBool = true;
			int retComp = -1;

			// camModelComp is looked up as it is, with no unpacking, and -1 comes back when the
			// table has no entry for it.
			if (trueOnBool == m_tblCamIfNo.Contains(camModelComp))
			{
				retComp = (int)(m_tblCamIfNo[camModelComp]);
			}

			return retComp;
		}
		#endregion



		/// <summary>
		/// Live配信/SD同時配信録画する時に音声が設定可能かを返します
		/// (負荷計算に使用する)
		/// </summary>
		/// <param name="camModel">カメラモデル</param>
		/// <param name="rateRecording">録画配信</param>
		/// <param name="rateSdRec">SD記録</param>
		/// <returns>リターンコード</returns>
		public int IsSettableEmeAudio(int camModel, int rateRecording, int rateSdRec)
		{
			int returns;
			int[] camSetting = null;

			// Options for EME_CAM_REC_AUDIO are fetched with the camera model as the single
			// condition. A non-zero code returns at once, and an exception from the lookup reaches
			// the caller as RecPropertiesException.
			returns = GetOption((int)PDXID.EME_CAM_REC_AUDIO, camModel, ref camSetting);
			if (0 != returns)
			{
				return returns;
			}

			//カメラが音声未対応
			if (1 == camSetting.Length)	
			{
				// A list with exactly one option entry gives 9. Reading Length requires GetOption
				// to leave a non-null array whenever it returns 0.
				return 9;
			}

			// The checks run in a fixed order, so the first failing rule decides the code: 9, then
			// 10, then 11. Example: a model with audio options, rateRecording 0 and rateSdRec 5
			// returns 10, not 11.
			if (0 == rateRecording)
			{
				return 10;	//録画記録レートなしの場合はエラー
				
			}
			if (0 == rateSdRec)
			{
				// Audio is allowed only with a recording rate and no SD rate, which gives 0.
				return 0;
			}
			else
			{
				return 11;	// 同時配信時はエラーリターン
			}
		}

		/// <summary>
		/// SD記録する時に音声が設定可能かを返します
		/// (負荷計算に使用する)
		/// </summary>
		/// <param name="camModel">カメラモデル</param>
		/// <param name="camCompress">カメラ圧縮方式</param>
		/// <param name="rateRecording">記録配信</param>
		/// <param name="recAudio">音声記録</param>
		/// <returns>リターンコード</returns>
		public int IsSettableEmeSd(int camModel, int camCompress, int rateRecording, bool recAudio)
		{
			bool trueOnStr = true;
			int returns;
			int[] camSetting = null;

			// Options come from EME_CAM_REC_SD, keyed by both model and compression through the
			// two-condition GetOption.
			returns = GetOption((int)PDXID.EME_CAM_REC_SD, camModel, camCompress, ref camSetting);
			if (0 != returns)
			{
				return returns;
			}

			//カメラが音声未対応
			if (1 == camSetting.Length)	
			{
				// One option entry gives 9, the same code IsSettableEmeAudio uses.
				return 9;
			}

			if (0 == rateRecording)
			{
				return 10;	//録画記録レートなしの場合はエラー
				
			}

			// With audio options present and a recording rate set, recAudio false gives 0 and
			// recAudio true gives 12. Example: rateRecording 10 with recAudio true returns 12.
			if (trueOnStr != recAudio)
			{
				return 0;
			}
			else
			{
				return 12;	// 音声ありにしないとここへは来ない
			}
		}

		/// <summary>
		/// Live配信録画する時に音声が設定可能かを返します
		/// (負荷計算に使用する)
		/// </summary>
		/// <param name="camModel">カメラモデル</param>
		/// <param name="rateLive">Live配信</param>
		/// <param name="rateSdRec">SD記録</param>
		/// <returns>リターンコード</returns>
		public int IsSettableLiveAudio(int camModel, int rateLive, int rateSdRec)
		{
			int returns;
			int[] camSetting = null;

			// The rules run in the same order as IsSettableEmeAudio, but the options come from
			// SCH_CAM_LIVE_AUDIO and rateLive takes the place of the recording rate. The codes are
			// 9 for a single option entry, 10 for rateLive 0, 11 when rateSdRec is non-zero, and
			// otherwise 0.
			returns = GetOption((int)PDXID.SCH_CAM_LIVE_AUDIO, camModel, ref camSetting);
			if (0 != returns)
			{
				return returns;
			}

			//カメラが音声未対応
			if (1 == camSetting.Length)	
			{
				return 9;
			}

			if (0 == rateLive)
			{
				return 10;	//録画記録レートなしの場合はエラー
				
			}
			if (0 == rateSdRec)
			{
				// Example: rateLive 15 and rateSdRec 0 on a model with several audio options
				// returns 0.
				return 0;
			}
			else
			{
				return 11;	// 同時配信時はエラーリターン
			}
		}
		#endregion
	}
}
