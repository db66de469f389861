using System.Drawing;
using System.IO;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// 共通フォームの画像リソース.
    /// The images are embedded from the images folder (AcForms.csproj); each read returns a new
    /// Bitmap, as a ResourceManager lookup does.
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// 埋め込み画像を読み込む.
        /// </summary>
        /// <param name="fileName">images フォルダ内のファイル名</param>
        internal static Bitmap GetBitmap(string fileName)
        {
            using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("AcForms.images." + fileName))
            {
                // The stream is copied so the bitmap does not depend on it after it is closed.
                return new Bitmap(new MemoryStream(new BinaryReader(stream).ReadBytes((int)stream.Length)));
            }
        }

        public static Bitmap ALL { get { return GetBitmap("ALL.png"); } }
        public static Bitmap Dummy { get { return GetBitmap("Dummy.png"); } }
        public static Bitmap FolderSave { get { return GetBitmap("FolderSave.png"); } }
        public static Bitmap Options { get { return GetBitmap("Options.png"); } }
        public static Bitmap SortAscending { get { return GetBitmap("SortAscending.png"); } }
        public static Bitmap SortDescending { get { return GetBitmap("SortDescending.png"); } }
        public static Bitmap StateCancel { get { return GetBitmap("StateCancel.png"); } }
        public static Bitmap StateNG { get { return GetBitmap("StateNG.png"); } }
        public static Bitmap StateOK { get { return GetBitmap("StateOK.png"); } }
        public static Bitmap StateRun { get { return GetBitmap("StateRun.png"); } }
        public static Bitmap StateWait { get { return GetBitmap("StateWait.png"); } }
    }
}

namespace Lorvolin.Bus.AdminConsole.AcForms.Properties
{
    /// <summary>
    /// プログレスフォームのアニメーション画像.
    /// </summary>
    public static class Resources
    {
        public static Bitmap Progress { get { return AcForms.Resources.GetBitmap("Progress.gif"); } }
    }
}
