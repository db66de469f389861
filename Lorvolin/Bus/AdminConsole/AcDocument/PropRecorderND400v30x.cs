/*
 * Declares a recorder property class that adds nothing to PropRecorderND400v25x: both constructors
 * have empty bodies, and CreatePropertyOptions only calls the base version.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    using Lorvolin.Bus.AdminConsole;

    /// <summary>
    /// ND300v12x用レコーダプロパティ定義
    /// <para>
    /// PropRecorderND400v25xをベースに継承している
    /// </para>
    /// </summary>
    public class PropRecorderND400v30x : PropRecorderND400v25x
    {
        /// <summary>
        /// Neither constructor names a base constructor, so each runs the parameterless constructor
        /// of PropRecorderND400v25x.
        /// </summary>
        public PropRecorderND400v30x(int c)
        {
        }

        public PropRecorderND400v30x()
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
