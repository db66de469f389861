/*
 * Maps recorder setting values to display strings and back, for each recorder model and option
 * type. The constructor stores a wording source, and Init fills a three-level Hashtable: model
 * enum, then option type as int, then setting value as int. Each leaf holds a string fetched from
 * the wording source at that moment. GetString walks the levels forward and reports misses with
 * eSaRetCode values. Both GetStringToValue overloads scan one leaf table for a case-insensitive
 * string match and return codes packed by MakeDllRetCode. The table is only written during
 * construction; every later call just reads it.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.InteropServices;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	/// <summary>
	/// レコーダ向け定数定義文字列格納クラス
	/// </summary>
	public class RecString:IRet
	{
		/// <summary>
		/// モデル別プロパティ文字列テーブル
		/// </summary>
		private Hashtable m_pPropIdTable;

		/// <summary>
		/// Wording文字列格納クラス
		/// </summary>
		private WordingCtrl m_WordingCtrl;

		/// <summary>
		/// レコーダ向け定義文字列格納クラス コンストラクタ
		/// </summary>
		/// <param name="wordingCtrl">【入力】設定値文言格納クラスを指定します。</param>
		public RecString( WordingCtrl wordingCtrl )
		{
			//Wording文字列格納クラス
			m_WordingCtrl = wordingCtrl;

			// Init reads m_WordingCtrl for every string it stores, so the assignment above must
			// run first. The strings are copied into the tables here, so later changes to the
			// wording source do not reach lookups on this instance.
			Init(); // 初期化
		}

		/// <summary>
		/// レコーダ向け定数文字列を返却します
		/// </summary>
		/// <param name="modelNo">【入力】モデルNoを指定します。</param>
		/// <param name="optionType">【入力】オプションタイプを指定します。</param>
		/// <param name="nValue">【入力】キーを指定します。</param>
		/// <returns>定数文字列</returns>
		public string GetString(ModelRecorder modelNo, eSaOptionsRecorder optionType, int nValue)
		{
			// Stays null unless the four-argument overload finds a value, so null is the only
			// failure signal this overload gives its caller.
			string strRecString = null;

			try
			{
				int			ret;
				// The four-argument overload writes strRecString only on success, so after any
				// failure the null set above is what comes back.
				ret = GetString(modelNo, optionType, nValue, ref strRecString);

				if (0 != ret)
				{
					// The exception is caught a few lines below and never leaves this method. It
					// serves only to carry the return code, option type and key into the debug
					// output.
					throw new RecStringException(ret, (int)optionType, nValue);
				}
			}
			catch (Exception e)
			{
				// Debug.WriteLine is compiled only into DEBUG builds, so in a release build a
				// failed lookup leaves no trace and just returns null.
				Debug.WriteLine(e.ToString());
			}

			// Either the string from the leaf table, or null when the model, option type or key
			// was not found or an exception occurred.
			return strRecString;
		}

		/// <summary>
		/// レコーダ向け定数文字列を返却します
		/// </summary>
		/// <param name="modelNo">【入力】モデルNoを指定します。</param>
		/// <param name="optionType">【入力】オプションタイプを指定します<see cref="Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.eSaOptionsRecorder">eSaOptionsRecorder</see>参照。</param>
		/// <param name="nValue">【入力】キーを指定します。</param>
		/// <param name="strRecString">【出力】レコーダ向け定数文字列が格納されます。</param>
		/// <returns>【戻り値】<see cref="eSaRetCode">eSaRetCode</see>参照</returns>
		public int GetString(ModelRecorder modelNo, eSaOptionsRecorder optionType, int nValue, ref string strRecString)
		{
			int			retCd;
			Hashtable	ssHashTable;
			Hashtable	poHashTable;
	
			try
			{
				// The outer table is keyed by boxed ModelRecorder values, so modelNo must be
				// passed as the enum; a boxed int with the same number would not match. A model
				// that was never added gives SA_OTHER_ERROR.
				if (false == m_pPropIdTable.ContainsKey(modelNo))
				{
					retCd = (int)eSaRetCode.SA_OTHER_ERROR;
				}
				else
				{
					// The cast assumes every value in the outer table is a Hashtable, which Init
					// guarantees. If it did not hold, the catch below would map the failure to
					// SA_PARAM_ERROR.
					poHashTable = (Hashtable)m_pPropIdTable[modelNo];
					// Option tables are keyed by boxed int, and a boxed enum does not equal a
					// boxed int, so the cast to int is required for the key to match. In the
					// tables built by Init, option types outside 3 to 21 give SA_OTHER_ERROR for
					// every model.
					if (false == poHashTable.ContainsKey((int)optionType))
					{
						retCd = (int)eSaRetCode.SA_OTHER_ERROR;
					}
					else
					{
						ssHashTable = (Hashtable)poHashTable[(int)optionType];

						// A missing value key is reported as SA_PARAM_ERROR rather than
						// SA_OTHER_ERROR. This lets a caller tell an unknown setting value apart
						// from an unknown model or option. Example: option 3 holds only keys 0, 1
						// and 6, so nValue 2 lands here.
						if (false == ssHashTable.ContainsKey(nValue))
						{
							retCd = (int)eSaRetCode.SA_PARAM_ERROR; 
						}
						else
						{
							// This is the only place the ref argument is written, so on any
							// failure the caller's variable keeps whatever it held before the
							// call.
							strRecString = (string)ssHashTable[nValue];
							retCd = (int)eSaRetCode.SA_SUCCESS; 
						}
					}
				}
			}
			catch (Exception e)
			{
				// Any exception thrown inside the lookup, including an invalid cast or a null
				// outer table, is logged in debug builds and turned into SA_PARAM_ERROR instead of
				// escaping.
				Debug.WriteLine(e.ToString());
				retCd = (int)eSaRetCode.SA_PARAM_ERROR;
			}
	
			// These are plain eSaRetCode values, not codes packed by MakeDllRetCode.
			// GetDllErrClass and IsSuccess therefore do not apply to this result.
			return retCd;
		}

		/// <summary>
		/// レコーダ向け定数文字列を設定値に変換します
		/// </summary>
		/// <param name="modelNo">【入力】モデルNoを指定します。</param>
		/// <param name="optionType">【入力】オプションタイプを指定します<see cref="Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.eSaOptionsRecorder">eSaOptionsRecorder</see>参照。</param>
		/// <param name="imageCompression">【入力】画質圧縮率KIND を指定します
		/// <see cref="Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.eSaImageCompressionKinds">eSaImageCompressionKinds</see>参照。</param>
		/// <param name="strValue">【入力】変換したいレコーダ向け定数文字列を指定します。</param>
		/// <param name="propertyValue">【出力】変換後の値が格納されます</param>
		/// <returns>【戻り値】<see cref="eAcRetCode">eAcRetCode</see>参照</returns>
		public int GetStringToValue(ModelRecorder modelNo , eSaOptionsRecorder optionType , eSaImageCompressionKinds imageCompression , string strValue , ref int propertyValue)
		{
			// This five-argument overload does the same reverse lookup as the four-argument one,
			// but for some option types it accepts a matching key only if RecorderOptionControl
			// lists that key as allowed for the given image compression kind.
			System.Collections.Hashtable	poHashTable;
			System.Collections.Hashtable	ssHashTable;
			System.Collections.IDictionaryEnumerator
										ssIDct;
			
			// Init always sets the table in the constructor, so this throws only if Init did not
			// run. Unlike GetString, nothing here catches exceptions, so this one and any
			// exception from RecorderOptionControl reach the caller.
			if( null == m_pPropIdTable)
			{
				throw new System.ArgumentNullException("m_pPropIdTable");
			}

			// The failure codes are packed with class AC_PARAM_ERROR in the high 16 bits and a
			// detail in the low 16 bits. A caller can then use GetDllErrDetail to tell an unknown
			// model from an unknown option or value.
			if( !m_pPropIdTable.ContainsKey(modelNo) )
			{
				return MakeDllRetCode( (int)eAcRetClass.AC_PARAM_ERROR ,
					(int)eAcRetCode.AC_MODEL_ERROR );
			}

			poHashTable = (Hashtable)m_pPropIdTable[modelNo];
			// The option key is cast to int for the same boxed-key reason as in GetString.
			if( !poHashTable.ContainsKey((int)optionType) )
			{
				return MakeDllRetCode( (int)eAcRetClass.AC_PARAM_ERROR ,
					(int)eAcRetCode.AC_OPTION_ERROR );
			}

			ssHashTable = (Hashtable)poHashTable[(int)optionType];
			// Hashtable enumeration order is not defined. When several keys in one leaf map to the
			// same string, which key is tried first is therefore not fixed. In option 8, for
			// example, keys 14, 28 and 40 all hold the same wording.
			ssIDct = ssHashTable.GetEnumerator();

			
			// ハッシュテーブルに登験されているデータをすべて検索する
			while(ssIDct.MoveNext() )
			{
				// String.Compare with ignoreCase true compares under the current culture, so "ABC"
				// and "abc" count as equal. A null strValue matches only a null entry. The loop
				// keeps scanning after a match that the branches below reject.
				if( 0 == String.Compare(strValue, (string)ssIDct.Value ,true ))
				{
					// 無効な値かどうかを判別する
					if( eSaOptionsRecorder.SA_REC_ASPECT == optionType )
					{
						int[]		asAspectId = null;
						RecorderOptionControl
									asControl = new RecorderOptionControl();
						// When this returns false, the match is skipped without error and the scan
						// continues. A true return must come with a filled array, because the loop
						// below reads its Length.
						if( true == asControl.GetOptionsByCompress(
									(int)eRecOptIndex.CMD_RECOPT_RTA_ASPECT,
									(int)imageCompression,
									ref asAspectId)	// 【出力】許可されたオプションID一覧
							)
						{
							// The matched key is unboxed once and compared against each allowed
							// ID. Example: if the list is {0, 2} and the matched key is 1, every
							// element fails the test and the outer scan continues.
							int			getValue = (int)ssIDct.Key;
							for(int roop = 0;roop< asAspectId.Length;roop++)
							{
								// オプションが許可されているか
								if( getValue != asAspectId[roop] )
								{
									// Skipping to the next allowed ID here, and falling out of the
									// for loop when none match, lets a later entry with the same
									// string and an allowed key still succeed.
									continue;
								}
								// The ref argument is written only when the key is both a string
								// match and allowed, so a rejected match never changes the
								// caller's value.
								propertyValue = (int)ssIDct.Key;	// 値を設定する
								return MakeDllRetCode( (int)eAcRetClass.AC_OK ,
									(int)eAcRetCode.AC_SUCCESS );		// 成功を返す
							}
						}
					}
					else if( (eSaOptionsRecorder.SA_REC_PROG_CATEGORIES == optionType ) )
					{
						// The program categories option follows the same rule as the aspect
						// option, but takes its allowed list from the auto-power-program index for
						// imageCompression. A new RecorderOptionControl is made for each string
						// match.
						int[] pPowerSaveProg	= null;
						RecorderOptionControl pPSProgControl
												= new RecorderOptionControl();
						// A false return skips this match and the scan continues. A true return
						// with an empty list also ends in the failure code at the bottom, unless
						// another entry with the same string is allowed.
						if( true == pPSProgControl.GetOptionsByCompress((int)eRecOptIndex.CMD_RECOPT_AUTO_POWER_PROG, (int)imageCompression,ref pPowerSaveProg) )
						{
							int			getValue = (int)ssIDct.Key;
							for(int roop = 0;roop< pPowerSaveProg.Length;roop++)
							{
								// オプションが許可されているか
								if( getValue != pPowerSaveProg[roop] )
								{
									continue;
								}
								// Success requires the matched key to appear in pPowerSaveProg, so
								// the same string can give different results for different
								// imageCompression values.
								propertyValue = (int)ssIDct.Key;	// 値を設定する
								return MakeDllRetCode( (int)eAcRetClass.AC_OK ,
									(int)eAcRetCode.AC_SUCCESS );		// 成功を返す
							}
						}
					}
					else if(
							(eSaOptionsRecorder.SA_REC_SERV_TIME_SETTING == optionType )
							||(eSaOptionsRecorder.SA_REC_SERV_TIME_INTERVAL == optionType )
							)
					{
						// Both time options use one allowed list. That list comes from the country
						// index and, unlike the two branches above, also depends on modelNo, which
						// is passed as its int value.
						int[] pTimeMode	= null;
						RecorderOptionControl pTimeControl
							= new RecorderOptionControl();
						// GetOptionsByRecCompress receives the model number as an int, while the
						// table lookups above used the enum. Both derive from the same modelNo
						// argument.
						if( true == pTimeControl.GetOptionsByRecCompress((int)eRecOptIndex.CMD_RECOPT_COMMON_COUNTRY,(int)modelNo,(int)imageCompression,ref pTimeMode) )
						{
							int getValue = (int)ssIDct.Key;
							for(int roop = 0;roop< pTimeMode.Length;roop++)
							{
								// オプションが許可されているか
								if( getValue != pTimeMode[roop] )
								{
									continue;
								}
								// As in the other filtered branches, the first enumerated entry
								// whose string matches and whose key is in pTimeMode wins.
								propertyValue = (int)ssIDct.Key;	// 値を設定する
								return MakeDllRetCode( (int)eAcRetClass.AC_OK ,
									(int)eAcRetCode.AC_SUCCESS );		// 成功を返す
							}

						}
					}
					else
					{
						// 文字列から頭 IDを取得
						propertyValue = (int)ssIDct.Key;

						// Option types without a filter accept the first string match in
						// enumeration order at once, exactly as the four-argument overload does.
						return MakeDllRetCode( (int)eAcRetClass.AC_OK , (int)eAcRetCode.AC_SUCCESS );
					}
				}
			}
			
			// This is reached when no entry's string matched, or when every matching key was
			// rejected by the allowed lists. Both cases give the same detail code, and
			// propertyValue is left unchanged.
			return MakeDllRetCode( (int)eAcRetClass.AC_PARAM_ERROR ,
					(int)eAcRetCode.AC_PROPVALUE_ERROR );
		}

		/// <summary>
		/// レコーダ向け定数文字列を設定値に変換します
		/// </summary>
		/// <param name="modelNo">【入力】モデルNoを指定します。</param>
		/// <param name="optionType">【入力】オプションタイプを指定します<see cref="Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.eSaOptionsRecorder">eSaOptionsRecorder</see>参照。</param>
		/// <param name="strValue">【入力】変換したいレコーダ向け定数文字列を指定します。</param>
		/// <param name="propertyValue">【出力】変換後の値が格納されます</param>
		/// <returns>【戻り値】<see cref="eAcRetCode">eAcRetCode</see>参照</returns>
		public int GetStringToValue(ModelRecorder modelNo , eSaOptionsRecorder optionType ,string strValue , ref int propertyValue)
		{
			// The result starts as the not-found code, so a scan that never matches falls through
			// to it without any extra branch.
			int							retCd		= MakeDllRetCode( (int)eAcRetClass.AC_PARAM_ERROR , (int)eAcRetCode.AC_PROPVALUE_ERROR );
			Hashtable					poHashTable;
			Hashtable					ssHashTable;
			System.Collections.IDictionaryEnumerator
										ssIDct;
			
			// This overload behaves like the five-argument one without the allowed-list checks,
			// and its failures outside the scan are the same packed codes.
			if( null == m_pPropIdTable)
			{
				throw new System.ArgumentNullException("m_pPropIdTable");
			}

			// An unknown model returns at once, with propertyValue left unchanged.
			if( !m_pPropIdTable.ContainsKey(modelNo) )
			{
				return MakeDllRetCode( (int)eAcRetClass.AC_PARAM_ERROR , (int)eAcRetCode.AC_MODEL_ERROR );
			}

			poHashTable = (Hashtable)m_pPropIdTable[modelNo];

			// The int cast is needed because option tables are keyed by boxed int.
			if( !poHashTable.ContainsKey((int)optionType) )
			{
				return MakeDllRetCode( (int)eAcRetClass.AC_PARAM_ERROR , (int)eAcRetCode.AC_OPTION_ERROR );
			}

			// 検索控え
			ssHashTable = (Hashtable)poHashTable[(int)optionType];
			// The enumeration order of this leaf decides which key comes back when several keys
			// share a string. Example: in the BOU option 7 table, keys 14, 64 and 66 all hold
			// wording 10000351, so any of them may be returned.
			ssIDct = ssHashTable.GetEnumerator();

			// ハッシュテーブルに登験されているデータをすべて検索する
			while( ssIDct.MoveNext() )
			{
				// The match ignores case and uses the current culture, the same as the
				// five-argument overload.
				if( 0 == String.Compare(strValue, (string)ssIDct.Value ,true ))
				{
					propertyValue = (int)ssIDct.Key;
					retCd = MakeDllRetCode( (int)eAcRetClass.AC_OK , (int)eAcRetCode.AC_SUCCESS );
					// The scan stops at the first match, so later keys with the same string are
					// never considered.
					break;
				}
			}

			// Either a packed success code with propertyValue set, or the not-found code preset
			// above with propertyValue unchanged.
			return retCd;
		}
		/// <summary>
		/// DLL 戻り値 コード作成
		/// </summary>
		/// <param name="nRetClass">【入力】戻り値クラス</param>
		/// <param name="nRetDetail">【入力】戻り値詳細</param>
		/// <returns>
		/// DLL 戻り値 コード
		/// </returns>
		public virtual int MakeDllRetCode(int nRetClass, int nRetDetail)
		{
			// The class goes in the high 16 bits and the detail in the low 16 bits. Example: class
			// 1, detail 5 gives 65536 + 5 = 65541. A detail outside 0 to 0xFFFF would overlap the
			// class bits, so GetDllErrClass and GetDllErrDetail recover both parts only when the
			// detail fits in 16 bits.
			return ((nRetClass << 16) | nRetDetail);
		}

		/// <summary>
		/// DLL 返り値クラス エラー判定
		/// </summary>
		/// <param name="nRetCode">【入力】戻り値コード</param>
		/// <returns>DLL 戻り値 コード</returns>
		public virtual int GetDllErrClass(int nRetCode)
		{
			// Shifting as uint keeps the sign bit out of the result. Example: class 0x8000 packs
			// to a negative int, and the unsigned shift still yields 0x8000, where a signed shift
			// would give -32768.
			return (int)((uint)nRetCode >> 16);
		}

		/// <summary>
		/// DLL 戻り値詳細 エラー判定
		/// </summary>
		/// <param name="nRetCode">【入力】戻り値コード</param>
		/// <returns> DLL 戻り値 コード</returns>
		public virtual int GetDllErrDetail(int nRetCode)
		{
			// Masks off everything but the low 16 bits. Example: 65541 gives 5.
			return (0xFFFF & nRetCode);
		}

		/// <summary>
		/// エラーかどうか判定
		/// </summary>
		/// <param name="nRetCode">【入力】IF戻り値</param>
		[return: MarshalAs(UnmanagedType.U1)]public virtual bool IsSuccess(int nRetCode)
		{
			// Only the class is tested, so any detail with class AC_OK counts as success. The call
			// is virtual, so a subclass that overrides GetDllErrClass also changes this result.
			// The MarshalAs attribute makes interop callers receive the result as a one-byte
			// boolean.
			return (((int)eAcRetClass.AC_OK) == GetDllErrClass(nRetCode));
		}

		// <summary>
		// Wordingファイル取り込み
		// </summary>
		/// <param name="nLanguage">【入力】言語を指定します。</param>
		/// <returns>戻り値（<see cref="eSaRetCode">eSaRetCode</see>参照）</returns>
		private int LoadWordingFile(int nLanguage )
		{
			// This loads a fresh wording source from SA_tbl.csv in the folder of the running
			// assembly for the given language. It returns SA_FILE_ERROR when LoadFile returns
			// anything but 0, and SA_SUCCESS otherwise.
			int							retCd;

			// This replaces the wording source passed to the constructor. The tables built by Init
			// already hold copied strings, so they keep the old wording until Init runs again.
			m_WordingCtrl = new WordingCtrl();

			// EXEフォルダ取得
			string strPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
			// The folder is cut at the last backslash of the assembly path. If the path held no
			// backslash, LastIndexOf would return -1 and Substring would throw
			// ArgumentOutOfRangeException.
			int nPos = strPath.LastIndexOf("\\");
			strPath = strPath.Substring(0, nPos);

			// Wordingファイル取り込
			retCd = m_WordingCtrl.LoadFile(nLanguage,strPath + "\\" + "SA_tbl.csv");
			// Any nonzero result from LoadFile becomes SA_FILE_ERROR, so the caller never sees the
			// detail that LoadFile reported.
			if (retCd != 0)
			{
				retCd = (int)eSaRetCode.SA_FILE_ERROR;
			}
			else
			{
				retCd = (int)eSaRetCode.SA_SUCCESS;
			}
			return retCd;
		}

		/// <summary>
		/// 初期データ設定処理
		/// </summary>
		private void Init()
		{
			// Builds the whole lookup tree. Hashtable.Add throws ArgumentException on a duplicate
			// key, so any option or value key added twice to the same table makes the constructor
			// fail.
			m_pPropIdTable = new Hashtable();

			Hashtable	msgHashTable;
			Hashtable	baseHashTable = new Hashtable();
			Hashtable	bouHashTable = new Hashtable();
			Hashtable	qxgadHashTable = new Hashtable();
			
			//PropIdTableを生成
			m_pPropIdTable.Add(ModelRecorder.MODEL_BASE20, baseHashTable );

			// BOU20 and BOU40 share one table instance, so every option added to bouHashTable
			// below applies to both models, and any later change to that table affects both.
			m_pPropIdTable.Add(ModelRecorder.MODEL_BOU20 , bouHashTable);
			m_pPropIdTable.Add(ModelRecorder.MODEL_BOU40 , bouHashTable);

			// After Init, each of the three distinct model tables holds the same nineteen option
			// keys: 3 to 21. Lookups for any other option number fail with SA_OTHER_ERROR or
			// AC_OPTION_ERROR.
			m_pPropIdTable.Add(ModelRecorder.MODEL_QXGAD , qxgadHashTable);
			
			//PropIdTableに情報を追加する
			msgHashTable = new Hashtable();
			// Option 3 has keys 0, 1 and 6 only. GetString for option 3, value 6 returns wording
			// 10000205, while value 2 fails with SA_PARAM_ERROR.
			msgHashTable.Add(0, m_WordingCtrl.GetWord(10000203));
			msgHashTable.Add(1, m_WordingCtrl.GetWord(10000204));
			msgHashTable.Add(6, m_WordingCtrl.GetWord(10000205));
			// One leaf instance is added under option 3 for all three models, so the models share
			// identical value keys and strings for this option.
			baseHashTable.Add(3, msgHashTable);
			bouHashTable.Add(3, msgHashTable);
			qxgadHashTable.Add(3, msgHashTable);

			// BOU20・BOU40
			msgHashTable = new Hashtable();
			// The BOU table for option 4 uses keys 0 to 39, mapped in order to wording 10000232 to
			// 10000271. Key n maps to 10000232 + n, for example key 10 to 10000242.
			msgHashTable.Add(0, m_WordingCtrl.GetWord(10000232));
			msgHashTable.Add(1, m_WordingCtrl.GetWord(10000233));
			msgHashTable.Add(2, m_WordingCtrl.GetWord(10000234));
			msgHashTable.Add(3, m_WordingCtrl.GetWord(10000235));
			msgHashTable.Add(4, m_WordingCtrl.GetWord(10000236));
			msgHashTable.Add(5, m_WordingCtrl.GetWord(10000237));
			msgHashTable.Add(6, m_WordingCtrl.GetWord(10000238));
			msgHashTable.Add(7, m_WordingCtrl.GetWord(10000239));
			msgHashTable.Add(8, m_WordingCtrl.GetWord(10000240));
			msgHashTable.Add(9, m_WordingCtrl.GetWord(10000241));
			msgHashTable.Add(10, m_WordingCtrl.GetWord(10000242));
			msgHashTable.Add(11, m_WordingCtrl.GetWord(10000243));
			msgHashTable.Add(12, m_WordingCtrl.GetWord(10000244));
			msgHashTable.Add(13, m_WordingCtrl.GetWord(10000245));
			msgHashTable.Add(14, m_WordingCtrl.GetWord(10000246));
			msgHashTable.Add(15, m_WordingCtrl.GetWord(10000247));
			msgHashTable.Add(16, m_WordingCtrl.GetWord(10000248));
			msgHashTable.Add(17, m_WordingCtrl.GetWord(10000249));
			msgHashTable.Add(18, m_WordingCtrl.GetWord(10000250));
			msgHashTable.Add(19, m_WordingCtrl.GetWord(10000251));
			msgHashTable.Add(20, m_WordingCtrl.GetWord(10000252));
			msgHashTable.Add(21, m_WordingCtrl.GetWord(10000253));
			msgHashTable.Add(22, m_WordingCtrl.GetWord(10000254));
			msgHashTable.Add(23, m_WordingCtrl.GetWord(10000255));
			msgHashTable.Add(24, m_WordingCtrl.GetWord(10000256));
			msgHashTable.Add(25, m_WordingCtrl.GetWord(10000257));
			msgHashTable.Add(26, m_WordingCtrl.GetWord(10000258));
			msgHashTable.Add(27, m_WordingCtrl.GetWord(10000259));
			msgHashTable.Add(28, m_WordingCtrl.GetWord(10000260));
			msgHashTable.Add(29, m_WordingCtrl.GetWord(10000261));
			msgHashTable.Add(30, m_WordingCtrl.GetWord(10000262));
			msgHashTable.Add(31, m_WordingCtrl.GetWord(10000263));
			msgHashTable.Add(32, m_WordingCtrl.GetWord(10000264));
			msgHashTable.Add(33, m_WordingCtrl.GetWord(10000265));
			msgHashTable.Add(34, m_WordingCtrl.GetWord(10000266));
			msgHashTable.Add(35, m_WordingCtrl.GetWord(10000267));
			msgHashTable.Add(36, m_WordingCtrl.GetWord(10000268));
			msgHashTable.Add(37, m_WordingCtrl.GetWord(10000269));
			msgHashTable.Add(38, m_WordingCtrl.GetWord(10000270));
			msgHashTable.Add(39, m_WordingCtrl.GetWord(10000271));
			bouHashTable.Add(4, msgHashTable);

			// BASE20
			msgHashTable = new Hashtable();
			// The BASE20 table for option 4 uses keys 40 to 48 for wording 10000272 to 10000280.
			// These value ranges do not overlap the BOU keys 0 to 39, so a BOU value looked up
			// against BASE20 fails.
			msgHashTable.Add(40, m_WordingCtrl.GetWord(10000272));
			msgHashTable.Add(41, m_WordingCtrl.GetWord(10000273));
			msgHashTable.Add(42, m_WordingCtrl.GetWord(10000274));
			msgHashTable.Add(43, m_WordingCtrl.GetWord(10000275));
			msgHashTable.Add(44, m_WordingCtrl.GetWord(10000276));
			msgHashTable.Add(45, m_WordingCtrl.GetWord(10000277));
			msgHashTable.Add(46, m_WordingCtrl.GetWord(10000278));
			msgHashTable.Add(47, m_WordingCtrl.GetWord(10000279));
			msgHashTable.Add(48, m_WordingCtrl.GetWord(10000280));
			baseHashTable.Add(4, msgHashTable);

			// QXGAD
			msgHashTable = new Hashtable();
			// QXGAD reuses the BASE20 wording for option 4 but under keys 49 to 57. A reverse
			// lookup of the string for 10000272 therefore yields 40 on BASE20 and 49 on QXGAD.
			msgHashTable.Add(49, m_WordingCtrl.GetWord(10000272));
			msgHashTable.Add(50, m_WordingCtrl.GetWord(10000273));
			msgHashTable.Add(51, m_WordingCtrl.GetWord(10000274));
			msgHashTable.Add(52, m_WordingCtrl.GetWord(10000275));
			msgHashTable.Add(53, m_WordingCtrl.GetWord(10000276));
			msgHashTable.Add(54, m_WordingCtrl.GetWord(10000277));
			msgHashTable.Add(55, m_WordingCtrl.GetWord(10000278));
			msgHashTable.Add(56, m_WordingCtrl.GetWord(10000279));
			msgHashTable.Add(57, m_WordingCtrl.GetWord(10000280));
			qxgadHashTable.Add(4, msgHashTable);

			msgHashTable = new Hashtable();
			// Option 5 has keys 0 to 8 mapped to wording 10000281 to 10000289, and the same
			// instance is shared by all three models.
			msgHashTable.Add(0, m_WordingCtrl.GetWord(10000281));
			msgHashTable.Add(1, m_WordingCtrl.GetWord(10000282));
			msgHashTable.Add(2, m_WordingCtrl.GetWord(10000283));
			msgHashTable.Add(3, m_WordingCtrl.GetWord(10000284));
			msgHashTable.Add(4, m_WordingCtrl.GetWord(10000285));
			msgHashTable.Add(5, m_WordingCtrl.GetWord(10000286));
			msgHashTable.Add(6, m_WordingCtrl.GetWord(10000287));
			msgHashTable.Add(7, m_WordingCtrl.GetWord(10000288));
			msgHashTable.Add(8, m_WordingCtrl.GetWord(10000289));
			baseHashTable.Add(5, msgHashTable);
			bouHashTable.Add(5, msgHashTable);
			qxgadHashTable.Add(5, msgHashTable);

			msgHashTable = new Hashtable();
			// This two-entry table maps key 0 to 12610102 and key 1 to 12610101. The same instance
			// serves options 20 and 21 on every model.
			msgHashTable.Add(0, m_WordingCtrl.GetWord(12610102));
			msgHashTable.Add(1, m_WordingCtrl.GetWord(12610101));
			baseHashTable.Add(20, msgHashTable);
			bouHashTable.Add(20, msgHashTable);
			qxgadHashTable.Add(20, msgHashTable);
			// Adding the same leaf under two option keys means both options always return
			// identical strings.
			baseHashTable.Add(21, msgHashTable);
			bouHashTable.Add(21, msgHashTable);
			qxgadHashTable.Add(21, msgHashTable);

			// BASE20・BOU20・BOU40
			msgHashTable = new Hashtable();
			// BASE20 and BOU share this option 6 table, with keys 0 to 3 for wording 10000300 to
			// 10000303.
			msgHashTable.Add(0, m_WordingCtrl.GetWord(10000300));
			msgHashTable.Add(1, m_WordingCtrl.GetWord(10000301));
			msgHashTable.Add(2, m_WordingCtrl.GetWord(10000302));
			msgHashTable.Add(3, m_WordingCtrl.GetWord(10000303));
			baseHashTable.Add(6, msgHashTable);
			bouHashTable.Add(6, msgHashTable);

			// QXGAD
			msgHashTable = new Hashtable();
			// QXGAD gets its own option 6 table. Keys 0 to 3 repeat the shared wording, and keys 4
			// to 7 add wording 10000304 to 10000307, so values 4 to 7 resolve only on QXGAD.
			msgHashTable.Add(0, m_WordingCtrl.GetWord(10000300));
			msgHashTable.Add(1, m_WordingCtrl.GetWord(10000301));
			msgHashTable.Add(2, m_WordingCtrl.GetWord(10000302));
			msgHashTable.Add(3, m_WordingCtrl.GetWord(10000303));
			msgHashTable.Add(4, m_WordingCtrl.GetWord(10000304));
			msgHashTable.Add(5, m_WordingCtrl.GetWord(10000305));
			msgHashTable.Add(6, m_WordingCtrl.GetWord(10000306));
			msgHashTable.Add(7, m_WordingCtrl.GetWord(10000307));
			qxgadHashTable.Add(6, msgHashTable);

			// BOU20・BOU40
			msgHashTable = new Hashtable();
			// Keys 0 and 1 both hold wording 10000308. A reverse lookup of that string on BOU may
			// therefore return either key, depending on Hashtable enumeration order.
			msgHashTable.Add(0, m_WordingCtrl.GetWord(10000308));
			msgHashTable.Add(1, m_WordingCtrl.GetWord(10000308));
			msgHashTable.Add(2, m_WordingCtrl.GetWord(10000309));
			msgHashTable.Add(3, m_WordingCtrl.GetWord(10000310));
			msgHashTable.Add(4, m_WordingCtrl.GetWord(10000311));
			msgHashTable.Add(5, m_WordingCtrl.GetWord(10000312));
			msgHashTable.Add(6, m_WordingCtrl.GetWord(10000313));
			msgHashTable.Add(7, m_WordingCtrl.GetWord(10000314));
			msgHashTable.Add(8, m_WordingCtrl.GetWord(10000315));
			msgHashTable.Add(9, m_WordingCtrl.GetWord(10000316));
			msgHashTable.Add(10, m_WordingCtrl.GetWord(10000317));
			msgHashTable.Add(11, m_WordingCtrl.GetWord(10000318));
			msgHashTable.Add(12, m_WordingCtrl.GetWord(10000319));
			msgHashTable.Add(13, m_WordingCtrl.GetWord(10000350));
			msgHashTable.Add(14, m_WordingCtrl.GetWord(10000351));
			msgHashTable.Add(15, m_WordingCtrl.GetWord(10000352));
			msgHashTable.Add(16, m_WordingCtrl.GetWord(10000353));
			msgHashTable.Add(17, m_WordingCtrl.GetWord(10000354));
			msgHashTable.Add(18, m_WordingCtrl.GetWord(10000355));
			msgHashTable.Add(19, m_WordingCtrl.GetWord(10000356));
			msgHashTable.Add(20, m_WordingCtrl.GetWord(10000357));
			msgHashTable.Add(21, m_WordingCtrl.GetWord(10000358));
			msgHashTable.Add(22, m_WordingCtrl.GetWord(10000359));
			msgHashTable.Add(23, m_WordingCtrl.GetWord(10000360));
			msgHashTable.Add(24, m_WordingCtrl.GetWord(10000361));
			msgHashTable.Add(25, m_WordingCtrl.GetWord(10000362));
			msgHashTable.Add(26, m_WordingCtrl.GetWord(10000363));
			// Keys 63 to 78 repeat strings already used under lower keys. For example, 67 to 77
			// reuse 10000309 to 10000319, the wording of keys 2 to 12. A string match may resolve
			// to either range.
			msgHashTable.Add(63, m_WordingCtrl.GetWord(10000350));
			msgHashTable.Add(64, m_WordingCtrl.GetWord(10000351));
			msgHashTable.Add(65, m_WordingCtrl.GetWord(10000352));
			msgHashTable.Add(66, m_WordingCtrl.GetWord(10000351));
			msgHashTable.Add(67, m_WordingCtrl.GetWord(10000309));
			msgHashTable.Add(68, m_WordingCtrl.GetWord(10000310));
			msgHashTable.Add(69, m_WordingCtrl.GetWord(10000311));
			msgHashTable.Add(70, m_WordingCtrl.GetWord(10000312));
			msgHashTable.Add(71, m_WordingCtrl.GetWord(10000313));
			msgHashTable.Add(72, m_WordingCtrl.GetWord(10000314));
			msgHashTable.Add(73, m_WordingCtrl.GetWord(10000315));
			msgHashTable.Add(74, m_WordingCtrl.GetWord(10000316));
			msgHashTable.Add(75, m_WordingCtrl.GetWord(10000317));
			msgHashTable.Add(76, m_WordingCtrl.GetWord(10000318));
			msgHashTable.Add(77, m_WordingCtrl.GetWord(10000319));
			msgHashTable.Add(78, m_WordingCtrl.GetWord(10000352));
			bouHashTable.Add(7, msgHashTable);

			// BASE20
			msgHashTable = new Hashtable();
			// The BASE20 option 7 table has keys 0, 27 to 44, 63 to 66 and 71 to 78. Values such
			// as 2 to 26 are absent, so GetString for them fails with SA_PARAM_ERROR on BASE20.
			msgHashTable.Add(0, m_WordingCtrl.GetWord(10000308));
			msgHashTable.Add(27, m_WordingCtrl.GetWord(10000364));
			msgHashTable.Add(28, m_WordingCtrl.GetWord(10000365));
			msgHashTable.Add(29, m_WordingCtrl.GetWord(10000366));
			msgHashTable.Add(30, m_WordingCtrl.GetWord(10000367));
			msgHashTable.Add(31, m_WordingCtrl.GetWord(10000368));
			msgHashTable.Add(32, m_WordingCtrl.GetWord(10000369));
			msgHashTable.Add(33, m_WordingCtrl.GetWord(10000370));
			msgHashTable.Add(34, m_WordingCtrl.GetWord(10000371));
			msgHashTable.Add(35, m_WordingCtrl.GetWord(10000372));
			msgHashTable.Add(36, m_WordingCtrl.GetWord(10000373));
			msgHashTable.Add(37, m_WordingCtrl.GetWord(10000374));
			msgHashTable.Add(38, m_WordingCtrl.GetWord(10000375));
			msgHashTable.Add(39, m_WordingCtrl.GetWord(10000376));
			msgHashTable.Add(40, m_WordingCtrl.GetWord(10000377));
			msgHashTable.Add(41, m_WordingCtrl.GetWord(10000378));
			msgHashTable.Add(42, m_WordingCtrl.GetWord(10000379));
			msgHashTable.Add(43, m_WordingCtrl.GetWord(10000380));
			msgHashTable.Add(44, m_WordingCtrl.GetWord(10000381));
			msgHashTable.Add(63, m_WordingCtrl.GetWord(10000350));
			msgHashTable.Add(64, m_WordingCtrl.GetWord(10000351));
			msgHashTable.Add(65, m_WordingCtrl.GetWord(10000352));
			msgHashTable.Add(66, m_WordingCtrl.GetWord(10000351));
			msgHashTable.Add(71, m_WordingCtrl.GetWord(10000365));
			msgHashTable.Add(72, m_WordingCtrl.GetWord(10000366));
			msgHashTable.Add(73, m_WordingCtrl.GetWord(10000367));
			msgHashTable.Add(74, m_WordingCtrl.GetWord(10000368));
			msgHashTable.Add(75, m_WordingCtrl.GetWord(10000369));
			msgHashTable.Add(76, m_WordingCtrl.GetWord(10000370));
			msgHashTable.Add(77, m_WordingCtrl.GetWord(10000371));
			msgHashTable.Add(78, m_WordingCtrl.GetWord(10000374));
			baseHashTable.Add(7, msgHashTable);

			// QXGAD
			msgHashTable = new Hashtable();
			// The QXGAD option 7 table has keys 0 and 45 to 78. Keys 0 and 45 share wording
			// 10000308, as do other pairs such as 54, 64 and 66 with 10000351, so reverse lookups
			// of those strings depend on enumeration order.
			msgHashTable.Add(0, m_WordingCtrl.GetWord(10000308));
			msgHashTable.Add(45, m_WordingCtrl.GetWord(10000308));
			msgHashTable.Add(46, m_WordingCtrl.GetWord(10000313));
			msgHashTable.Add(47, m_WordingCtrl.GetWord(10000314));
			msgHashTable.Add(48, m_WordingCtrl.GetWord(10000315));
			msgHashTable.Add(49, m_WordingCtrl.GetWord(10000316));
			msgHashTable.Add(50, m_WordingCtrl.GetWord(10000317));
			msgHashTable.Add(51, m_WordingCtrl.GetWord(10000318));
			msgHashTable.Add(52, m_WordingCtrl.GetWord(10000319));
			msgHashTable.Add(53, m_WordingCtrl.GetWord(10000350));
			msgHashTable.Add(54, m_WordingCtrl.GetWord(10000351));
			msgHashTable.Add(55, m_WordingCtrl.GetWord(10000352));
			msgHashTable.Add(56, m_WordingCtrl.GetWord(10000353));
			msgHashTable.Add(57, m_WordingCtrl.GetWord(10000358));
			msgHashTable.Add(58, m_WordingCtrl.GetWord(10000359));
			msgHashTable.Add(59, m_WordingCtrl.GetWord(10000360));
			msgHashTable.Add(60, m_WordingCtrl.GetWord(10000361));
			msgHashTable.Add(61, m_WordingCtrl.GetWord(10000362));
			msgHashTable.Add(62, m_WordingCtrl.GetWord(10000363));
			msgHashTable.Add(63, m_WordingCtrl.GetWord(10000350));
			msgHashTable.Add(64, m_WordingCtrl.GetWord(10000351));
			msgHashTable.Add(65, m_WordingCtrl.GetWord(10000352));
			msgHashTable.Add(66, m_WordingCtrl.GetWord(10000351));
			msgHashTable.Add(67, m_WordingCtrl.GetWord(10000309));
			msgHashTable.Add(68, m_WordingCtrl.GetWord(10000310));
			msgHashTable.Add(69, m_WordingCtrl.GetWord(10000311));
			msgHashTable.Add(70, m_WordingCtrl.GetWord(10000312));
			msgHashTable.Add(71, m_WordingCtrl.GetWord(10000313));
			msgHashTable.Add(72, m_WordingCtrl.GetWord(10000314));
			msgHashTable.Add(73, m_WordingCtrl.GetWord(10000315));
			msgHashTable.Add(74, m_WordingCtrl.GetWord(10000316));
			msgHashTable.Add(75, m_WordingCtrl.GetWord(10000317));
			msgHashTable.Add(76, m_WordingCtrl.GetWord(10000318));
			msgHashTable.Add(77, m_WordingCtrl.GetWord(10000319));
			msgHashTable.Add(78, m_WordingCtrl.GetWord(10000352));
			qxgadHashTable.Add(7, msgHashTable);

			// プログラム種別
			msgHashTable = new Hashtable();
			// The option 8 table with keys 0 to 41 is shared by all models. It repeats wording
			// heavily: 13 and 27 both use 10000400, and 14, 28 and 40 all use 10000401.
			msgHashTable.Add(0, m_WordingCtrl.GetWord(10000308));
			msgHashTable.Add(1, m_WordingCtrl.GetWord(10000308));
			msgHashTable.Add(2, m_WordingCtrl.GetWord(10000309));
			msgHashTable.Add(3, m_WordingCtrl.GetWord(10000310));
			msgHashTable.Add(4, m_WordingCtrl.GetWord(10000311));
			msgHashTable.Add(5, m_WordingCtrl.GetWord(10000312));
			msgHashTable.Add(6, m_WordingCtrl.GetWord(10000313));
			msgHashTable.Add(7, m_WordingCtrl.GetWord(10000314));
			msgHashTable.Add(8, m_WordingCtrl.GetWord(10000315));
			msgHashTable.Add(9, m_WordingCtrl.GetWord(10000316));
			msgHashTable.Add(10, m_WordingCtrl.GetWord(10000317));
			msgHashTable.Add(11, m_WordingCtrl.GetWord(10000318));
			msgHashTable.Add(12, m_WordingCtrl.GetWord(10000319));
			msgHashTable.Add(13, m_WordingCtrl.GetWord(10000400));
			msgHashTable.Add(14, m_WordingCtrl.GetWord(10000401));
			msgHashTable.Add(15, m_WordingCtrl.GetWord(10000402));
			msgHashTable.Add(16, m_WordingCtrl.GetWord(10000403));
			msgHashTable.Add(17, m_WordingCtrl.GetWord(10000404));
			msgHashTable.Add(18, m_WordingCtrl.GetWord(10000405));
			msgHashTable.Add(19, m_WordingCtrl.GetWord(10000406));
			msgHashTable.Add(20, m_WordingCtrl.GetWord(10000407));
			msgHashTable.Add(21, m_WordingCtrl.GetWord(10000408));
			msgHashTable.Add(22, m_WordingCtrl.GetWord(10000409));
			msgHashTable.Add(23, m_WordingCtrl.GetWord(10000410));
			msgHashTable.Add(24, m_WordingCtrl.GetWord(10000411));
			msgHashTable.Add(25, m_WordingCtrl.GetWord(10000412));
			msgHashTable.Add(26, m_WordingCtrl.GetWord(10000413));
			msgHashTable.Add(27, m_WordingCtrl.GetWord(10000400));
			msgHashTable.Add(28, m_WordingCtrl.GetWord(10000401));
			msgHashTable.Add(29, m_WordingCtrl.GetWord(10000402));
			msgHashTable.Add(30, m_WordingCtrl.GetWord(10000404));
			msgHashTable.Add(31, m_WordingCtrl.GetWord(10000405));
			msgHashTable.Add(32, m_WordingCtrl.GetWord(10000406));
			msgHashTable.Add(33, m_WordingCtrl.GetWord(10000407));
			msgHashTable.Add(34, m_WordingCtrl.GetWord(10000408));
			msgHashTable.Add(35, m_WordingCtrl.GetWord(10000409));
			msgHashTable.Add(36, m_WordingCtrl.GetWord(10000410));
			msgHashTable.Add(37, m_WordingCtrl.GetWord(10000411));
			msgHashTable.Add(38, m_WordingCtrl.GetWord(10000412));
			msgHashTable.Add(39, m_WordingCtrl.GetWord(10000413));
			msgHashTable.Add(40, m_WordingCtrl.GetWord(10000401));
			msgHashTable.Add(41, m_WordingCtrl.GetWord(10000402));
			baseHashTable.Add(8, msgHashTable);
			bouHashTable.Add(8, msgHashTable);
			qxgadHashTable.Add(8, msgHashTable);

			// BOU20・BOU40
			msgHashTable = new Hashtable();
			// The BOU option 11 table has keys 1 to 26 and 63 to 79. There is no key 0, so value 0
			// fails for option 11 on BOU.
			msgHashTable.Add(1, m_WordingCtrl.GetWord(10000414));
			msgHashTable.Add(2, m_WordingCtrl.GetWord(10000415));
			msgHashTable.Add(3, m_WordingCtrl.GetWord(10000416));
			msgHashTable.Add(4, m_WordingCtrl.GetWord(10000417));
			msgHashTable.Add(5, m_WordingCtrl.GetWord(10000418));
			msgHashTable.Add(6, m_WordingCtrl.GetWord(10000419));
			msgHashTable.Add(7, m_WordingCtrl.GetWord(10000420));
			msgHashTable.Add(8, m_WordingCtrl.GetWord(10000421));
			msgHashTable.Add(9, m_WordingCtrl.GetWord(10000422));
			msgHashTable.Add(10, m_WordingCtrl.GetWord(10000423));
			msgHashTable.Add(11, m_WordingCtrl.GetWord(10000424));
			msgHashTable.Add(12, m_WordingCtrl.GetWord(10000425));
			msgHashTable.Add(13, m_WordingCtrl.GetWord(10000430));
			msgHashTable.Add(14, m_WordingCtrl.GetWord(10000431));
			msgHashTable.Add(15, m_WordingCtrl.GetWord(10000432));
			msgHashTable.Add(16, m_WordingCtrl.GetWord(10000440));
			msgHashTable.Add(17, m_WordingCtrl.GetWord(10000441));
			msgHashTable.Add(18, m_WordingCtrl.GetWord(10000442));
			msgHashTable.Add(19, m_WordingCtrl.GetWord(10000443));
			msgHashTable.Add(20, m_WordingCtrl.GetWord(10000444));
			msgHashTable.Add(21, m_WordingCtrl.GetWord(10000445));
			msgHashTable.Add(22, m_WordingCtrl.GetWord(10000446));
			msgHashTable.Add(23, m_WordingCtrl.GetWord(10000447));
			msgHashTable.Add(24, m_WordingCtrl.GetWord(10000448));
			msgHashTable.Add(25, m_WordingCtrl.GetWord(10000449));
			msgHashTable.Add(26, m_WordingCtrl.GetWord(10000450));
			msgHashTable.Add(63, m_WordingCtrl.GetWord(10000430));
			msgHashTable.Add(64, m_WordingCtrl.GetWord(10000431));
			msgHashTable.Add(65, m_WordingCtrl.GetWord(10000432));
			msgHashTable.Add(66, m_WordingCtrl.GetWord(10000431));
			msgHashTable.Add(67, m_WordingCtrl.GetWord(10000432));
			msgHashTable.Add(68, m_WordingCtrl.GetWord(10000441));
			msgHashTable.Add(69, m_WordingCtrl.GetWord(10000442));
			msgHashTable.Add(70, m_WordingCtrl.GetWord(10000443));
			msgHashTable.Add(71, m_WordingCtrl.GetWord(10000444));
			msgHashTable.Add(72, m_WordingCtrl.GetWord(10000445));
			msgHashTable.Add(73, m_WordingCtrl.GetWord(10000446));
			msgHashTable.Add(74, m_WordingCtrl.GetWord(10000447));
			msgHashTable.Add(75, m_WordingCtrl.GetWord(10000448));
			msgHashTable.Add(76, m_WordingCtrl.GetWord(10000449));
			msgHashTable.Add(77, m_WordingCtrl.GetWord(10000450));
			msgHashTable.Add(78, m_WordingCtrl.GetWord(10000431));
			msgHashTable.Add(79, m_WordingCtrl.GetWord(10000432));
			bouHashTable.Add(11, msgHashTable);

			// BASE20
			msgHashTable = new Hashtable();
			// The BASE20 option 11 table has keys 27 to 44 for wording 10000460 to 10000477, plus
			// the same 63 to 79 tail used by BOU.
			msgHashTable.Add(27, m_WordingCtrl.GetWord(10000460));
			msgHashTable.Add(28, m_WordingCtrl.GetWord(10000461));
			msgHashTable.Add(29, m_WordingCtrl.GetWord(10000462));
			msgHashTable.Add(30, m_WordingCtrl.GetWord(10000463));
			msgHashTable.Add(31, m_WordingCtrl.GetWord(10000464));
			msgHashTable.Add(32, m_WordingCtrl.GetWord(10000465));
			msgHashTable.Add(33, m_WordingCtrl.GetWord(10000466));
			msgHashTable.Add(34, m_WordingCtrl.GetWord(10000467));
			msgHashTable.Add(35, m_WordingCtrl.GetWord(10000468));
			msgHashTable.Add(36, m_WordingCtrl.GetWord(10000469));
			msgHashTable.Add(37, m_WordingCtrl.GetWord(10000470));
			msgHashTable.Add(38, m_WordingCtrl.GetWord(10000471));
			msgHashTable.Add(39, m_WordingCtrl.GetWord(10000472));
			msgHashTable.Add(40, m_WordingCtrl.GetWord(10000473));
			msgHashTable.Add(41, m_WordingCtrl.GetWord(10000474));
			msgHashTable.Add(42, m_WordingCtrl.GetWord(10000475));
			msgHashTable.Add(43, m_WordingCtrl.GetWord(10000476));
			msgHashTable.Add(44, m_WordingCtrl.GetWord(10000477));
			msgHashTable.Add(63, m_WordingCtrl.GetWord(10000430));
			msgHashTable.Add(64, m_WordingCtrl.GetWord(10000431));
			msgHashTable.Add(65, m_WordingCtrl.GetWord(10000432));
			msgHashTable.Add(66, m_WordingCtrl.GetWord(10000431));
			msgHashTable.Add(67, m_WordingCtrl.GetWord(10000432));
			msgHashTable.Add(68, m_WordingCtrl.GetWord(10000441));
			msgHashTable.Add(69, m_WordingCtrl.GetWord(10000442));
			msgHashTable.Add(70, m_WordingCtrl.GetWord(10000443));
			msgHashTable.Add(71, m_WordingCtrl.GetWord(10000444));
			msgHashTable.Add(72, m_WordingCtrl.GetWord(10000445));
			msgHashTable.Add(73, m_WordingCtrl.GetWord(10000446));
			msgHashTable.Add(74, m_WordingCtrl.GetWord(10000447));
			msgHashTable.Add(75, m_WordingCtrl.GetWord(10000448));
			msgHashTable.Add(76, m_WordingCtrl.GetWord(10000449));
			msgHashTable.Add(77, m_WordingCtrl.GetWord(10000450));
			msgHashTable.Add(78, m_WordingCtrl.GetWord(10000431));
			msgHashTable.Add(79, m_WordingCtrl.GetWord(10000432));
			baseHashTable.Add(11, msgHashTable);

			// QXGAD
			msgHashTable = new Hashtable();
			// The QXGAD option 11 table has keys 45 to 79. Keys 63 to 79 again match the tail of
			// the BOU and BASE20 tables.
			msgHashTable.Add(45, m_WordingCtrl.GetWord(10000414));
			msgHashTable.Add(46, m_WordingCtrl.GetWord(10000419));
			msgHashTable.Add(47, m_WordingCtrl.GetWord(10000420));
			msgHashTable.Add(48, m_WordingCtrl.GetWord(10000421));
			msgHashTable.Add(49, m_WordingCtrl.GetWord(10000422));
			msgHashTable.Add(50, m_WordingCtrl.GetWord(10000423));
			msgHashTable.Add(51, m_WordingCtrl.GetWord(10000424));
			msgHashTable.Add(52, m_WordingCtrl.GetWord(10000425));
			msgHashTable.Add(53, m_WordingCtrl.GetWord(10000430));
			msgHashTable.Add(54, m_WordingCtrl.GetWord(10000431));
			msgHashTable.Add(55, m_WordingCtrl.GetWord(10000432));
			msgHashTable.Add(56, m_WordingCtrl.GetWord(10000440));
			msgHashTable.Add(57, m_WordingCtrl.GetWord(10000445));
			msgHashTable.Add(58, m_WordingCtrl.GetWord(10000446));
			msgHashTable.Add(59, m_WordingCtrl.GetWord(10000447));
			msgHashTable.Add(60, m_WordingCtrl.GetWord(10000448));
			msgHashTable.Add(61, m_WordingCtrl.GetWord(10000449));
			msgHashTable.Add(62, m_WordingCtrl.GetWord(10000450));
			msgHashTable.Add(63, m_WordingCtrl.GetWord(10000430));
			msgHashTable.Add(64, m_WordingCtrl.GetWord(10000431));
			msgHashTable.Add(65, m_WordingCtrl.GetWord(10000432));
			msgHashTable.Add(66, m_WordingCtrl.GetWord(10000431));
			msgHashTable.Add(67, m_WordingCtrl.GetWord(10000432));
			msgHashTable.Add(68, m_WordingCtrl.GetWord(10000441));
			msgHashTable.Add(69, m_WordingCtrl.GetWord(10000442));
			msgHashTable.Add(70, m_WordingCtrl.GetWord(10000443));
			msgHashTable.Add(71, m_WordingCtrl.GetWord(10000444));
			msgHashTable.Add(72, m_WordingCtrl.GetWord(10000445));
			msgHashTable.Add(73, m_WordingCtrl.GetWord(10000446));
			msgHashTable.Add(74, m_WordingCtrl.GetWord(10000447));
			msgHashTable.Add(75, m_WordingCtrl.GetWord(10000448));
			msgHashTable.Add(76, m_WordingCtrl.GetWord(10000449));
			msgHashTable.Add(77, m_WordingCtrl.GetWord(10000450));
			msgHashTable.Add(78, m_WordingCtrl.GetWord(10000431));
			msgHashTable.Add(79, m_WordingCtrl.GetWord(10000432));
			qxgadHashTable.Add(11, msgHashTable);

			// 電源スイッチ情報
			// BOU20・BOU40
			msgHashTable = new Hashtable();
			// The BOU option 12 table has keys 0 to 28 for wording 10000480 to 10000508. A second
			// range, 54 onward, repeats that wording.
			msgHashTable.Add(0, m_WordingCtrl.GetWord(10000480));
			msgHashTable.Add(1, m_WordingCtrl.GetWord(10000481));
			msgHashTable.Add(2, m_WordingCtrl.GetWord(10000482));
			msgHashTable.Add(3, m_WordingCtrl.GetWord(10000483));
			msgHashTable.Add(4, m_WordingCtrl.GetWord(10000484));
			msgHashTable.Add(5, m_WordingCtrl.GetWord(10000485));
			msgHashTable.Add(6, m_WordingCtrl.GetWord(10000486));
			msgHashTable.Add(7, m_WordingCtrl.GetWord(10000487));
			msgHashTable.Add(8, m_WordingCtrl.GetWord(10000488));
			msgHashTable.Add(9, m_WordingCtrl.GetWord(10000489));
			msgHashTable.Add(10, m_WordingCtrl.GetWord(10000490));
			msgHashTable.Add(11, m_WordingCtrl.GetWord(10000491));
			msgHashTable.Add(12, m_WordingCtrl.GetWord(10000492));
			msgHashTable.Add(13, m_WordingCtrl.GetWord(10000493));
			msgHashTable.Add(14, m_WordingCtrl.GetWord(10000494));
			msgHashTable.Add(15, m_WordingCtrl.GetWord(10000495));
			msgHashTable.Add(16, m_WordingCtrl.GetWord(10000496));
			msgHashTable.Add(17, m_WordingCtrl.GetWord(10000497));
			msgHashTable.Add(18, m_WordingCtrl.GetWord(10000498));
			msgHashTable.Add(19, m_WordingCtrl.GetWord(10000499));
			msgHashTable.Add(20, m_WordingCtrl.GetWord(10000500));
			msgHashTable.Add(21, m_WordingCtrl.GetWord(10000501));
			msgHashTable.Add(22, m_WordingCtrl.GetWord(10000502));
			msgHashTable.Add(23, m_WordingCtrl.GetWord(10000503));
			msgHashTable.Add(24, m_WordingCtrl.GetWord(10000504));
			msgHashTable.Add(25, m_WordingCtrl.GetWord(10000505));
			msgHashTable.Add(26, m_WordingCtrl.GetWord(10000506));
			msgHashTable.Add(27, m_WordingCtrl.GetWord(10000507));
			msgHashTable.Add(28, m_WordingCtrl.GetWord(10000508));
			msgHashTable.Add(54, m_WordingCtrl.GetWord(10000480));
			msgHashTable.Add(55, m_WordingCtrl.GetWord(10000481));
			msgHashTable.Add(56, m_WordingCtrl.GetWord(10000482));
			msgHashTable.Add(57, m_WordingCtrl.GetWord(10000483));
			msgHashTable.Add(58, m_WordingCtrl.GetWord(10000484));
			msgHashTable.Add(59, m_WordingCtrl.GetWord(10000485));
			msgHashTable.Add(60, m_WordingCtrl.GetWord(10000486));
			msgHashTable.Add(61, m_WordingCtrl.GetWord(10000487));
			msgHashTable.Add(62, m_WordingCtrl.GetWord(10000488));
			msgHashTable.Add(63, m_WordingCtrl.GetWord(10000489));
			msgHashTable.Add(64, m_WordingCtrl.GetWord(10000490));
			msgHashTable.Add(65, m_WordingCtrl.GetWord(10000491));
			msgHashTable.Add(66, m_WordingCtrl.GetWord(10000492));
			msgHashTable.Add(67, m_WordingCtrl.GetWord(10000493));
			msgHashTable.Add(68, m_WordingCtrl.GetWord(10000494));
			msgHashTable.Add(69, m_WordingCtrl.GetWord(10000495));
			msgHashTable.Add(70, m_WordingCtrl.GetWord(10000496));
			msgHashTable.Add(71, m_WordingCtrl.GetWord(10000497));
			msgHashTable.Add(72, m_WordingCtrl.GetWord(10000498));
			msgHashTable.Add(73, m_WordingCtrl.GetWord(10000499));
			msgHashTable.Add(74, m_WordingCtrl.GetWord(10000500));
			msgHashTable.Add(75, m_WordingCtrl.GetWord(10000501));
			// The key 76 is not added in this table, so after 75 the keys continue at 77 with
			// 10000502. GetString for value 76 under this option on BOU returns SA_PARAM_ERROR.
			msgHashTable.Add(77, m_WordingCtrl.GetWord(10000502));
			msgHashTable.Add(78, m_WordingCtrl.GetWord(10000503));
			msgHashTable.Add(79, m_WordingCtrl.GetWord(10000504));
			msgHashTable.Add(80, m_WordingCtrl.GetWord(10000505));
			msgHashTable.Add(81, m_WordingCtrl.GetWord(10000506));
			msgHashTable.Add(82, m_WordingCtrl.GetWord(10000507));
			msgHashTable.Add(83, m_WordingCtrl.GetWord(10000508));
			bouHashTable.Add(12, msgHashTable);

			// BASE20
			msgHashTable = new Hashtable();
			// BASE20 option 12 uses keys 29 to 40 for wording 10000509 to 10000520, then reuses
			// that wording under the sparse keys 55, 58, 63 to 68, 70, 75, 82 and 83.
			msgHashTable.Add(29, m_WordingCtrl.GetWord(10000509));
			msgHashTable.Add(30, m_WordingCtrl.GetWord(10000510));
			msgHashTable.Add(31, m_WordingCtrl.GetWord(10000511));
			msgHashTable.Add(32, m_WordingCtrl.GetWord(10000512));
			msgHashTable.Add(33, m_WordingCtrl.GetWord(10000513));
			msgHashTable.Add(34, m_WordingCtrl.GetWord(10000514));
			msgHashTable.Add(35, m_WordingCtrl.GetWord(10000515));
			msgHashTable.Add(36, m_WordingCtrl.GetWord(10000516));
			msgHashTable.Add(37, m_WordingCtrl.GetWord(10000517));
			msgHashTable.Add(38, m_WordingCtrl.GetWord(10000518));
			msgHashTable.Add(39, m_WordingCtrl.GetWord(10000519));
			msgHashTable.Add(40, m_WordingCtrl.GetWord(10000520));
			msgHashTable.Add(55, m_WordingCtrl.GetWord(10000509));
			msgHashTable.Add(58, m_WordingCtrl.GetWord(10000510));
			msgHashTable.Add(63, m_WordingCtrl.GetWord(10000511));
			msgHashTable.Add(64, m_WordingCtrl.GetWord(10000512));
			msgHashTable.Add(65, m_WordingCtrl.GetWord(10000513));
			msgHashTable.Add(66, m_WordingCtrl.GetWord(10000514));
			msgHashTable.Add(67, m_WordingCtrl.GetWord(10000515));
			msgHashTable.Add(68, m_WordingCtrl.GetWord(10000516));
			msgHashTable.Add(70, m_WordingCtrl.GetWord(10000517));
			msgHashTable.Add(75, m_WordingCtrl.GetWord(10000518));
			msgHashTable.Add(82, m_WordingCtrl.GetWord(10000519));
			msgHashTable.Add(83, m_WordingCtrl.GetWord(10000520));
			baseHashTable.Add(12, msgHashTable);

			// QXGAD
			msgHashTable = new Hashtable();
			// QXGAD option 12 picks a subset of the BOU wording under keys 41 to 53, and repeats
			// the same strings under 55, 58, 63 to 68, 70, 75, 76, 82 and 83.
			msgHashTable.Add(41, m_WordingCtrl.GetWord(10000481));
			msgHashTable.Add(42, m_WordingCtrl.GetWord(10000484));
			msgHashTable.Add(43, m_WordingCtrl.GetWord(10000489));
			msgHashTable.Add(44, m_WordingCtrl.GetWord(10000490));
			msgHashTable.Add(45, m_WordingCtrl.GetWord(10000491));
			msgHashTable.Add(46, m_WordingCtrl.GetWord(10000492));
			msgHashTable.Add(47, m_WordingCtrl.GetWord(10000493));
			msgHashTable.Add(48, m_WordingCtrl.GetWord(10000494));
			msgHashTable.Add(49, m_WordingCtrl.GetWord(10000496));
			msgHashTable.Add(50, m_WordingCtrl.GetWord(10000501));
			msgHashTable.Add(51, m_WordingCtrl.GetWord(10000537));
			msgHashTable.Add(52, m_WordingCtrl.GetWord(10000507));
			msgHashTable.Add(53, m_WordingCtrl.GetWord(10000508));
			msgHashTable.Add(55, m_WordingCtrl.GetWord(10000481));
			msgHashTable.Add(58, m_WordingCtrl.GetWord(10000484));
			msgHashTable.Add(63, m_WordingCtrl.GetWord(10000489));
			msgHashTable.Add(64, m_WordingCtrl.GetWord(10000490));
			msgHashTable.Add(65, m_WordingCtrl.GetWord(10000491));
			msgHashTable.Add(66, m_WordingCtrl.GetWord(10000492));
			msgHashTable.Add(67, m_WordingCtrl.GetWord(10000493));
			msgHashTable.Add(68, m_WordingCtrl.GetWord(10000494));
			msgHashTable.Add(70, m_WordingCtrl.GetWord(10000496));
			msgHashTable.Add(75, m_WordingCtrl.GetWord(10000501));
			msgHashTable.Add(76, m_WordingCtrl.GetWord(10000537));
			msgHashTable.Add(82, m_WordingCtrl.GetWord(10000507));
			msgHashTable.Add(83, m_WordingCtrl.GetWord(10000508));
			qxgadHashTable.Add(12, msgHashTable);

			// 全機種共通
			msgHashTable = new Hashtable();
			// This option 9 table is shared by all models. It covers keys 1 to 79, and its wording
			// matches the three option 11 tables combined: 1 to 26 as BOU, 27 to 44 as BASE20, 45
			// to 62 as QXGAD, and 63 to 79 as all three.
			msgHashTable.Add(1, m_WordingCtrl.GetWord(10000414));
			msgHashTable.Add(2, m_WordingCtrl.GetWord(10000415));
			msgHashTable.Add(3, m_WordingCtrl.GetWord(10000416));
			msgHashTable.Add(4, m_WordingCtrl.GetWord(10000417));
			msgHashTable.Add(5, m_WordingCtrl.GetWord(10000418));
			msgHashTable.Add(6, m_WordingCtrl.GetWord(10000419));
			msgHashTable.Add(7, m_WordingCtrl.GetWord(10000420));
			msgHashTable.Add(8, m_WordingCtrl.GetWord(10000421));
			msgHashTable.Add(9, m_WordingCtrl.GetWord(10000422));
			msgHashTable.Add(10, m_WordingCtrl.GetWord(10000423));
			msgHashTable.Add(11, m_WordingCtrl.GetWord(10000424));
			msgHashTable.Add(12, m_WordingCtrl.GetWord(10000425));
			msgHashTable.Add(13, m_WordingCtrl.GetWord(10000430));
			msgHashTable.Add(14, m_WordingCtrl.GetWord(10000431));
			msgHashTable.Add(15, m_WordingCtrl.GetWord(10000432));
			msgHashTable.Add(16, m_WordingCtrl.GetWord(10000440));
			msgHashTable.Add(17, m_WordingCtrl.GetWord(10000441));
			msgHashTable.Add(18, m_WordingCtrl.GetWord(10000442));
			msgHashTable.Add(19, m_WordingCtrl.GetWord(10000443));
			msgHashTable.Add(20, m_WordingCtrl.GetWord(10000444));
			msgHashTable.Add(21, m_WordingCtrl.GetWord(10000445));
			msgHashTable.Add(22, m_WordingCtrl.GetWord(10000446));
			msgHashTable.Add(23, m_WordingCtrl.GetWord(10000447));
			msgHashTable.Add(24, m_WordingCtrl.GetWord(10000448));
			msgHashTable.Add(25, m_WordingCtrl.GetWord(10000449));
			msgHashTable.Add(26, m_WordingCtrl.GetWord(10000450));
			msgHashTable.Add(27, m_WordingCtrl.GetWord(10000460));
			msgHashTable.Add(28, m_WordingCtrl.GetWord(10000461));
			msgHashTable.Add(29, m_WordingCtrl.GetWord(10000462));
			msgHashTable.Add(30, m_WordingCtrl.GetWord(10000463));
			msgHashTable.Add(31, m_WordingCtrl.GetWord(10000464));
			msgHashTable.Add(32, m_WordingCtrl.GetWord(10000465));
			msgHashTable.Add(33, m_WordingCtrl.GetWord(10000466));
			msgHashTable.Add(34, m_WordingCtrl.GetWord(10000467));
			msgHashTable.Add(35, m_WordingCtrl.GetWord(10000468));
			msgHashTable.Add(36, m_WordingCtrl.GetWord(10000469));
			msgHashTable.Add(37, m_WordingCtrl.GetWord(10000470));
			msgHashTable.Add(38, m_WordingCtrl.GetWord(10000471));
			msgHashTable.Add(39, m_WordingCtrl.GetWord(10000472));
			msgHashTable.Add(40, m_WordingCtrl.GetWord(10000473));
			msgHashTable.Add(41, m_WordingCtrl.GetWord(10000474));
			msgHashTable.Add(42, m_WordingCtrl.GetWord(10000475));
			msgHashTable.Add(43, m_WordingCtrl.GetWord(10000476));
			msgHashTable.Add(44, m_WordingCtrl.GetWord(10000477));
			msgHashTable.Add(45, m_WordingCtrl.GetWord(10000414));
			msgHashTable.Add(46, m_WordingCtrl.GetWord(10000419));
			msgHashTable.Add(47, m_WordingCtrl.GetWord(10000420));
			msgHashTable.Add(48, m_WordingCtrl.GetWord(10000421));
			msgHashTable.Add(49, m_WordingCtrl.GetWord(10000422));
			msgHashTable.Add(50, m_WordingCtrl.GetWord(10000423));
			msgHashTable.Add(51, m_WordingCtrl.GetWord(10000424));
			msgHashTable.Add(52, m_WordingCtrl.GetWord(10000425));
			msgHashTable.Add(53, m_WordingCtrl.GetWord(10000430));
			msgHashTable.Add(54, m_WordingCtrl.GetWord(10000431));
			msgHashTable.Add(55, m_WordingCtrl.GetWord(10000432));
			msgHashTable.Add(56, m_WordingCtrl.GetWord(10000440));
			msgHashTable.Add(57, m_WordingCtrl.GetWord(10000445));
			msgHashTable.Add(58, m_WordingCtrl.GetWord(10000446));
			msgHashTable.Add(59, m_WordingCtrl.GetWord(10000447));
			msgHashTable.Add(60, m_WordingCtrl.GetWord(10000448));
			msgHashTable.Add(61, m_WordingCtrl.GetWord(10000449));
			msgHashTable.Add(62, m_WordingCtrl.GetWord(10000450));
			msgHashTable.Add(63, m_WordingCtrl.GetWord(10000430));
			msgHashTable.Add(64, m_WordingCtrl.GetWord(10000431));
			msgHashTable.Add(65, m_WordingCtrl.GetWord(10000432));
			msgHashTable.Add(66, m_WordingCtrl.GetWord(10000431));
			msgHashTable.Add(67, m_WordingCtrl.GetWord(10000432));
			msgHashTable.Add(68, m_WordingCtrl.GetWord(10000441));
			msgHashTable.Add(69, m_WordingCtrl.GetWord(10000442));
			msgHashTable.Add(70, m_WordingCtrl.GetWord(10000443));
			msgHashTable.Add(71, m_WordingCtrl.GetWord(10000444));
			msgHashTable.Add(72, m_WordingCtrl.GetWord(10000445));
			msgHashTable.Add(73, m_WordingCtrl.GetWord(10000446));
			msgHashTable.Add(74, m_WordingCtrl.GetWord(10000447));
			msgHashTable.Add(75, m_WordingCtrl.GetWord(10000448));
			msgHashTable.Add(76, m_WordingCtrl.GetWord(10000449));
			msgHashTable.Add(77, m_WordingCtrl.GetWord(10000450));
			msgHashTable.Add(78, m_WordingCtrl.GetWord(10000431));
			msgHashTable.Add(79, m_WordingCtrl.GetWord(10000432));
			// Because option 9 is one shared instance, it accepts every model's option 11 key on
			// every model. For example, value 30 resolves under option 9 on BOU even though BOU's
			// option 11 table lacks it.
			bouHashTable.Add(9, msgHashTable);
			baseHashTable.Add(9, msgHashTable);
			qxgadHashTable.Add(9, msgHashTable);

			// 全機種共通
			msgHashTable = new Hashtable();
			// The option 10 table is shared by all models and covers keys 41 to 82. Keys 41 to 53
			// carry the same wording as QXGAD option 12, and keys 54 onward carry the BOU option
			// 12 wording.
			msgHashTable.Add(41, m_WordingCtrl.GetWord(10000481));
			msgHashTable.Add(42, m_WordingCtrl.GetWord(10000484));
			msgHashTable.Add(43, m_WordingCtrl.GetWord(10000489));
			msgHashTable.Add(44, m_WordingCtrl.GetWord(10000490));
			msgHashTable.Add(45, m_WordingCtrl.GetWord(10000491));
			msgHashTable.Add(46, m_WordingCtrl.GetWord(10000492));
			msgHashTable.Add(47, m_WordingCtrl.GetWord(10000493));
			msgHashTable.Add(48, m_WordingCtrl.GetWord(10000494));
			msgHashTable.Add(49, m_WordingCtrl.GetWord(10000496));
			msgHashTable.Add(50, m_WordingCtrl.GetWord(10000501));
			msgHashTable.Add(51, m_WordingCtrl.GetWord(10000537));
			msgHashTable.Add(52, m_WordingCtrl.GetWord(10000507));
			msgHashTable.Add(53, m_WordingCtrl.GetWord(10000508));
			msgHashTable.Add(54, m_WordingCtrl.GetWord(10000480));
			msgHashTable.Add(55, m_WordingCtrl.GetWord(10000481));
			msgHashTable.Add(56, m_WordingCtrl.GetWord(10000482));
			msgHashTable.Add(57, m_WordingCtrl.GetWord(10000483));
			msgHashTable.Add(58, m_WordingCtrl.GetWord(10000484));
			msgHashTable.Add(59, m_WordingCtrl.GetWord(10000485));
			msgHashTable.Add(60, m_WordingCtrl.GetWord(10000486));
			msgHashTable.Add(61, m_WordingCtrl.GetWord(10000487));
			msgHashTable.Add(62, m_WordingCtrl.GetWord(10000488));
			msgHashTable.Add(63, m_WordingCtrl.GetWord(10000489));
			msgHashTable.Add(64, m_WordingCtrl.GetWord(10000490));
			msgHashTable.Add(65, m_WordingCtrl.GetWord(10000491));
			msgHashTable.Add(66, m_WordingCtrl.GetWord(10000492));
			msgHashTable.Add(67, m_WordingCtrl.GetWord(10000493));
			msgHashTable.Add(68, m_WordingCtrl.GetWord(10000494));
			msgHashTable.Add(69, m_WordingCtrl.GetWord(10000495));
			msgHashTable.Add(70, m_WordingCtrl.GetWord(10000496));
			msgHashTable.Add(71, m_WordingCtrl.GetWord(10000497));
			msgHashTable.Add(72, m_WordingCtrl.GetWord(10000498));
			msgHashTable.Add(73, m_WordingCtrl.GetWord(10000499));
			msgHashTable.Add(74, m_WordingCtrl.GetWord(10000500));
			msgHashTable.Add(75, m_WordingCtrl.GetWord(10000501));
			msgHashTable.Add(76, m_WordingCtrl.GetWord(10000502));
			msgHashTable.Add(77, m_WordingCtrl.GetWord(10000503));
			msgHashTable.Add(78, m_WordingCtrl.GetWord(10000504));
			msgHashTable.Add(79, m_WordingCtrl.GetWord(10000505));
			msgHashTable.Add(80, m_WordingCtrl.GetWord(10000506));
			msgHashTable.Add(81, m_WordingCtrl.GetWord(10000507));
			msgHashTable.Add(82, m_WordingCtrl.GetWord(10000508));
			bouHashTable.Add(10, msgHashTable);
			baseHashTable.Add(10, msgHashTable);
			qxgadHashTable.Add(10, msgHashTable);

			msgHashTable = new Hashtable();
			// Option 13 maps 0 to 12610101, 1 to 12610102 and 2 to 10000002. This is the reverse
			// of the 0 and 1 pairing used for options 20 and 21.
			msgHashTable.Add(0, m_WordingCtrl.GetWord(12610101));
			msgHashTable.Add(1, m_WordingCtrl.GetWord(12610102));
			msgHashTable.Add(2, m_WordingCtrl.GetWord(10000002));
			baseHashTable.Add(13, msgHashTable);
			bouHashTable.Add(13, msgHashTable);
			qxgadHashTable.Add(13, msgHashTable);

			// BOU20・BOU40
			msgHashTable = new Hashtable();
			// BOU option 14 maps keys 0 to 9 and again 19 to 28 to wording 10000521 to 10000530,
			// so each of those strings has two possible keys in a reverse lookup.
			msgHashTable.Add(0, m_WordingCtrl.GetWord(10000521));
			msgHashTable.Add(1, m_WordingCtrl.GetWord(10000522));
			msgHashTable.Add(2, m_WordingCtrl.GetWord(10000523));
			msgHashTable.Add(3, m_WordingCtrl.GetWord(10000524));
			msgHashTable.Add(4, m_WordingCtrl.GetWord(10000525));
			msgHashTable.Add(5, m_WordingCtrl.GetWord(10000526));
			msgHashTable.Add(6, m_WordingCtrl.GetWord(10000527));
			msgHashTable.Add(7, m_WordingCtrl.GetWord(10000528));
			msgHashTable.Add(8, m_WordingCtrl.GetWord(10000529));
			msgHashTable.Add(9, m_WordingCtrl.GetWord(10000530));
			msgHashTable.Add(19, m_WordingCtrl.GetWord(10000521));
			msgHashTable.Add(20, m_WordingCtrl.GetWord(10000522));
			msgHashTable.Add(21, m_WordingCtrl.GetWord(10000523));
			msgHashTable.Add(22, m_WordingCtrl.GetWord(10000524));
			msgHashTable.Add(23, m_WordingCtrl.GetWord(10000525));
			msgHashTable.Add(24, m_WordingCtrl.GetWord(10000526));
			msgHashTable.Add(25, m_WordingCtrl.GetWord(10000527));
			msgHashTable.Add(26, m_WordingCtrl.GetWord(10000528));
			msgHashTable.Add(27, m_WordingCtrl.GetWord(10000529));
			msgHashTable.Add(28, m_WordingCtrl.GetWord(10000530));
			bouHashTable.Add(14, msgHashTable);

			// BASE20
			msgHashTable = new Hashtable();
			// The BASE20 option 14 table has keys 10 to 13, 18, 19, 24, 27 and 28. Keys 19, 24, 27
			// and 28 repeat the wording of keys 10 to 13, and 18 uses 10000002.
			msgHashTable.Add(10, m_WordingCtrl.GetWord(10000532));
			msgHashTable.Add(11, m_WordingCtrl.GetWord(10000533));
			msgHashTable.Add(12, m_WordingCtrl.GetWord(10000534));
			msgHashTable.Add(13, m_WordingCtrl.GetWord(10000535));
			msgHashTable.Add(18, m_WordingCtrl.GetWord(10000002));
			msgHashTable.Add(19, m_WordingCtrl.GetWord(10000532));
			msgHashTable.Add(24, m_WordingCtrl.GetWord(10000533));
			msgHashTable.Add(27, m_WordingCtrl.GetWord(10000534));
			msgHashTable.Add(28, m_WordingCtrl.GetWord(10000535));
			baseHashTable.Add(14, msgHashTable);

			// QXGAD
			msgHashTable = new Hashtable();
			// The QXGAD option 14 table has keys 14 to 17, taking four of the BOU strings, plus
			// keys 19, 24, 27 and 28 with the same wording as on BASE20.
			msgHashTable.Add(14, m_WordingCtrl.GetWord(10000521));
			msgHashTable.Add(15, m_WordingCtrl.GetWord(10000526));
			msgHashTable.Add(16, m_WordingCtrl.GetWord(10000529));
			msgHashTable.Add(17, m_WordingCtrl.GetWord(10000530));
			msgHashTable.Add(19, m_WordingCtrl.GetWord(10000532));
			msgHashTable.Add(24, m_WordingCtrl.GetWord(10000533));
			msgHashTable.Add(27, m_WordingCtrl.GetWord(10000534));
			msgHashTable.Add(28, m_WordingCtrl.GetWord(10000535));
			qxgadHashTable.Add(14, msgHashTable);

			// BOU20・BOU40
			msgHashTable = new Hashtable();
			// BOU option 15 maps keys 0 to 28 one-to-one onto wording 10000538 to 10000566. Key n
			// maps to 10000538 + n.
			msgHashTable.Add(0, m_WordingCtrl.GetWord(10000538));
			msgHashTable.Add(1, m_WordingCtrl.GetWord(10000539));
			msgHashTable.Add(2, m_WordingCtrl.GetWord(10000540));
			msgHashTable.Add(3, m_WordingCtrl.GetWord(10000541));
			msgHashTable.Add(4, m_WordingCtrl.GetWord(10000542));
			msgHashTable.Add(5, m_WordingCtrl.GetWord(10000543));
			msgHashTable.Add(6, m_WordingCtrl.GetWord(10000544));
			msgHashTable.Add(7, m_WordingCtrl.GetWord(10000545));
			msgHashTable.Add(8, m_WordingCtrl.GetWord(10000546));
			msgHashTable.Add(9, m_WordingCtrl.GetWord(10000547));
			msgHashTable.Add(10, m_WordingCtrl.GetWord(10000548));
			msgHashTable.Add(11, m_WordingCtrl.GetWord(10000549));
			msgHashTable.Add(12, m_WordingCtrl.GetWord(10000550));
			msgHashTable.Add(13, m_WordingCtrl.GetWord(10000551));
			msgHashTable.Add(14, m_WordingCtrl.GetWord(10000552));
			msgHashTable.Add(15, m_WordingCtrl.GetWord(10000553));
			msgHashTable.Add(16, m_WordingCtrl.GetWord(10000554));
			msgHashTable.Add(17, m_WordingCtrl.GetWord(10000555));
			msgHashTable.Add(18, m_WordingCtrl.GetWord(10000556));
			msgHashTable.Add(19, m_WordingCtrl.GetWord(10000557));
			msgHashTable.Add(20, m_WordingCtrl.GetWord(10000558));
			msgHashTable.Add(21, m_WordingCtrl.GetWord(10000559));
			msgHashTable.Add(22, m_WordingCtrl.GetWord(10000560));
			msgHashTable.Add(23, m_WordingCtrl.GetWord(10000561));
			msgHashTable.Add(24, m_WordingCtrl.GetWord(10000562));
			msgHashTable.Add(25, m_WordingCtrl.GetWord(10000563));
			msgHashTable.Add(26, m_WordingCtrl.GetWord(10000564));
			msgHashTable.Add(27, m_WordingCtrl.GetWord(10000565));
			msgHashTable.Add(28, m_WordingCtrl.GetWord(10000566));
			bouHashTable.Add(15, msgHashTable);

			// BASE20
			msgHashTable = new Hashtable();
			// BASE20 option 15 uses keys 29 to 40 for wording 10000570 to 10000581, a range the
			// BOU keys never reach.
			msgHashTable.Add(29, m_WordingCtrl.GetWord(10000570));
			msgHashTable.Add(30, m_WordingCtrl.GetWord(10000571));
			msgHashTable.Add(31, m_WordingCtrl.GetWord(10000572));
			msgHashTable.Add(32, m_WordingCtrl.GetWord(10000573));
			msgHashTable.Add(33, m_WordingCtrl.GetWord(10000574));
			msgHashTable.Add(34, m_WordingCtrl.GetWord(10000575));
			msgHashTable.Add(35, m_WordingCtrl.GetWord(10000576));
			msgHashTable.Add(36, m_WordingCtrl.GetWord(10000577));
			msgHashTable.Add(37, m_WordingCtrl.GetWord(10000578));
			msgHashTable.Add(38, m_WordingCtrl.GetWord(10000579));
			msgHashTable.Add(39, m_WordingCtrl.GetWord(10000580));
			msgHashTable.Add(40, m_WordingCtrl.GetWord(10000581));
			baseHashTable.Add(15, msgHashTable);

			// QXGAD
			msgHashTable = new Hashtable();
			// QXGAD option 15 uses keys 41 to 52 for a subset of the BOU wording. For example, key
			// 41 maps to 10000539, which is key 1 on BOU.
			msgHashTable.Add(41, m_WordingCtrl.GetWord(10000539));
			msgHashTable.Add(42, m_WordingCtrl.GetWord(10000542));
			msgHashTable.Add(43, m_WordingCtrl.GetWord(10000547));
			msgHashTable.Add(44, m_WordingCtrl.GetWord(10000548));
			msgHashTable.Add(45, m_WordingCtrl.GetWord(10000549));
			msgHashTable.Add(46, m_WordingCtrl.GetWord(10000550));
			msgHashTable.Add(47, m_WordingCtrl.GetWord(10000552));
			msgHashTable.Add(48, m_WordingCtrl.GetWord(10000554));
			msgHashTable.Add(49, m_WordingCtrl.GetWord(10000559));
			msgHashTable.Add(50, m_WordingCtrl.GetWord(10000561));
			msgHashTable.Add(51, m_WordingCtrl.GetWord(10000565));
			msgHashTable.Add(52, m_WordingCtrl.GetWord(10000566));
			qxgadHashTable.Add(15, msgHashTable);

			// データ放送設定
			msgHashTable = new Hashtable();
			// The option 16 table with keys 0 to 21 is shared by all models. Keys 0 and 1 share
			// one string, and keys 19 to 21 repeat the wording of 9 to 11.
			msgHashTable.Add(0, m_WordingCtrl.GetWord(10000582));
			msgHashTable.Add(1, m_WordingCtrl.GetWord(10000582));
			msgHashTable.Add(2, m_WordingCtrl.GetWord(10000583));
			msgHashTable.Add(3, m_WordingCtrl.GetWord(10000584));
			msgHashTable.Add(4, m_WordingCtrl.GetWord(10000585));
			msgHashTable.Add(5, m_WordingCtrl.GetWord(10000586));
			msgHashTable.Add(6, m_WordingCtrl.GetWord(10000587));
			msgHashTable.Add(7, m_WordingCtrl.GetWord(10000588));
			msgHashTable.Add(8, m_WordingCtrl.GetWord(10000589));
			msgHashTable.Add(9, m_WordingCtrl.GetWord(10000600));
			msgHashTable.Add(10, m_WordingCtrl.GetWord(10000601));
			msgHashTable.Add(11, m_WordingCtrl.GetWord(10000602));
			msgHashTable.Add(12, m_WordingCtrl.GetWord(10000603));
			msgHashTable.Add(13, m_WordingCtrl.GetWord(10000604));
			msgHashTable.Add(14, m_WordingCtrl.GetWord(10000605));
			msgHashTable.Add(15, m_WordingCtrl.GetWord(10000606));
			msgHashTable.Add(16, m_WordingCtrl.GetWord(10000607));
			msgHashTable.Add(17, m_WordingCtrl.GetWord(10000608));
			msgHashTable.Add(18, m_WordingCtrl.GetWord(10000609));
			msgHashTable.Add(19, m_WordingCtrl.GetWord(10000600));
			msgHashTable.Add(20, m_WordingCtrl.GetWord(10000601));
			msgHashTable.Add(21, m_WordingCtrl.GetWord(10000602));
			baseHashTable.Add(16, msgHashTable);
			bouHashTable.Add(16, msgHashTable);
			qxgadHashTable.Add(16, msgHashTable);

			msgHashTable = new Hashtable();
			// Option 17 holds the same three pairs as option 13 but is a separate instance, so
			// changing one would not affect the other.
			msgHashTable.Add(0, m_WordingCtrl.GetWord(12610101));
			msgHashTable.Add(1, m_WordingCtrl.GetWord(12610102));
			msgHashTable.Add(2, m_WordingCtrl.GetWord(10000002));
			baseHashTable.Add(17, msgHashTable);
			bouHashTable.Add(17, msgHashTable);
			qxgadHashTable.Add(17, msgHashTable);

			// BOU20・BOU40
			msgHashTable = new Hashtable();
			// BOU option 18 maps keys 0 to 5 and 15 to 20 to wording 10000610 to 10000615, with
			// key 14 using 10000002.
			msgHashTable.Add(0, m_WordingCtrl.GetWord(10000610));
			msgHashTable.Add(1, m_WordingCtrl.GetWord(10000611));
			msgHashTable.Add(2, m_WordingCtrl.GetWord(10000612));
			msgHashTable.Add(3, m_WordingCtrl.GetWord(10000613));
			msgHashTable.Add(4, m_WordingCtrl.GetWord(10000614));
			msgHashTable.Add(5, m_WordingCtrl.GetWord(10000615));
			msgHashTable.Add(14, m_WordingCtrl.GetWord(10000002));
			msgHashTable.Add(15, m_WordingCtrl.GetWord(10000610));
			msgHashTable.Add(16, m_WordingCtrl.GetWord(10000611));
			msgHashTable.Add(17, m_WordingCtrl.GetWord(10000612));
			msgHashTable.Add(18, m_WordingCtrl.GetWord(10000613));
			msgHashTable.Add(19, m_WordingCtrl.GetWord(10000614));
			msgHashTable.Add(20, m_WordingCtrl.GetWord(10000615));
			bouHashTable.Add(18, msgHashTable);

			// BASE20
			msgHashTable = new Hashtable();
			// BASE20 option 18 uses keys 6 to 9 for its own wording, then reuses that wording
			// under 15, 16, 19 and 20, with key 14 using 10000002.
			msgHashTable.Add(6, m_WordingCtrl.GetWord(10000621));
			msgHashTable.Add(7, m_WordingCtrl.GetWord(10000622));
			msgHashTable.Add(8, m_WordingCtrl.GetWord(10000623));
			msgHashTable.Add(9, m_WordingCtrl.GetWord(10000624));
			msgHashTable.Add(14, m_WordingCtrl.GetWord(10000002));
			msgHashTable.Add(15, m_WordingCtrl.GetWord(10000621));
			msgHashTable.Add(16, m_WordingCtrl.GetWord(10000622));
			msgHashTable.Add(19, m_WordingCtrl.GetWord(10000623));
			msgHashTable.Add(20, m_WordingCtrl.GetWord(10000624));
			baseHashTable.Add(18, msgHashTable);

			// QXGAD
			msgHashTable = new Hashtable();
			// QXGAD option 18 uses keys 10 to 13 for four of the BOU strings, then the same 14,
			// 15, 16, 19 and 20 pattern as BASE20.
			msgHashTable.Add(10, m_WordingCtrl.GetWord(10000610));
			msgHashTable.Add(11, m_WordingCtrl.GetWord(10000611));
			msgHashTable.Add(12, m_WordingCtrl.GetWord(10000614));
			msgHashTable.Add(13, m_WordingCtrl.GetWord(10000615));
			msgHashTable.Add(14, m_WordingCtrl.GetWord(10000002));
			msgHashTable.Add(15, m_WordingCtrl.GetWord(10000610));
			msgHashTable.Add(16, m_WordingCtrl.GetWord(10000611));
			msgHashTable.Add(19, m_WordingCtrl.GetWord(10000614));
			msgHashTable.Add(20, m_WordingCtrl.GetWord(10000615));
			qxgadHashTable.Add(18, msgHashTable);

			msgHashTable = new Hashtable();
			// Option 19 repeats the 0 and 1 pairs of options 13 and 17, but places 10000002 under
			// key 4 instead of 2, so value 2 fails for this option.
			msgHashTable.Add(0, m_WordingCtrl.GetWord(12610101));
			msgHashTable.Add(1, m_WordingCtrl.GetWord(12610102));
			msgHashTable.Add(4, m_WordingCtrl.GetWord(10000002));
			baseHashTable.Add(19, msgHashTable);
			bouHashTable.Add(19, msgHashTable);
			qxgadHashTable.Add(19, msgHashTable);
		}
	}
}
