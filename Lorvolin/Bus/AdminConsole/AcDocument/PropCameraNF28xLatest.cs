/*
 * Extends the model 0 settings of PropCameraNF28x with one more option list,
 * NetworkIPEasyValidTime, offering Invalid then Valid. Both constructors run the parameterless
 * base constructor, so c is unused and the model stays 0.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NFシリーズ制御禁止制限なし用カメラ共有属性クラス
    /// 主に管理者PCから新規登録時に使用
    /// </summary>
    public class PropCameraNF28xLatest : PropCameraNF28x
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PropCameraNF28xLatest(int c)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PropCameraNF28xLatest()
        {
        }

        /// <summary>
        /// カメラ機能パラメータ
        /// </summary>
        protected override void CreatePropertyOptions()
        {
            base.CreatePropertyOptions();

            // 無効/有効
            List<int> invalidValid = new List<int>();
            invalidValid.Add((int)SystemAdmin.eSaBoolean.Invalid);
            invalidValid.Add((int)SystemAdmin.eSaBoolean.Valid);

            // The literal 0 converts implicitly to the ModelCamera key, the same key ModelNo
            // yields here; the guard keeps any list already registered for this setting.
            if (!this.m_OptionsByModel[0].ContainsKey(PropCamera.w.NetworkIPEasyValidTime))
            {
                this.m_OptionsByModel[0].Add(PropCamera.w.NetworkIPEasyValidTime, new ReadOnlyCollection<int>(invalidValid));
            }
        }
    }
}
