/*
 * Dialog that lets the user choose English or Japanese and exposes the choice as a
 * WordingCtrl.LanguageType through the Language property.
 */
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.MainConsole
{
    public partial class SelectLanguageForm : CommonForm
    {
        /// <summary>
        /// The getter reports Japanese whenever English is unchecked. The setter treats every value
        /// other than English as Japanese.
        /// </summary>
        public WordingCtrl.LanguageType Language
        {
            get
            {
                if (this.radioEnglish.Checked == true)
                {
                    return WordingCtrl.LanguageType.English;
                }
                else
                {
                    return WordingCtrl.LanguageType.Japanese;
                }

            }
            set
            {
                if (value == WordingCtrl.LanguageType.English)
                {
                    this.radioEnglish.Checked = true;
                    this.radioJapanese.Checked = false;
                }
                else
                {
                    this.radioEnglish.Checked = false;
                    this.radioJapanese.Checked = true;
                }
            }
        }

        /// <summary>
        /// InitializeComponent must run first because the designer checks English by default;
        /// setting Language afterwards overrides that default with the caller's value.
        /// </summary>
        public SelectLanguageForm(WordingCtrl.LanguageType Lang)
        {
            this.InitializeComponent();

            this.Language = Lang;
        }
    }
}
