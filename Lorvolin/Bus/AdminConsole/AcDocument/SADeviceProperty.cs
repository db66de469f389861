/*
 * Base of the SystemAdmin device property classes. An instance keeps one object slot per property
 * type in m_PropertyValues, sized by the virtual GetMaximumPropertyTypeCount while the base
 * constructor runs, plus an attribute dictionary that Initialize rebuilds through
 * CreatePropertyAttributeTable. GetValue and SetValue index that array after a range check, and
 * IsSupportProperty tests a range against NoOfProperty without throwing. The static side maps a
 * device kind and model number to a concrete class through a table built once; CreateInstance
 * creates it by reflection, and results travel as int codes with the class in the upper 16 bits
 * and the detail in the lower 16. CreateStaticVariableData must run before the SaCamStrData
 * strings it fills are read.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// SystemAdmin デバイスのプロパティの基底クラス
    /// </summary>
    public class SADeviceProperty
    {
        #region 定数定義
        /// <summary>
        /// 生成区分
        /// </summary>
        public enum CreateTypes : int
        {
            /// <summary>
            /// Unknown (0) is the only value and the one that CreatePropertyValues gives every new
            /// instance.
            /// </summary>
            Unknown = 0,
        }

        /// <summary>
        /// デバイス状態
        /// </summary>
        public enum DeviceStates : int
        {
            /// <summary>
            /// New (0) is the only state, and every instance starts in it during construction.
            /// </summary>
            New = 0,
        }

        /// <summary>
        /// バージョンの検索方法
        /// </summary>
        public enum FindVersion : int
        {
            /// <summary>指定バージョンか、それより新しい</summary>
            IsMatchOrLater = 0,
        }
        #endregion

        #region メンバ
        /// <summary>プロパティ値 (プロパティ種別ごと)</summary>
        protected object[] m_PropertyValues;

        /// <summary>プロパティ属性 (プロパティ種別 → DevicePropertyAttribute)</summary>
        protected Dictionary<int, DevicePropertyAttribute> m_PropertyAttributeHash;

        /// <summary>初期化済みフラグ</summary>
        protected bool m_bInitialized;

        /// <summary>機種番号</summary>
        private int m_nBaseModelNo;

        /// <summary>デバイス種別</summary>
        private eSaDeviceKinds m_baseDeviceType = eSaDeviceKinds.DEVICE_UNKNOWN;

        private CreateTypes m_createType = CreateTypes.Unknown;
        private DeviceStates m_deviceStatus = DeviceStates.New;
        #endregion

        #region プロパティ
        /// <summary>機種番号</summary>
        public virtual int ModelNo
        {
            get { return m_nBaseModelNo; }
            set { m_nBaseModelNo = value; }
        }

        /// <summary>デバイス種別</summary>
        public virtual eSaDeviceKinds DeviceType
        {
            get { return m_baseDeviceType; }
            // Only this class and derived classes can set the device kind. It stays DEVICE_UNKNOWN
            // unless a derived class changes it.
            protected set { m_baseDeviceType = value; }
        }

        /// <summary>生成区分</summary>
        public virtual CreateTypes CreateType
        {
            get { return m_createType; }
            set { m_createType = value; }
        }

        /// <summary>デバイス状態</summary>
        public virtual DeviceStates DeviceStatus
        {
            get { return m_deviceStatus; }
            set { m_deviceStatus = value; }
        }

        /// <summary>プロパティの数</summary>
        public virtual int NoOfProperty
        {
            // This calls the virtual count on every read, whereas the value array is sized from
            // the same method only once, in the constructor.
            get { return GetMaximumPropertyTypeCount(); }
        }

        #endregion

        #region constructor
        /// <summary>
        /// このクラスの新しいインスタンスを初期化します。
        /// </summary>
        protected SADeviceProperty()
        {
            // This runs inside the base constructor, so a derived override of
            // GetMaximumPropertyTypeCount runs before the derived constructor body and cannot rely
            // on fields that body sets. In the base class the count is 0 and the array is empty.
            CreatePropertyValues();
        }

        /// <summary>
        /// 機種番号を指定して、このクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="modelNo">機種番号</param>
        protected SADeviceProperty(int modelNo)
        {
            // The model number is stored before CreatePropertyValues, so it is already set when
            // the virtual count runs.
            m_nBaseModelNo = modelNo;
            CreatePropertyValues();
        }
        #endregion

        #region 静的メソッド
        /// <summary>
        /// プログラム開始時に、文言から静的な文字列表を作成します。
        /// </summary>
        /// <param name="wordCtrl">文言</param>
        public static void CreateStaticVariableData(WordingCtrl wordCtrl)
        {
            if (null == wordCtrl)
            {
                throw new ArgumentNullException("wordCtrl");
            }

            // SaCamStrData.TXT_nnnnnnnn (8 桁) は文言 ID nnnnnnnn の文字列
            foreach (FieldInfo field in typeof(SaCamStrData).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                int nWordId;
                // Only public static string fields named TXT_ plus eight characters that parse as
                // an int are filled; for example, TXT_00001234 receives word 1234. All other
                // fields keep their values.
                if (typeof(string) == field.FieldType
                    && 12 == field.Name.Length
                    && field.Name.StartsWith("TXT_")
                    && int.TryParse(field.Name.Substring(4), out nWordId))
                {
                    // The fields are static, so the target object is null. Code that reads them
                    // before this call sees their initial values.
                    field.SetValue(null, wordCtrl.GetWord(nWordId));
                }
            }
        }

        /// <summary>
        /// デバイス種別と機種番号から、プロパティのインスタンスを生成します。
        /// </summary>
        /// <param name="deviceKind">デバイス種別</param>
        /// <param name="modelNo">機種番号</param>
        /// <param name="deviceProperty">生成したプロパティ (未対応機種は null)</param>
        /// <returns>戻り値コード</returns>
        public static int CreateInstance(eSaDeviceKinds deviceKind, int modelNo, ref SADeviceProperty deviceProperty)
        {
            // The output is cleared first, so a failed lookup leaves null in the caller's variable
            // rather than an earlier instance.
            deviceProperty = null;
            Type type = FindPropertyType(deviceKind, modelNo);
            if (null == type)
            {
                // This packs the error class into the upper 16 bits and ErrNotSupportModel into
                // the lower 16, and nothing is created.
                return MakeDllRetCode((int)eErrClasses.ErrClsCreateInstance, (int)eErrDetails.ErrNotSupportModel);
            }
            // Activator.CreateInstance(Type) needs a public parameterless constructor on the found
            // class and throws otherwise. Initialize is not called here.
            deviceProperty = (SADeviceProperty)Activator.CreateInstance(type);
            return MakeDllRetCode((int)eErrClasses.Ok, (int)eErrDetails.Ok);
        }

        /// <summary>
        /// 機種 (とバージョン) がサポートされているか判定します。
        /// </summary>
        /// <param name="deviceKind">デバイス種別</param>
        /// <param name="modelNo">機種番号</param>
        /// <param name="findVersion">バージョンの検索方法</param>
        /// <param name="strVersion">バージョン</param>
        /// <returns>true: サポート</returns>
        public static bool IsSupportModel(eSaDeviceKinds deviceKind, int modelNo, FindVersion findVersion, string strVersion)
        {
            // 各機種のプロパティクラスはその機種の最初のバージョンから対応する
            return null != FindPropertyType(deviceKind, modelNo);
        }

        /// <summary>
        /// バージョン文字列からメジャー番号とマイナー番号を得ます。("2.5" → 2, 50)
        /// </summary>
        /// <param name="strVer">バージョン</param>
        /// <param name="nMajor">メジャー番号 (数字がなければ変更しない)</param>
        /// <param name="nMinor">マイナー番号 (数字がなければ変更しない)</param>
        public static void SplitVer(string strVer, ref int nMajor, ref int nMinor)
        {
            if (null == strVer)
            {
                throw new ArgumentNullException("strVer");
            }

            // Split always returns at least one element, so index 0 exists even for an empty
            // string. Parts after a second dot are ignored.
            string[] strTmpAry = strVer.Split('.');
            string strMajor = NumericOnly(strTmpAry[0]);
            string strMinor = string.Empty;
            if (1 < strTmpAry.Length)
            {
                // Worked cases: "2.5" gives minor "50", "2.05" gives 5 and "2.123" is cut to "12".
                // "2.*" keeps "*", which the digit filter turns empty, so nMinor is left
                // unchanged.
                strMinor = strTmpAry[1];
                // 1 桁のマイナーは 10 分の単位、2 桁を超える分は使わない
                if (1 == strMinor.Length && '*' != strMinor[0])
                {
                    strMinor = strMinor + "0";
                }
                else if (2 <= strMinor.Length)
                {
                    strMinor = strMinor.Substring(0, 2);
                }
                // Filtering runs after the length cut, so "2.1a" is cut to "1a" and then gives 1,
                // not 10.
                strMinor = NumericOnly(strMinor);
            }

            // An empty digit string leaves the ref argument as passed, so the caller's values act
            // as defaults; "beta", for example, leaves both unchanged.
            if (0 < strMajor.Length)
            {
                nMajor = Convert.ToInt32(strMajor);
            }
            if (0 < strMinor.Length)
            {
                nMinor = Convert.ToInt32(strMinor);
            }
        }

        /// <summary>
        /// クラスと詳細から戻り値コードを作ります。(上位 16 ビット: クラス、下位 16 ビット: 詳細)
        /// </summary>
        protected static int MakeDllRetCode(int nRetClass, int nRetDetail)
        {
            // nRetDetail has to stay within 0 to 0xFFFF to keep clear of the class bits. Class 2
            // with detail 5 gives 0x00020005 (131077).
            return (nRetClass << 16) | (nRetDetail);
        }

        /// <summary>
        /// 戻り値コードからエラークラスを得ます。
        /// </summary>
        public static int GetDllErrClass(int nRetCode)
        {
            // Shifting as uint keeps the class positive when bit 31 is set, so 0x80010000 gives
            // 0x8001 rather than a negative number.
            return (int)((uint)nRetCode >> 16);
        }

        /// <summary>
        /// 戻り値コードからエラー詳細を得ます。
        /// </summary>
        public static int GetDllErrDetail(int nRetCode)
        {
            // The mask keeps the low 16 bits, so 131077 gives 5.
            return nRetCode & 0xFFFF;
        }

        /// <summary>
        /// 戻り値コードが成功か判定します。
        /// </summary>
        public static bool IsSuccess(int nRetCode)
        {
            // Only the class decides success, so Ok with any detail counts as success.
            return (int)eErrClasses.Ok == GetDllErrClass(nRetCode);
        }

        /// <summary>
        /// デバイス種別と機種番号から、プロパティクラスを得ます。
        /// </summary>
        private static Type FindPropertyType(eSaDeviceKinds deviceKind, int modelNo)
        {
            Dictionary<int, Type> models;
            Type type;
            // Both the device kind and the model number must be found. A miss on either gives
            // null, which CreateInstance reports as an unsupported model and IsSupportModel as
            // false.
            if (s_ModelTypes.TryGetValue(deviceKind, out models) && models.TryGetValue(modelNo, out type))
            {
                return type;
            }
            return null;
        }

        /// <summary>
        /// 数字以外の文字を除きます。
        /// </summary>
        private static string NumericOnly(string strText)
        {
            System.Text.StringBuilder stb = new System.Text.StringBuilder();
            foreach (char c in strText)
            {
                // Char.IsDigit keeps decimal digits, so letters, signs, spaces and '*' are
                // dropped.
                if (Char.IsDigit(c))
                {
                    stb.Append(c);
                }
            }
            return stb.ToString();
        }

        /// <summary>デバイス種別 → (機種番号 → プロパティクラス)</summary>
        private static readonly Dictionary<eSaDeviceKinds, Dictionary<int, Type>> s_ModelTypes = CreateModelTypes();

        /// <summary>
        /// 機種番号とプロパティクラスの対応表を作ります。
        /// </summary>
        private static Dictionary<eSaDeviceKinds, Dictionary<int, Type>> CreateModelTypes()
        {
            // The static field initializer builds this once, before the class is first used.
            // Dictionary.Add throws on a duplicate key, so two entries with the same model number
            // in one kind make type initialization fail.
            Dictionary<eSaDeviceKinds, Dictionary<int, Type>> table = new Dictionary<eSaDeviceKinds, Dictionary<int, Type>>();

            Dictionary<int, Type> mno = new Dictionary<int, Type>();
            mno.Add((int)ModelMNO.M12PWR, typeof(PropMnoSwitchM12PWR));
            mno.Add((int)ModelMNO.M16PWR, typeof(PropMnoSwitchM16PWR));
            mno.Add((int)ModelMNO.M24PWR, typeof(PropMnoSwitchM24PWR));
            mno.Add((int)ModelMNO.M24HiPWR, typeof(PropMnoSwitchM24HiPWR));
            mno.Add((int)ModelMNO.M8ePWR, typeof(PropMnoSwitchM8ePWR));
            mno.Add((int)ModelMNO.M5ePWR, typeof(PropMnoSwitchM5ePWR));
            mno.Add((int)ModelMNO.M24eG, typeof(PropMnoSwitchM24eG));
            mno.Add((int)ModelMNO.M5eGPWR_PLUS, typeof(PropMnoSwitchM5eGPWR_PLUS));
            mno.Add((int)ModelMNO.M16eG, typeof(PropMnoSwitchM16eG));
            mno.Add((int)ModelMNO.M24DCPWR, typeof(PropMnoSwitchM24DCPWR));
            mno.Add((int)ModelMNO.M8esPWR, typeof(PropMnoSwitchM8esPWR));
            mno.Add((int)ModelMNO.M24GPWR_PLUS, typeof(PropMnoSwitchM24GPWR_PLUS));
            mno.Add((int)ModelMNO.M24sG, typeof(PropMnoSwitchM24sG));
            mno.Add((int)ModelMNO.M8eG, typeof(PropMnoSwitchM8eG));
            mno.Add((int)ModelMNO.M12eGPWR_PLUS, typeof(PropMnoSwitchM12eGPWR_PLUS));
            mno.Add((int)ModelMNO.M48eG, typeof(PropMnoSwitchM48eG));
            mno.Add((int)ModelMNO.M8eGPWR_PLUS, typeof(PropMnoSwitchM8eGPWR_PLUS));
            table.Add(eSaDeviceKinds.PROP_MNO_SWITCH, mno);

            Dictionary<int, Type> recorder = new Dictionary<int, Type>();
            recorder.Add((int)ModelRecorder.ND300, typeof(PropRecorderND300));
            recorder.Add(1, typeof(PropRecorderND300A));
            recorder.Add((int)ModelRecorder.ND200, typeof(PropRecorderND200));
            recorder.Add((int)ModelRecorder.ND400, typeof(PropRecorderND400));
            recorder.Add((int)ModelRecorder.HD300, typeof(PropRecorderHD300));
            recorder.Add((int)ModelRecorder.RPage, typeof(PropRecorderHD316));
            recorder.Add((int)ModelRecorder.DPage, typeof(PropRecorderHD316A));
            recorder.Add((int)ModelRecorder.TPage, typeof(PropRecorderHD350));
            recorder.Add((int)ModelRecorder.UPage, typeof(PropRecorderHD309));
            recorder.Add((int)ModelRecorder.NdPage, typeof(PropRecorderHD309A));
            recorder.Add((int)ModelRecorder.HD600, typeof(PropRecorderHD600));
            recorder.Add((int)ModelRecorder.HD700, typeof(PropRecorderHD700v10x));
            recorder.Add((int)ModelRecorder.NV200, typeof(PropRecorderNV200));
            table.Add(eSaDeviceKinds.Recorder, recorder);

            return table;
        }
        #endregion

        #region メソッド
        /// <summary>
        /// プロパティ値の領域を作ります。
        /// </summary>
        private void CreatePropertyValues()
        {
            // The array is sized once from the virtual count. The base count is 0, so GetValue and
            // SetValue throw for every type unless a derived class overrides it.
            m_PropertyValues = new object[GetMaximumPropertyTypeCount()];
            m_PropertyAttributeHash = new Dictionary<int, DevicePropertyAttribute>();
            // 生成区分とデバイス状態は、派生クラスがプロパティ値に持つ場合もそこに入る
            CreateType = CreateTypes.Unknown;
            DeviceStatus = DeviceStates.New;
        }

        /// <summary>
        /// プロパティの種別数を返します。
        /// </summary>
        protected virtual int GetMaximumPropertyTypeCount()
        {
            // A derived class returns its number of property types here, which sizes
            // m_PropertyValues and bounds IsSupportProperty.
            return 0;
        }

        /// <summary>
        /// 機種番号を指定して初期化します。
        /// </summary>
        public virtual void Initialize(int modelNo)
        {
            // The base class ignores modelNo and only rebuilds the attribute table, replacing the
            // empty dictionary made in the constructor.
            CreatePropertyAttributeTable();
        }

        /// <summary>
        /// プロパティ属性表を作ります。
        /// </summary>
        protected virtual void CreatePropertyAttributeTable()
        {
            m_PropertyAttributeHash = new Dictionary<int, DevicePropertyAttribute>();
        }

        /// <summary>
        /// プロパティ値を得ます。
        /// </summary>
        public virtual object GetValue(int propertyType)
        {
            // The range is checked first. A valid type that was never set returns null, because
            // the array starts out full of nulls.
            CheckPropertyType(propertyType);
            return m_PropertyValues[propertyType];
        }

        /// <summary>
        /// プロパティ値を設定します。
        /// </summary>
        public virtual void SetValue(int propertyType, object propertyValue)
        {
            CheckPropertyType(propertyType);
            // Any object is stored without a type check, into the same slot that GetValue reads.
            m_PropertyValues[propertyType] = propertyValue;
        }

        /// <summary>
        /// プロパティ種別が範囲内か確かめます。
        /// </summary>
        private void CheckPropertyType(int propertyType)
        {
            // Valid types run from 0 to Length - 1, so with a count of 0 every type throws
            // ArgumentOutOfRangeException.
            if (0 > propertyType || m_PropertyValues.Length <= propertyType)
            {
                throw new ArgumentOutOfRangeException("propertyType", propertyType, "property type out of range");
            }
        }

        /// <summary>
        /// 現在の機種がプロパティをサポートしているか判定します。
        /// </summary>
        public virtual bool IsSupportProperty(int propertyType)
        {
            // This uses NoOfProperty rather than the array length and answers false instead of
            // throwing, so a type can be tested before GetValue or SetValue.
            return 0 <= propertyType && propertyType < NoOfProperty;
        }
        #endregion
    }
}
