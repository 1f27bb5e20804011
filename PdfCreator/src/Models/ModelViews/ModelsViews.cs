/*
 * Enums for lines; their first members, Add, Start and X, are their defaults.
 */
namespace PdfCreator.Models.ModelViews;

public enum LineAction {Add, Remove, None}
public enum LineEngadged { Start, Center, End, None }
public enum LineType { X, Y }
