namespace Lorvolin.Bus.AdminConsole.AcDocument
{
  using System;
  using System.Windows.Forms;
  public class StrData : System.IDisposable
  {
    // DO NOT EDIT THE RECORD BELOW!!!!
    private void any() {}

    static void StrData2() {
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.WJ_SX650_Admin, "Network Camera setup tool" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_version, "0.00.14" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_CSV_VER, "v1.00.05" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_01FPS, "0.1fps" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_02FPS, "0.2fps" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_033FPS, "0.33fps" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_05FPS, "0.5fps" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_1FPS, "1fps" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_M8, "-8" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_M7, "-7" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_M6, "-6" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_M5, "-5" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_M4, "-4" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_M3, "-3" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_M2, "-2" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_M1, "-1" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_00, "0" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_P1, "1" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_P2, "2" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_P3, "3" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_P4, "4" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_P5, "5" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_P6, "6" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_P7, "7" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_P8, "8" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_P9, "9" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_P10, "10" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_P11, "11" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_P12, "12" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_P13, "13" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_P14, "14" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_P15, "15" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_HIFN, "-" , 2048);
    SaCamStdafx2.ssCharCopy(ref SaCamStrData.TXT_HIFN3, "---" , 2048);
    // DO NOT EDIT THE RECORD ABOVE!!!!!
    } // StrData2

    protected virtual void
        Dispose(bool disposing)
    {
    }

    public void
        Dispose()
    {
      //
      // CleanUp for me ...
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }

  public class __cnv_str_val
  {
    public string item;       ///< string
    public int    val;        ///< value

        // constructor
    public __cnv_str_val(string ss, int v)
    {
        item = ss;
        val  = v;
    }
  }

  /// <summary>
  /// Entity CAMERA
  /// </summary>
  public class EthCamInfo
  {
    public bool check;
    public int  CameraIndex;      ///< camera info.
    public string ip_addr;    ///< character such as "255.255.255.255"
    public int  http_port;   ///< HTTP port number
    public int  ftpPort;     ///< FTP port number

    public string addr;       ///< address
    public string pass;       ///< password
    public int  error;      ///< Error number
    public int[]  ChannelIds = new int[4];
    public  EthCamInfo()
    {
      int ii;
      //
      for(ii = 0; ii < 4; ii++)
        ChannelIds[ii] = -1;
    }
  }
}
