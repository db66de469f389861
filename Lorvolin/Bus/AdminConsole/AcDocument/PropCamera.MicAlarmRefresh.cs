/*
 * Reads and writes per-camera settings held in this object's SetupInf blocks: microphone
 * sensitivity and send interval, the motion-detection alarm, the alarm destination, and the
 * MpegIvop/RefreshCycle refresh value. Every method branches on ModelNo; an unlisted model returns
 * -1 without touching anything, and any handled model returns 0. A branch first loads camType, the
 * Version string and the model's SetupInf blocks into the slot named by
 * Definition.ACCESS_TEMP_ONLY, then reads or changes one field there through a model-specific
 * accessor. Setter branches that change a field finish by copying the slot back into camType and
 * the SetupInf fields, so the load must come before the change and the copy-back after it; getters
 * never copy back.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public partial class PropCamera :RegistCameraInfo
	{
		#region 集音感度の取得／登録

		/// <summary>
		/// Stores a microphone sensitivity level for the current model. NS244, NS202, NF284, NF302
		/// and NS950 pass the number unchanged to their struct writer, while NP1000 translates it
		/// to its own scale first. The result is -1 only when ModelNo matches none of the branches,
		/// and 0 otherwise.
		/// </summary>
		public int SetMicInputVolume(int m_nMicInputVolume)
		{
			// Two strings are kept: version2 seeds the slot from Version before each load, while
			// version is the variable that the NS202 and NS950 copy-backs receive by ref, and the
			// one the NF302 branch uses throughout.
			string version = null;
			string version2;
			//---NS244
			if(this.ModelNo==Definition.NS244)
			{
				version2 = Version;
				// CopyToBuff takes only the SetupInf blocks, so camType and the version must be
				// placed in the slot through SaCamStdafx2 first; the NS202, NF302 and NS950
				// branches instead hand both to CopyToBuffAll in one call.
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version2);
				// NS244 setup spans two blocks, SetupInf0 and SetupInf1, and every NS244 branch in
				// this file passes exactly these two, in this order, to both the load and the
				// copy-back.
				Access244Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					,Definition.ACCESS_TEMP_ONLY );

                // Access244Struct's writer takes no slot argument, so it works on whatever the
                // CopyToBuff call just above loaded; moving it before the load would change stale
                // slot contents.
                Access244Struct.put_ucMikeSensitivity(m_nMicInputVolume);

				version2 = Version;
				// Reading camType and the version back, then calling CopyFromBuff, is what moves
				// the change from the slot into this object's fields; the getters load from those
				// fields, so they see the new value only after this copy-back.
				camType = SaCamStdafx2.get_ss_camType(Definition.ACCESS_TEMP_ONLY);
				version2 = SaCamStdafx2.get_ss_camVersion(Definition.ACCESS_TEMP_ONLY);
				Access244Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1
					,Definition.ACCESS_TEMP_ONLY );
			}
			//---NP1000
			else if(this.ModelNo==Definition.NP1000)
			{
				version2 = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version2);
				// NP1000 setup spans four blocks, SetupInf0 through SetupInf3, in every NP1000
				// branch here.
				Access100Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					, ref SetupInf2, ref SetupInf3, Definition.ACCESS_TEMP_ONLY);

				// NP1000 stores sensitivity on a reversed scale: input 0 (high) writes 3, input 1
				// (medium) writes 2, and any other input, such as 2, 7 or -1, falls to the else
				// branch and writes 1 (low). For example, SetMicInputVolume(1) leaves 2 in the
				// slot before the copy-back.
				if(m_nMicInputVolume == 0)//高
				{
					CamNP1000Ext.put_ubSense_100(Definition.ACCESS_TEMP_ONLY, 3);
				}
				else if(m_nMicInputVolume == 1)//中
				{
					CamNP1000Ext.put_ubSense_100(Definition.ACCESS_TEMP_ONLY, 2);
				}
				else//低
				{
					CamNP1000Ext.put_ubSense_100(Definition.ACCESS_TEMP_ONLY, 1);
				}

				version2 = Version;
				camType = SaCamStdafx2.get_ss_camType(Definition.ACCESS_TEMP_ONLY);
				version2 = SaCamStdafx2.get_ss_camVersion(Definition.ACCESS_TEMP_ONLY);
				Access100Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1
					, ref SetupInf2, ref SetupInf3, Definition.ACCESS_TEMP_ONLY);
			}
			//NS203 NS220 NS355
			else if(this.ModelNo==Definition.NS202)
			{
				version2 = Version;
				// NS202 stands for a family of models and loads six blocks, SetupInf0 through
				// SetupInf5, together with camType and the version, so no separate SaCamStdafx2
				// setters are needed.
				Access202Struct.CopyToBuffAll(ref camType, ref version2
					,ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5
					,Definition.ACCESS_TEMP_ONLY );

				Access202Struct.put_ucMikeSensitivity(m_nMicInputVolume);

				version2 = Version;
				// CopyFromBuffAll returns camType and the version by ref along with all six
				// blocks, doing in one call what the get_ss calls plus CopyFromBuff do in the
				// NS244 branch.
				Access202Struct.CopyFromBuffAll(ref camType, ref version
					,ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5
					,Definition.ACCESS_TEMP_ONLY );
			}
			//NT304
			else if(this.ModelNo==Definition.NT304)
			{
                //----------------------------------------------------
                // 2006/07/04  358相当機種の音声調整場所変更対応
                //----------------------------------------------------
			}

			//NF284
			else if(this.ModelNo==Definition.NF284)
			{
				version2 = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version2);
				Access282Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					,Definition.ACCESS_TEMP_ONLY );

				Access282Struct.put_ucMikeSensitivity(m_nMicInputVolume);

				version2 = Version;
				camType = SaCamStdafx2.get_ss_camType(Definition.ACCESS_TEMP_ONLY);
				version2 = SaCamStdafx2.get_ss_camVersion(Definition.ACCESS_TEMP_ONLY);
				Access282Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1
					,Definition.ACCESS_TEMP_ONLY );
			}
			//NF302
			else if(this.ModelNo==Definition.NF302)
			{
				// NF302 loads three blocks through CopyToBuffAll, but copies back through separate
				// get_ss calls and CopyFromBuff over the same three blocks.
				version = Version;
				Access302Struct.CopyToBuffAll(ref camType, ref version
					,ref SetupInf0, ref SetupInf1, ref SetupInf2
					,Definition.ACCESS_TEMP_ONLY );

				Access302Struct.put_ucMikeSensitivity(m_nMicInputVolume);

				version = Version;
				camType = SaCamStdafx2.get_ss_camType(Definition.ACCESS_TEMP_ONLY);
				version = SaCamStdafx2.get_ss_camVersion(Definition.ACCESS_TEMP_ONLY);
				Access302Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2
					,Definition.ACCESS_TEMP_ONLY );
			}
			//---JS-10X
			else if(this.ModelNo==Definition.NS950)
			{
				// NS950 setup spans three blocks, SetupInf0 through SetupInf2, and is loaded and
				// stored with the All variants that carry camType and the version.
				version2 = Version;
				Access950Struct.CopyToBuffAll(ref camType, ref version2
					,ref SetupInf0, ref SetupInf1, ref SetupInf2
					,Definition.ACCESS_TEMP_ONLY );

				Access950Struct.put_ucMikeSensitivity(m_nMicInputVolume);

				version2 = Version;
				Access950Struct.CopyFromBuffAll(ref camType, ref version
					,ref SetupInf0, ref SetupInf1, ref SetupInf2
					,Definition.ACCESS_TEMP_ONLY );
			}
			else
			{
				// -1 marks a model with no branch. Nothing has been loaded into the slot or
				// changed in this object at this point.
				return -1;
			}
			// 0 means a model branch ran; the accessor results are not checked, so it does not
			// confirm what the slot or fields now hold.
			return 0;
		}

		/// <summary>
		/// Reads the microphone send interval into the ref argument exactly as the model's accessor
		/// returns it, with no conversion. The argument is overwritten only when ModelNo matches a
		/// branch; on -1 the caller's value is left as passed in.
		/// </summary>
		public int GetMicInputInterval(ref int m_nMicInputInterval)
		{
			// version only seeds the slot before each load; no copy-back follows in this getter,
			// so it is not read again.
			string version;
			//---NS244
			if(this.ModelNo==Definition.NS244)
			{
				version = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version);
				Access244Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					,Definition.ACCESS_TEMP_ONLY );

				// Each model reads through its own Ext accessor, named by the model suffix and
				// given the slot explicitly; NF284 loads with Access282Struct but reads with the
				// 284 accessor.
				m_nMicInputInterval = CamNS244Ext.get_ucSendInterval_244(Definition.ACCESS_TEMP_ONLY);
			}
			//---NP1000
			else if(this.ModelNo==Definition.NP1000)
			{
				version = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version);
				Access100Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					, ref SetupInf2, ref SetupInf3, Definition.ACCESS_TEMP_ONLY);

				// NP1000 keeps the interval in a field spelled ubSndInterval rather than
				// ucSendInterval.
				m_nMicInputInterval = CamNP1000Ext.get_ubSndInterval_100(Definition.ACCESS_TEMP_ONLY);
			}

			//NS203 NS220 NS355
			else if(this.ModelNo==Definition.NS202)
			{
				version = Version;
				Access202Struct.CopyToBuffAll(ref camType, ref version
					,ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5
					,Definition.ACCESS_TEMP_ONLY );

				// No NS357 check is made here, unlike in SetMicInputInterval, so for an NS357 slot
				// the stored interval is still returned.
				m_nMicInputInterval = CamNS202Ext.get_ucSendInterval_202(Definition.ACCESS_TEMP_ONLY);
			}

			//---NT304
			else if(this.ModelNo==Definition.NT304)
			{
                //----------------------------------------------------
                // 2006/07/04  358相当機種の音声調整場所変更対応
                //----------------------------------------------------
                version = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version);
				// NT304 setup spans three blocks, SetupInf0 through SetupInf2, in every NT304
				// branch that loads the slot.
				Access304Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					, ref SetupInf2, Definition.ACCESS_TEMP_ONLY);

				m_nMicInputInterval = CamNT304Ext.get_ucSendInterval_304(Definition.ACCESS_TEMP_ONLY);
			}

			//---NF284
			else if(this.ModelNo==Definition.NF284)
			{
				version = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version);
				Access282Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					,Definition.ACCESS_TEMP_ONLY );

				m_nMicInputInterval = CamNF284Ext.get_ucSendInterval_284(Definition.ACCESS_TEMP_ONLY);
			}
			//---NF302
			else if(this.ModelNo==Definition.NF302)
			{
				version = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version);
				Access302Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2
					,Definition.ACCESS_TEMP_ONLY );

				m_nMicInputInterval = CamNF302Ext.get_ucSendInterval_302(Definition.ACCESS_TEMP_ONLY);
			}

			//---NS950
			else if(this.ModelNo==Definition.NS950)
			{
				version = Version;
				Access950Struct.CopyToBuffAll(ref camType, ref version
					,ref SetupInf0, ref SetupInf1, ref SetupInf2
					,Definition.ACCESS_TEMP_ONLY );

				m_nMicInputInterval = CamNS950Ext.get_ucSendInterval_950(Definition.ACCESS_TEMP_ONLY);
			}
			else
			{
				// The ref argument is untouched on this path.
				return -1;
			}

			return 0;
		}

		/// <summary>
		/// Writes the send interval into the slot for the current model and copies the slot back
		/// into this object's fields. The number is stored as given, with no range check in this
		/// method; in the NS202 branch the write can be skipped while the method still returns 0.
		/// </summary>
		public int SetMicInputInterval(int m_nMicInputInterval)
		{
			string version = null;
			string version2;
			//---NS244
			if(this.ModelNo==Definition.NS244)
			{
				version2 = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version2);
				Access244Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					,Definition.ACCESS_TEMP_ONLY );

				// The interval goes into the slot only; the copy-back below is needed to carry it
				// into SetupInf0 and SetupInf1.
				CamNS244Ext.put_ucSendInterval_244(Definition.ACCESS_TEMP_ONLY
					,m_nMicInputInterval);

				version2 = Version;
				camType = SaCamStdafx2.get_ss_camType(Definition.ACCESS_TEMP_ONLY);
				version2 = SaCamStdafx2.get_ss_camVersion(Definition.ACCESS_TEMP_ONLY);
				Access244Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1
					,Definition.ACCESS_TEMP_ONLY );
			}
			//---NP1000
			else if(this.ModelNo==Definition.NP1000)
			{
				version2 = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version2);
				Access100Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					, ref SetupInf2, ref SetupInf3, Definition.ACCESS_TEMP_ONLY);

				// NP1000 writes the same ubSndInterval field that GetMicInputInterval reads, so a
				// set followed by a get returns the stored number.
				CamNP1000Ext.put_ubSndInterval_100(Definition.ACCESS_TEMP_ONLY
					,m_nMicInputInterval);

				version2 = Version;
				camType = SaCamStdafx2.get_ss_camType(Definition.ACCESS_TEMP_ONLY);
				version2 = SaCamStdafx2.get_ss_camVersion(Definition.ACCESS_TEMP_ONLY);
				Access100Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1
					, ref SetupInf2, ref SetupInf3, Definition.ACCESS_TEMP_ONLY);
			}
			//NS203 NS220 NS355
			else if(this.ModelNo==Definition.NS202)
			{
				version2 = Version;
				Access202Struct.CopyToBuffAll(ref camType, ref version2
					,ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5
					,Definition.ACCESS_TEMP_ONLY );

				// ModelNo is NS202 for the whole family, so the concrete model is read from the
				// loaded slot instead. If the slot reports NS357, the put is skipped but the
				// copy-back still runs: for example, SetMicInputInterval(5) on such a camera
				// returns 0 and leaves the stored interval unchanged.
				if(SaCamStdafx2.get_ModelNo(Definition.ACCESS_TEMP_ONLY)!= Definition.NS357)
				{
					//NS357には、この項目は存在しない（設置時のみ使用する）。なので、設定値は使用しないようにする。
					CamNS202Ext.put_ucSendInterval_202(Definition.ACCESS_TEMP_ONLY
						,m_nMicInputInterval);
				}

				version2 = Version;
				Access202Struct.CopyFromBuffAll(ref camType, ref version
					,ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5
					,Definition.ACCESS_TEMP_ONLY );

			}
			//NT304
			else if(this.ModelNo==Definition.NT304)
			{
				
                //---------------------------------------------------------
                // 2006/07/04 358相当機種音声調整場所変更対応
                //---------------------------------------------------------
				version2 = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version2);
				Access304Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					, ref SetupInf2, Definition.ACCESS_TEMP_ONLY);

				// NT304 writes through the 304 Ext setter with the slot named explicitly, matching
				// the field GetMicInputInterval reads for this model.
				CamNT304Ext.put_ucSendInterval_304(Definition.ACCESS_TEMP_ONLY
					,m_nMicInputInterval);

				version2 = Version;
				camType = SaCamStdafx2.get_ss_camType(Definition.ACCESS_TEMP_ONLY);
				version2 = SaCamStdafx2.get_ss_camVersion(Definition.ACCESS_TEMP_ONLY);
				Access304Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1
					, ref SetupInf2, Definition.ACCESS_TEMP_ONLY);
			}
			//NF284
			else if(this.ModelNo==Definition.NF284)
			{
				// For NF284, this method loads with CopyToBuffAll, passing camType and the version
				// directly rather than setting them in SaCamStdafx2 first, and copies back with
				// CopyFromBuffAll over the same two blocks.
				version2 = Version;
				Access282Struct.CopyToBuffAll(ref camType, ref version2
					,ref SetupInf0, ref SetupInf1
					, Definition.ACCESS_TEMP_ONLY );

				CamNF284Ext.put_ucSendInterval_284(Definition.ACCESS_TEMP_ONLY
					,m_nMicInputInterval);
				version2 = Version;
				Access282Struct.CopyFromBuffAll(ref camType, ref version
					,ref SetupInf0, ref SetupInf1
					, Definition.ACCESS_TEMP_ONLY );
			}
			//NF302
			else if(this.ModelNo==Definition.NF302)
			{
				version2 = Version;
				// NF302 loads and stores through the All variants here, so camType and the version
				// travel with the three blocks both ways.
				Access302Struct.CopyToBuffAll(ref camType, ref version2
					,ref SetupInf0, ref SetupInf1, ref SetupInf2
					, Definition.ACCESS_TEMP_ONLY );

				CamNF302Ext.put_ucSendInterval_302(Definition.ACCESS_TEMP_ONLY
					,m_nMicInputInterval);
				version2 = Version;
				Access302Struct.CopyFromBuffAll(ref camType, ref version
					,ref SetupInf0, ref SetupInf1, ref SetupInf2
					, Definition.ACCESS_TEMP_ONLY );
			}
			//---JS-10X
			else if(this.ModelNo==Definition.NS950)
			{
				version2 = Version;
				Access950Struct.CopyToBuffAll(ref camType, ref version2
					,ref SetupInf0, ref SetupInf1, ref SetupInf2
					, Definition.ACCESS_TEMP_ONLY );

				// NS950 writes through Access950Struct rather than a CamNS950Ext setter; that
				// method takes no slot argument and acts on the slot loaded just above.
				Access950Struct.put_ucSendInterval(m_nMicInputInterval);

				version2 = Version;
				Access950Struct.CopyFromBuffAll(ref camType, ref version
					,ref SetupInf0, ref SetupInf1, ref SetupInf2
					, Definition.ACCESS_TEMP_ONLY );
			}
			else
			{
				// Unsupported model: the slot and fields are left as they were.
				return -1;
			}
			return 0;
		}

		#endregion 集音感度の取得／登録
		#region 動体検知アラーム設定の取得／登録

		/// <summary>
		/// Fills m_VmdAlarm.Enable for the model from the buffer; any nonzero stored value reads as
		/// enabled. NF302 has no alarm value and always reports the alarm as disabled.
		/// </summary>
		public int GetVmdAlarm(ref VmdAlarm m_VmdAlarm)
		{
			string version;
			if (this.ModelNo==Definition.NS244)
			{
				version = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version);
				Access244Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					,Definition.ACCESS_TEMP_ONLY );

				// Only Enable is assigned for NS244; any other VmdAlarm members keep the values
				// the caller passed in.
				m_VmdAlarm.Enable = (CamNS244Ext.get_ucVmdAlarm_244(Definition.ACCESS_TEMP_ONLY) != 0);
				

			}
			//--NP1000
			else if(this.ModelNo==Definition.NP1000)
			{
				version = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version);
				Access100Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					, ref SetupInf2, ref SetupInf3, Definition.ACCESS_TEMP_ONLY);

				//2006/07/05 NS358は動体検知フラグが4択となっているため。
				if(CamNP1000Ext.get_ubVmdAlm_100(Definition.ACCESS_TEMP_ONLY) != 0)//--NS358
				{
					// Any nonzero stored flag maps to true. For example, a stored 2 and a stored 3
					// both give Enable = true, so which nonzero value was stored is not kept.
					m_VmdAlarm.Enable = true;
				}
				else
				{
					m_VmdAlarm.Enable = false;
				}
				
			}

			//--NS203 NS220 NS355
			else if(this.ModelNo==Definition.NS202)
			{
				version = Version;
				// NS202 loads all six blocks plus camType and the version before reading the flag.
				Access202Struct.CopyToBuffAll(ref camType, ref version
					,ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5
					,Definition.ACCESS_TEMP_ONLY );

				//2006/07/05 NS358は動体検知フラグが4択となっているため。
				m_VmdAlarm.Enable = (CamNS202Ext.get_ucVmdAlarm_202(Definition.ACCESS_TEMP_ONLY) != 0);

			}

			//--NT304
			else if(this.ModelNo==Definition.NT304)
			{
                //----------------------------------------------------
                // 2006/07/04  358相当機種の音声調整場所変更対応
                //----------------------------------------------------

				version = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version);
				Access304Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					, ref SetupInf2, Definition.ACCESS_TEMP_ONLY);

				// NT304 hands the whole VmdAlarm to Access304Struct with a second argument of 0,
				// so which members are filled is decided inside that method rather than by a
				// nonzero test as in the other branches.
				Access304Struct.get_ucVmdAlm(ref m_VmdAlarm, 0);
				
			}

			//--NF284
			else if(this.ModelNo==Definition.NF284)
			{
				version = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version);
				Access282Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					,Definition.ACCESS_TEMP_ONLY );

				//2006/07/05 NS358は動体検知フラグが4択となっているため。
				m_VmdAlarm.Enable = (CamNF284Ext.get_ucVmdAlarm_284(Definition.ACCESS_TEMP_ONLY) != 0);

			}
			//--NF302
			else if(this.ModelNo==Definition.NF302)
			{
				version = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version);
				Access302Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2
					,Definition.ACCESS_TEMP_ONLY );

				//2006/07/05 NS358は動体検知フラグが4択となっているため。
				m_VmdAlarm.Enable = false;
			}

			//--NS950
			else if(this.ModelNo==Definition.NS950)
			{
				version = Version;
				// NS950 loads through CopyToBuffAll before reading its alarm flag with the 950
				// accessor.
				Access950Struct.CopyToBuffAll(ref camType, ref version
					,ref SetupInf0, ref SetupInf1, ref SetupInf2
					,Definition.ACCESS_TEMP_ONLY );

				//2006/07/05 NS358は動体検知フラグが4択となっているため。
				m_VmdAlarm.Enable = (CamNS950Ext.get_ucVmdAlarm_950(Definition.ACCESS_TEMP_ONLY) != 0);

			}
			else
			{
				// On -1, m_VmdAlarm is returned with every member as the caller passed it.
				return -1;
			}
			return 0;
		}

        /// <summary>
        /// Stores the motion-detection alarm settings. For most models the whole VmdAlarm goes to
        /// the model's struct writer, which decides how its members map onto the stored flag, and
        /// the slot is then copied back into this object's fields. 0 means a model branch ran, -1
        /// that none matched.
        /// </summary>
        public int SetVmdAlarm(VmdAlarm m_VmdAlarm)
		{
			string version = null;
			string version2;
			//--NS244
			if(this.ModelNo==Definition.NS244)
			{
				version2 = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version2);
				Access244Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					,Definition.ACCESS_TEMP_ONLY );

				// 2006/07/05 NS358は動体検知フラグが4択となっているため。
				Access244Struct.put_ucVmdAlm(m_VmdAlarm);

				// The copy-back is what makes the new alarm setting visible to a later
				// GetVmdAlarm, which loads from the SetupInf fields.
				version2 = Version;
				camType = SaCamStdafx2.get_ss_camType(Definition.ACCESS_TEMP_ONLY);
				version2 = SaCamStdafx2.get_ss_camVersion(Definition.ACCESS_TEMP_ONLY);
				Access244Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1
					,Definition.ACCESS_TEMP_ONLY );
			}
			//--NP1000
			else if(this.ModelNo==Definition.NP1000)
			{
				version2 = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version2);
				Access100Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					, ref SetupInf2, ref SetupInf3, Definition.ACCESS_TEMP_ONLY);

				//2006/07/05 NS358は動体検知フラグが4択となっているため。
				Access100Struct.put_ucVmdAlm(m_VmdAlarm);

				version2 = Version;
				camType = SaCamStdafx2.get_ss_camType(Definition.ACCESS_TEMP_ONLY);
				version2 = SaCamStdafx2.get_ss_camVersion(Definition.ACCESS_TEMP_ONLY);
				// NP1000 copies back all four blocks, the same four it loaded.
				Access100Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1
					, ref SetupInf2, ref SetupInf3, Definition.ACCESS_TEMP_ONLY);
			}
			//NS203 NS220 NS355
			else if(this.ModelNo==Definition.NS202)
			{
				version2 = Version;
				Access202Struct.CopyToBuffAll(ref camType, ref version2
					,ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5
					,Definition.ACCESS_TEMP_ONLY );

				//2006/07/05 NS358は動体検知フラグが4択となっているため。
				Access202Struct.put_ucVmdAlm(m_VmdAlarm);

				version2 = Version;
				// NS202 copies back all six blocks with camType and the version in one call.
				Access202Struct.CopyFromBuffAll(ref camType, ref version
					,ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5
					,Definition.ACCESS_TEMP_ONLY );
			}
			//NT304
			else if(this.ModelNo==Definition.NT304)
			{
                //----------------------------------------------------
                // 2006/07/04  358相当機種の音声調整場所変更対応
                //----------------------------------------------------
			}

			//NF284
			else if(this.ModelNo==Definition.NF284)
			{
				version2 = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version2);
				Access282Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					,Definition.ACCESS_TEMP_ONLY );

				//2006/07/05 NS358は動体検知フラグが4択となっているため。
				Access282Struct.put_ucVmdAlm(m_VmdAlarm);

				version2 = Version;
				camType = SaCamStdafx2.get_ss_camType(Definition.ACCESS_TEMP_ONLY);
				version2 = SaCamStdafx2.get_ss_camVersion(Definition.ACCESS_TEMP_ONLY);
				// NF284 copies back its two blocks after the get_ss calls have refreshed camType
				// and the version.
				Access282Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1
					,Definition.ACCESS_TEMP_ONLY );
			}
			//NF302
			else if(this.ModelNo==Definition.NF302)
			{
				version = Version;
				Access302Struct.CopyToBuffAll(ref camType, ref version
					,ref SetupInf0, ref SetupInf1, ref SetupInf2
					,Definition.ACCESS_TEMP_ONLY );

				version = Version;
				camType = SaCamStdafx2.get_ss_camType(Definition.ACCESS_TEMP_ONLY);
				version = SaCamStdafx2.get_ss_camVersion(Definition.ACCESS_TEMP_ONLY);
				Access302Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2
					,Definition.ACCESS_TEMP_ONLY );
			}
			//--JS-10X
			else if(this.ModelNo==Definition.NS950)
			{
				version2 = Version;
				Access950Struct.CopyToBuffAll(ref camType, ref version2
					,ref SetupInf0, ref SetupInf1, ref SetupInf2
					,Definition.ACCESS_TEMP_ONLY );
				//2006/07/05 NS358は動体検知フラグが4択となっているため。
				Access950Struct.put_ucVmdAlm(m_VmdAlarm);

				version2 = Version;
				// NS950 copies back its three blocks with camType and the version in one call.
				Access950Struct.CopyFromBuffAll(ref camType, ref version
					,ref SetupInf0, ref SetupInf1, ref SetupInf2
					,Definition.ACCESS_TEMP_ONLY );
			}
			else
			{
				return -1;
			}
			return 0;
		}

		#endregion 動体検知アラーム設定の取得／登録
		#region あて先アラーム設定(IP)の取得／登録

		/// <summary>
		/// Fills the caller's DestinationAlarmIp from the slot through get_ucOrigAlarm on the
		/// model's struct class. Every handled model takes this same path and differs only in which
		/// blocks are loaded and how. No copy-back follows, so this object's fields are left as
		/// they were.
		/// </summary>
		public int GetDestinationAlarmIp(ref DestinationAlarmIp m_DestinationAlarmIp)
		{
			string version;
			//---NS244
			if(this.ModelNo==Definition.NS244)
			{
				version = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version);
				Access244Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					,Definition.ACCESS_TEMP_ONLY );

				// get_ucOrigAlarm takes no slot argument, so it must run after the load above for
				// the slot to reflect this object's current fields.
				Access244Struct.get_ucOrigAlarm(ref m_DestinationAlarmIp);
			}
			//--NP1000
			else if(this.ModelNo==Definition.NP1000)
			{
				version = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version);
				Access100Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					, ref SetupInf2, ref SetupInf3, Definition.ACCESS_TEMP_ONLY);

				// NP1000 reads its destination from the four loaded blocks, using the same
				// accessor name as the other models.
				Access100Struct.get_ucOrigAlarm(ref m_DestinationAlarmIp);
			}

			//--NS203 NS220 NS355
			else if(this.ModelNo==Definition.NS202)
			{
				version = Version;
				Access202Struct.CopyToBuffAll(ref camType, ref version
					,ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5
					,Definition.ACCESS_TEMP_ONLY );

				Access202Struct.get_ucOrigAlarm(ref m_DestinationAlarmIp);
			}

			//NT304
			else if(this.ModelNo==Definition.NT304)
			{
				version = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version);
				Access304Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					, ref SetupInf2, Definition.ACCESS_TEMP_ONLY);

				// NT304 reads from its three loaded blocks.
				Access304Struct.get_ucOrigAlarm(ref m_DestinationAlarmIp);
			}

			//--NF284
			else if(this.ModelNo==Definition.NF284)
			{
				version = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version);
				Access282Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					,Definition.ACCESS_TEMP_ONLY );

				Access282Struct.get_ucOrigAlarm(ref m_DestinationAlarmIp);
			}
			//--NF302
			else if(this.ModelNo==Definition.NF302)
			{
				version = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version);
				Access302Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2
					,Definition.ACCESS_TEMP_ONLY );

				Access302Struct.get_ucOrigAlarm(ref m_DestinationAlarmIp);
			}

			//--NS950
			else if(this.ModelNo==Definition.NS950)
			{
				version = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version);
				// For NS950, this getter loads with CopyToBuff after setting camType and the
				// version in SaCamStdafx2, whereas every other NS950 branch in this file uses
				// CopyToBuffAll.
				Access950Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2
					,Definition.ACCESS_TEMP_ONLY );

				Access950Struct.get_ucOrigAlarm(ref m_DestinationAlarmIp);
			}
			else
			{
				// Unsupported model: the caller's DestinationAlarmIp is not modified.
				return -1;
			}
			return 0;
		}

		/// <summary>
		/// Writes the alarm destination through put_ucOrigAlarm and copies the slot back into this
		/// object's fields. All seven handled models take this path, so the mirror image of
		/// GetDestinationAlarmIp holds: a set followed by a get reads the same slot fields.
		/// </summary>
		public int SetDestinationAlarmIp(DestinationAlarmIp m_DestinationAlarmIp)
		{
			string version = null;
			string version2;
			//---NS244
			if(this.ModelNo==Definition.NS244)
			{
				version2 = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version2);
				Access244Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					,Definition.ACCESS_TEMP_ONLY );

				// The whole DestinationAlarmIp is handed to the struct writer, which maps its
				// members into the slot.
				Access244Struct.put_ucOrigAlarm(m_DestinationAlarmIp);

				version2 = Version;
				camType = SaCamStdafx2.get_ss_camType(Definition.ACCESS_TEMP_ONLY);
				version2 = SaCamStdafx2.get_ss_camVersion(Definition.ACCESS_TEMP_ONLY);
				Access244Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1
					,Definition.ACCESS_TEMP_ONLY );
			}
			//---NP1000
			else if(this.ModelNo==Definition.NP1000)
			{
				version2 = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version2);
				Access100Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					, ref SetupInf2, ref SetupInf3, Definition.ACCESS_TEMP_ONLY);

				Access100Struct.put_ucOrigAlarm(m_DestinationAlarmIp);

				version2 = Version;
				camType = SaCamStdafx2.get_ss_camType(Definition.ACCESS_TEMP_ONLY);
				version2 = SaCamStdafx2.get_ss_camVersion(Definition.ACCESS_TEMP_ONLY);
				Access100Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1
					, ref SetupInf2, ref SetupInf3, Definition.ACCESS_TEMP_ONLY);
			}
			//NS203 NS220 NS355
			else if(this.ModelNo==Definition.NS202)
			{
				version2 = Version;
				Access202Struct.CopyToBuffAll(ref camType, ref version2
					,ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5
					,Definition.ACCESS_TEMP_ONLY );

				Access202Struct.put_ucOrigAlarm(m_DestinationAlarmIp);

				version2 = Version;
				// The NS202 copy-back returns camType and the version together with the six
				// blocks.
				Access202Struct.CopyFromBuffAll(ref camType, ref version
					,ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5
					,Definition.ACCESS_TEMP_ONLY );
			}
			//---NT304
			else if(this.ModelNo==Definition.NT304)
			{
				version2 = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version2);
				Access304Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					, ref SetupInf2, Definition.ACCESS_TEMP_ONLY);

				Access304Struct.put_ucOrigAlarm(m_DestinationAlarmIp);

				version2 = Version;
				camType = SaCamStdafx2.get_ss_camType(Definition.ACCESS_TEMP_ONLY);
				version2 = SaCamStdafx2.get_ss_camVersion(Definition.ACCESS_TEMP_ONLY);
				// NT304 copies back the same three blocks it loaded.
				Access304Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1
					, ref SetupInf2, Definition.ACCESS_TEMP_ONLY);
			}

			//NF284
			else if(this.ModelNo==Definition.NF284)
			{
				version2 = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version2);
				Access282Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					,Definition.ACCESS_TEMP_ONLY );

				Access282Struct.put_ucOrigAlarm(m_DestinationAlarmIp);

				version2 = Version;
				// NF284 loads with CopyToBuff but copies back with CopyFromBuffAll, which also
				// returns camType and the version by ref.
				Access282Struct.CopyFromBuffAll(ref camType, ref version
					,ref SetupInf0, ref SetupInf1
					,Definition.ACCESS_TEMP_ONLY );
			}
			//NF302
			else if(this.ModelNo==Definition.NF302)
			{
				version2 = Version;
				Access302Struct.CopyToBuffAll(ref camType, ref version2
					,ref SetupInf0, ref SetupInf1, ref SetupInf2
					,Definition.ACCESS_TEMP_ONLY );

				Access302Struct.put_ucOrigAlarm(m_DestinationAlarmIp);

				version2 = Version;
				Access302Struct.CopyFromBuffAll(ref camType, ref version
					,ref SetupInf0, ref SetupInf1, ref SetupInf2
					,Definition.ACCESS_TEMP_ONLY );
			}
			//---NS950
			else if(this.ModelNo==Definition.NS950)
			{
				version2 = Version;
				Access950Struct.CopyToBuffAll(ref camType, ref version2
					,ref SetupInf0, ref SetupInf1, ref SetupInf2
					,Definition.ACCESS_TEMP_ONLY );

				Access950Struct.put_ucOrigAlarm(m_DestinationAlarmIp);

				version2 = Version;
				// NS950 stores its three blocks together with camType and the version.
				Access950Struct.CopyFromBuffAll(ref camType, ref version
					,ref SetupInf0, ref SetupInf1, ref SetupInf2
					,Definition.ACCESS_TEMP_ONLY );
			}
			else
			{
				// Unsupported model: nothing was loaded or written.
				return -1;
			}
			return 0;
		}

		#endregion あて先アラーム設定(IP)の取得／登録
		#region 画面更新間隔（映像送出間隔）の取得／登録

		/// <summary>
		/// Reads the model's refresh value, kept in an MpegIvop field for most models, into the ref
		/// argument as stored, with no scaling. On -1 the argument keeps the caller's value.
		/// </summary>
		public int GetRefreshInterval(ref int m_nRefreshInterval)
		{
			string version;
			//---NS244
			if(this.ModelNo==Definition.NS244)
			{
				version = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version);
				Access244Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					,Definition.ACCESS_TEMP_ONLY );

				// NS244 reads its MpegIvop field through the 244 accessor with the slot named
				// explicitly.
				m_nRefreshInterval = CamNS244Ext.get_uhMpegIvop_244(Definition.ACCESS_TEMP_ONLY);
			}
			//---NP1000
			else if(this.ModelNo==Definition.NP1000)
			{
				version = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version);
				Access100Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					, ref SetupInf2, ref SetupInf3, Definition.ACCESS_TEMP_ONLY);
			}

			//NS203 NS220 NS355
			else if(this.ModelNo==Definition.NS202)
			{
				version = Version;
				Access202Struct.CopyToBuffAll(ref camType, ref version
					,ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5
					,Definition.ACCESS_TEMP_ONLY );

				// NS202 reads the MpegIvop field for the family member loaded into the slot.
				m_nRefreshInterval = CamNS202Ext.get_uhMpegIvop_202(Definition.ACCESS_TEMP_ONLY);
			}

			//NT304
			else if(this.ModelNo==Definition.NT304)
			{
				version = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version);
				Access304Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					, ref SetupInf2, Definition.ACCESS_TEMP_ONLY);

				// The NT304 accessor also takes a channel; only Definition.CH0 is read here, and
				// SetRefreshInterval writes the same channel.
				m_nRefreshInterval = CamNT304Ext.get_uhMpegIvop_304(Definition.ACCESS_TEMP_ONLY
					, Definition.CH0);
			}

			//NF284
			else if(this.ModelNo==Definition.NF284)
			{
				version = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version);
				Access282Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					,Definition.ACCESS_TEMP_ONLY );

				// NF284 reads through the 284 accessor after loading its two blocks with
				// Access282Struct.
				m_nRefreshInterval = CamNF284Ext.get_uhMpegIvop_284(Definition.ACCESS_TEMP_ONLY);
			}

			//NF302
			else if(this.ModelNo==Definition.NF302)
			{
				version = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version);
				Access302Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2
					,Definition.ACCESS_TEMP_ONLY );

				m_nRefreshInterval = CamNF302Ext.get_uhMpegIvop_302(Definition.ACCESS_TEMP_ONLY);
			}

			//NS950
			else if(this.ModelNo==Definition.NS950)
			{
				version = Version;
				Access950Struct.CopyToBuffAll(ref camType, ref version
					,ref SetupInf0, ref SetupInf1, ref SetupInf2
					,Definition.ACCESS_TEMP_ONLY );

				// NS950 reads after a CopyToBuffAll load, so camType and the version arrive in the
				// slot with the three blocks.
				m_nRefreshInterval = CamNS950Ext.get_uhMpegIvop_950(Definition.ACCESS_TEMP_ONLY);
			}
			else
			{
				// Unsupported model: m_nRefreshInterval is left as passed in.
				return -1;
			}
			return 0;
		}

		/// <summary>
		/// Stores the model's refresh field in the slot, then copies the slot back into this
		/// object's fields, following the same load, change, copy-back order as the other setters.
		/// Returns 0 when a model branch ran and -1 when none matched.
		/// </summary>
		public int SetRefreshInterval(int m_nRefreshInterval)
		{
			string version = null;
			string version2;
			//---NS244
			if(this.ModelNo==Definition.NS244)
			{
				version2 = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version2);
				Access244Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					,Definition.ACCESS_TEMP_ONLY );

				CamNS244Ext.put_uhMpegIvop_244(Definition.ACCESS_TEMP_ONLY, 1);

				version2 = Version;
				camType = SaCamStdafx2.get_ss_camType(Definition.ACCESS_TEMP_ONLY);
				version2 = SaCamStdafx2.get_ss_camVersion(Definition.ACCESS_TEMP_ONLY);
				Access244Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1
					,Definition.ACCESS_TEMP_ONLY );
			}
			//---NP1000
			else if(this.ModelNo==Definition.NP1000)
			{
				version2 = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version2);
				Access100Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					, ref SetupInf2, ref SetupInf3, Definition.ACCESS_TEMP_ONLY);

				// NP1000 keeps this setting in a RefreshCycle field rather than an MpegIvop field.
				CamNP1000Ext.put_ubRefreshCycle_100(Definition.ACCESS_TEMP_ONLY, 1);

				version2 = Version;
				camType = SaCamStdafx2.get_ss_camType(Definition.ACCESS_TEMP_ONLY);
				version2 = SaCamStdafx2.get_ss_camVersion(Definition.ACCESS_TEMP_ONLY);
				Access100Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1
					, ref SetupInf2, ref SetupInf3, Definition.ACCESS_TEMP_ONLY);
			}
			//NS203 NS220 NS355
			else if(this.ModelNo==Definition.NS202)
			{
				version2 = Version;
				Access202Struct.CopyToBuffAll(ref camType, ref version2
					,ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5
					,Definition.ACCESS_TEMP_ONLY );

				CamNS202Ext.put_uhMpegIvop_202(Definition.ACCESS_TEMP_ONLY, 1);

				version2 = Version;
				Access202Struct.CopyFromBuffAll(ref camType, ref version
					,ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5
					,Definition.ACCESS_TEMP_ONLY );
			}
			//---NT304
			else if(this.ModelNo==Definition.NT304)
			{
				
				// For NT304, this method loads with CopyToBuffAll, unlike its other branches in
				// this file, then copies back through separate get_ss calls and CopyFromBuff.
				version = Version;
				Access304Struct.CopyToBuffAll(ref camType, ref version
					,ref SetupInf0, ref SetupInf1, ref SetupInf2
					,Definition.ACCESS_TEMP_ONLY );

				// Only channel CH0 is written, the same channel GetRefreshInterval reads for
				// NT304.
				CamNT304Ext.put_uhMpegIvop_304(Definition.ACCESS_TEMP_ONLY, 1
					, Definition.CH0);

				version2 = Version;
				camType = SaCamStdafx2.get_ss_camType(Definition.ACCESS_TEMP_ONLY);
				version2 = SaCamStdafx2.get_ss_camVersion(Definition.ACCESS_TEMP_ONLY);
				Access304Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1
					, ref SetupInf2, Definition.ACCESS_TEMP_ONLY);
			}

			//NF284
			else if(this.ModelNo==Definition.NF284)
			{
				version2 = Version;
				SaCamStdafx2.set_ss_camType(Definition.ACCESS_TEMP_ONLY, camType);
				SaCamStdafx2.set_ss_camVersion(Definition.ACCESS_TEMP_ONLY, version2);
				Access282Struct.CopyToBuff(ref SetupInf0, ref SetupInf1
					,Definition.ACCESS_TEMP_ONLY );

				CamNF284Ext.put_uhMpegIvop_284(Definition.ACCESS_TEMP_ONLY, 1);

				version2 = Version;
				camType = SaCamStdafx2.get_ss_camType(Definition.ACCESS_TEMP_ONLY);
				version2 = SaCamStdafx2.get_ss_camVersion(Definition.ACCESS_TEMP_ONLY);
				Access282Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1
					,Definition.ACCESS_TEMP_ONLY );
			}
			//NF302
			else if(this.ModelNo==Definition.NF302)
			{
				version2 = Version;
				Access302Struct.CopyToBuffAll(ref camType, ref version2
					,ref SetupInf0, ref SetupInf1, ref SetupInf2
					,Definition.ACCESS_TEMP_ONLY );

				CamNF302Ext.put_uhMpegIvop_302(Definition.ACCESS_TEMP_ONLY, 1);

				version2 = Version;
				// NF302 copies back its three blocks with camType and the version in one call.
				Access302Struct.CopyFromBuffAll(ref camType, ref version
					,ref SetupInf0, ref SetupInf1, ref SetupInf2
					,Definition.ACCESS_TEMP_ONLY );
			}
			//---NS950
			else if(this.ModelNo==Definition.NS950)
			{
				version2 = Version;
				Access950Struct.CopyToBuffAll(ref camType, ref version2
					,ref SetupInf0, ref SetupInf1, ref SetupInf2
					,Definition.ACCESS_TEMP_ONLY );

				CamNS950Ext.put_uhMpegIvop_950(Definition.ACCESS_TEMP_ONLY, 1);

				version2 = Version;
				Access950Struct.CopyFromBuffAll(ref camType, ref version
					,ref SetupInf0, ref SetupInf1, ref SetupInf2
					,Definition.ACCESS_TEMP_ONLY );
			}
			else
			{
				// Unsupported model: the slot and fields are unchanged.
				return -1;
			}
			return 0;
		}

		#endregion 画面更新間隔（映像送出間隔）の取得／登録
	}
}
