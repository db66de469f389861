/*
 * Reads and writes camera settings for seven camera models: time zone, user account, the MPEG-4
 * transmit switch and image quality can be read and written, and resolution can only be read. The
 * values live in model-specific setup buffers held outside this object, in the slot keyed by
 * CAMINDEX. Every method branches on ModelNo, and each branch starts by loading this object's
 * SetupInf fields, camType and Version into that slot. It does this either through the
 * SaCamStdafx2 setters plus CopyToBuff, or in one CopyToBuffAll call. Getters then read from the
 * loaded buffer into the caller's ref argument, while setters edit the buffer and copy it back
 * into the SetupInf fields and camType so the change stays with this object. Each method returns 0
 * once a branch has run and -1 for an unlisted model, which never touches a buffer.
 */
using System;
using System.Runtime.InteropServices;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public partial class PropCamera : RegistCameraInfo
    {
        /// <summary>
        /// Loads this camera's stored setup into the model-specific work buffer and reads the time
        /// zone back into m_nTimeZone. Returns 0 for a known model and -1 for any other, leaving
        /// the ref argument untouched in that case.
        /// </summary>
        public int GetTimeZone(ref int m_nTimeZone)
        {
            // Each branch first sets slot CAMINDEX's type and version, then copies SetupInf0 and
            // SetupInf1 into the NS244 buffer. The get_ call below reads only from that buffer, so
            // skipping the load would return whatever an earlier call left in the slot.
            if (this.ModelNo == (int)ModelNoType.ModelNoNS244)
            {
                string ss_camVersion = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                Access244Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, CAMINDEX);
                // The buffer holds the zone one higher than the value callers see: a stored 1
                // comes back as 0, and a stored 13 as 12. SetTimeZone adds the 1 back for this
                // model.
                m_nTimeZone = CamNS244Ext.get_ucTimeZone_244(CAMINDEX) - 1;
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNP1000)
            {
                string ss_camVersion = this.Version; ;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                // NP1000 setup spans four SetupInf fields, and all four are copied in before the
                // zone is read.
                Access100Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, CAMINDEX);
                m_nTimeZone = CamNP1000Ext.get_ubTimeZone_100(CAMINDEX) - 1;
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNS202)
            {
                string ss_camVersion = this.Version;
                // CopyToBuffAll takes camType and the version by ref in place of the two
                // SaCamStdafx2 setter calls. The version goes in as the local copy, so anything
                // written back through that ref lands in the local and not in Version.
                Access202Struct.CopyToBuffAll(ref camType, ref ss_camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, CAMINDEX);
                m_nTimeZone = CamNS202Ext.get_ucTimeZone_202(CAMINDEX) - 1;
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNT304)
            {
                string ss_camVersion = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                // NT304 and NF302 setups span three SetupInf fields, NS244 and NF284 two, NP1000
                // four, NS202 six.
                Access304Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                m_nTimeZone = CamNT304Ext.get_ucTimeZone_304(CAMINDEX) - 1;
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNF284)
            {
                string ss_camVersion = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                // NF284 cameras use the Access282Struct layout and accessors.
                Access282Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, CAMINDEX);
                m_nTimeZone = CamNF284Ext.get_ucTimeZone_284(CAMINDEX) - 1;
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNF302)
            {
                string ss_camVersion = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                Access302Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                m_nTimeZone = CamNF302Ext.get_ucTimeZone_302(CAMINDEX) - 1;
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNS950)
            {
                string ss_camVersion = this.Version;
                // NS950 loads through its All variant here, which carries camType by ref, so
                // camType may be updated by this read.
                Access950Struct.CopyToBuffAll(ref camType, ref ss_camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                m_nTimeZone = CamNS950Ext.get_ucTimeZone_950(CAMINDEX) - 1;
            }
            else
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Stores the caller's zone with a load, modify, store-back sequence. It returns 0 for a
        /// listed model, or -1 without touching the buffer or the SetupInf fields.
        /// </summary>
        public int SetTimeZone(int m_nTimeZone)
        {
            string ss_camVer;
            if (this.ModelNo == (int)ModelNoType.ModelNoNS244)
            {
                ss_camVer = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVer);
                // The buffer must be filled from SetupInf before the put_ call, because the put_
                // call changes only the zone, and everything else written back below comes from
                // what was just loaded.
                Access244Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, CAMINDEX);
                // Adds 1 so the stored form matches what GetTimeZone subtracts: passing 0 stores
                // 1, and passing 8 stores 9, which GetTimeZone turns back into 8.
                CamNS244Ext.put_ucTimeZone_244(CAMINDEX, m_nTimeZone + 1);
                ss_camVer = this.Version;
                // camType is refreshed from slot CAMINDEX so the field matches the slot after the
                // edit.
                camType = SaCamStdafx2.get_ss_camType(CAMINDEX);
                SaCamStdafx2.get_ss_camVersion(CAMINDEX);
                // Hands SetupInf0 and SetupInf1 by ref so the edited buffer is written back into
                // them. Without this step the next method would reload the old SetupInf values and
                // the new zone would be lost.
                Access244Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1, CAMINDEX);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNP1000)
            {
                ss_camVer = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVer);
                Access100Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, CAMINDEX);
                CamNP1000Ext.put_ubTimeZone_100(CAMINDEX, m_nTimeZone + 1);
                ss_camVer = this.Version;
                camType = SaCamStdafx2.get_ss_camType(CAMINDEX);
                SaCamStdafx2.get_ss_camVersion(CAMINDEX);
                Access100Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, CAMINDEX);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNS202)
            {
                ss_camVer = this.Version;
                // For NS202 both directions use the All variants, whose ref camType argument takes
                // the place of the separate get_ss_camType refresh used for NS244.
                Access202Struct.CopyToBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, CAMINDEX);
                CamNS202Ext.put_ucTimeZone_202(CAMINDEX, m_nTimeZone + 1);
                // The local is reset from Version before the store-back, so CopyFromBuffAll
                // receives this object's version rather than anything the load call wrote into the
                // local by ref.
                ss_camVer = this.Version;
                Access202Struct.CopyFromBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, CAMINDEX);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNT304)
            {
                ss_camVer = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVer);
                Access304Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                CamNT304Ext.put_ucTimeZone_304(CAMINDEX, m_nTimeZone + 1);
                ss_camVer = this.Version;
                camType = SaCamStdafx2.get_ss_camType(CAMINDEX);
                SaCamStdafx2.get_ss_camVersion(CAMINDEX);
                Access304Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNF284)
            {
                ss_camVer = this.Version;
                // NF284 loads and stores here through the All variants, although GetTimeZone loads
                // it with the separate setters and CopyToBuff.
                Access282Struct.CopyToBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, CAMINDEX);
                CamNF284Ext.put_ucTimeZone_284(CAMINDEX, m_nTimeZone + 1);
                ss_camVer = this.Version;
                Access282Struct.CopyFromBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, CAMINDEX);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNF302)
            {
                ss_camVer = this.Version;
                Access302Struct.CopyToBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                Access302Struct.put_ucTimeZone(m_nTimeZone);
                ss_camVer = this.Version;
                Access302Struct.CopyFromBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNS950)
            {
                ss_camVer = this.Version;
                Access950Struct.CopyToBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                Access950Struct.put_ucTimeZone(m_nTimeZone);
                ss_camVer = this.Version;
                Access950Struct.CopyFromBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
            }
            else
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Loads this model's setup and passes the caller's account object by ref to the model's
        /// get_ucAuthUser, which reads the account out of the loaded buffer. An unlisted model
        /// returns -1 with the argument as it was passed.
        /// </summary>
        public int GetCameraUserAccount(ref RegistUserInformation m_UserAccount)
        {
            if (this.ModelNo == (int)ModelNoType.ModelNoNS244)
            {
                string ss_camVersion = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                Access244Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, CAMINDEX);
                // The read happens only after CopyToBuff, so it reflects this object's SetupInf
                // fields and not another camera's data left in the slot.
                Access244Struct.get_ucAuthUser(ref m_UserAccount);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNP1000)
            {
                string ss_camVersion = this.Version; ;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                Access100Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, CAMINDEX);
                Access100Struct.get_ucAuthUser(ref m_UserAccount);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNS202)
            {
                string ss_camVersion = this.Version;
                // NS202 needs all six SetupInf fields in the buffer, even though only the account
                // is read.
                Access202Struct.CopyToBuffAll(ref camType, ref ss_camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, CAMINDEX);
                Access202Struct.get_ucAuthUser(ref m_UserAccount);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNT304)
            {
                string ss_camVersion = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                Access304Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                Access304Struct.get_ucAuthUser(ref m_UserAccount);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNF284)
            {
                string ss_camVersion = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                Access282Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, CAMINDEX);
                Access282Struct.get_ucAuthUser(ref m_UserAccount);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNF302)
            {
                string ss_camVersion = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                Access302Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                Access302Struct.get_ucAuthUser(ref m_UserAccount);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNS950)
            {
                string ss_camVersion = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                // Here NS950 is loaded with the separate type and version setters plus CopyToBuff,
                // not the CopyToBuffAll call its write paths use.
                Access950Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                Access950Struct.get_ucAuthUser(ref m_UserAccount);
            }
            else
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Writes the caller's account into this camera's setup by loading the buffer, putting the
        /// account and copying the buffer back into the SetupInf fields. The return codes are the
        /// same as in the other setters.
        /// </summary>
        public int SetCameraUserAccount(RegistUserInformation m_UserAccount)
        {
            // A null account throws before any field or buffer changes, so this camera's state is
            // untouched when the exception escapes.
            if (null == m_UserAccount)
            { throw new ArgumentNullException("m_UserAccount"); }
            // A null password or user name becomes an empty string on the caller's own object,
            // before the model is checked. This happens even when the model is unlisted and -1 is
            // returned. For example, an account with a null name and password "x" reaches
            // put_ucAuthUser with name "" and password "x".
            if (null == m_UserAccount.m_strPassword)
            {
                m_UserAccount.m_strPassword = "";
            }
            if (null == m_UserAccount.m_strUserName)
            {
                m_UserAccount.m_strUserName = "";
            }
            if (this.ModelNo == (int)ModelNoType.ModelNoNS244)
            {
                string ss_camVer = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVer);
                Access244Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, CAMINDEX);
                // put_ucAuthUser edits only the buffer; the account becomes part of this object
                // only after the CopyFromBuff below.
                Access244Struct.put_ucAuthUser(m_UserAccount);
                ss_camVer = this.Version;
                camType = SaCamStdafx2.get_ss_camType(CAMINDEX);
                SaCamStdafx2.get_ss_camVersion(CAMINDEX);
                // Skipping this copy-back would leave SetupInf0 and SetupInf1 without the account,
                // and the next load from them would discard it.
                Access244Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1, CAMINDEX);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNP1000)
            {
                string ss_camVer = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVer);
                Access100Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, CAMINDEX);
                // NP1000 writes the account and then copies all four SetupInf fields back, so the
                // other settings in them travel through unchanged.
                Access100Struct.put_ucAuthUser(m_UserAccount);
                ss_camVer = this.Version;
                camType = SaCamStdafx2.get_ss_camType(CAMINDEX);
                SaCamStdafx2.get_ss_camVersion(CAMINDEX);
                Access100Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, CAMINDEX);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNS202)
            {
                string ss_camVer = this.Version;
                Access202Struct.CopyToBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, CAMINDEX);
                Access202Struct.put_ucAuthUser(m_UserAccount);
                ss_camVer = this.Version;
                Access202Struct.CopyFromBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, CAMINDEX);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNT304)
            {
                string ss_camVer = this.Version;
                // NT304 loads with CopyToBuffAll but stores back with get_ss_camType plus
                // CopyFromBuff, so camType is refreshed from slot CAMINDEX rather than through a
                // ref argument.
                Access304Struct.CopyToBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                Access304Struct.put_ucAuthUser(m_UserAccount);
                ss_camVer = this.Version;
                camType = SaCamStdafx2.get_ss_camType(CAMINDEX);
                SaCamStdafx2.get_ss_camVersion(CAMINDEX);
                Access304Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNF284)
            {
                string ss_camVer = this.Version;
                Access282Struct.CopyToBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, CAMINDEX);
                Access282Struct.put_ucAuthUser(m_UserAccount);
                ss_camVer = this.Version;
                // NF284 stores back through CopyFromBuffAll, which also receives camType and the
                // freshly reset version by ref.
                Access282Struct.CopyFromBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, CAMINDEX);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNF302)
            {
                string ss_camVer = this.Version;
                Access302Struct.CopyToBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                Access302Struct.put_ucAuthUser(m_UserAccount);
                ss_camVer = this.Version;
                Access302Struct.CopyFromBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNS950)
            {
                string ss_camVer = this.Version;
                Access950Struct.CopyToBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                Access950Struct.put_ucAuthUser(m_UserAccount);
                ss_camVer = this.Version;
                // NS950 writes its three SetupInf fields back together with camType, after the
                // account has been put into the buffer.
                Access950Struct.CopyFromBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
            }
            else
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Reports whether MPEG-4 transmission is on in the stored setup. For the numeric accessors
        /// any non-zero value means on, so 1 or 2 give true and 0 gives false. The NF302 and NS950
        /// accessors write the bool directly.
        /// </summary>
        public int GetEnableImgCompMpeg4(ref bool m_bEnableImgCompMpeg4)
        {
            if (this.ModelNo == (int)ModelNoType.ModelNoNS244)
            {
                string ss_camVersion = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                Access244Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, CAMINDEX);
                // The comparison turns the NS244 numeric flag into a bool, for example a stored 1
                // becomes true.
                m_bEnableImgCompMpeg4 = CamNS244Ext.get_uhMpegTransmit_244(CAMINDEX) != 0;
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNP1000)
            {
                string ss_camVersion = this.Version; ;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                Access100Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, 257);
                m_bEnableImgCompMpeg4 = CamNP1000Ext.get_ubMpeg_100(257) != 0;
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNS202)
            {
                string ss_camVersion = this.Version;
                Access202Struct.CopyToBuffAll(ref camType, ref ss_camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, CAMINDEX);
                // NS202 keeps the same kind of numeric transmit flag as NS244, read after its
                // six-field load.
                m_bEnableImgCompMpeg4 = CamNS202Ext.get_uhMpegTransmit_202(CAMINDEX) != 0;
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNT304)
            {
                string ss_camVersion = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                Access304Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                // The NT304 accessor takes a second argument, given as 0 here and in this model's
                // other getters and setters.
                m_bEnableImgCompMpeg4 = CamNT304Ext.get_uhMpegTransmit_304(CAMINDEX, 0) != 0;
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNF284)
            {
                string ss_camVersion = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                Access282Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, CAMINDEX);
                m_bEnableImgCompMpeg4 = CamNF284Ext.get_uhMpegTransmit_284(CAMINDEX) != 0;
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNF302)
            {
                string ss_camVersion = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                Access302Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                // For NF302 the accessor fills the caller's bool by ref, with no numeric
                // comparison done here.
                Access302Struct.get_uhMpegTransmit(ref m_bEnableImgCompMpeg4);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNS950)
            {
                string ss_camVersion = this.Version;
                // NS950 loads through CopyToBuffAll here, so camType and the local version copy go
                // in by ref.
                Access950Struct.CopyToBuffAll(ref camType, ref ss_camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                Access950Struct.get_uhMpegTransmit(ref m_bEnableImgCompMpeg4);
            }
            else
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// The MarshalAs attribute makes the flag cross an interop boundary as a single byte when
        /// this method is called through marshaling.
        /// </summary>
        public int SetEnableImgCompMpeg4([MarshalAs(UnmanagedType.U1)]bool m_bEnableImgCompMpeg4)
        {
            if (this.ModelNo == (int)ModelNoType.ModelNoNS244)
            {
                string ss_camVer = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVer);
                Access244Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, CAMINDEX);
                // The three numeric accessors get an explicit 0 for false and 1 for true, which
                // GetEnableImgCompMpeg4 reads back as false and true.
                if (!m_bEnableImgCompMpeg4)
                {
                    CamNS244Ext.put_uhMpegTransmit_244(CAMINDEX, 0);
                }
                else
                {
                    CamNS244Ext.put_uhMpegTransmit_244(CAMINDEX, 1);
                }
                ss_camVer = this.Version;
                camType = SaCamStdafx2.get_ss_camType(CAMINDEX);
                SaCamStdafx2.get_ss_camVersion(CAMINDEX);
                // Copying the buffer back makes the new flag part of SetupInf0 and SetupInf1,
                // where later loads in this file will find it.
                Access244Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1, CAMINDEX);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNP1000)
            {
                string ss_camVer = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVer);
                Access100Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, CAMINDEX);
                if (!m_bEnableImgCompMpeg4)
                {
                    CamNP1000Ext.put_ubMpeg_100(CAMINDEX, 0);
                }
                else
                {
                    CamNP1000Ext.put_ubMpeg_100(CAMINDEX, 1);
                }
                ss_camVer = this.Version;
                camType = SaCamStdafx2.get_ss_camType(CAMINDEX);
                SaCamStdafx2.get_ss_camVersion(CAMINDEX);
                // NP1000 stores the flag through put_ubMpeg_100, the same field GetResolution
                // checks before reading its display resolution.
                Access100Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, CAMINDEX);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNS202)
            {
                string ss_camVer = this.Version;
                Access202Struct.CopyToBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, CAMINDEX);
                if (!m_bEnableImgCompMpeg4)
                {
                    CamNS202Ext.put_uhMpegTransmit_202(CAMINDEX, 0);
                }
                else
                {
                    CamNS202Ext.put_uhMpegTransmit_202(CAMINDEX, 1);
                }
                ss_camVer = this.Version;
                // CopyFromBuffAll writes all six NS202 SetupInf fields back, and camType by ref.
                Access202Struct.CopyFromBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, CAMINDEX);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNT304)
            {
                string ss_camVer = this.Version;
                Access304Struct.CopyToBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                // NT304 is given the bool itself plus the same extra 0 argument as its getters.
                Access304Struct.put_uhMpegTransmit(m_bEnableImgCompMpeg4, 0);
                ss_camVer = this.Version;
                camType = SaCamStdafx2.get_ss_camType(CAMINDEX);
                SaCamStdafx2.get_ss_camVersion(CAMINDEX);
                Access304Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNF284)
            {
                string ss_camVer = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVer);
                Access282Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, CAMINDEX);
                // NF284 loads with the separate setters and CopyToBuff but stores back with
                // CopyFromBuffAll, which also hands camType and the version copy by ref.
                Access282Struct.put_uhMpegTransmit(m_bEnableImgCompMpeg4);
                ss_camVer = this.Version;
                Access282Struct.CopyFromBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, CAMINDEX);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNF302)
            {
                string ss_camVer = this.Version;
                Access302Struct.CopyToBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                Access302Struct.put_uhMpegTransmit(m_bEnableImgCompMpeg4);
                ss_camVer = this.Version;
                Access302Struct.CopyFromBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNS950)
            {
                string ss_camVer = this.Version;
                Access950Struct.CopyToBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                Access950Struct.put_uhMpegTransmit(m_bEnableImgCompMpeg4);
                ss_camVer = this.Version;
                // The NS950 store-back follows the put_, so the switch ends up in SetupInf0 to
                // SetupInf2.
                Access950Struct.CopyFromBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
            }
            else
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Reads the stored image quality into the caller's int through each model's
        /// get_uhImageQuality after loading this object's setup. No range check or conversion
        /// happens in this method.
        /// </summary>
        public int GetImageQuality(ref int m_nImageQuality)
        {
            if (this.ModelNo == (int)ModelNoType.ModelNoNS244)
            {
                string ss_camVersion = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                Access244Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, CAMINDEX);
                // The accessor writes into the ref argument directly, so the caller gets the value
                // in whatever scale the NS244 accessor uses.
                Access244Struct.get_uhImageQuality(ref m_nImageQuality);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNP1000)
            {
                string ss_camVersion = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                Access100Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, CAMINDEX);
                Access100Struct.get_uhImageQuality(ref m_nImageQuality);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNS202)
            {
                string ss_camVersion = this.Version;
                Access202Struct.CopyToBuffAll(ref camType, ref ss_camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, CAMINDEX);
                Access202Struct.get_uhImageQuality(ref m_nImageQuality);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNT304)
            {
                string ss_camVersion = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                Access304Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                // NT304 again takes the extra 0 argument alongside the ref int.
                Access304Struct.get_uhImageQuality(ref m_nImageQuality, 0);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNF284)
            {
                string ss_camVersion = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                Access282Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, CAMINDEX);
                Access282Struct.get_uhImageQuality(ref m_nImageQuality);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNF302)
            {
                string ss_camVersion = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                Access302Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                Access302Struct.get_uhImageQuality(ref m_nImageQuality);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNS950)
            {
                string ss_camVersion = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                Access950Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                // NS950 is read after a separate-setter load, matching its account and resolution
                // getters.
                Access950Struct.get_uhImageQuality(ref m_nImageQuality);
            }
            else
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Stores a new image quality in the same order as SetTimeZone: load, put, copy back. The
        /// int is passed on unchanged, and this method does no clamping.
        /// </summary>
        public int SetImageQuality(int m_nImageQuality)
        {
            string ss_camVer;
            if (this.ModelNo == (int)ModelNoType.ModelNoNS244)
            {
                ss_camVer = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVer);
                Access244Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, CAMINDEX);
                Access244Struct.put_uhImageQuality(m_nImageQuality);
                ss_camVer = this.Version;
                camType = SaCamStdafx2.get_ss_camType(CAMINDEX);
                SaCamStdafx2.get_ss_camVersion(CAMINDEX);
                // Without this copy-back the new quality would exist only in the external buffer
                // and be replaced by the next load from the SetupInf fields.
                Access244Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1, CAMINDEX);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNP1000)
            {
                ss_camVer = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVer);
                Access100Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, CAMINDEX);
                Access100Struct.put_uhImageQuality(m_nImageQuality);
                ss_camVer = this.Version;
                camType = SaCamStdafx2.get_ss_camType(CAMINDEX);
                SaCamStdafx2.get_ss_camVersion(CAMINDEX);
                Access100Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, CAMINDEX);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNS202)
            {
                ss_camVer = this.Version;
                Access202Struct.CopyToBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, CAMINDEX);
                Access202Struct.put_uhImageQuality(m_nImageQuality);
                ss_camVer = this.Version;
                // NS202 stores back through the All variant after resetting the version copy from
                // Version.
                Access202Struct.CopyFromBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, CAMINDEX);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNT304)
            {
                ss_camVer = this.Version;
                Access304Struct.CopyToBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                Access304Struct.put_uhImageQuality(m_nImageQuality, 0);
                ss_camVer = this.Version;
                camType = SaCamStdafx2.get_ss_camType(CAMINDEX);
                SaCamStdafx2.get_ss_camVersion(CAMINDEX);
                // NT304 loads through CopyToBuffAll and stores back through CopyFromBuff, with
                // camType refreshed from the slot just before.
                Access304Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNF284)
            {
                ss_camVer = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVer);
                Access282Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, CAMINDEX);
                // NF284 uses the separate setters and CopyToBuff/CopyFromBuff on both sides here,
                // unlike its time zone and account setters.
                Access282Struct.put_uhImageQuality(m_nImageQuality);
                ss_camVer = this.Version;
                camType = SaCamStdafx2.get_ss_camType(CAMINDEX);
                SaCamStdafx2.get_ss_camVersion(CAMINDEX);
                Access282Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1, CAMINDEX);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNF302)
            {
                ss_camVer = this.Version;
                Access302Struct.CopyToBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                Access302Struct.put_uhImageQuality(m_nImageQuality);
                ss_camVer = this.Version;
                Access302Struct.CopyFromBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNS950)
            {
                ss_camVer = this.Version;
                Access950Struct.CopyToBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                Access950Struct.put_uhImageQuality(m_nImageQuality);
                ss_camVer = this.Version;
                // NS950 writes the three SetupInf fields and camType back after the quality is
                // put.
                Access950Struct.CopyFromBuffAll(ref camType, ref ss_camVer, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
            }
            else
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Reads the resolution into the caller's int. NS244 and NP1000 derive it here from raw
        /// buffer fields, while the other models rely on their get_uhResolution accessor.
        /// </summary>
        public int GetResolution(ref int m_nResolution)
        {
            if (this.ModelNo == (int)ModelNoType.ModelNoNS244)
            {
                string ss_camVersion = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                Access244Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, CAMINDEX);
                // NS244 keeps separate JPEG and MPEG resolutions, and the MPEG transmit flag picks
                // the current one: flag 0 reads the JPEG value, any other flag the MPEG value.
                int nVal = CamNS244Ext.get_uhMpegTransmit_244(CAMINDEX) == 0
                    ? CamNS244Ext.get_uhJpegResolution_244(CAMINDEX)
                    : CamNS244Ext.get_uhMpegResolution_244(CAMINDEX);
                // Collapses the stored value to two cases: 2 becomes 0, and every other value
                // becomes 1. For example, JPEG mode with a stored 2 yields 0, and MPEG mode with a
                // stored 3 yields 1.
                m_nResolution = nVal != 2 ? 1 : 0;
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNP1000)
            {
                string ss_camVersion = this.Version; ;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                Access100Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, CAMINDEX);
                // NP1000 sets the result only when its MPEG flag is 0. With the flag set,
                // m_nResolution keeps the value the caller passed in and the method still returns
                // 0.
                if (CamNP1000Ext.get_ubMpeg_100(CAMINDEX) == 0)
                {
                    // For NP1000 a stored display resolution of 2 maps to 1, and any other value
                    // maps to 0.
                    if (CamNP1000Ext.get_ubDispRslvPwr_100(CAMINDEX) == 2)
                    {
                        m_nResolution = 1;
                    }
                    else
                    {
                        m_nResolution = 0;
                    }
                }
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNS202)
            {
                string ss_camVersion = this.Version;
                Access202Struct.CopyToBuffAll(ref camType, ref ss_camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, CAMINDEX);
                // NS202 leaves the whole mapping to its accessor after the six-field load.
                Access202Struct.get_uhResolution(ref m_nResolution);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNT304)
            {
                string ss_camVersion = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                Access304Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                // NT304 reads through its accessor with the same extra 0 argument as its quality
                // and MPEG calls.
                Access304Struct.get_uhResolution(ref m_nResolution, 0);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNF284)
            {
                string ss_camVersion = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                Access282Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, CAMINDEX);
                Access282Struct.get_uhResolution(ref m_nResolution);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNF302)
            {
                string ss_camVersion = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                Access302Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                // NF302 fills the ref int through its accessor once its three SetupInf fields are
                // in the buffer.
                Access302Struct.get_uhResolution(ref m_nResolution);
            }
            else if (this.ModelNo == (int)ModelNoType.ModelNoNS950)
            {
                string ss_camVersion = this.Version;
                SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, ss_camVersion);
                Access950Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX);
                Access950Struct.get_uhResolution(ref m_nResolution);
            }
            else
            {
                return -1;
            }
            // Reaching here means a listed model's branch ran, even in the NP1000 case that leaves
            // the result unset.
            return 0;
        }
    }
}
