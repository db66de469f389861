/*
 * Holds static lookup data for a camera's settings and has no methods, so there is no call order
 * to keep. Each SETDATA array of __cnv_str_val starts with an alias string paired with a negative
 * code that matches an eCnvType member. Most arrays then map option strings to integer codes.
 * Separately, two one-entry arrays pair a number with a CGI command path by index. All fields are
 * public static, non-readonly arrays, so every caller shares the same contents and a write to an
 * element is seen everywhere.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public class SaNP502cfg
    {
		/// <summary>
		/// The negative members match the codes carried by the first entry of each SETDATA table:
		/// -1 (STR_CNV), -2 (VAL_CNV) and -4 (VAL_CN1). STR_CN1 (-3) appears in none of the tables
		/// here.
		/// </summary>
		public enum eCnvType
		{
			VAL_CN1 = -4,
			STR_CN1 = -3,
			VAL_CNV = -2,
			STR_CNV = -1,
			/// <summary>
			/// With no initializer, Dummy takes the previous value plus one, so it equals 0.
			/// </summary>
			Dummy,
		}

		#region CGI Helper
		/// <summary>
		/// Read in parallel with CAM_EVR_502_CMD by index; each holds one entry, so index 0 pairs
		/// -1 with the single command string.
		/// </summary>
		public static int[] CAM_EVR_502_TBL = { -1 };
		public static string[] CAM_EVR_502_CMD = { "/cgi-bin/cam_evr?mode=re&add=E003&size=0E" };

		#endregion

		#region Constant Value

		/// <summary>
		/// The alias entry comes first with -1 (STR_CNV), then each option string maps to an
		/// integer code; here "0" maps to 0 and "1" to 1.
		/// </summary>
		public static __cnv_str_val[] SETDATA_UCSD = { 
            new __cnv_str_val("MEGASD",-1), // Alias
			new __cnv_str_val("0",0), 
			new __cnv_str_val("1",1) }; 

		public static __cnv_str_val[] SETDATA_UCDARKREVISE = { 
            new __cnv_str_val("DARKCOMP",-1), // Alias
			new __cnv_str_val("0",0), 
			new __cnv_str_val("1",1) }; 

		public static __cnv_str_val[] SETDATA_UCBLC = { 
            new __cnv_str_val("BLC",-1), // Alias
			new __cnv_str_val("0",0), 
			new __cnv_str_val("1",1) }; 

		public static __cnv_str_val[] SETDATA_UCALCELC = { 
            new __cnv_str_val("ALCELC",-1), // Alias
			new __cnv_str_val("shutter",0), 
			new __cnv_str_val("flickeress",1), 
			new __cnv_str_val("elc",2), 
			new __cnv_str_val("alc",3) }; 

		/// <summary>
		/// Codes rise by one per entry after "off" at 0, so "1_250" maps to 4 and "1_10000" maps to
		/// 9.
		/// </summary>
		public static __cnv_str_val[] SETDATA_UCFIXSHUTTER = { 
            new __cnv_str_val("SHUTTER",-1), // Alias
			new __cnv_str_val("off",0), 
			new __cnv_str_val("3_100",1), 
			new __cnv_str_val("2_100",2), 
			new __cnv_str_val("1_100",3), 
			new __cnv_str_val("1_250",4),
			new __cnv_str_val("1_500",5),
			new __cnv_str_val("1_1000",6) ,
			new __cnv_str_val("1_2000",7),
			new __cnv_str_val("1_4000",8), 
			new __cnv_str_val("1_10000",9) }; 

		public static __cnv_str_val[] SETDATA_UCAGC = { 
			new __cnv_str_val("AGC",-1), // Alias
			new __cnv_str_val("off",0), 
			new __cnv_str_val("low",1), 
			new __cnv_str_val("mid",2), 
			new __cnv_str_val("high",3) }; 

		/// <summary>
		/// The last option string, "0.5333", takes code 5, continuing the one-step sequence from
		/// "off" at 0.
		/// </summary>
		public static __cnv_str_val[] SETDATA_UCSENSUP = { 
			new __cnv_str_val("SENSITIVITY",-1), // Alias
			new __cnv_str_val("off",0), 
			new __cnv_str_val("1_15",1), 
			new __cnv_str_val("1_7.5",2), 
			new __cnv_str_val("1_5",3), 
			new __cnv_str_val("1_3",4), 
			new __cnv_str_val("0.5333",5)}; 

		public static __cnv_str_val[] SETDATA_UCBLACKWHITE = { 
			new __cnv_str_val("BW",-1), // Alias
			new __cnv_str_val("off",0), 
			new __cnv_str_val("on",1), 
			new __cnv_str_val("auto1",2), 
			new __cnv_str_val("auto2",3) , 
			new __cnv_str_val("auto3",4)}; 

		public static __cnv_str_val[] SETDATA_UCBLACKWHITELEVEL = { 
			new __cnv_str_val("BWLEVEL",-1), // Alias
			new __cnv_str_val("low",0), 
			new __cnv_str_val("high",1) }; 

		public static __cnv_str_val[] SETDATA_UCBLACKWHITETIME = { 
			new __cnv_str_val("BWTIME",-1), // Alias
			new __cnv_str_val("2",0), 
			new __cnv_str_val("10",1), 
			new __cnv_str_val("30",2) , 
			new __cnv_str_val("60",3)}; 

		/// <summary>
		/// Unlike most tables, codes start at 1: "awc" is 1 and no string maps to 0.
		/// </summary>
		public static __cnv_str_val[] SETDATA_UCWHITEBAL = { 
			new __cnv_str_val("WHITEBAL",-1), // Alias
			new __cnv_str_val("awc",1), 
			new __cnv_str_val("atw1",2) ,
			new __cnv_str_val("atw2",3)}; 

		public static __cnv_str_val[] SETDATA_UCDNR = { 
			new __cnv_str_val("DNR",-1), // Alias
			new __cnv_str_val("low",0), 
			new __cnv_str_val("high",1) }; 

		public static __cnv_str_val[] SETDATA_UCSTABILIZER = { 
			new __cnv_str_val("STABILIZER",-1), // Alias
			new __cnv_str_val("0",0), 
			new __cnv_str_val("1",1) }; 

		/// <summary>
		/// Holds only the alias entry with -2 (VAL_CNV), so it has no option strings to map; the
		/// other -2 tables below follow the same shape.
		/// </summary>
		public static __cnv_str_val[] SETDATA_UHCHROMA = { 
			new __cnv_str_val("CHROMA",-2) };

		public static __cnv_str_val[] SETDATA_UHAP = { 
			new __cnv_str_val("APERTURE",-2) };

		public static __cnv_str_val[] SETDATA_UHPEDESTAL = { 
			new __cnv_str_val("PEDESTAL",-2)};

		public static __cnv_str_val[] SETDATA_UCBACKFOCUS = { 
			new __cnv_str_val("CLBW",-1), // Alias
			new __cnv_str_val("fix",0), 
			new __cnv_str_val("auto",1), 
			new __cnv_str_val("preset",2) }; 
		
		/// <summary>
		/// Codes again start at 1, with "off" at 1 rather than 0; the alias keeps the "#n" suffix
		/// as written.
		/// </summary>
		public static __cnv_str_val[] SETDATA_UCPRIVACYMODE = { 
			new __cnv_str_val("PRVMODE#n",-1), // Alias
			new __cnv_str_val("off",1), 
			new __cnv_str_val("mosaic",2), 
			new __cnv_str_val("mask",3) }; 

		public static __cnv_str_val[] SETDATA_PRIVACYAREALUX = {
			new __cnv_str_val("PRVULX#n",-2) };

		public static __cnv_str_val[] SETDATA_PRIVACYAREALUY = { 
			new __cnv_str_val("PRVULY#n",-2)  };

		public static __cnv_str_val[] SETDATA_PRIVACYAREARLX = { 
			new __cnv_str_val("PRVBRX#n",-2)  };

		public static __cnv_str_val[] SETDATA_PRIVACYAREARLY = { 
			new __cnv_str_val("PRVBRY#n",-2) };

		public static __cnv_str_val[] SETDATA_UCLIGHTDETECTION = { 
			new __cnv_str_val("VMDLIGHTC",-1), // Alias
			new __cnv_str_val("0",0), 
			new __cnv_str_val("1",1) }; 

		public static __cnv_str_val[] SETDATA_VMDAREARECTLUX = { 
			new __cnv_str_val("VMDULX#n",-2) }; 

		public static __cnv_str_val[] SETDATA_VMDAREARECTLUY = { 
			new __cnv_str_val("VMDULY#n",-2) }; 

		public static __cnv_str_val[] SETDATA_VMDAREARECTRLX = { 
			new __cnv_str_val("VMDBRX#n",-2) }; 

		public static __cnv_str_val[] SETDATA_VMDAREARECTRLY = { 
			new __cnv_str_val("VMDBRY#n",-2) };

		public static __cnv_str_val[] SETDATA_VMDAREAUCSTATE = { 
			new __cnv_str_val("VMDSTATUS#n",-1), // Alias
			new __cnv_str_val("disable",0), 
			new __cnv_str_val("enable",1) }; 

		/// <summary>
		/// This table and the next use -4 (VAL_CN1) and, like the -2 tables, hold only the alias
		/// entry.
		/// </summary>
		public static __cnv_str_val[] SETDATA_VMDAREAUCVMDSENSITIVITY = { 
			new __cnv_str_val("VMDSENSE#n",-4)}; 

		public static __cnv_str_val[] SETDATA_VMDAREAUCTHRESHOLD = { 
			new __cnv_str_val("VMDAREA#n",-4)  }; 

		#endregion
	}
}
