/*
 * Data for a button showing text and an icon, bound to a command.
 */
using System.Windows.Input;

namespace PdfCreator.Models.UI;
public class ButtonModel
{
	public string Text { get; set; }
	public string Icon { get; set; }
	public ICommand Command { get; set; }
}
