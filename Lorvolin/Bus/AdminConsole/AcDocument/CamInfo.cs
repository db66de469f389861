/*
 * Two plain holders: one keeps a camera's MAC, version and model strings with unchecked setters,
 * null until set; the other pairs a number with a piece of text.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public class CamInfo
    {
        private string strMAC;
        private string strVersion;
        private string strModel;
        public string MAC
        {
            get
            {
                return this.strMAC;
            }
            set
            {
                this.strMAC = value;
            }
        }

        public string Version
        {
            get
            {
                return this.strVersion;
            }
            set
            {
                this.strVersion = value;
            }
        }

        public string Model
        {
            get
            {
                return this.strModel;
            }
            set
            {
                this.strModel = value;
            }
        }
    }

    public class msg_tbl_rd
    {
        public int no;
        public string pt;
        public msg_tbl_rd(int nNo, ref string str)
        {
            no = nNo;
            // String.Clone returns the same instance, so pt refers to the caller's string; a null
            // str throws here, and the ref argument is never reassigned.
            pt = (string)str.Clone();
        }
    }
}
