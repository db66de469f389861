/*
 * Extends RecPropertiesHd600v10x with a per-program maximum recording rate, property 127, and
 * makes the camera rate options depend on it. The Create*Table overrides register handlers, keyed
 * by property number, in the dispatch tables the base builds. Option lists branch on property 1:
 * when it is 1 they use the codes of RecRateNTSC, otherwise those of RecRatePAL. Resolution 2
 * unlocks code 14. Setting property 127 stores one byte per program, and for the 8-channel rates
 * it zeroes the rates of channels from index 8 up.
 */
using System.Collections;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	public class RecPropertiesHd700v10x : RecPropertiesHd600v10x
	{
		public RecPropertiesHd700v10x()
		{
			// Holds one byte per program index, so the property 127 handlers accept indexes 0 to 3
			// only; any other index throws IndexOutOfRangeException.
			m_SchCamMaxRecRate = new byte[4];
		}

		#region Protected メソッド

		protected virtual int ChkValSchCamManualRate(int resolution, int maxRecRate, int value)
		{
			// Each ChkVal method only forwards its arguments to CheckOption under one fixed
			// property number: 131, 133, 134, 137 or 127.
			return CheckOption(131, resolution, maxRecRate, value);
		}

		protected virtual int ChkValSchCamScheduleRate(int resolution, int maxRecRate, int value)
		{
			return CheckOption(133, resolution, maxRecRate, value);
		}

		protected virtual int ChkValSchCamEvtPreRate(int resolution, int maxRecRate, int value)
		{
			return CheckOption(134, resolution, maxRecRate, value);
		}

		protected virtual int ChkValSchCamEvtPostRate(int resolution, int maxRecRate, int value)
		{
			return CheckOption(137, resolution, maxRecRate, value);
		}

		protected virtual int ChkValSchCamMaxRecRate(int resolution, int value)
		{
			return CheckOption(127, resolution, value);
		}

		protected override void CreateCheckValueTable()
		{
			base.CreateCheckValueTable();
			// Each key is overwritten if the base table already holds it and added otherwise.
			// These handlers therefore replace any the base registered, which requires the base
			// call to run first.
			if (m_fChkValue.ContainsKey(127))
			{
				m_fChkValue[127] = new RecProperties.ChkValInt_Cond(ChkValSchCamMaxRecRate);
			}
			else
			{
				m_fChkValue.Add(127, new ChkValInt_Cond(ChkValSchCamMaxRecRate));
			}
			if (m_fChkValue.ContainsKey(131))
			{
				m_fChkValue[131] = new RecProperties.ChkValInt_dCond(ChkValSchCamManualRate);
			}
			else
			{
				m_fChkValue.Add(131, new ChkValInt_dCond(ChkValSchCamManualRate));
			}
			if (m_fChkValue.ContainsKey(133))
			{
				m_fChkValue[133] = new RecProperties.ChkValInt_dCond(ChkValSchCamScheduleRate);
			}
			else
			{
				m_fChkValue.Add(133, new ChkValInt_dCond(ChkValSchCamScheduleRate));
			}
			if (m_fChkValue.ContainsKey(134))
			{
				m_fChkValue[134] = new RecProperties.ChkValInt_dCond(ChkValSchCamEvtPreRate);
			}
			else
			{
				m_fChkValue.Add(134, new ChkValInt_dCond(ChkValSchCamEvtPreRate));
			}
			if (m_fChkValue.ContainsKey(137))
			{
				m_fChkValue[137] = new RecProperties.ChkValInt_dCond(ChkValSchCamEvtPostRate);
			}
			else
			{
				m_fChkValue.Add(137, new ChkValInt_dCond(ChkValSchCamEvtPostRate));
			}
		}

		protected override void CreateGetOptionTable()
		{
			base.CreateGetOptionTable();
			// Key 127 is added without a ContainsKey check, so the base table must not already
			// hold that key.
			m_fGetOption.Add(127, new RecProperties.GetOpt_Cond(GetOptSchCamMaxRecRate));
			if (m_fGetOption.ContainsKey(131))
			{
				m_fGetOption[131] = new GetOpt_dCond(GetOptSchCamManualRate);
			}
			else
			{
				m_fGetOption.Add(131, new GetOpt_dCond(GetOptSchCamManualRate));
			}
			if (m_fGetOption.ContainsKey(133))
			{
				m_fGetOption[133] = new GetOpt_dCond(GetOptSchCamScheduleRate);
			}
			else
			{
				m_fGetOption.Add(133, new GetOpt_dCond(GetOptSchCamScheduleRate));
			}
			if (m_fGetOption.ContainsKey(134))
			{
				m_fGetOption[134] = new GetOpt_dCond(GetOptSchCamEvtPreRate);
			}
			else
			{
				m_fGetOption.Add(134, new GetOpt_dCond(GetOptSchCamEvtPreRate));
			}
			if (m_fGetOption.ContainsKey(137))
			{
				m_fGetOption[137] = new GetOpt_dCond(GetOptSchCamEvtPostRate);
			}
			else
			{
				m_fGetOption.Add(137, new GetOpt_dCond(GetOptSchCamEvtPostRate));
			}
		}

		protected override void CreateGetStringTable()
		{
			base.CreateGetStringTable();
		}

		protected override void CreateGetValueTable()
		{
			base.CreateGetValueTable();
			m_fGetValue.Add(127, new RecProperties.GetValInt_Idx(GetValSchCamMaxRecRate));
		}

		protected override void CreateSetValueTable()
		{
			base.CreateSetValueTable();
			m_fSetValue.Add(127, new RecProperties.SetValInt_Idx(SetValSchCamMaxRecRate));
		}

		protected override int GetOptEmeCamRecRate(int resolution, ref int[] propOptions)
		{
			int value = 0;
			// A nonzero status from GetValue is returned at once, and propOptions is left
			// unchanged.
			int num = GetValue(1, ref value);
			if (num != 0)
			{
				return num;
			}
			// Property 1 equal to 1 selects the RecRateNTSC codes, and any other value selects the
			// RecRatePAL codes; resolution 2 adds code 14. For example, property 1 at 1 with
			// resolution 0 yields {0, 6, 7, 8, 11, 13}.
			if (1 == value)
			{
				if (2 == resolution)
				{
					propOptions = new int[7] { 0, 6, 7, 8, 11, 13, 14 };
				}
				else
				{
					propOptions = new int[6] { 0, 6, 7, 8, 11, 13 };
				}
			}
			else if (2 == resolution)
			{
				propOptions = new int[7] { 0, 6, 8, 9, 11, 13, 14 };
			}
			else
			{
				propOptions = new int[6] { 0, 6, 8, 9, 11, 13 };
			}
			return 0;
		}

		protected override int GetOptNetCamCtrlComp(int chNo, ref int[] propOptions)
		{
			// Returns fixed lists; the channel number is not consulted.
			propOptions = new int[3] { 0, 1, 2 };
			return 0;
		}

		protected override int GetOptNetCamCtrlType(int chNo, ref int[] propOptions)
		{
			propOptions = new int[4] { 0, 1, 2, 3 };
			return 0;
		}

		protected override int GetOptNetTrnsLiveVideoRateQVGA(ref int[] propOptions)
		{
			propOptions = new int[5] { 1, 2, 3, 4, 5 };
			return 0;
		}

		protected override int GetOptNetTrnsLiveVideoRateRecResolution(ref int[] propOptions)
		{
			int value = 0;
			int num = GetValue(1, ref value);
			if (num != 0)
			{
				return num;
			}
			// Splits on property 1 like the other rate lists, but neither list includes 0 or 14.
			if (1 == value)
			{
				propOptions = new int[5] { 6, 7, 8, 11, 13 };
			}
			else
			{
				propOptions = new int[5] { 6, 8, 9, 11, 13 };
			}
			return 0;
		}

		/// <summary>
		/// Event-post, event-pre and schedule rates all reuse the manual-rate option list.
		/// </summary>
		protected virtual int GetOptSchCamEvtPostRate(int resolution, int maxRecRate, ref int[] propOptions)
		{
			return GetOptSchCamManualRate(resolution, maxRecRate, ref propOptions);
		}

		protected virtual int GetOptSchCamEvtPreRate(int resolution, int maxRecRate, ref int[] propOptions)
		{
			return GetOptSchCamManualRate(resolution, maxRecRate, ref propOptions);
		}

		protected virtual int GetOptSchCamManualRate(int resolution, int maxRecRate, ref int[] propOptions)
		{
			int value = 0;
			int num = GetValue(1, ref value);
			if (num != 0)
			{
				return num;
			}
			// Resolution 2 always offers code 14. Otherwise, code 14 is dropped only when
			// maxRecRate is 2 (the NTSC 15 ips cap) in the first branch, or 3 (the PAL 12.5 ips
			// cap) in the second. Example: property 1 at 1, resolution 0 and maxRecRate 2 give {0,
			// 6, 7, 8, 11, 13}; maxRecRate 0 gives the same list plus 14.
			if (1 == value)
			{
				if (2 == resolution)
				{
					propOptions = new int[7] { 0, 6, 7, 8, 11, 13, 14 };
				}
				else if (2 == maxRecRate)
				{
					propOptions = new int[6] { 0, 6, 7, 8, 11, 13 };
				}
				else
				{
					propOptions = new int[7] { 0, 6, 7, 8, 11, 13, 14 };
				}
			}
			else if (2 == resolution)
			{
				propOptions = new int[7] { 0, 6, 8, 9, 11, 13, 14 };
			}
			else if (3 == maxRecRate)
			{
				propOptions = new int[6] { 0, 6, 8, 9, 11, 13 };
			}
			else
			{
				propOptions = new int[7] { 0, 6, 8, 9, 11, 13, 14 };
			}
			return 0;
		}

		protected virtual int GetOptSchCamMaxRecRate(int resolution, ref int[] propOptions)
		{
			int value = 0;
			int num = GetValue(1, ref value);
			if (num != 0)
			{
				return num;
			}
			// Offers RecMaxRate codes: even codes when property 1 is 1, odd codes otherwise.
			// Resolution 2 allows only the 16-channel full-rate code (0 or 1); other resolutions
			// allow the 16-channel half-rate code and the 8-channel code.
			if (1 == value)
			{
				if (2 == resolution)
				{
					propOptions = new int[1] { 0 };
				}
				else
				{
					propOptions = new int[2] { 2, 4 };
				}
			}
			else if (2 == resolution)
			{
				propOptions = new int[1] { 1 };
			}
			else
			{
				propOptions = new int[2] { 3, 5 };
			}
			return 0;
		}

		protected virtual int GetOptSchCamScheduleRate(int resolution, int maxRecRate, ref int[] propOptions)
		{
			return GetOptSchCamManualRate(resolution, maxRecRate, ref propOptions);
		}

		protected virtual int GetValSchCamMaxRecRate(int programIdex, ref int value)
		{
			value = m_SchCamMaxRecRate[programIdex];
			return 0;
		}

		protected virtual int SetValSchCamMaxRecRate(int programIdex, int value)
		{
			int value3 = 0;
			int value4 = 0;
			// The cast to byte keeps only the low 8 bits of the value. The status returns of the
			// calls below are ignored, and the method returns 0.
			m_SchCamMaxRecRate[programIdex] = (byte)value;
			// Property 2 is set to 2 on every call, whatever the value.
			SetValue(2, 2);
			// For the 8-channel rates 4 and 5, channels from index 8 up to the length of array
			// property 144 get manual, schedule and event-pre rates of 0. With a length of 16,
			// channels 8 to 15 are cleared; with a length of 8 or less, none are.
			if (5 == value || 4 == value)
			{
				GetValue(1, ref value3);
				GetArrayLength(144, ref value4);
				for (int i = 8; i < value4; i++)
				{
					SetValue(131, programIdex, i, 0);
					SetValue(133, programIdex, i, 0);
					SetValue(134, programIdex, i, 0);
				}
			}
			return 0;
		}

		protected override int SetValCmnTelevisionEncodingType(int value)
		{
			base.SetValCmnTelevisionEncodingType(value);
			// The labels for property 127 are rebuilt only when the string table exists. Keys 0, 2
			// and 4 are used for encoding 1, and keys 1, 3 and 5 otherwise, covering every code
			// GetOptSchCamMaxRecRate can offer for that encoding. The base call's status is
			// discarded.
			if (m_tblStrings != null)
			{
				Hashtable hashtable = new Hashtable();
				if (1 == value)
				{
					hashtable.Add(0, m_wordCtrl.GetWord(2241525));
					hashtable.Add(2, m_wordCtrl.GetWord(2241521));
					hashtable.Add(4, m_wordCtrl.GetWord(2241522));
				}
				else
				{
					hashtable.Add(1, m_wordCtrl.GetWord(2241526));
					hashtable.Add(3, m_wordCtrl.GetWord(2241523));
					hashtable.Add(5, m_wordCtrl.GetWord(2241524));
				}
				if (m_tblStrings.ContainsKey(127))
				{
					m_tblStrings[127] = hashtable;
				}
				else
				{
					m_tblStrings.Add(127, hashtable);
				}
			}
			return 0;
		}

		/// <summary>
		/// Holds one RecMaxRate code per program; the constructor sizes it to 4.
		/// </summary>
		protected byte[] m_SchCamMaxRecRate;

		/// <summary>
		/// Even codes go with NTSC and odd codes with PAL, matching the split on property 1 in
		/// GetOptSchCamMaxRecRate.
		/// </summary>
		public enum RecMaxRate
		{
			SetupNTSC16ch_30ips = 0,
			SetupNTSC16ch_15ips = 2,
			SetupPAL16ch_25ips = 1,
			SetupPAL16ch_12_5ips = 3,
			SetupNTSC8ch_30ips = 4,
			SetupPAL8ch_25ips = 5
		}

		#endregion
	}
}
