/*
 * Builds the per-model option tables for two camera models: model number 3 for the NS202 classes
 * and model number 4 for the NS202A classes. Each CreatePropertyOptions override runs its base
 * first. It then extends the m_OptionsByModel entry keyed by the current ModelNo. The Latest
 * variants add one more key, NetworkIPEasyValidTime, on top of the NS202 lists. The A variants
 * inherit the same lists but file them under model 4, because ModelNo is virtual and is read each
 * time a key is indexed.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using AC = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// Model 3: both constructors hand 3 to the base constructor, matching the fixed ModelNo below.
    /// </summary>
    public class PropCameraNS202 : PropCamera
    {
        public PropCameraNS202(int modelNo)
            : base(3)
        {
        }

        public PropCameraNS202()
            : base(3)
        {
        }

        /// <summary>
        /// Always reports 3, and the setter discards assignments, so every m_OptionsByModel lookup
        /// in this class resolves to model 3 unless a subclass overrides ModelNo.
        /// </summary>
        public override int ModelNo
        {
            get { return 3; }
            set { ; }
        }

        protected override void CreatePropertyOptions()
        {
            // Always true, so the time format branch below always runs. Only that key gets
            // replace-or-add handling; every later key is added with no existence check.
            bool firmup_time_t_def_1 = true; // NS202, 202A, 484, 484Aは時刻表示フォーマットに「時刻非表示」が追加されているためここに記述する

            // Runs first so that the replacement below overrides whatever the base put under
            // DateDisplayFormatTime, instead of being overwritten by it.
            base.CreatePropertyOptions();

            // These lists are shared across several keys, which is harmless because they are
            // read-only. The order matters: this one lists 0x0001 before 0x0000, while the next
            // lists 0x0000 first.
            var AudioXX01000100 = new ReadOnlyCollection<int>(new List<int> { 0x0001, 0x0000 }); // AudioXX:0x0001:0x0000
            var AudioXX00010001 = new ReadOnlyCollection<int>(new List<int> { 0x0000, 0x0001 });
            var AudioXX00010002 = new ReadOnlyCollection<int>(new List<int> { 0x0000 });
            var TimeTypes_def_1 = new ReadOnlyCollection<int>(new List<int> { 0x0000, 0x0001, 0x0002 }); // firmup_time_t_def_1が1の場合

            if (firmup_time_t_def_1)
            {
                // Overwrites an existing list in place or adds one if none is there, so
                // DateDisplayFormatTime ends with exactly the three values 0, 1 and 2 either way.
                if (m_OptionsByModel[(AC.ModelCamera)ModelNo].ContainsKey(w.DateDisplayFormatTime))
                {
                    m_OptionsByModel[(AC.ModelCamera)ModelNo][w.DateDisplayFormatTime] = TimeTypes_def_1;
                }
                else
                {
                    m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.DateDisplayFormatTime, TimeTypes_def_1);
                }
            }

            // ジャンボ画質カメラ
            m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.JpegUpdateImgSpeed, new ReadOnlyCollection<int>(new List<int> { 0x0000, 0x0001, 0x0002, 0x0003, 0x0004, 0x0005, 0x0006, 0x0007, 0x0008, 0x0009, 0x000A, 0x000B }));
            m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.JpegResolution, new ReadOnlyCollection<int>(new List<int> { 0x0000, 0x0001, }));
            // JpegQuality accepts ten values, 0 through 9, while the update speed above accepts
            // twelve, 0 through 0x0B (11).
            m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.JpegQuality, new ReadOnlyCollection<int>(new List<int> { 0x0000, 0x0001, 0x0002, 0x0003, 0x0004, 0x0005, 0x0006, 0x0007, 0x0008, 0x0009 }));

            // MPEG4-SP用画質
            m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.MpegSend, AudioXX01000100);
            m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.MpegInternetMode, AudioXX01000100);
            // RtspPortNo holds only two values, 0x0001 and 0xFFFF, that is 1 and 65535.
            m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.MpegRtspPortNo, new ReadOnlyCollection<int>(new List<int> { 0x0001, 0xFFFF }));
            // The bandwidth codes are not contiguous: 3, 5, 11, 12 and 14 are absent, which leaves
            // eleven values.
            m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.MpegBandwidth, new ReadOnlyCollection<int>(new List<int> { 0x0000, 0x0001, 0x0002, 0x0004, 0x0006, 0x0007, 0x0008, 0x0009, 0x000A, 0x000D, 0x000F }));
            m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.MpegResolution, new ReadOnlyCollection<int>(new List<int> { 0x0000, 0x0001 }));
            // MpegQuality starts at 0x000A, so its three codes are 10, 11 and 12 rather than 0 to
            // 2.
            m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.MpegQuality, new ReadOnlyCollection<int>(new List<int> { 0x000A, 0x000B, 0x000C }));
            m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.MpegRefreshCycle, new ReadOnlyCollection<int>(new List<int> { 0x0000, 0x0001, 0x0002, 0x0003, 0x0004, 0x0005, 0x0006, 0x0007 }));

            // NW対応
            m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.MpegDeliveryType, new ReadOnlyCollection<int>(new List<int> { 0x0000, 0x0001, 0x0002 }));
            // Image, audio and multicast ports all get the same pair, 0x0400 and 0xC350, that is
            // 1024 and 50000.
            m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.MpegUnicastImagePort, new ReadOnlyCollection<int>(new List<int> { 0x0400, 0xC350 }));
            m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.MpegUnicastAudioPort, new ReadOnlyCollection<int>(new List<int> { 0x0400, 0xC350 }));
            // The multicast address key is registered with null instead of a list, so code reading
            // this table gets null for that key.
            m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.MpegMulticastAddr, null);
            m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.MpegMulticastPort, new ReadOnlyCollection<int>(new List<int> { 0x0400, 0xC350 }));
            // The TTL pair is 0x0001 and 0x00FE, that is 1 and 254.
            m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.MpegMulticastTtl, new ReadOnlyCollection<int>(new List<int> { 0x0001, 0x00FE }));

            // 音声用
            m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.AudioLive, new ReadOnlyCollection<int>(new List<int> { 0x0001, 0x0002 }));
            m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.AudioBitRate, new ReadOnlyCollection<int>(new List<int> { 0x0000, 0x0001 }));
            m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.AudioSens, new ReadOnlyCollection<int>(new List<int> { 0x0000, 0x0001, 0x0002 }));   //NV対応 2006/12/5
            m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.AudioInterval, new ReadOnlyCollection<int>(new List<int> { 0x0000, 0x0001, 0x0002, 0x0003 }));

            // VMD用
            m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.AlarmVmdEnableAlarm, AudioXX01000100);
            m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.AlarmVmdAreaEnable, AudioXX00010001); //0x0000, 0x0001
            m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.AlarmVmdAreaDetectSensitive, new ReadOnlyCollection<int>(new List<int> { 0x0000, 0x0001, 0x0002, 0x0003, 0x0004, 0x0005 }));
            m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.AlarmVmdEanbleAddInfo, AudioXX01000100);

            // BasicSdUse reuses the 0-then-1 list, the same one as the VMD area enable key.
            m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.BasicSdUse, AudioXX00010001);
        }
    }

    /// <summary>
    /// Adds one key on top of the model 3 lists. The implicit parameterless base constructor
    /// supplies the 3.
    /// </summary>
    public class PropCameraNS202Latest : PropCameraNS202
    {
        public PropCameraNS202Latest(int modelNo)
        {
        }

        public PropCameraNS202Latest()
        {
        }

        protected override void CreatePropertyOptions()
        {
            base.CreatePropertyOptions();

            var DisableEnable = new ReadOnlyCollection<int>(new List<int> { 0x0000, 0x0001 });

            // The key is added only when absent, so a list already placed earlier is kept. Either
            // way, the key offers 0x0000 and 0x0001.
            if (false == m_OptionsByModel[(AC.ModelCamera)ModelNo].ContainsKey(w.NetworkIPEasyValidTime))
            {
                // P2Pホストで利用する「ハード的な有効状態」を持たせる
                m_OptionsByModel[(AC.ModelCamera)ModelNo].Add(w.NetworkIPEasyValidTime, DisableEnable);
            }
        }
    }

    /// <summary>
    /// Same option lists as PropCameraNS202, but ModelNo returns 4, so the inherited
    /// CreatePropertyOptions fills the model 4 entry.
    /// </summary>
    public class PropCameraNS202A : PropCameraNS202
    {
        public override int ModelNo { get { return 4; } set { ; } }

        public PropCameraNS202A(int modelNo)
        {
            // The base constructor has already run with 3, so this writes the model's own number,
            // 4, through SetValue at index 0.
            SetValue(0, (int)ModelNo);
        }

        public PropCameraNS202A()
        {
            SetValue(0, (int)ModelNo);
        }
    }

    /// <summary>
    /// The A counterpart of PropCameraNS202Latest: model 4 lists that also include
    /// NetworkIPEasyValidTime.
    /// </summary>
    public class PropCameraNS202aLatest : PropCameraNS202Latest
    {
        public override int ModelNo { get { return 4; } set { ; } }

        public PropCameraNS202aLatest(int modelNo)
        {
            // Writes the literal 4, the same value ModelNo returns.
            SetValue(0, 4);
        }

        public PropCameraNS202aLatest()
        {
            SetValue(0, 4);
        }
    }

}
