/*
 * Image delivery mode, with CGI at 0 for JPEG and MJPEG and RTSP at 1 for MPEG; NoOfKinds is one
 * past RTSP.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    public enum eSaMpegDeliveryModes : int
    {
        /// <summary>
        /// Image配信モード:CGI(JPEG,MJPEG)
        /// </summary>
        CGI = 0,
        /// <summary>
        /// Image配信モード:RTSP(MPEG)
        /// </summary>
        RTSP = 1,
        NoOfKinds = 2
    }
}
