/*
 * Shared enumerations for editor modes, toolbar sets, file kinds, conversions and view properties.
 * None of them sets explicit values, so each first member is 0, and that is what default() and
 * unassigned fields of that enum type hold.
 */
namespace PdfCreator.Helpers.Enums;

public enum Attributes
{
    Bold,
    Italic,
    Underline,
}

public enum ButtonsImageType
{
    ImageButtons,
    CropButtons,
    FlipButtons,
    EffectButtons,
    None
}
/// <summary>
/// None is last, not 0, so a default ButtonsType is PageButtons rather than None; the same holds
/// for ButtonsImageType and PdfButtonsType.
/// </summary>
public enum ButtonsType
{
    PageButtons,
    LabelButtons,
    BorderButtons,
    ImageButtons,
    SignButtons,
    QrButtons,
    DrawButtons,
    IconButtons,
    TableButtons,
    CellButtons,
    PageOptionButtons,
    LabelStylesButtons,
    AlignmentButtons,
    ExpansionButtons,
    None
}
public enum ConversionType
{
    PdfToImage,
    FileToPdf,
    HtmlToPdf,
    PassAdded,
    PassRemoved,
    Merging,
    Compression,
}
/// <summary>
/// None is 0, so a default CustomViewType means no view type.
/// </summary>
public enum CustomViewType{
    None,
    Text,
    Shape,
    Image,
    OnlineImage,
    Table,
    Sign,
    QrCode,
    Draw,
    Icons,
}
public enum DoubleProperty
{
    ViewHeight,
    ViewWidth,
    ViewFontSize,
    ViewRotation
}
public enum EditType { Edited, Locked, Unlocked, Compressed, Converted, None }
/// <summary>
/// Members with a prefix such as Color_, Draw_, Qr_ or Table_ name a target group; IPdfView.Set and
/// IColorPage.SetColor take these as the action to apply.
/// </summary>
public enum EditorAction
{
    None,
    EditText,
    Resize,
    AddIcon,
    OnlineImage,
    FontEditor,
    AddLink,
    FontSize,
    FontFamily,
    Height,
    Width,
    TranslationXRight,
    TranslationXLeft,
    TranslationYUp,
    TranslationYDown,
    Rotate,
    Color_PageBackground,
    Color_TextColor,
    Color_BackgroundColor,
    Draw_Transparent,
    Draw_BackgroundColor,
    Draw_LineColor,
    Qr_Foreground,
    Qr_Background,
    Table_ColumnsAndRowsNumber,
    Table_ColumnsAndRowsSize,
    ColumnsNumber,
    ColumnsSize,
    RowsNumber,
    RowsSize,
    Table_CellSize,
    Table_CellSpan,
    CellSizeRow,
    CellSizeColumn,
    CellSpanRow,
    CellSpanColumn
}
public enum Expansion { Maximize, Minimize, Horizontal, Vertical, None }
public enum FileDirectory
{
    Cache,
    Files
}
/// <summary>
/// Same comes first, so the default extension is Same rather than a concrete format.
/// </summary>
public enum FileExtension
{
    Same,
    Png,
    Jpg,
    Pdf
}
public enum FileFormat
{
    Png,
    Jpg,
    Jpeg,
}
/// <summary>
/// Unknow is 0 and is the default. FileTypeIconConverter gives Pdf the PDF icon and every other
/// member, Unknow and All included, the image icon.
/// </summary>
public enum FileType
{
    Unknow,
    Word,
    Excel,
    PowerPoint,
    Pdf,
    Image,
    HTML,
    All,
}
public enum ImagePosition { Automatic, Center, Top, Bottom, Fill }
public enum PageAction {Add, Remove, Clone}
public enum PdfActionMode { Open, Edit, Select }
public enum PdfButtonsType
{
    PdfButtons,
    Markups,
    ShapeButtons,
    None
}
public enum PdfLayoutType { Portrait, Landscape, Custom }
public enum PdfVisualMode { ReadOnly, Preview, Conversion, Unlocked, Locked }
public enum PermissionType
{
    Camera,
    Storage
}
public enum RewardPage
{
    LayoutPage,
    CreationPage,
    HomePage,
}
public enum RewardType
{
    ClonePage,
    CreatePdf,
    CreateView,
    CloneView,
    LimitPagesReached,
    ImageView,
}
public enum RewardViewType{ Request, Result }
/// <summary>
/// None sits last, so a default SplitType is AllPages.
/// </summary>
public enum SplitType
{
    AllPages,
    TwoParts,
    WhitRanges,
    None,
}
public enum StringProperty
{
    Text,
    FontFamily
}
/// <summary>
/// Weight and style of a font file; the name is part of the saved file name (family + type + ".ttf").
/// </summary>
public enum FontFileType
{
    Thin,
    ExtraLight,
    Light,
    Normal,
    Medium,
    SemiBold,
    Bold,
    ExtraBold,
    Black,
    Italic,
    ThinItalic,
    ExtraLightItalic,
    LightItalic,
    MediumItalic,
    SemiBoldItalic,
    BoldItalic,
    ExtraBoldItalic,
    BlackItalic
}
