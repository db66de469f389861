/*
 * Base for recorder property objects. Construction marks the device as a recorder and then runs
 * Initialize. Initialize redoes the base setup, then calls the model hook CreatePropertyOptions,
 * with m_bInitialized held false until the hook returns. A static helper fills an int array with
 * one value.
 */
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// レコーダのプロパティの基底クラスです。
    /// </summary>
    public class PropRecorder : SADeviceProperty
    {
        #region constructor
        /// <summary>
        /// 機種番号を指定して、このクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="modelNo">機種番号</param>
        public PropRecorder(int modelNo)
            : base(modelNo)
        {
            DeviceType = eSaDeviceKinds.Recorder;
            // Initialize is virtual, so a subclass override and its CreatePropertyOptions run from
            // here before the subclass constructor body has executed.
            Initialize(modelNo);
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 機種番号を指定して初期化します。
        /// </summary>
        /// <param name="modelNo">機種番号</param>
        public override void Initialize(int modelNo)
        {
            m_bInitialized = false;
            base.Initialize(modelNo);
            // m_bInitialized stays false through the base setup and this hook, and it becomes true
            // only if both return without throwing.
            CreatePropertyOptions();
            m_bInitialized = true;
        }

        /// <summary>
        /// 機種固有のオプションを作成します。
        /// </summary>
        protected virtual void CreatePropertyOptions()
        {
        }

        /// <summary>
        /// 配列の全要素に値を設定します。
        /// </summary>
        /// <param name="array">配列</param>
        /// <param name="value">値</param>
        public static void SetArrayAll(ref int[] array, int value)
        {
            // An empty array is left untouched; a null array throws NullReferenceException when
            // Length is read.
            for (int i = 0; i < array.Length; ++i)
            {
                array[i] = value;
            }
        }
        #endregion
    }
}
