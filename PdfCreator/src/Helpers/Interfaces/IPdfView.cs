/*
 * Contract for elements placed on a page: ordering, locking, selection, cloning, alignment and
 * expansion, plus typed property access. StringProperty and DoubleProperty choose what Get
 * returns, and an EditorAction tells each Set overload which property receives the value.
 */
using PdfCreator.Helpers.Enums;
using PdfCreator.Pages.CustomViews;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;

namespace PdfCreator.Helpers.Interfaces;

public interface IPdfView
{
    int OrderNumber { get; set; }
    bool IsLocked { get; set; }
    void Update();
    Task Delete();
    void OnTop();
    void Clone();
    void CloneInPage(PageView pageView);
    void Select();
    void Deselect();
    void SetText();
    void SetAttributes(Attributes attr);
    void SetSize();
    void SetSize(double width, double height);
    void Align(LayoutOptions options);
    void Expand(Expansion expansion);
    string Get(StringProperty property);
    double Get(DoubleProperty property);
    void Set(string value, EditorAction action);
    void Set(double value, EditorAction action);
    void Set(int value, EditorAction action);
}
