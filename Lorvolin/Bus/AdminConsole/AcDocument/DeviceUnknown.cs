/*
 * PropUnknown is a minimal device property set reported as DEVICE_UNKNOWN, with only two slots:
 * creation type and device status. The remaining classes add three more PropMnoSwitch models; like
 * the others, each one pins ModelNo to a single ModelMNO value and ignores assignments to it.
 */
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// SystemAdmin デバイスのプロパティに関するクラス
    /// </summary>
    public class PropUnknown : SADeviceProperty
    {
        /// <summary>
        /// Only two slots, so Max is 2; CreateType uses index 0 and DeviceStatus index 1, which
        /// differ from the indices PropMnoSwitch uses for the same properties.
        /// </summary>
        public enum DeviceProperty : int
        {
            OtherCreateType = 0,
            OtherDeviceStatus,
            Max
        }

        /// <summary>プロパティの数を返します。</summary>
        public override int NoOfProperty
        {
            get { return (int)PropUnknown.DeviceProperty.Max; }
        }

        /// <summary>デバイス種別</summary>
        public override eSaDeviceKinds DeviceType
        {
            get { return eSaDeviceKinds.DEVICE_UNKNOWN; }
        }

        /// <summary>生成区分</summary>
        public override CreateTypes CreateType
        {
            get
            {
                return (CreateTypes)this.GetValue((int)PropUnknown.DeviceProperty.OtherCreateType);
            }
            set
            {
                this.SetValue((int)PropUnknown.DeviceProperty.OtherCreateType, value);
            }
        }

        /// <summary>デバイス状態</summary>
        public override DeviceStates DeviceStatus
        {
            get
            {
                return (DeviceStates)this.GetValue((int)PropUnknown.DeviceProperty.OtherDeviceStatus);
            }
            set
            {
                this.SetValue((int)PropUnknown.DeviceProperty.OtherDeviceStatus, value);
            }
        }


        /// <summary>
        /// Runs no Initialize of its own, unlike PropMnoSwitch, so no default values are written
        /// here.
        /// </summary>
        public PropUnknown() : base() { }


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
            // Matches NoOfProperty above: 2.
            return (int)PropUnknown.DeviceProperty.Max;
        }
    }
    /// <summary>
    /// M12eGPWR_PLUS プロパティクラス
    /// </summary>
    public class PropMnoSwitchM12eGPWR_PLUS : PropMnoSwitch
    {
        public override int ModelNo
        {
            get
            {
                return (int)ModelMNO.M12eGPWR_PLUS;
            }
            set
            {
            }
        }

        /// <summary>
        /// Empty constructor: the parameterless PropMnoSwitch constructor runs Initialize with the
        /// M12eGPWR_PLUS model from the override.
        /// </summary>
        public PropMnoSwitchM12eGPWR_PLUS() { }
    }
    /// <summary>
    /// M48eG プロパティクラス
    /// </summary>
    public class PropMnoSwitchM48eG : PropMnoSwitch
    {
        public override int ModelNo
        {
            get
            {
                return (int)ModelMNO.M48eG;
            }
            set
            {
            }
        }

        /// <summary>
        /// The model likewise comes from the override, here ModelMNO.M48eG.
        /// </summary>
        public PropMnoSwitchM48eG() { }
    }
    /// <summary>
    /// M8eGPWR_PLUS プロパティクラス
    /// </summary>
    public class PropMnoSwitchM8eGPWR_PLUS : PropMnoSwitch
    {
        public override int ModelNo
        {
            get
            {
                return (int)ModelMNO.M8eGPWR_PLUS;
            }
            set
            {
            }
        }

        /// <summary>
        /// The model likewise comes from the override, here ModelMNO.M8eGPWR_PLUS.
        /// </summary>
        public PropMnoSwitchM8eGPWR_PLUS() { }
    }
}
