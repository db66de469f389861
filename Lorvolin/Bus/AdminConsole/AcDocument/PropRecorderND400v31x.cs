/*
 * Declares PropRecorderND400v31x, which extends PropRecorderND400v30x unchanged: both constructors
 * have empty bodies, and CreatePropertyOptions only calls the base version.
 */
using Lorvolin.Bus.AdminConsole;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// ND300v13x用レコーダプロパティ定義
    /// <para>
    /// PropRecorderND400v30xをベースに継承している
    /// </para>
    /// </summary>
    public class PropRecorderND400v31x : PropRecorderND400v30x
    {
        /// <summary>
        /// Neither constructor names a base constructor, so each runs the parameterless constructor
        /// of PropRecorderND400v30x.
        /// </summary>
        public PropRecorderND400v31x(int c)
        {
        }

        public PropRecorderND400v31x()
        {
        }

        /// <summary>
        /// 機種固有のオプションを作成
        /// </summary>
        protected override void CreatePropertyOptions()
        {
            base.CreatePropertyOptions();
        }
    }
}
