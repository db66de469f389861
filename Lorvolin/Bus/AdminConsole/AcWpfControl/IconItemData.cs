/*
 * Looks up a Viewbox icon by key from WPF resources and can recolour it, after which the caller
 * takes it from the Icon property. The constructor resolves the key and then inspects the
 * Viewbox's single child. A Path or Polygon child is filled directly, while a Canvas child is
 * walked by SearchPathInCanvas, which fills every Path at any depth. IconKind holds the key
 * strings the rest of the console passes in, so each must match a key in the resource dictionary.
 * The IconItemData element itself only serves as the starting point for the resource lookup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// Icon画像
    /// </summary>
    public class IconItemData : Viewbox
    {
        /// <summary>
        /// Viewboxを取得する
        /// </summary>
        public Viewbox Icon { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="useIconList">Appicon.xaml内で利用するアイコンのキー名</param>
        /// <param name="color">ブラシ</param>
        public IconItemData(string useIconList, Brush color = null)
        {
            Icon = new Viewbox();
            // FindResource throws when no resource has this key, and the as-cast yields null when
            // the resource is not a Viewbox, so the key must name a Viewbox resource. This element
            // is newly created with no parent, so the lookup goes past its own empty resources to
            // the application's.
            Icon = FindResource(useIconList) as Viewbox;

            // A Viewbox holds exactly one child, so at most one of the Path, Polygon and Canvas
            // branches below can match. When color is null none of them run, and the icon keeps
            // the fill defined in its resource.
            var pic = Icon.Child as System.Windows.Shapes.Path;
            if (pic != null && color != null)
            {
                pic.Fill = color;
            }
            var polygon = Icon.Child as System.Windows.Shapes.Polygon;
            if (polygon != null && color != null)
            {
                polygon.Fill = color;
            }

            // Inside a Canvas only Path shapes are recoloured, at any nesting depth; Polygons or
            // other shapes placed inside the canvas keep their resource fill.
            var canvas = Icon.Child as System.Windows.Controls.Canvas;
            if (canvas != null && color != null)
            {
                SearchPathInCanvas(canvas, color);
            }
        }

        /// <summary>
        /// 再帰関数
        /// </summary>
        /// <param name="parent">canvas</param>
        /// <param name="color">ブラシ</param>
        /// <returns>結果</returns>
        public bool SearchPathInCanvas(Canvas parent, Brush color)
        {
            // Returns true once some Path was filled; every sibling at this level is walked,
            // nested canvases included.
            bool sts = false;

            // Only direct children are enumerated here and depth comes from the recursive call. A
            // Path three canvases down is reached through three nested calls, each reporting
            // whether its own subtree held a Path.
            foreach (UIElement child in parent.Children)
            {

                var path = child as System.Windows.Shapes.Path;
                if (path != null)
                {

                    // A Path is recoloured whatever fill it had. A child that is neither a Path
                    // nor a Canvas, such as an Ellipse, is skipped.
                    path.Fill = color;
                    sts = true;
                }
                var canvas = child as System.Windows.Controls.Canvas;
                if (canvas != null)
                {

                    // A nested canvas that filled a Path marks this level as filled too; an empty
                    // one leaves the result of earlier siblings as it was.
                    if (SearchPathInCanvas(canvas, color))
                    {
                        sts = true;
                    }
                }
            }

            // False only when no Path exists anywhere under parent, for example an empty canvas or
            // one holding only Polygons.
            return sts;
        }

        /// <summary>
        /// Appicon.xaml内で管理するアイコンキー名
        /// </summary>
        public struct IconKind
        {
            // ナビゲーションのアイコン
            public const string Navigation_Home = "navigation_Home";
            /// <summary>
            /// The Navigation_ keys are the ones GetPackIconKind in NaviMenuDataClass passes to
            /// IconItemData, one per menu entry.
            /// </summary>
            public const string Navigation_IpSetting = "navigation_IpSetting";
            public const string Navigation_AdminUser = "navigation_AdminUser";
            public const string Navigation_CamSetting = "navigation_CamSetting";
            public const string Navigation_RecSetting = "navigation_RecSetting";
            public const string Navigation_CgiListSend = "navigation_CgiListSend";
            public const string Navigation_CaCertificate = "navigation_CaCertificate";
            public const string Navigation_Download = "navigation_Download";
            public const string Navigation_Upload = "navigation_Upload";
            public const string Navigation_FirmVerUp = "navigation_FirmVerUp";
            public const string Navigation_Initialize = "navigation_Initialize";
            public const string Navigation_Rework = "navigation_Rework";
            public const string Navigation_ExtSoftware = "navigation_ExtSoftware";
            public const string Navigation_CamStatusDisp = "navigation_CamStatusDisp";
            public const string Navigation_ExtSoftInstall = "navigation_ExtSoftInstall";
            public const string Navigation_ExtSoftKeyIssue = "navigation_ExtSoftKeyIssue";
            public const string Navigation_ExtSoftKeyEntry = "navigation_ExtSoftKeyEntry";
            public const string Navigation_ExtSoftSetting = "navigation_ExtSoftSetting";
            public const string Navigation_ExtSoftUnInstall = "navigation_ExtSoftUnInstall";
            /// <summary>
            /// This constant carries the same key string as Navigation_CamSetting, so both names
            /// resolve to one resource.
            /// </summary>
            public const string Navigation_CameraSettings = "navigation_CamSetting";
            public const string Navigation_AreaSettings = "navigation_BasicSetting";

            // ボタンのアイコン
            public const string Button_Folder = "button_Folder";
            public const string Button_File = "button_File";
            public const string Button_ZoomUp = "button_ZoomUp";
            public const string Button_Delete = "delete";
            public const string Button_AutoDetect = "autoDetect";
            public const string Button_Add = "addDevice";
            public const string Button_Update = "updateDevice";
            public const string Button_UserModify = "userModification";
            public const string Button_DispInfo = "displayInfo";
            public const string Button_PasteAll = "pasteAllDevice";
            public const string Button_ManualUpdate = "manualUpdate";

            // 端末種別
            public const string Camera = "camera";
            public const string Recorder = "recorder";
            public const string Other = "other";

            // フィルター
            public const string Filter = "filter";

            // NIC種別
            public const string Nic_Wired = "wiredNetworkAdapter";
            public const string Nic_Wiress = "wiressNetworkAdapter";

            // 全て
            public const string Entire = "entire";

            // ステータス状態
            public const string StatusOK = "statusOK";
            public const string StatusNG = "statusNG";
            public const string StatusInprogress = "statusInprogress";
            public const string StatusWait = "statusWait";

            // カメラステータス
            public const string AdminRegist = "AdminRegist";
            public const string AdminNoRegist = "AdminNoRegist";
            public const string AdminNoEasyIp = "AdminNoEasyIp";
            public const string SecureNG = "secureNG";
            public const string SecureOK = "secureOK";
            public const string Failover = "failover";
            public const string FirmNewVersion = "FirmNewVersion";

            // ﾌｧｰﾑ更新
            public const string FirmDownload = "FirmDownload";
            public const string FirmExsists = "FirmExsists";
            public const string FirmNotExists = "FirmNotExists";

            // 端末一覧
            public const string Same_NetworkDevice = "sameNetworkDetectDevice";
            public const string Other_NetworkDevice = "otherNetworkDetectDevice";
            public const string DeviceList = "deviceList";

            // 起動画像取得
            public const string StillImage = "stillImage";

            // 端末再起動
            public const string DeviceRestart = "deviceRestart";

            // ﾌｧｰﾑ更新
            public const string FirmVerUp_Folder = "firmVerUp_Folder";

            // メッセージ表示用
            public const string State_exclamation = "FirmNotExists";
            /// <summary>
            /// State_exclamation, declared just above, carries the same key as FirmNotExists, so
            /// both names draw the same icon.
            /// </summary>
            public const string MessageInfo = "MessageInfo";
            public const string MessageWarning = "MessageWarning";
            public const string MessageError = "MessageError";

            // 単体設定
            public const string Single_Setting = "single_Setting";

        }


    }
}
