namespace PdfCreator.Pages.Behaviors;

/// <summary>
/// Keeps a file name typed in an Entry in one piece, as it is typed: blanks become "_" and
/// characters a file name can't hold are dropped.
/// </summary>
public class ContinuousTextVariableBehavior : Behavior<Entry>
{
    protected override void OnAttachedTo(Entry entry)
    {
        base.OnAttachedTo(entry);
        entry.TextChanged += OnTextChanged;
    }

    protected override void OnDetachingFrom(Entry entry)
    {
        entry.TextChanged -= OnTextChanged;
        base.OnDetachingFrom(entry);
    }

    static void OnTextChanged(object sender, TextChangedEventArgs e)
    {
        if (string.IsNullOrEmpty(e.NewTextValue))
            return;

        var text = string.Concat(e.NewTextValue
            .Select(c => char.IsWhiteSpace(c) ? '_' : c)
            .Where(c => !Path.GetInvalidFileNameChars().Contains(c)));

        if (text != e.NewTextValue)
            ((Entry)sender).Text = text;
    }
}
