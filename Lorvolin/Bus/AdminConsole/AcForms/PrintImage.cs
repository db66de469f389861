/*
 * Prints any control as a single centred page image. Printout shows a print dialog preset to
 * landscape, captures the control into m_printBmpImage, then overwrites m_ImgSize with the page
 * offset from AdjustPrintImageScale before calling Print. During printing, OnPrintPage draws the
 * bitmap at that offset and OnEndPrint disposes it. The bitmap and m_ImgSize are shared state, so
 * the print events only draw something after Printout has captured an image.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// 任意のコントロールを印刷するクラス.
    /// サンプル :
    /// PrintImage printImage = new PrintImage();
    /// bool flagPrintRet = printImage.Printout( this ); .this はForm or Panel etc.
    /// </summary>
    public class PrintImage
    {
        /// <summary>
        /// 印刷用イメージ.
        /// </summary>
        Bitmap m_printBmpImage;

        /// <summary>
        /// 印刷Itemのサイズ.
        /// </summary>
        Size m_ImgSize;

        /// <summary>
        /// Stays null until an InvalidPrinterException is caught; a later successful Printout does
        /// not clear it.
        /// </summary>
        string m_strLastErr = null ;

        /// <summary>
        /// プリンターエラーが発生した場合の、最終エラーテキストを返す.
        /// </summary>
        public string LastErrText
        {
            get
            {
                return m_strLastErr ;
            }
        }

        /// <summary>
        ///  印刷ドキュメント.
        /// </summary>
        PrintDocument m_printDocument = new PrintDocument();

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public PrintImage()
        {               
            // PrintDocumentの印刷ページイベント設定.
            m_printDocument.PrintPage += new PrintPageEventHandler(this.OnPrintPage);   

            // PrintDocumentの印刷終了イベント設定.               
            m_printDocument.EndPrint += new PrintEventHandler(this.OnEndPrint);         
        }

        /// <summary>
        /// デストラクタ.
        /// </summary>
        ~PrintImage()
        {
            // Covers the case where EndPrint never ran, so the captured bitmap was never released.
            if (m_printBmpImage != null)
            {
                m_printBmpImage.Dispose();
            }

            // PrintDocumentの開放.
            m_printDocument.Dispose();
         }

        /// <summary>
        /// 印刷する.
        /// </summary>
        /// <param name="printTargetItem">印刷するコントロール(Form or Panel etc.)</param>
        /// <returns>true=成功,false=失敗</returns>
        public bool Printout( Control printTargetItem )
        {
            if (printTargetItem == null)
            {
                MessageBox.Show("Bad param. PrintImage.Printout", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, 0);

                return false;
            }

            // 印刷ダイアログを作る.
            PrintDialog printDialog = new PrintDialog();

            // 横向き.
            printDialog.PrinterSettings.DefaultPageSettings.Landscape = true;

            // 印刷ダイアログを表示.
            if (DialogResult.Cancel == printDialog.ShowDialog())
            {
                printDialog.Dispose();
                // A cancelled dialog returns true, so callers cannot tell a cancel from a finished
                // print.
                return true;
            }

            // スクリーン出力.
            m_ImgSize = printTargetItem.Size;
            Graphics g = printTargetItem.CreateGraphics();
            // The bitmap takes the control's screen resolution from g, and g is only needed until
            // the bitmap exists.
            m_printBmpImage = new Bitmap(m_ImgSize.Width, m_ImgSize.Height, g);
            // Draw current Form to Bitmap
            printTargetItem.DrawToBitmap(m_printBmpImage, new Rectangle(0, 0, m_ImgSize.Width, m_ImgSize.Height));
            g.Dispose();
                                    
            // PrintDocumentに印刷ダイアログの設定を転送.
            try
            {
                // 印刷位置調整.
                m_ImgSize = AdjustPrintImageScale(m_ImgSize, printDialog.PrinterSettings.DefaultPageSettings.PaperSize.Width, printDialog.PrinterSettings.DefaultPageSettings.PaperSize.Height, printDialog.PrinterSettings.DefaultPageSettings.Landscape);
                
                // The offset is read from the dialog's page settings before they are handed to the
                // document, and both use the same paper size.
                m_printDocument.PrinterSettings = printDialog.PrinterSettings;

                // 印刷.
                m_printDocument.Print();
            }
            catch (InvalidPrinterException excep)
            {
                // 印刷ダイアログを破棄.
                printDialog.Dispose();

                // Only this exception type is caught; any other exception from Print propagates
                // and leaves the dialog undisposed.
                m_strLastErr = excep.Message;

                return false;
            }

            // 印刷ダイアログを破棄.
            printDialog.Dispose();
            return true;
        }

        /// <summary>
        /// 印刷ページイベントハンドラ.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Event引数</param>
        private void OnPrintPage(object sender, PrintPageEventArgs e)
        {
            // The image is null before any capture and after OnEndPrint releases it, and drawing
            // is skipped in both cases.
            if (m_printBmpImage == null)
            {
                return;
            }

            //指定位置に印刷.
            e.Graphics.DrawImage(m_printBmpImage, m_ImgSize.Width, m_ImgSize.Height);
        }

        /// <summary>
        /// 印刷終了イベントハンドラ.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Event引数</param>
        private void OnEndPrint(object sender, PrintEventArgs e)
        {
            // 印刷image開放.
            m_printBmpImage.Dispose();
            // Nulling the field lets OnPrintPage and the finalizer see that the image is already
            // gone.
            m_printBmpImage = null;
        }

        /// <summary>
        /// 印刷位置調整.
        /// </summary>
        /// <param name="imgSize">印刷Item(Form or Panel etc.)のサイズ</param>
        /// <param name="width">用紙横幅</param>
        /// <param name="height">用紙縦幅</param>
        /// <param name="flagPaperLandScape">true=用紙横向き、false=用紙縦向き</param>
        private Size AdjustPrintImageScale(Size imgSize, int width, int height, bool flagPaperLandScape)
        {
            // The return value is a top-left offset that centres the image, not a size. Portrait
            // example: paper 850x1100 with an 800x600 item gives ((850-800)/2, (1100-600)/2) =
            // (25, 250).
            int targetItemWidth = imgSize.Width;
            int targetItemHeight = imgSize.Height;
            Size newImageSize;

            newImageSize = new Size();

            // 用紙横向きの場合.
            if (flagPaperLandScape == true)
            {
                // 幅.
                newImageSize.Width = (width - targetItemHeight) / 2;

                // 高さ.
                newImageSize.Height = (height - targetItemWidth) / 2;

                // In landscape the item's height is set against the paper width and its width
                // against the paper height. For 850x1100 paper and an 800x600 item:
                // X=(850-600)/2=125 and Y=(1100-800)/2=150. A negative result is clamped to 0.
                if (newImageSize.Width < 0)
                {
                    newImageSize.Width = 0;
                }

                if (newImageSize.Height < 0)
                {
                    newImageSize.Height = 0;
                }
            }
            // 用紙縦向きの場合.
            else
            {
                // 幅.
                newImageSize.Width = (width - targetItemWidth) / 2;

                // 高さ.
                newImageSize.Height = (height - targetItemHeight) / 2;

                // An item larger than the paper gets a 0 offset, so it is drawn from the page
                // corner and clipped rather than shifted off the page.
                if (newImageSize.Width < 0)
                {
                    newImageSize.Width = 0;
                }

                if (newImageSize.Height < 0)
                {
                    newImageSize.Height = 0;
                }
            }

            // Integer division drops odd pixels. For example, (851-800)/2 gives 25.
            return newImageSize;
        }
    }
}
