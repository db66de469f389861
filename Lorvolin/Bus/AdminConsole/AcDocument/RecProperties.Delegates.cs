/*
 * Declares protected delegate types nested in RecProperties, each taking a single value after
 * zero, one or two leading int indexes and returning an int, so methods with matching setter
 * signatures can be referenced through one type.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public partial class RecProperties
    {
        protected delegate int SetValInt(int value);
        /// <summary>
        /// Suffix Idx adds one leading int index.
        /// </summary>
        protected delegate int SetValInt_Idx(int index, int value);
        /// <summary>
        /// Suffix dIdx adds two leading int indexes.
        /// </summary>
        protected delegate int SetValInt_dIdx(int index, int index2, int value);
        protected delegate int SetValString(string value);
        protected delegate int SetValString_Idx(int index, string value);
        protected delegate int SetValString_dIdx(int index, int index2, string value);
        /// <summary>
        /// DateAndTime values have only this single-index form.
        /// </summary>
        protected delegate int SetValDateTime_Idx(int index, DateAndTime value);
        protected delegate int SetValFloat(float value);
        protected delegate int SetValRectangle(Rectangle value);
        protected delegate int SetValRectangle_dIdx(int index, int index2, Rectangle value);
    }
}
