// Stand-in for Maui.ColorPicker: the colour picker ColorPickerView uses (BaseColorList, PickedColorChanged).
// Headless there is no spectrum to touch: setting PickedColor (host or test) stands for a touch and raises PickedColorChanged.
namespace Maui.ColorPicker
{
    public class PickedColorChangedEventArgs : EventArgs
    {
        public PickedColorChangedEventArgs(Color newPickedColorValue) => NewPickedColorValue = newPickedColorValue;

        public Color NewPickedColorValue { get; }
    }

    public class ColorPicker : View
    {
        Color? pickedColor;

        public IEnumerable<string>? BaseColorList { get; set; }

        public event EventHandler<PickedColorChangedEventArgs>? PickedColorChanged;

        public Color? PickedColor
        {
            get => pickedColor;
            set
            {
                pickedColor = value;
                if (value is not null) PickedColorChanged?.Invoke(this, new PickedColorChangedEventArgs(value));
            }
        }
    }
}
