using PdfCreator.Resources.Texts;
using System.Runtime.CompilerServices;

namespace PdfCreator.Pages
{
    public partial class GuidePage : global::PdfCreator.Pages.Base.BasePage
    {
        
        /// <summary>
        /// Code-behind for the guide page; all layout lives in GuidePage.xaml.
        /// </summary>
        public GuidePage()
        {
            InitializeComponent();
            // Sets the same title the XAML binds, so it must be kept in step with it.
            Title = ControlTexts.PageTitle_Guide;
        }
    }
}
