/*
 * Holds area-based detection alarm settings as parallel arrays, one entry per area for state,
 * sensitivity, top-left and bottom-right corners and kind, plus a master switch and an extra-info
 * flag. The base constructor sizes every array from the virtual GetMaxVmdAreaCnt and fills
 * defaults. Model-named subclasses run their own constructors after it, and some overwrite area 0
 * with a fixed rectangle.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public class VmdAlarm
    {
        protected bool m_bEnable;
        protected bool[] m_bStates;
        protected int[] m_nDetectSensitives;
        protected Point[] m_PosTLs;
        protected Point[] m_PosBRs;
        protected int[] m_Kinds;
        protected bool m_bEnableAddInfo;


        /// <summary>
        /// Values 0 to 3 line up with the four array indexes the base class allocates.
        /// </summary>
        public enum eVmdArea
        {
            Area1,
            Area2,
            Area3,
            Area4,
        }

        public bool Enable
        {
            [return : MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.m_bEnable;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.m_bEnable = value;
            }
        }
        public bool[] States
        {
            get
            {
                return this.m_bStates;
            }
            set
            {
                this.m_bStates = value;
            }
        }

        public Point[] PosTLs
        {
            get
            {
                return this.m_PosTLs;
            }
            set
            {
                this.m_PosTLs = value;
            }
        }

        public Point[] PosBRs
        {
            get
            {
                return this.m_PosBRs;
            }
            set
            {
                this.m_PosBRs = value;
            }
        }

        public int[] Kinds
        {
            get
            {
                return this.m_Kinds;
            }
            set
            {
                this.m_Kinds = value;
            }
        }
        public int[] DetectSensitives
        {
            get
            {
                return this.m_nDetectSensitives;
            }
            set
            {
                this.m_nDetectSensitives = value;
            }
        }
        public bool EnableAddInfo
        {
            [return : MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.m_bEnableAddInfo;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.m_bEnableAddInfo = value;
            }
        }

        public VmdAlarm()
        {
            int i;
            // GetMaxVmdAreaCnt is virtual and called from the constructor, so an override runs
            // before the derived constructor body and cannot depend on fields that body sets.
            int max = GetMaxVmdAreaCnt();
            this.m_bEnable = false;  // default off
            this.m_bStates = new Boolean[max];
            // Only area 0 starts active; the other states stay false.
            this.m_bStates[0] = true;
            this.m_nDetectSensitives = new int[max];
            this.m_PosTLs = new Point[max];
            this.m_PosBRs = new Point[max];
            this.m_Kinds = new int[max];
            this.m_bEnableAddInfo = false;

            for( i = 0 ; i < max ; i++ )
            {
                m_nDetectSensitives[i] = 4; //Classの既定値は標準設定に
                // Every rectangle starts at (0,0)-(0,0) and every kind at 0 until a subclass or
                // caller changes it.
                this.m_PosTLs[i] = new Point( 0, 0 );
                this.m_PosBRs[i] = new Point( 0, 0 );
                this.m_Kinds[i] = 0;
            }
        }

        public virtual int GetMaxVmdAreaCnt()
        {
            return 4;
        }
    }

    /// <summary>
    /// Runs after the base constructor, so the arrays already exist; Point is a struct, and
    /// indexing the array edits element 0 in place, making area 0 span (0,0)-(319,239), 320 by 240
    /// points counting both ends.
    /// </summary>
    public class VmdAlarmNP244 : VmdAlarm
    {
        public VmdAlarmNP244()
        {
            this.m_PosTLs[0].X = 0;
            this.m_PosTLs[0].Y = 0;
            this.m_PosBRs[0].X = 319;
            this.m_PosBRs[0].Y = 239;
        }
    }

    /// <summary>
    /// Adds nothing, so it gets the VmdAlarmNP244 rectangle for area 0 through the chain VmdAlarm,
    /// then VmdAlarmNP244, then this constructor.
    /// </summary>
    public class VmdAlarmNF282 : VmdAlarmNP244
    {
        public VmdAlarmNF282()
        {
        }
    }
    /// <summary>
    /// Sets area 0 to (0,0)-(639,442), that is 640 by 443 points counting both ends.
    /// </summary>
    public class VmdAlarmNW484 : VmdAlarm
    {
        public VmdAlarmNW484()
        {
            this.m_PosTLs[0].X = 0;
            this.m_PosTLs[0].Y = 0;
            this.m_PosBRs[0].X = 639;
            this.m_PosBRs[0].Y = 442;
        }
    }

    /// <summary>
    /// Same area 0 rectangle as VmdAlarmNP244, but set here directly on a VmdAlarm subclass rather
    /// than inherited.
    /// </summary>
    public class VmdAlarmNP100x : VmdAlarm
    {
        public VmdAlarmNP100x()
        {
            this.m_PosTLs[0].X = 0;
            this.m_PosTLs[0].Y = 0;
            this.m_PosBRs[0].X = 319;
            this.m_PosBRs[0].Y = 239;
        }
    }

    /// <summary>
    /// This and the remaining empty subclasses keep the base defaults, so area 0 stays at
    /// (0,0)-(0,0).
    /// </summary>
    public class VmdAlarmNS202 : VmdAlarm
    {
        public VmdAlarmNS202()
        {
        }
    }
    public class VmdAlarmNS202A : VmdAlarm
    {
        public VmdAlarmNS202A()
        {
        }
    }
    public class VmdAlarmNS950 : VmdAlarm
    {
        public VmdAlarmNS950()
        {
        }
    }
    public class VmdAlarmNW960 : VmdAlarm
    {
        public VmdAlarmNW960()
        {
        }
    }
}
