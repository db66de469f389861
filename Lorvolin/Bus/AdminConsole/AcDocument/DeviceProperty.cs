/*
 * Describes the property slots of a family of switch models and the defaults and attribute types
 * they start with. PropMnoSwitch numbers nine properties through its DeviceProperty enum and reads
 * and writes them by that index through the base GetValue and SetValue; CreateType and
 * DeviceStatus are two of those slots. Construction runs Initialize, which builds the attribute
 * table and then writes the SNTP defaults. Each subclass fixes ModelNo to one ModelMNO value and
 * ignores assignments to it, so the model is chosen by the class rather than by data.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// SystemAdmin デバイスのプロパティに関するクラス
    /// </summary>
    public class PropMnoSwitch : SADeviceProperty
    {
        /// <summary>
        /// Indices into the base value store; members count from 0, so Max equals 9, the number of
        /// slots, and has to stay last when entries are added.
        /// </summary>
        public enum DeviceProperty : int
        {
            NetworkIPAddress = 0,
            SntpServerAddress,
            SntpPollInterval,
            AgTimeDefault,
            AgTimeDetect,
            UserLoginUserName,
            UserLoginPassword,
            OtherCreateType,
            OtherDeviceStatus,
            Max
        }

        /// <summary>物理デバイス ⇔ 操作可能プロパティ リスト</summary>
        private Dictionary<ModelMNO, Dictionary<DeviceProperty, ReadOnlyCollection<int>>> m_OptionsByModel;

        /// <summary>プロパティの数を返します。</summary>
        public override int NoOfProperty
        {
            // Max serves as the count, so adding a member before Max grows this value with it.
            get { return (int)PropMnoSwitch.DeviceProperty.Max; }
        }

        /// <summary>デバイス種別</summary>
        public override eSaDeviceKinds DeviceType
        {
            get { return eSaDeviceKinds.PROP_MNO_SWITCH; }
        }

        /// <summary>生成区分</summary>
        public override CreateTypes CreateType
        {
            get
            {
                return (CreateTypes)this.GetValue((int)PropMnoSwitch.DeviceProperty.OtherCreateType);
            }
            set
            {
                this.SetValue((int)PropMnoSwitch.DeviceProperty.OtherCreateType, value);
            }
        }

        /// <summary>
        /// デバイス状態
        /// </summary>
        public override DeviceStates DeviceStatus
        {
            get
            {
                return (DeviceStates)this.GetValue((int)PropMnoSwitch.DeviceProperty.OtherDeviceStatus);
            }
            set
            {
                this.SetValue((int)PropMnoSwitch.DeviceProperty.OtherDeviceStatus, value);
            }
        }


        /// <summary>
        /// Passes modelNo to the base and then initializes; Initialize in this class does not read
        /// its argument.
        /// </summary>
        public PropMnoSwitch(int modelNo)
            : base(modelNo)
        {
            Initialize(modelNo);
        }

        public PropMnoSwitch()
            : base()
        {
            // ModelNo is virtual, so when a subclass constructor reaches this overload the call
            // already sees the subclass override; for example PropMnoSwitchM16PWR gets
            // ModelMNO.M16PWR here.
            Initialize(ModelNo);
        }



        //**************************************************************
        // 関数名   ： Initialize
        // 機能概要 ： 
        //             出力文字列に設定されていないプロパティを初期化
        // 引数     ：なし
        // 返り値   ：なし
        // 備考     ：なし
        //**************************************************************
        public override void Initialize(int modelNo)
        {
            // Builds the attribute table before any value is written; the two SNTP slots get their
            // String and IntRange attributes there.
            CreatePropertyAttributeTable();
            m_bInitialized = true;
            m_bInitialized = false;

            // Both defaults are written while m_bInitialized is false, and the flag is raised only
            // once both are in place.
            this.SetValue((int)PropMnoSwitch.DeviceProperty.SntpServerAddress, string.Empty);
            // Only the two SNTP slots get defaults here: an empty server address and a poll
            // interval of 60.
            this.SetValue((int)PropMnoSwitch.DeviceProperty.SntpPollInterval, 60);

            m_bInitialized = true;
        }

        //**************************************************************
        // 関数名   ： GetMaximumPropertyTypeCount
        // 機能概要 ：
        //             プロパティの数を返す
        // 引数     ：なし
        // 返り値   ： プロパティ数
        // 備考     ：なし
        //**************************************************************
        protected override int GetMaximumPropertyTypeCount()
        {
            // Same count as NoOfProperty: the Max member, 9.
            return (int)PropMnoSwitch.DeviceProperty.Max;
        }

        /// <summary>
        /// M シリーズに共通の、操作対象のプロパティを設定します。
        /// モデル依存で表示が変わるプロパティは、子クラスで設定します。
        /// </summary>
        protected virtual void CreatePropertyOptions()
        {
            // Built only once per instance; later calls see the non-null dictionary and return
            // without changing it.
            if (null == m_OptionsByModel)
            {
                m_OptionsByModel = new Dictionary<ModelMNO, Dictionary<DeviceProperty, ReadOnlyCollection<int>>>();
                // Covers ModelMNO values 0 through 26, each given the same three property keys
                // with a null option list.
                for (Int32 i = 0; i < 27; ++i)
                {
                    m_OptionsByModel[(ModelMNO)i] = new Dictionary<DeviceProperty, ReadOnlyCollection<int>>();
                    m_OptionsByModel[(ModelMNO)i].Add(DeviceProperty.SntpServerAddress, null);
                    m_OptionsByModel[(ModelMNO)i].Add(DeviceProperty.UserLoginUserName, null);
                    m_OptionsByModel[(ModelMNO)i].Add(DeviceProperty.UserLoginPassword, null);
                }
                List<int> sntp = new List<int>();
                sntp.Add(30);
                sntp.Add(90);
                // Only the current model receives the SntpPollInterval options 30 and 90, wrapped
                // read-only. This indexer needs ModelNo to be in 0 to 26; any other value is not a
                // key, and the lookup throws KeyNotFoundException.
                m_OptionsByModel[(ModelMNO)this.ModelNo].Add(DeviceProperty.SntpPollInterval, new ReadOnlyCollection<int>(sntp));
            }
        }

        //**************************************************************
        // 関数名   ： CreatePropertyAttributeTable
        // 機能概要 ： 
        //             デバイスのプロパティ属性を、プロパティごとにハッシュテーブルに作成
        // 引数     ：なし
        // 返り値   ：なし
        // 備考     ：なし
        //**************************************************************
        protected override void CreatePropertyAttributeTable()
        {
            // bSet is always true, so each test below reduces to whether the key already exists.
            bool bSet = true;
            //２つずつ追加とすると、別プロパティの属性を
            //１つずつ設定変更することができなくなるのでとりあえず
            // ----------
            // ここから基本属性
            base.CreatePropertyAttributeTable();
            // Added without a prior check, unlike the two SNTP entries that follow.
            m_PropertyAttributeHash.Add(
                (int)PropMnoSwitch.DeviceProperty.NetworkIPAddress,
                new DevicePropertyAttribute(DevicePropertyAttribute.Attributes.ClassIPAddress)
            );
            if ( bSet == 
                            m_PropertyAttributeHash.ContainsKey(
                                            (int)PropMnoSwitch.DeviceProperty.SntpServerAddress))
            {
                // An existing attribute is overwritten rather than added a second time.
                m_PropertyAttributeHash
                        [(int)PropMnoSwitch.DeviceProperty.SntpServerAddress] = 
                        new DevicePropertyAttribute(DevicePropertyAttribute.Attributes.String);
            }
            else
            {
                m_PropertyAttributeHash.Add(
                    (int)PropMnoSwitch.DeviceProperty.SntpServerAddress,
                    new DevicePropertyAttribute(DevicePropertyAttribute.Attributes.String)
               );
            }
            if (bSet ==
                                m_PropertyAttributeHash.ContainsKey(
                                (int)PropMnoSwitch.DeviceProperty.SntpPollInterval))
            {
                // IntRange for the poll interval, using the same replace-or-add pattern as the
                // server address above.
                m_PropertyAttributeHash
                    [(int)PropMnoSwitch.DeviceProperty.SntpPollInterval] = 
                    new DevicePropertyAttribute(DevicePropertyAttribute.Attributes.IntRange);
            }
            else
            {
                m_PropertyAttributeHash.Add(
                    (int)PropMnoSwitch.DeviceProperty.SntpPollInterval,
                    new DevicePropertyAttribute(DevicePropertyAttribute.Attributes.IntRange)
               );
            }
        }

    }

    /// <summary>
    /// M12PWR プロパティクラス
    /// </summary>
    public class PropMnoSwitchM12PWR : PropMnoSwitch
    {
        /// <summary>
        /// The getter returns a fixed model and the setter discards its value, so this class always
        /// reports ModelMNO.M12PWR.
        /// </summary>
        public override int ModelNo
        {
            get
            {
                return (int)ModelMNO.M12PWR;
            }
            set
            {
            }
        }

        /// <summary>
        /// Passes the model number explicitly; subclasses with empty constructors reach the
        /// parameterless base constructor instead and get their model through the ModelNo override.
        /// </summary>
        public PropMnoSwitchM12PWR() : base((int)ModelMNO.M12PWR) { }
    }
    /// <summary>
    /// M16PWR プロパティクラス
    /// </summary>
    public class PropMnoSwitchM16PWR : PropMnoSwitch
    {
        public override int ModelNo
        {
            get
            {
                return (int)ModelMNO.M16PWR;
            }
            set
            {
            }
        }

        /// <summary>
        /// Chains to the parameterless PropMnoSwitch constructor, which initializes with the
        /// overridden ModelNo.
        /// </summary>
        public PropMnoSwitchM16PWR() { }
    }
    /// <summary>
    /// M24PWR プロパティクラス
    /// </summary>
    public class PropMnoSwitchM24PWR : PropMnoSwitch
    {
        public override int ModelNo
        {
            get
            {
                return (int)ModelMNO.M24PWR;
            }
            set
            {
            }
        }

        public PropMnoSwitchM24PWR() { }
    }
    /// <summary>
    /// M24HiPWR プロパティクラス
    /// </summary>
    public class PropMnoSwitchM24HiPWR : PropMnoSwitch
    {
        public override int ModelNo
        {
            get
            {
                return (int)ModelMNO.M24HiPWR;
            }
            set
            {
            }
        }

        public PropMnoSwitchM24HiPWR() { }
    }
    /// <summary>
    /// M8ePWR プロパティクラス
    /// </summary>
    public class PropMnoSwitchM8ePWR : PropMnoSwitch
    {
        public override int ModelNo
        {
            get
            {
                return (int)ModelMNO.M8ePWR;
            }
            set
            {
            }
        }

        /// <summary>
        /// Explicit model number, so the base receives ModelMNO.M8ePWR directly.
        /// </summary>
        public PropMnoSwitchM8ePWR() : base((int)ModelMNO.M8ePWR) { }
    }
    /// <summary>
    /// M5ePWR プロパティクラス
    /// </summary>
    public class PropMnoSwitchM5ePWR : PropMnoSwitch
    {
        public override int ModelNo
        {
            get
            {
                return (int)ModelMNO.M5ePWR;
            }
            set
            {
            }
        }

        public PropMnoSwitchM5ePWR() : base((int)ModelMNO.M5ePWR) { }
    }
    /// <summary>
    /// M24eG プロパティクラス
    /// </summary>
    public class PropMnoSwitchM24eG : PropMnoSwitch
    {
        public override int ModelNo
        {
            get
            {
                return (int)ModelMNO.M24eG;
            }
            set
            {
            }
        }

        /// <summary>
        /// Empty body; initialization runs through the parameterless base constructor with
        /// ModelMNO.M24eG.
        /// </summary>
        public PropMnoSwitchM24eG() { }
    }
    /// <summary>
    /// M5eGPWR_PLUS プロパティクラス
    /// </summary>
    public class PropMnoSwitchM5eGPWR_PLUS : PropMnoSwitch
    {
        public override int ModelNo
        {
            get
            {
                return (int)ModelMNO.M5eGPWR_PLUS;
            }
            set
            {
            }
        }

        public PropMnoSwitchM5eGPWR_PLUS() { }
    }
    /// <summary>
    /// M16eG プロパティクラス
    /// </summary>
    public class PropMnoSwitchM16eG : PropMnoSwitch
    {
        public override int ModelNo
        {
            get
            {
                return (int)ModelMNO.M16eG;
            }
            set
            {
            }
        }

        public PropMnoSwitchM16eG() { }
    }
    /// <summary>
    /// M24DCPWR プロパティクラス
    /// </summary>
    public class PropMnoSwitchM24DCPWR : PropMnoSwitch
    {
        public override int ModelNo
        {
            get
            {
                return (int)ModelMNO.M24DCPWR;
            }
            set
            {
            }
        }

        public PropMnoSwitchM24DCPWR() { }
    }
    /// <summary>
    /// M8esPWR プロパティクラス
    /// </summary>
    public class PropMnoSwitchM8esPWR : PropMnoSwitch
    {
        public override int ModelNo
        {
            get
            {
                return (int)ModelMNO.M8esPWR;
            }
            set
            {
            }
        }

        /// <summary>
        /// Explicit model number, as for M12PWR and M8ePWR.
        /// </summary>
        public PropMnoSwitchM8esPWR() : base((int)ModelMNO.M8esPWR) { }
    }
    /// <summary>
    /// M24GPWR_PLUS プロパティクラス
    /// </summary>
    public class PropMnoSwitchM24GPWR_PLUS : PropMnoSwitch
    {
        public override int ModelNo
        {
            get
            {
                return (int)ModelMNO.M24GPWR_PLUS;
            }
            set
            {
            }
        }

        public PropMnoSwitchM24GPWR_PLUS() { }
    }
    /// <summary>
    /// M24sG プロパティクラス
    /// </summary>
    public class PropMnoSwitchM24sG : PropMnoSwitch
    {
        public override int ModelNo
        {
            get
            {
                return (int)ModelMNO.M24sG;
            }
            set
            {
            }
        }

        public PropMnoSwitchM24sG() { }
    }
    /// <summary>
    /// M8eG プロパティクラス
    /// </summary>
    public class PropMnoSwitchM8eG : PropMnoSwitch
    {
        public override int ModelNo
        {
            get
            {
                return (int)ModelMNO.M8eG;
            }
            set
            {
            }
        }

        /// <summary>
        /// Empty body; the base initializes with ModelMNO.M8eG taken from the override above.
        /// </summary>
        public PropMnoSwitchM8eG() { }
    }
}
