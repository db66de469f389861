/*
 * Adds the NetworkIPEasyValidTime choices, NO_LIMIT then INVALID, on top of the NS95x option
 * lists. PropCameraNW96xLatest inherits this and stores them under its own model key.
 */
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public class PropCameraNS95xLatest : PropCameraNS95x
    {
        public PropCameraNS95xLatest(int modelno)
        {
        }


        public PropCameraNS95xLatest()
        {
        }

        protected override void CreatePropertyOptions()
        {
            base.CreatePropertyOptions();

            List<int> work;

            //WV-NW96x用
            work = new List<int>() { 
                                      (int)eSaNetworkIPEasyValidTime.NO_LIMIT,        //時間制限なし
                                      (int)eSaNetworkIPEasyValidTime.INVALID          //無効
                                     };
            // Added only when missing, so an entry already made by the parent chain is kept and
            // Add never meets a duplicate key.
            if (!m_OptionsByModel[(ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.NetworkIPEasyValidTime))
            {
                m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.NetworkIPEasyValidTime, new ReadOnlyCollection<int>(work));
            }
        }

    }
}
