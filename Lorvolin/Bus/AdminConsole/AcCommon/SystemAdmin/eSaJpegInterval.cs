namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// The values rise with frame rate, from 0.1fps at 0 to 30fps at 11, so comparing values orders
    /// the rates.
    /// </summary>
    public enum eSaJpegInterval : int
    {
        JpegInterval30fps = 11,	// 30fps
        JpegInterval15fps = 10,	// 15fps
        JpegInterval10fps = 9,	// 10fps
        JpegInterval6fps = 8,	// 6fps
        JpegInterval5fps = 7,	// 5fps
        JpegInterval3fps = 6,	// 3fps
        JpegInterval2fps = 5,	// 2fps
        JpegInterval1fps = 4,	// 1fps
        JpegInterval0_5fps = 3,	// 0.5fps
        JpegInterval0_33fps = 2,// 0.33fps
        JpegInterval0_2fps = 1,	// 0.2fps
        JpegInterval0_1fps = 0,	// 0.1fps
        NoOfKinds = 12

    }
}
