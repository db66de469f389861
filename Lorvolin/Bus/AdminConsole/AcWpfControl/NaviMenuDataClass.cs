/*
 * Supplies the navigation menu with its labels, tooltips, icons and parent/child grouping, all
 * keyed by NavigationMenuID values that callers pass as ints. Labels and tooltips come from the
 * shared wording table. SetWord fills the label dictionary and then calls MakeToolTipWordItem,
 * which builds a tooltip for each label key, so both dictionaries hold the same IDs. The
 * constructor runs SetWord only when SharedInstance.Wording is already loaded; otherwise SetWord
 * must be called later before the tooltip lookup works. Icons and the menu hierarchy come from
 * static methods that do not use the wording.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    public class NaviMenuDataClass
    {
        /// <summary>
        /// Values are assigned implicitly from Home = 0 in declaration order: ExtensionSoftware is
        /// 14, ExtensionInstall through ExtensionUnInstall are 16 to 20 and AreaSettings is 22.
        /// Callers pass these numbers as ints, so inserting a member mid-list shifts every later
        /// value.
        /// </summary>
        public enum NavigationMenuID
        {
            Home = 0,
            /// <summary>
            /// BlankLine gets an empty label, empty tooltip text and a null icon.
            /// </summary>
            BlankLine,
            IpSetting,
            AdminUser,
            CamSetting,
            RecSetting,
            CgiListSend,
            CaCertificate,
            Download,
            Upload,
            FirmVerUp,
            Initialize,
            Initialize_pro,
            ReworkWizard,
            ExtensionSoftware,
            CamStatusDisp,
            ExtensionInstall,
            ExtensionKeyIssue,
            ExtensionKeyEntry,
            ExtensionSetting,
            ExtensionUnInstall,
            ThumbnailSettings,
            AreaSettings,
        }

        /// <summary>
        /// Maps each menu ID to its label text; stays empty until SetWord runs.
        /// </summary>
        private Dictionary<NavigationMenuID, string> _navigationItem { get; set; }
        /// <summary>
        /// Maps each menu ID to its tooltip text; it is created only in MakeToolTipWordItem, so
        /// GetToolTipWord needs that method (normally through SetWord) to have run.
        /// </summary>
        private Dictionary<NavigationMenuID, string> _navigationItem_ToolTip { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public NaviMenuDataClass()
        {
            _navigationItem = new Dictionary<NavigationMenuID, string>();
            // Without loaded wording the labels stay empty, and GetWord returns "" for every ID
            // until SetWord is called.
            if (SharedInstance.Wording != null)
            {
                // SetWord also builds the tooltips, so both dictionaries are ready after
                // construction whenever wording is available.
                SetWord();
            }
        }

        /// <summary>
        /// 日本語が取得できていれば設定する
        /// </summary>
        public void SetWord()
        {
            // Clearing first lets SetWord be called again without Dictionary.Add throwing on keys
            // that already exist.
            _navigationItem.Clear();

            // Every NavigationMenuID member gets exactly one entry here. A member left out would
            // return "" from GetWord and would also have no tooltip entry, because tooltips are
            // built from these keys.
            _navigationItem.Add(NavigationMenuID.Home, SharedInstance.Wording.GetWord(137000001));
            _navigationItem.Add(NavigationMenuID.ThumbnailSettings, SharedInstance.Wording.GetWord(138000001));
            _navigationItem.Add(NavigationMenuID.AreaSettings, SharedInstance.Wording.GetWord(139000001));

            // BlankLine is stored with an empty string so that it remains a key and also receives
            // a tooltip entry.
            _navigationItem.Add(NavigationMenuID.BlankLine, "");
            _navigationItem.Add(NavigationMenuID.IpSetting, SharedInstance.Wording.GetWord(13070001));
            _navigationItem.Add(NavigationMenuID.AdminUser, SharedInstance.Wording.GetWord(13080001));
            _navigationItem.Add(NavigationMenuID.CamSetting, SharedInstance.Wording.GetWord(13100001));
            _navigationItem.Add(NavigationMenuID.RecSetting, SharedInstance.Wording.GetWord(13110001));
            _navigationItem.Add(NavigationMenuID.CgiListSend, SharedInstance.Wording.GetWord(13120001));
            _navigationItem.Add(NavigationMenuID.CaCertificate, SharedInstance.Wording.GetWord(13130001));
            _navigationItem.Add(NavigationMenuID.Download, SharedInstance.Wording.GetWord(13150001));
            _navigationItem.Add(NavigationMenuID.Upload, SharedInstance.Wording.GetWord(13140001));
            _navigationItem.Add(NavigationMenuID.FirmVerUp, SharedInstance.Wording.GetWord(13160001));
            _navigationItem.Add(NavigationMenuID.Initialize, SharedInstance.Wording.GetWord(13170011));
            _navigationItem.Add(NavigationMenuID.Initialize_pro, SharedInstance.Wording.GetWord(13170002));
            _navigationItem.Add(NavigationMenuID.ReworkWizard, SharedInstance.Wording.GetWord(13500001));
            _navigationItem.Add(NavigationMenuID.ExtensionSoftware, SharedInstance.Wording.GetWord(13600001));
            _navigationItem.Add(NavigationMenuID.CamStatusDisp, SharedInstance.Wording.GetWord(13700001));

            _navigationItem.Add(NavigationMenuID.ExtensionInstall, SharedInstance.Wording.GetWord(13600201));
            _navigationItem.Add(NavigationMenuID.ExtensionKeyIssue, SharedInstance.Wording.GetWord(13600202));
            _navigationItem.Add(NavigationMenuID.ExtensionKeyEntry, SharedInstance.Wording.GetWord(13600203));
            _navigationItem.Add(NavigationMenuID.ExtensionSetting, SharedInstance.Wording.GetWord(13600204));
            _navigationItem.Add(NavigationMenuID.ExtensionUnInstall, SharedInstance.Wording.GetWord(13600205));

            //ツールチップ用のメニュー文言を文言テーブルから作成する
            MakeToolTipWordItem();
        }

        /// <summary>
        /// ツールチップ用の文言データを作る
        /// </summary>
        public void MakeToolTipWordItem()
        {
            // A new dictionary on each call replaces any earlier tooltips, so repeated SetWord
            // calls do not hit duplicate keys.
            _navigationItem_ToolTip = new Dictionary<NavigationMenuID, string>();
            var strWord = string.Empty;

            // Walks the label dictionary, so a tooltip exists for exactly the IDs that have a
            // label; an ID with no case below, such as BlankLine, gets an empty string.
            foreach (var item in _navigationItem)
            {
                // Reset for each item so that an ID with no matching case cannot inherit the
                // previous item's text.
                strWord = string.Empty;

                // The word ids used for tooltips differ from the label ids in SetWord, so each
                // label and its tooltip are separate table entries.
                switch (item.Key)
                {
                    case NavigationMenuID.IpSetting:
                        strWord = SharedInstance.Wording.GetWord(13050008);
                        break;
                    case NavigationMenuID.AdminUser:
                        strWord = SharedInstance.Wording.GetWord(13050009);
                        break;
                    case NavigationMenuID.CamSetting:
                        strWord = SharedInstance.Wording.GetWord(13050010);
                        break;
                    case NavigationMenuID.RecSetting:
                        strWord = SharedInstance.Wording.GetWord(13050011);
                        break;
                    case NavigationMenuID.CgiListSend:
                        strWord = SharedInstance.Wording.GetWord(13050012);
                        break;
                    case NavigationMenuID.CaCertificate:
                        strWord = SharedInstance.Wording.GetWord(13050013);
                        break;
                    case NavigationMenuID.Download:
                        strWord = SharedInstance.Wording.GetWord(13050014);
                        break;
                    case NavigationMenuID.Upload:
                        strWord = SharedInstance.Wording.GetWord(13050015);
                        break;
                    case NavigationMenuID.FirmVerUp:
                        strWord = SharedInstance.Wording.GetWord(13050016);
                        break;
                    case NavigationMenuID.Initialize:
                        strWord = SharedInstance.Wording.GetWord(13050029);
                        break;
                    case NavigationMenuID.Initialize_pro:
                        strWord = SharedInstance.Wording.GetWord(13050017);
                        break;
                    case NavigationMenuID.ReworkWizard:
                        strWord = SharedInstance.Wording.GetWord(13050030);
                        break;
                    case NavigationMenuID.ExtensionSoftware:
                        strWord = SharedInstance.Wording.GetWord(13600002);
                        break;
                    case NavigationMenuID.ExtensionInstall:
                        strWord = SharedInstance.Wording.GetWord(13600216);
                        break;
                    case NavigationMenuID.ExtensionKeyIssue:
                        strWord = SharedInstance.Wording.GetWord(13600217);
                        break;
                    case NavigationMenuID.ExtensionKeyEntry:
                        strWord = SharedInstance.Wording.GetWord(13600218);
                        break;
                    case NavigationMenuID.ExtensionSetting:
                        strWord = SharedInstance.Wording.GetWord(13600219);
                        break;
                    case NavigationMenuID.ExtensionUnInstall:
                        strWord = SharedInstance.Wording.GetWord(13600220);
                        break;

                    case NavigationMenuID.CamStatusDisp:
                        strWord = SharedInstance.Wording.GetWord(13700002);
                        break;

                    // Homeは古いデータが入り込んでるので、TooltipWordにはUserControlの文言を適用する
                    case NavigationMenuID.Home:
                        strWord = SharedInstance.Wording.GetWord(137000000);
                        break;
                    case NavigationMenuID.ThumbnailSettings:
                        strWord = SharedInstance.Wording.GetWord(138000000);
                        break;
                    case NavigationMenuID.AreaSettings:
                        strWord = SharedInstance.Wording.GetWord(139000000);
                        break;
                }
                //データ入れ込み
                _navigationItem_ToolTip.Add(item.Key, strWord);
            }
        }

        /// <summary>
        /// メニュー文言取得処理
        /// </summary>
        /// <param name="menuID">メニューIDから文言を取る</param>
        /// <returns>文言</returns>
        public string GetWord(int menuID)
        {
            var strWord = string.Empty;
            // Any int is cast without a range check. An undefined value such as 99 misses the
            // dictionary and yields "", and 1 (BlankLine) also yields "" through its stored empty
            // label.
            if (_navigationItem.ContainsKey((NavigationMenuID)menuID))
            {
                strWord = _navigationItem[(NavigationMenuID)menuID];
            }
            return strWord;
        }

        public string GetToolTipWord(int menuID)
        {
            var strWord = string.Empty;
            // Requires MakeToolTipWordItem to have run, since this dictionary is created there. An
            // ID without an entry returns "", as in GetWord.
            if (_navigationItem_ToolTip.ContainsKey((NavigationMenuID)menuID))
            {
                strWord = _navigationItem_ToolTip[(NavigationMenuID)menuID];
            }
            return strWord;
        }

        /// <summary>
        /// ナビゲーションのアイコン取得
        /// </summary>
        /// <param name="menuID">menu項目</param>
        /// <param name="color">アイコンカラー</param>
        /// <returns>Viewboxの値</returns>
        public static Viewbox GetIcon(int menuID, Brush color = null)
        {
            // Delegates to GetPackIconKind; the Viewbox created first is replaced by that call's
            // result.
            var res = new Viewbox();
            res = GetPackIconKind(menuID, color);
            return res;
        }

        /// <summary>
        /// Icon取得
        /// </summary>
        /// <param name="menuID">menu項目</param>
        /// <param name="color">アイコンカラー</param>
        /// <returns>Viewbox</returns>
        public static Viewbox GetPackIconKind(int menuID, Brush color)
        {
            // An ID that matches no case returns this empty Viewbox rather than null. Only
            // BlankLine yields null.
            Viewbox res = new Viewbox();

            switch (menuID)
            {
                case (int)NavigationMenuID.BlankLine:
                    res = null;
                    break;
                case (int)NavigationMenuID.Home:
                    // Each case builds an IconItemData only to resolve and recolour the resource,
                    // then keeps its Icon. A null color leaves the resource's own fill.
                    res = new IconItemData(IconItemData.IconKind.Navigation_Home, color).Icon;
                    break;
                case (int)NavigationMenuID.IpSetting:
                    res = new IconItemData(IconItemData.IconKind.Navigation_IpSetting, color).Icon;
                    break;
                case (int)NavigationMenuID.AdminUser:
                    res = new IconItemData(IconItemData.IconKind.Navigation_AdminUser, color).Icon;
                    break;
                case (int)NavigationMenuID.CamSetting:
                    res = new IconItemData(IconItemData.IconKind.Navigation_CamSetting, color).Icon;
                    break;
                case (int)NavigationMenuID.RecSetting:
                    res = new IconItemData(IconItemData.IconKind.Navigation_RecSetting, color).Icon;
                    break;
                case (int)NavigationMenuID.CgiListSend:
                    res = new IconItemData(IconItemData.IconKind.Navigation_CgiListSend, color).Icon;
                    break;
                case (int)NavigationMenuID.CaCertificate:
                    res = new IconItemData(IconItemData.IconKind.Navigation_CaCertificate, color).Icon;
                    break;
                case (int)NavigationMenuID.Download:
                    res = new IconItemData(IconItemData.IconKind.Navigation_Download, color).Icon;
                    break;
                case (int)NavigationMenuID.Upload:
                    res = new IconItemData(IconItemData.IconKind.Navigation_Upload, color).Icon;
                    break;
                case (int)NavigationMenuID.FirmVerUp:
                    res = new IconItemData(IconItemData.IconKind.Navigation_FirmVerUp, color).Icon;
                    break;
                // Initialize and Initialize_pro share one icon and differ only in label and
                // tooltip.
                case (int)NavigationMenuID.Initialize:
                case (int)NavigationMenuID.Initialize_pro:
                    res = new IconItemData(IconItemData.IconKind.Navigation_Initialize, color).Icon;
                    break;
                case (int)NavigationMenuID.ReworkWizard:
                    res = new IconItemData(IconItemData.IconKind.Navigation_Rework, color).Icon;
                    break;

                case (int)NavigationMenuID.ExtensionSoftware:
                    res = new IconItemData(IconItemData.IconKind.Navigation_ExtSoftware, color).Icon;
                    break;
                case (int)NavigationMenuID.CamStatusDisp:
                    res = new IconItemData(IconItemData.IconKind.Navigation_CamStatusDisp, color).Icon;
                    break;
                //機能拡張 子１～５
                case (int)NavigationMenuID.ExtensionInstall:
                    res = new IconItemData(IconItemData.IconKind.Navigation_ExtSoftInstall, color).Icon;
                    break;
                case (int)NavigationMenuID.ExtensionKeyIssue:
                    res = new IconItemData(IconItemData.IconKind.Navigation_ExtSoftKeyIssue, color).Icon;
                    break;
                case (int)NavigationMenuID.ExtensionKeyEntry:
                    res = new IconItemData(IconItemData.IconKind.Navigation_ExtSoftKeyEntry, color).Icon;
                    break;
                case (int)NavigationMenuID.ExtensionSetting:
                    res = new IconItemData(IconItemData.IconKind.Navigation_ExtSoftSetting, color).Icon;
                    break;
                case (int)NavigationMenuID.ExtensionUnInstall:
                    res = new IconItemData(IconItemData.IconKind.Navigation_ExtSoftUnInstall, color).Icon;
                    break;

                // Navigation_CameraSettings holds the same key string as Navigation_CamSetting, so
                // ThumbnailSettings shows the CamSetting icon.
                case (int)NavigationMenuID.ThumbnailSettings:
                    res = new IconItemData(IconItemData.IconKind.Navigation_CameraSettings, color).Icon;
                    break;

                case (int)NavigationMenuID.AreaSettings:
                    res = new IconItemData(IconItemData.IconKind.Navigation_AreaSettings, color).Icon;
                    break;
            }
            return res;
        }

        /// <summary>
        /// ExtensionSoftware (14) is the only parent entry; every other ID, including undefined
        /// ones, returns false.
        /// </summary>
        public static bool IsMenuParent(int menuID)
        {
            bool sts = false;

            switch ((NavigationMenuID)menuID)
            {
                case NavigationMenuID.ExtensionSoftware:
                    sts = true;
                    break;
            }
            return sts;
        }

        /// <summary>
        /// A parentID of -1 means no parent filter, so the five extension entries count as children
        /// under any parent. With a parent given, they count only under ExtensionSoftware. For
        /// example IsMenuChild(16, 14) is true, IsMenuChild(16, 2) is false, and IsMenuChild(15) is
        /// false because CamStatusDisp is not a child entry.
        /// </summary>
        public static bool IsMenuChild(int menuID, int parentID = -1)
        {
            bool sts = false;

            switch ((NavigationMenuID)menuID)
            {
                case NavigationMenuID.ExtensionInstall:
                case NavigationMenuID.ExtensionKeyIssue:
                case NavigationMenuID.ExtensionKeyEntry:
                case NavigationMenuID.ExtensionSetting:
                case NavigationMenuID.ExtensionUnInstall:
                    if (parentID != -1)
                    {
                        if (parentID == (int)NavigationMenuID.ExtensionSoftware)
                        {
                            sts = true;
                        }
                    }
                    else
                    {
                        sts = true;
                    }
                    break;
            }
            return sts;
        }


    }
}
