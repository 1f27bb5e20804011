/*
 * Backs a resource dictionary whose XAML is compiled ahead of time.
 */
using Microsoft.Maui.Controls.Shapes;

namespace BulkPdf.Resources.Styles;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class Styles : ResourceDictionary
{
	public Styles()
	{
		// Fills this dictionary with the entries declared in its XAML.
		InitializeComponent();
	}
}
