/*
 * Drives the HD600 and HD700 versions of the recorder property document through public methods
 * only. Most tests build a document with Init, then set values by AcIndex name or by raw index and
 * read them back, or ask for option lists and validation results. The answers for index 127 and
 * 131 depend on what was set at index 1 before, so SetValue(1, ...) must come first. SpecialDayDoc
 * is a subclass that fills the protected schedule tables directly, so the special-day rule can be
 * tested without Init.
 */
using Lorvolin.Bus.AdminConsole.AcDocument;
using Xunit;

namespace DocumentRec.Tests
{
    /// <summary>
    /// The HD600/HD700 versions of the recorder property document, through its public entry points.
    /// </summary>
    public class RecHd600Tests
    {
        /// <summary>
        /// The document is created with new and then InitFuncs(false) builds its tables, so
        /// SetValue and GetValue work straight away.
        /// </summary>
        private static T Init<T>() where T : RecProperties, new()
        {
            T p = new T();
            p.InitFuncs(false);
            return p;
        }

        [Fact]
        public void EachVersionBuildsItsTablesAndSetsAndReadsItsOwnProperty()
        {
            // All four versions go through the same RecProperties interface, where a return of 0
            // means success.
            foreach (RecProperties p in new RecProperties[] { Init<RecPropertiesHd600v10x>(), Init<RecPropertiesHd600v22x>(),
                Init<RecPropertiesHd700v10x>(), Init<RecPropertiesHd700v22x>() })
            {
                // Starting at -1 shows that GetValue really wrote the 3.
                int value = -1;
                Assert.Equal(0, p.SetValue(AcIndex.RECBASE_AUDIO_2, 3));
                Assert.Equal(0, p.GetValue(AcIndex.RECBASE_AUDIO_2, ref value));
                Assert.Equal(3, value);
                Assert.True(p.IsChanged);
            }
        }

        [Fact]
        public void Hd600SerialAndAutoLoginSettingsRoundTrip()
        {
            RecPropertiesHd600v10x p = Init<RecPropertiesHd600v10x>();
            int protocol = -1;
            string user = null;
            // The int and string overloads both return 0 and keep their values separately.
            Assert.Equal(0, p.SetValue(AcIndex.NET_RS485_PROTOCOL, 2));
            Assert.Equal(0, p.SetValue(AcIndex.USER_BASE_AUTO_LOGIN_USER, "guest"));
            Assert.Equal(0, p.GetValue(AcIndex.NET_RS485_PROTOCOL, ref protocol));
            Assert.Equal(0, p.GetValue(AcIndex.USER_BASE_AUTO_LOGIN_USER, ref user));
            Assert.Equal(2, protocol);
            Assert.Equal("guest", user);
        }

        [Fact]
        public void Hd600CameraTablesPackModelAndCompressionAndGiveThePort()
        {
            RecPropertiesHd600v10x p = Init<RecPropertiesHd600v10x>();
            // Camera interface 17 maps to 124 with compression 1 and to 125 with compression 2,
            // and compression 3 gives -1.
            Assert.Equal(124, p.ConvertCamModelCompress(17, 1));
            Assert.Equal(125, p.ConvertCamModelCompress(17, 2));
            Assert.Equal(-1, p.ConvertCamModelCompress(17, 3));
            // ConvertCamIfNo maps 124 back to 17, but maps 125 to 18.
            Assert.Equal(17, p.ConvertCamIfNo(124));
            Assert.Equal(18, p.ConvertCamIfNo(125));
        }

        /// <summary>
        /// Holds one special day in month 5 and one schedule row. Period 0 is a default
        /// TimeTableEvt and period 1 has 99 in all four time fields.
        /// </summary>
        private class SpecialDayDoc : RecPropertiesHd600v10x
        {
            public SpecialDayDoc()
            {
                m_schTimeTable = new TimeTableEvt[,] { { new TimeTableEvt(), new TimeTableEvt { StartHour = 99, StartMin = 99, StopHour = 99, StopMin = 99 } } };
                m_schSpDay = new[] { new SpecialDay { Month = 5, Day = 3, Date = 1 } };
            }
            public SpecialDay Day { get { return m_schSpDay[0]; } }
            public TimeTableEvt Period { get { return m_schTimeTable[0, 0]; } }
        }

        [Fact]
        public void Hd600SpecialDayIsDroppedOnlyWhenAllItsTimePeriodsAreEmpty()
        {
            SpecialDayDoc p = new SpecialDayDoc();
            // Period 0 is still a default TimeTableEvt, so the day is kept and returns 0.
            Assert.Equal(0, p.AdjustSpDaySetting(0));
            Assert.Equal(5, p.Day.Month);
            // Once period 0 also has 99 in every field, AdjustSpDaySetting(0) sets the day's month
            // to 99.
            p.Period.StartHour = p.Period.StartMin = p.Period.StopHour = p.Period.StopMin = 99;
            p.AdjustSpDaySetting(0);
            Assert.Equal(99, p.Day.Month);
        }

        [Fact]
        public void Hd700MaxRecRateFollowsTheStandardAndResolution()
        {
            RecPropertiesHd700v10x p = Init<RecPropertiesHd700v10x>();
            int[] options = null;
            p.SetValue(1, 1);   // NTSC
            // Index 127 with second argument 1 offers 2 and 4, and with 2 it offers only 0.
            Assert.Equal(0, p.GetOption(127, 1, ref options));
            Assert.Equal(new[] { 2, 4 }, options);
            Assert.Equal(0, p.GetOption(127, 2, ref options));
            Assert.Equal(new[] { 0 }, options);
            // CheckValue accepts a value from the option list and returns nonzero for one outside
            // it.
            Assert.Equal(0, p.CheckValue(127, 1, 4));
            Assert.NotEqual(0, p.CheckValue(127, 1, 0));
            p.SetValue(1, 2);   // PAL
            Assert.Equal(0, p.GetOption(127, 1, ref options));
            Assert.Equal(new[] { 3, 5 }, options);
            // Index 52 with argument 1 gives its own list after the standard changes to 2.
            Assert.Equal(0, p.GetOption(52, 1, ref options));
            Assert.Equal(new[] { 0, 6, 8, 9, 11, 13 }, options);
        }

        [Fact]
        public void Hd700RecordingRateDropsTheTopRateOnlyAtTheHalfRateMaximum()
        {
            RecPropertiesHd700v10x p = Init<RecPropertiesHd700v10x>();
            p.SetValue(1, 1);   // NTSC: 2 is the 16 channel half-rate maximum
            // With 14 as the last argument, 2 is rejected at position 1, while 4 there, 2 at
            // position 2 and 2 at index 137 with 13 are all accepted.
            Assert.NotEqual(0, p.CheckValue(131, 1, 2, 14));
            Assert.Equal(0, p.CheckValue(131, 1, 4, 14));
            Assert.Equal(0, p.CheckValue(131, 2, 2, 14));
            Assert.Equal(0, p.CheckValue(137, 1, 2, 13));
        }
    }
}
