/*
 * Reads and writes resolution, MPEG4 maximum bit rate, voice enable, voice bit rate and microphone
 * input volume for the camera held by PropCamera, choosing one of seven per-model accessor
 * families by ModelNo. Each branch first copies this object's camType, Version and SetupInf blocks
 * into buffer slot CAMINDEX. It does this either through SaCamStdafx2 setters plus CopyToBuff, or
 * through a single CopyToBuffAll, and then reads or writes one field through the model's
 * accessors. Setters then copy the slot back into the same fields, so a change reaches this object
 * only through the final CopyFromBuff or CopyFromBuffAll step. Each method returns 0 when ModelNo
 * matches a known model and -1 otherwise; on -1 no buffer is touched and any ref output keeps the
 * caller's value.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// カメラ情報を集約して保持する層
    /// </summary>
    public partial class PropCamera : RegistCameraInfo
    {
        /// <summary>
        /// カメラインデックス
        /// </summary>
        private const int CAMINDEX = 257;

        /// <summary>
        /// 機種番号
        /// </summary>
        private const int MODELNO_244 = 1;
        /// <summary>
        /// The MODELNO_ values are used here only for the ModelNo comparison that opens every
        /// method below; a ModelNo matching none of them sends each method to its final else
        /// branch, which returns -1.
        /// </summary>
        private const int MODELNO_100 = 2;
        private const int MODELNO_202 = 3;
        private const int MODELNO_304 = 12;
        private const int MODELNO_282 = 0;
        private const int MODELNO_302 = 8;
        private const int MODELNO_950 = 6;

        /// <summary>
        /// JPEGストリーム指定
        /// </summary>
        private const int STREAM_JPEG = 0;

        /// <summary>
        /// 解像度情報 設定
        /// </summary>
        public int SetResolution(int m_nResolution)
        {
            // ネットワークカメラ情報(1.54以上)
            if (ModelNo == MODELNO_244)
            {
                // The current Version is held in a local because it is both pushed into the slot
                // before the edit and assigned back to this object afterwards.
                string version = this.Version;

                // Type and version are placed into slot CAMINDEX before CopyToBuff loads SetupInf0
                // and SetupInf1, so the slot holds this object's full state when CamNS244Ext edits
                // it.
                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX,version);
                // Model 244 carries two SetupInf blocks; CopyToBuff and the matching CopyFromBuff
                // below must name the same blocks in the same order.
                Access244Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, CAMINDEX);

                int nResoultion;

                // The caller's resolution index is mapped for this model: 0 becomes 2, and any
                // other value, including negatives, becomes 1, so only two settings can ever be
                // written.
                if (m_nResolution == 0)
                {
                    nResoultion = 2;
                }
                else
                {
                    nResoultion = 1;
                }

                // The same mapped value goes into both the JPEG and the MPEG resolution fields, so
                // one call sets both.
                CamNS244Ext.put_uhJpegResolution_244(CAMINDEX, nResoultion);
                CamNS244Ext.put_uhMpegResolution_244(CAMINDEX, nResoultion);

                // After the edit the slot is copied back: camType and Version are re-read from
                // SaCamStdafx2 and the SetupInf blocks are filled from the slot, which is how the
                // new resolution reaches this object.
                this.Version = version;
                this.camType = SaCamStdafx2.get_ss_camType(CAMINDEX);
                this.Version = SaCamStdafx2.get_ss_camVersion(CAMINDEX);
                Access244Struct.CopyFromBuff(ref this.SetupInf0, ref this.SetupInf1, CAMINDEX);
            } // ネットワークカメラ情報(1.1～)
            else if (ModelNo == MODELNO_100)
            {
                // Model 100 uses the same load and copy-back sequence as 244, but with four
                // SetupInf blocks.
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                Access100Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, ref this.SetupInf3, CAMINDEX);
                // Model 100 takes m_nResolution without the 0-to-2 mapping, and put_uhResolution
                // gets no CAMINDEX argument, unlike the CamNS244Ext calls above.
                Access100Struct.put_uhResolution(m_nResolution);

                this.Version = version;
                this.camType = SaCamStdafx2.get_ss_camType(CAMINDEX);
                this.Version = SaCamStdafx2.get_ss_camVersion(CAMINDEX);
                Access100Struct.CopyFromBuff(ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, ref this.SetupInf3, CAMINDEX);
            } // ネットワークカメラ情報(2.2～)
            else if (ModelNo == MODELNO_202)
            {
                string version = this.Version;

                int nResoultion;

                // The mapping is the same as for 244: for example an input of 0 writes 2, and an
                // input of 1 or 5 writes 1.
                if (m_nResolution == 0)
                {
                    nResoultion = 2;
                }
                else
                {
                    nResoultion = 1;
                }

                // CopyToBuffAll loads type, version and six SetupInf blocks in one call, taking
                // the place of the separate SaCamStdafx2 setters used for 244 and 100.
                Access202Struct.CopyToBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, ref this.SetupInf3, ref this.SetupInf4, ref this.SetupInf5, CAMINDEX);

                CamNS202Ext.put_uhJpegResolution_202(CAMINDEX, nResoultion);
                CamNS202Ext.put_uhMpegResolution_202(CAMINDEX, nResoultion);

                // this.Version takes the local value here; CopyFromBuffAll below receives the
                // local by ref, so what it writes to version stays in the local, while camType and
                // the SetupInf blocks are written straight into this object's fields.
                this.Version = version;
                Access202Struct.CopyFromBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, ref this.SetupInf3, ref this.SetupInf4, ref this.SetupInf5, CAMINDEX);
            } // 無線LAN内蔵ネットワークカメラ情報
            else if (ModelNo == MODELNO_304)
            {
                string version = this.Version;

                // Model 304 loads with CopyToBuffAll over three SetupInf blocks.
                Access304Struct.CopyToBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
                // The 304 setter receives STREAM_JPEG as its stream selector along with the
                // unmapped resolution.
                Access304Struct.put_uhResolution(m_nResolution, STREAM_JPEG);

                this.Version = version;
                // Although loading used CopyToBuffAll, copying back for 304 goes through the
                // SaCamStdafx2 getters plus CopyFromBuff.
                this.camType = SaCamStdafx2.get_ss_camType(CAMINDEX);
                this.Version = SaCamStdafx2.get_ss_camVersion(CAMINDEX);
                Access304Struct.CopyFromBuff(ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
            } // 屋外設置用ネットワークカメラ情報
            else if (ModelNo == MODELNO_282)
            {
                string version = this.Version;

                // Model 282 carries only two SetupInf blocks, and the raw m_nResolution is passed
                // on unmapped.
                Access282Struct.CopyToBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, CAMINDEX);
                Access282Struct.put_uhResolution(m_nResolution);

                this.Version = version;
                this.camType = SaCamStdafx2.get_ss_camType(CAMINDEX);
                this.Version = SaCamStdafx2.get_ss_camVersion(CAMINDEX);
                Access282Struct.CopyFromBuff(ref this.SetupInf0, ref this.SetupInf1, CAMINDEX);
            } // HD ネットワークカメラ情報
            else if (ModelNo == MODELNO_302)
            {
                string version = this.Version;

                // Model 302 loads and stores three SetupInf blocks with the paired CopyToBuffAll
                // and CopyFromBuffAll calls, and applies no mapping to the resolution.
                Access302Struct.CopyToBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
                Access302Struct.put_uhResolution(m_nResolution);

                this.Version = version;
                Access302Struct.CopyFromBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
            } // 高解像度/16:9ネットワークカメラ情報
            else if (ModelNo == MODELNO_950)
            {
                string version = this.Version;

                Access950Struct.CopyToBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
                // Model 950 follows the same pairing as 302; put_uhResolution again takes the raw
                // value and no CAMINDEX.
                Access950Struct.put_uhResolution(m_nResolution);

                this.Version = version;
                Access950Struct.CopyFromBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
            }
            else
            {
                // An unknown ModelNo returns -1 before anything is copied, so neither the slot nor
                // this object changes.
                return -1;
            }
            // A return of 0 only means a branch ran; no accessor result is checked, so it does not
            // report whether the value was accepted.
            return 0;
        }

        /// <summary>
        /// MPEG4最大ビットレート情報 取得
        /// </summary>
        public int GetMpeg4MaxBitRate(ref int m_nMpeg4MaxBitRate)
        {
            // ネットワークカメラ情報(1.54以上)
            if (ModelNo == MODELNO_244)
            {
                // Getters load the slot the same way setters do but never run a copy-back step
                // afterwards.
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                Access244Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, CAMINDEX);
                // The stored bandwidth is one higher than the value given to callers: a stored 5
                // returns 4, and SetMpeg4MaxBitRate adds the 1 back on writing.
                m_nMpeg4MaxBitRate = CamNS244Ext.get_uhMpegBandwidth_244(CAMINDEX) - 1;
            } // ネットワークカメラ情報(1.1～)
            else if (ModelNo == MODELNO_100)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                Access100Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, ref this.SetupInf3, CAMINDEX);
                // Model 100 keeps this rate in its ubOneRate field and applies the same minus-one
                // offset.
                m_nMpeg4MaxBitRate = CamNP1000Ext.get_ubOneRate_100(CAMINDEX) - 1;
            } // ネットワークカメラ情報(2.2～)
            else if (ModelNo == MODELNO_202)
            {
                string version = this.Version;

                Access202Struct.CopyToBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, ref this.SetupInf3, ref this.SetupInf4, ref this.SetupInf5, CAMINDEX);
                // Model 202 reads after its all-in-one load; the offset matches 244.
                m_nMpeg4MaxBitRate = CamNS202Ext.get_uhMpegBandwidth_202(CAMINDEX) - 1;
            } // 無線LAN内蔵ネットワークカメラ情報
            else if (ModelNo == MODELNO_304)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                Access304Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
                // For 304 the value is read through Access304Struct with STREAM_JPEG and stored as
                // returned, without a minus-one step in this method.
                Access304Struct.get_uhMpegBandwidth(ref m_nMpeg4MaxBitRate, STREAM_JPEG);
            } // 屋外設置用ネットワークカメラ情報
            else if (ModelNo == MODELNO_282)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                Access282Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, CAMINDEX);
                // Model 282 is read through the CamNF284Ext accessors, with the same minus-one
                // offset as 244.
                m_nMpeg4MaxBitRate = CamNF284Ext.get_uhMpegBandwidth_284(CAMINDEX) - 1;
            } // HD ネットワークカメラ情報
            else if (ModelNo == MODELNO_302)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                // Model 302 loads with SaCamStdafx2 setters and CopyToBuff, whereas 950 below uses
                // CopyToBuffAll.
                Access302Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
                m_nMpeg4MaxBitRate = CamNF302Ext.get_uhMpegBandwidth_302(CAMINDEX) - 1;
            } // 高解像度/16:9ネットワークカメラ情報
            else if (ModelNo == MODELNO_950)
            {
                string version = this.Version;

                Access950Struct.CopyToBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
                // For 950, CamNS950Ext's bandwidth field is also reduced by 1 before it is handed
                // back.
                m_nMpeg4MaxBitRate = CamNS950Ext.get_uhMpegBandwidth_950(CAMINDEX) - 1;
            }
            else
            {
                // On -1, m_nMpeg4MaxBitRate keeps whatever the caller passed in.
                return -1;
            }
            return 0;
        }
        
        /// <summary>
        /// MPEG4最大ビットレート情報 設定
        /// </summary>
        public int SetMpeg4MaxBitRate(int m_nMpeg4MaxBitRate)
        {
            // ネットワークカメラ情報(1.54以上)
            if (ModelNo == MODELNO_244)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                Access244Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, CAMINDEX);
                // Adds 1 to reverse the reading offset: passing 4 stores 5, which
                // GetMpeg4MaxBitRate then returns as 4.
                CamNS244Ext.put_uhMpegBandwidth_244(CAMINDEX, m_nMpeg4MaxBitRate + 1);

                this.Version = version;
                this.camType = SaCamStdafx2.get_ss_camType(CAMINDEX);
                this.Version = SaCamStdafx2.get_ss_camVersion(CAMINDEX);
                Access244Struct.CopyFromBuff(ref this.SetupInf0, ref this.SetupInf1, CAMINDEX);
            } // ネットワークカメラ情報(1.1～)
            else if (ModelNo == MODELNO_100)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                Access100Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, ref this.SetupInf3, CAMINDEX);
                // Model 100 writes ubOneRate with the same plus-one offset, then copies all four
                // SetupInf blocks back.
                CamNP1000Ext.put_ubOneRate_100(CAMINDEX, m_nMpeg4MaxBitRate + 1);

                this.Version = version;
                this.camType = SaCamStdafx2.get_ss_camType(CAMINDEX);
                this.Version = SaCamStdafx2.get_ss_camVersion(CAMINDEX);
                Access100Struct.CopyFromBuff(ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, ref this.SetupInf3, CAMINDEX);
            } // ネットワークカメラ情報(2.2～)
            else if (ModelNo == MODELNO_202)
            {
                string version = this.Version;

                Access202Struct.CopyToBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, ref this.SetupInf3, ref this.SetupInf4, ref this.SetupInf5, CAMINDEX);
                // Model 202 writes with the plus-one offset between its two all-in-one copies.
                CamNS202Ext.put_uhMpegBandwidth_202(CAMINDEX, m_nMpeg4MaxBitRate + 1);


                this.Version = version;
                Access202Struct.CopyFromBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, ref this.SetupInf3, ref this.SetupInf4, ref this.SetupInf5, CAMINDEX);
            } // 無線LAN内蔵ネットワークカメラ情報
            else if (ModelNo == MODELNO_304)
            {
                string version = this.Version;
                
                Access304Struct.CopyToBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
                // The 304 value is passed without adding 1, matching its getter, which also reads
                // without an offset in this method.
                Access304Struct.put_uhMpegBandwidth(m_nMpeg4MaxBitRate, STREAM_JPEG);

                this.Version = version;
                this.camType = SaCamStdafx2.get_ss_camType(CAMINDEX);
                this.Version = SaCamStdafx2.get_ss_camVersion(CAMINDEX);
                Access304Struct.CopyFromBuff(ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
            } // 屋外設置用ネットワークカメラ情報
            else if (ModelNo == MODELNO_282)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                // Model 282 loads through SaCamStdafx2 setters and CopyToBuff but copies back with
                // CopyFromBuffAll, which also refreshes camType.
                Access282Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, CAMINDEX);
                CamNF284Ext.put_uhMpegBandwidth_284(CAMINDEX, m_nMpeg4MaxBitRate + 1);

                this.Version = version;
                Access282Struct.CopyFromBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, CAMINDEX);
            } // HD ネットワークカメラ情報
            else if (ModelNo == MODELNO_302)
            {
                string version = this.Version;

                Access302Struct.CopyToBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
                // Model 302 uses the plus-one offset, with CopyToBuffAll and CopyFromBuffAll
                // around the write.
                CamNF302Ext.put_uhMpegBandwidth_302(CAMINDEX, m_nMpeg4MaxBitRate + 1);

                this.Version = version;
                Access302Struct.CopyFromBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
            } // 高解像度/16:9ネットワークカメラ情報
            else if (ModelNo == MODELNO_950)
            {
                string version = this.Version;

                Access950Struct.CopyToBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
                // Model 950 passes m_nMpeg4MaxBitRate to Access950Struct as given, with no +1
                // applied in this method.
                Access950Struct.put_uhMpegBandwidth(m_nMpeg4MaxBitRate);

                this.Version = version;
                Access950Struct.CopyFromBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
            }
            else
            {
                // On -1, no setting is written and this object's fields stay as they were.
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// 音声有効情報 取得
        /// </summary>
        public int GetEnableVoice(ref bool m_bEnableVoice)
        {
            // nUVoice collects each model's raw voice flag so that a single conversion after the
            // chain can turn it into a bool.
            int nUVoice;
            // ネットワークカメラ情報(1.54以上)
            if (ModelNo == MODELNO_244)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                Access244Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, CAMINDEX);
                // Models 244, 202, 304, 282, 302 and 950 read a ucUseVoice field through their own
                // Ext class.
                nUVoice = CamNS244Ext.get_ucUseVoice_244(CAMINDEX);
            } // ネットワークカメラ情報(1.1～)
            else if (ModelNo == MODELNO_100)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                Access100Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, ref this.SetupInf3, CAMINDEX);
                // Model 100 keeps the voice flag in its ubAudio field instead.
                nUVoice = CamNP1000Ext.get_ubAudio_100(CAMINDEX);
            } // ネットワークカメラ情報(2.2～)
            else if (ModelNo == MODELNO_202)
            {
                string version = this.Version;

                Access202Struct.CopyToBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, ref this.SetupInf3, ref this.SetupInf4, ref this.SetupInf5, CAMINDEX);
                nUVoice = CamNS202Ext.get_ucUseVoice_202(CAMINDEX);
            } // 無線LAN内蔵ネットワークカメラ情報
            else if (ModelNo == MODELNO_304)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                Access304Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
                nUVoice = CamNT304Ext.get_ucUseVoice_304(CAMINDEX);
            } // 屋外設置用ネットワークカメラ情報
            else if (ModelNo == MODELNO_282)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                Access282Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, CAMINDEX);
                nUVoice = CamNF284Ext.get_ucUseVoice_284(CAMINDEX);
            } // HD ネットワークカメラ情報
            else if (ModelNo == MODELNO_302)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                Access302Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
                nUVoice = CamNF302Ext.get_ucUseVoice_302(CAMINDEX);
            } // 高解像度/16:9ネットワークカメラ情報
            else if (ModelNo == MODELNO_950)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                // Model 950 loads with SaCamStdafx2 setters plus CopyToBuff in this getter, not
                // with CopyToBuffAll.
                Access950Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
                nUVoice = CamNS950Ext.get_ucUseVoice_950(CAMINDEX);
            }
            else
            {
                // Returning here skips the conversion below, so m_bEnableVoice keeps its incoming
                // value.
                return -1;
            }

            // Any non-zero raw value, not just 1, yields true.
            m_bEnableVoice = (nUVoice == 0) ? false : true;

            return 0;
        }

        /// <summary>
        /// 音声有効情報 設定
        /// </summary>
        public int SetEnableVoice([MarshalAs(UnmanagedType.U1)]bool m_bEnableVoice)
        {
            // The bool, marshalled as a one-byte value, is reduced to 0 or 1 up front, so every
            // model receives the same integer flag.
            int nUseVoice = (!m_bEnableVoice) ? (0) : (1);

            // ネットワークカメラ情報(1.54以上)
            if (ModelNo == MODELNO_244)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                Access244Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, CAMINDEX);
                // Model 244 writes the flag with CAMINDEX, then copies type, version and both
                // SetupInf blocks back.
                CamNS244Ext.put_ucUseVoice_244(CAMINDEX, nUseVoice);

                this.Version = version;
                this.camType = SaCamStdafx2.get_ss_camType(CAMINDEX);
                this.Version = SaCamStdafx2.get_ss_camVersion(CAMINDEX);
                Access244Struct.CopyFromBuff(ref this.SetupInf0, ref this.SetupInf1, CAMINDEX);
            } // ネットワークカメラ情報(1.1～)
            else if (ModelNo == MODELNO_100)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                Access100Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, ref this.SetupInf3, CAMINDEX);
                // Model 100 writes the flag into ubAudio, the same field GetEnableVoice reads.
                CamNP1000Ext.put_ubAudio_100(CAMINDEX, nUseVoice);

                this.Version = version;
                this.camType = SaCamStdafx2.get_ss_camType(CAMINDEX);
                this.Version = SaCamStdafx2.get_ss_camVersion(CAMINDEX);
                Access100Struct.CopyFromBuff(ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, ref this.SetupInf3, CAMINDEX);
            } // ネットワークカメラ情報(2.2～)
            else if (ModelNo == MODELNO_202)
            {
                string version = this.Version;

                Access202Struct.CopyToBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, ref this.SetupInf3, ref this.SetupInf4, ref this.SetupInf5, CAMINDEX);
                // In the 202 branch the flag is not written when the slot's model number equals
                // CAM202MODELNO.BL365; the slot is still copied back and 0 is still returned, so
                // callers cannot tell that the write was skipped.
                if (SaCamStdafx2.get_ModelNo(CAMINDEX) != (int)CAM202MODELNO.BL365)
                {
                    CamNS202Ext.put_ucUseVoice_202(CAMINDEX, nUseVoice);
                }
                this.Version = version;
                Access202Struct.CopyFromBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, ref this.SetupInf3, ref this.SetupInf4, ref this.SetupInf5, CAMINDEX);
            } // 無線LAN内蔵ネットワークカメラ情報
            else if (ModelNo == MODELNO_304)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                // Model 304 loads through SaCamStdafx2 and CopyToBuff but copies back through
                // CopyFromBuffAll.
                Access304Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
                CamNT304Ext.put_ucUseVoice_304(CAMINDEX, nUseVoice);

                this.Version = version;
                Access304Struct.CopyFromBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
            } // 屋外設置用ネットワークカメラ情報
            else if (ModelNo == MODELNO_282)
            {
                string version = this.Version;

                // Model 282 uses its two SetupInf blocks in both directions, with the all-in-one
                // copy calls.
                Access282Struct.CopyToBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, CAMINDEX);
                CamNF284Ext.put_ucUseVoice_284(CAMINDEX, nUseVoice);

                this.Version = version;
                Access282Struct.CopyFromBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, CAMINDEX);
            } // HD ネットワークカメラ情報
            else if (ModelNo == MODELNO_302)
            {
                string version = this.Version;

                Access302Struct.CopyToBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
                CamNF302Ext.put_ucUseVoice_302(CAMINDEX, nUseVoice);

                this.Version = version;
                Access302Struct.CopyFromBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
            } // 高解像度/16:9ネットワークカメラ情報
            else if (ModelNo == MODELNO_950)
            {
                string version = this.Version;

                Access950Struct.CopyToBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
                // Model 950 writes through Access950Struct.put_ucUseVoice, which takes no CAMINDEX
                // argument.
                Access950Struct.put_ucUseVoice(nUseVoice);

                this.Version = version;
                Access950Struct.CopyFromBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
            }
            else
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// 音声ビットレート情報 取得
        /// </summary>
        public int GetVoiceBitRate(ref int m_nVoiceBitRate)
        {
            // ネットワークカメラ情報(1.54以上)
            if (ModelNo == MODELNO_244)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                Access244Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, CAMINDEX);
                // The raw audio bit rate field is collapsed to 0 or 1: zero gives 0 and any other
                // value gives 1, so a stored 3 also reports 1.
                m_nVoiceBitRate = (CamNS244Ext.get_ucAudioBitrate_244(CAMINDEX) != 0) ? (1) : (0);
            } // ネットワークカメラ情報(1.1～)
            else if (ModelNo == MODELNO_100)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                Access100Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, ref this.SetupInf3, CAMINDEX);
                // Model 100 inverts the mapping: a stored ubBitrate of 0 gives 1 and any other
                // value gives 0.
                m_nVoiceBitRate = (CamNP1000Ext.get_ubBitrate_100(CAMINDEX) == 0) ? (1) : (0);
            } // ネットワークカメラ情報(2.2～)
            else if (ModelNo == MODELNO_202)
            {
                string version = this.Version;

                Access202Struct.CopyToBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, ref this.SetupInf3, ref this.SetupInf4, ref this.SetupInf5, CAMINDEX);
                m_nVoiceBitRate = (CamNS202Ext.get_ucAudioBitrate_202(CAMINDEX) != 0) ? (1) : (0);
            } // 無線LAN内蔵ネットワークカメラ情報
            else if (ModelNo == MODELNO_304)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                Access304Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
                // Models 304, 282 and 302 follow the same non-zero test as 244, each through its
                // own Ext class.
                m_nVoiceBitRate = (CamNT304Ext.get_ucAudioBitrate_304(CAMINDEX) != 0) ? (1) : (0);
            } // 屋外設置用ネットワークカメラ情報
            else if (ModelNo == MODELNO_282)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                Access282Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, CAMINDEX);
                m_nVoiceBitRate = (CamNF284Ext.get_ucAudioBitrate_284(CAMINDEX) != 0) ? (1) : (0);
            } // HD ネットワークカメラ情報
            else if (ModelNo == MODELNO_302)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                Access302Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
                m_nVoiceBitRate = (CamNF302Ext.get_ucAudioBitrate_302(CAMINDEX) != 0) ? (1) : (0);
            } // 高解像度/16:9ネットワークカメラ情報
            else if (ModelNo == MODELNO_950)
            {
                string version = this.Version;

                Access950Struct.CopyToBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
                // Model 950 loads with CopyToBuffAll here and applies the same non-zero test.
                m_nVoiceBitRate = (CamNS950Ext.get_ucAudioBitrate_950(CAMINDEX) != 0) ? (1) : (0);
            }
            else
            {
                // On -1, m_nVoiceBitRate keeps its incoming value.
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// 音声ビットレート情報 設定
        /// </summary>
        public int SetVoiceBitRate(int m_nVoiceBitRate)
        {
            // ネットワークカメラ情報(1.54以上)
            if (ModelNo == MODELNO_244)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                Access244Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, CAMINDEX);
                // Except for model 100, each model passes m_nVoiceBitRate unchanged to its Access
                // struct's put_ucAudioBitrate, which takes no CAMINDEX.
                Access244Struct.put_ucAudioBitrate(m_nVoiceBitRate);

                this.Version = version;
                this.camType = SaCamStdafx2.get_ss_camType(CAMINDEX);
                this.Version = SaCamStdafx2.get_ss_camVersion(CAMINDEX);
                Access244Struct.CopyFromBuff(ref this.SetupInf0, ref this.SetupInf1, CAMINDEX);
            } // ネットワークカメラ情報(1.1～)
            else if (ModelNo == MODELNO_100)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                Access100Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, ref this.SetupInf3, CAMINDEX);
                // Model 100 writes 1 for an input of 0 and 0 for anything else, reversing its
                // getter; an input of 1 stores 0, which GetVoiceBitRate turns back into 1.
                CamNP1000Ext.put_ubBitrate_100(CAMINDEX, (m_nVoiceBitRate == 0) ? (1) : (0));

                this.Version = version;
                this.camType = SaCamStdafx2.get_ss_camType(CAMINDEX);
                this.Version = SaCamStdafx2.get_ss_camVersion(CAMINDEX);
                Access100Struct.CopyFromBuff(ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, ref this.SetupInf3, CAMINDEX);
            } // ネットワークカメラ情報(2.2～)
            else if (ModelNo == MODELNO_202)
            {
                string version = this.Version;

                Access202Struct.CopyToBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, ref this.SetupInf3, ref this.SetupInf4, ref this.SetupInf5, CAMINDEX);
                // Model 202 passes the value unconverted between its all-in-one copies.
                Access202Struct.put_ucAudioBitrate(m_nVoiceBitRate);

                this.Version = version;
                Access202Struct.CopyFromBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, ref this.SetupInf3, ref this.SetupInf4, ref this.SetupInf5, CAMINDEX);
            } // 無線LAN内蔵ネットワークカメラ情報
            else if (ModelNo == MODELNO_304)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                Access304Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
                // Model 304 uses the SaCamStdafx2 and CopyToBuff load and the matching
                // getter-based copy-back.
                Access304Struct.put_ucAudioBitrate(m_nVoiceBitRate);

                this.Version = version;
                this.camType = SaCamStdafx2.get_ss_camType(CAMINDEX);
                this.Version = SaCamStdafx2.get_ss_camVersion(CAMINDEX);
                Access304Struct.CopyFromBuff(ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
            } // 屋外設置用ネットワークカメラ情報
            else if (ModelNo == MODELNO_282)
            {
                string version = this.Version;

                // Model 282 loads with CopyToBuffAll but copies back through the SaCamStdafx2
                // getters and CopyFromBuff.
                Access282Struct.CopyToBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, CAMINDEX);
                Access282Struct.put_ucAudioBitrate(m_nVoiceBitRate);

                this.Version = version;
                this.camType = SaCamStdafx2.get_ss_camType(CAMINDEX);
                this.Version = SaCamStdafx2.get_ss_camVersion(CAMINDEX);
                Access282Struct.CopyFromBuff(ref this.SetupInf0, ref this.SetupInf1, CAMINDEX);
            } // HD ネットワークカメラ情報
            else if (ModelNo == MODELNO_302)
            {
                string version = this.Version;

                Access302Struct.CopyToBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
                // Models 302 and 950 use the paired all-in-one copies around the write.
                Access302Struct.put_ucAudioBitrate(m_nVoiceBitRate);

                this.Version = version;
                Access302Struct.CopyFromBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
            } // 高解像度/16:9ネットワークカメラ情報
            else if (ModelNo == MODELNO_950)
            {
                string version = this.Version;

                Access950Struct.CopyToBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
                Access950Struct.put_ucAudioBitrate(m_nVoiceBitRate);

                this.Version = version;
                Access950Struct.CopyFromBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
            }
            else
            {
                // On -1, nothing is written and this object's fields stay as they were.
                return -1;
            }
            
            return 0;
        }

        /// <summary>
        /// マイク入力音量情報 取得
        /// </summary>
        public int GetMicInputVolume(ref int m_nMicInputVolume)
        {
            // ネットワークカメラ情報(1.54以上)
            if (ModelNo == MODELNO_244)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                Access244Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, CAMINDEX);
                // The sensitivity field is read here and read again below; the mapping is 3 to 0,
                // 2 to 1 and anything else to 2, so for example a stored 1 gives 2.
                if (CamNS244Ext.get_ucMikeSensitivity_244(CAMINDEX) == 3)
                {
                    m_nMicInputVolume = 0;
                }
                else
                {
                    m_nMicInputVolume =
                        (CamNS244Ext.get_ucMikeSensitivity_244(CAMINDEX) != 2) ? (2) : (1);
                }
            } // ネットワークカメラ情報(1.1～)
            else if (ModelNo == MODELNO_100)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                Access100Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, ref this.SetupInf3, CAMINDEX);
                // Model 100 reads ubSense with the same three-way mapping.
                if (CamNP1000Ext.get_ubSense_100(CAMINDEX) == 3)
                {
                    m_nMicInputVolume = 0;
                }
                else
                {
                    m_nMicInputVolume =
                        (CamNP1000Ext.get_ubSense_100(CAMINDEX) != 2) ? (2) : (1);
                }
            } // ネットワークカメラ情報(2.2～)
            else if (ModelNo == MODELNO_202)
            {
                string version = this.Version;

                Access202Struct.CopyToBuffAll(ref this.camType, ref version, ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, ref this.SetupInf3, ref this.SetupInf4, ref this.SetupInf5, CAMINDEX);
                // Model 202 uses the same mapping on its ucMikeSensitivity field after the
                // all-in-one load.
                if (CamNS202Ext.get_ucMikeSensitivity_202(CAMINDEX) == 3)
                {
                    m_nMicInputVolume = 0;
                }
                else
                {
                    m_nMicInputVolume =
                        (CamNS202Ext.get_ucMikeSensitivity_202(CAMINDEX) != 2) ? (2) : (1);
                }
            } // 無線LAN内蔵ネットワークカメラ情報
            else if (ModelNo == MODELNO_304)
            {
            } // 屋外設置用ネットワークカメラ情報
            else if (ModelNo == MODELNO_282)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                Access282Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, CAMINDEX);
                // Models 282, 302 and 950 hand the ref output straight to their Access struct's
                // get_ucMikeSensitivity, and no mapping is applied in this method.
                Access282Struct.get_ucMikeSensitivity(ref m_nMicInputVolume);
            } // HD ネットワークカメラ情報
            else if (ModelNo == MODELNO_302)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                Access302Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
                Access302Struct.get_ucMikeSensitivity(ref m_nMicInputVolume);
            } // 高解像度/16:9ネットワークカメラ情報
            else if (ModelNo == MODELNO_950)
            {
                string version = this.Version;

                SaCamStdafx2.set_ss_camType(CAMINDEX, this.camType);
                SaCamStdafx2.set_ss_camVersion(CAMINDEX, version);
                // Model 950 loads with SaCamStdafx2 setters plus CopyToBuff before reading.
                Access950Struct.CopyToBuff(ref this.SetupInf0, ref this.SetupInf1, ref this.SetupInf2, CAMINDEX);
                Access950Struct.get_ucMikeSensitivity(ref m_nMicInputVolume);
            }
            else
            {
                // On -1, m_nMicInputVolume keeps its incoming value.
                return -1;
            }
            
            // 0 is returned for any ModelNo that matched one of the branches above.
            return 0;
        }
    }
}
