/*
 * Drives the bottom toolbar of the page editor. It builds one list of button models for each menu
 * state and shows one list at a time by binding it to ButtonsStackLayout. Init must run first: it
 * stores the CreationPage, creates the shared buttons, then the lists, then opens the root menu.
 * Sub-menus for alignment, font style and expansion record PreviousType so that their back entry
 * returns to the menu that opened them. The Show methods create editor overlays on first use, add
 * them to this grid and register them with EditorService, while the size and scroll handlers
 * manage the arrow and fade hints.
 */
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Extensions;
using PdfCreator.Resources.Texts;
using PdfCreator.Models.UI;
using CommunityToolkit.Maui.Converters;
using PdfCreator.Pages.ContentViews;
using PdfCreator.Pages.CustomViews;
using PdfCreator.Services;

namespace PdfCreator.Pages.Menus;
public partial class ButtonsCreationMenu : Grid {
    /// <summary>
    /// Assigned only in Init. Every command and Show method reads it, so all of them need Init to
    /// have run first.
    /// </summary>
    CreationPage creationPage;
    /// <summary>
    /// True when the button row is wider than the room left for it. OnSizeChanged sets it, and
    /// OnScrolled checks it before doing any fade work.
    /// </summary>
    bool isScroolContentHided = false;
    /// <summary>
    /// The menu currently bound. It starts at None so that the first SetButtons(PageButtons) call
    /// from Init gets past the equality guard in SetButtons.
    /// </summary>
    ButtonsType ButtonType = ButtonsType.None;
    /// <summary>
    /// Set by each entry that opens a sub-menu, just before the switch. The sub-menu's back entry
    /// passes it to SetButtons to return.
    /// </summary>
    ButtonsType PreviousType = ButtonsType.None;
    //Main Buttons    
    
    PdfCreator.Models.UI.ButtonModel BackButton;
    /// <summary>
    /// These shared models are placed as the same instances in several lists, so one change to
    /// their properties shows in every menu that holds them.
    /// </summary>
    PdfCreator.Models.UI.ButtonModel CloneButton;
    PdfCreator.Models.UI.ButtonModel OnTopButton;
    PdfCreator.Models.UI.ButtonModel SizeButton;
    PdfCreator.Models.UI.ButtonModel RotateButton;
    //Specified buttons
    
    List<PdfCreator.Models.UI.ButtonModel> PageButtons;
    
    /// <summary>
    /// Each of the lists below is filled once in InitLists and rebound by SetButtons whenever its
    /// menu is chosen. The models are never rebuilt.
    /// </summary>
    List<PdfCreator.Models.UI.ButtonModel> LabelButtons;
    
    List<PdfCreator.Models.UI.ButtonModel> BorderButtons;
    
    List<PdfCreator.Models.UI.ButtonModel> ImageButtons;
    
    List<PdfCreator.Models.UI.ButtonModel> SignButtons;
    
    List<PdfCreator.Models.UI.ButtonModel> QrCodeButtons;
    
    List<PdfCreator.Models.UI.ButtonModel> DrawButtons;
    
    List<PdfCreator.Models.UI.ButtonModel> IconButtons;
    
    List<PdfCreator.Models.UI.ButtonModel> TableButtons;
    
    List<PdfCreator.Models.UI.ButtonModel> CellButtons;
    
    List<PdfCreator.Models.UI.ButtonModel> LabelStyleButtons;
    
    List<PdfCreator.Models.UI.ButtonModel> AlignmentButtons;
    
    List<PdfCreator.Models.UI.ButtonModel> ExpansionButtons;
    
    /// <summary>
    /// Root of the page-level actions, entered from the first item of PageButtons.
    /// </summary>
    List<PdfCreator.Models.UI.ButtonModel> PagesOptionButtons;
    /// <summary>
    /// The editor overlays stay null until the matching Show method first runs. Each one is then
    /// added to this grid's Children once and reused on later calls.
    /// </summary>
    SizesGrid sizeGrid;
    TableEditor tableEditor;
    ColorPickerView colorPicker;
    RotationEditorView rotationEditor;

    /// <summary>
    /// Only loads the XAML here. The buttons, lists and creationPage stay unset until Init is
    /// called.
    /// </summary>
    public ButtonsCreationMenu() {
        InitializeComponent();
    }

    /// <summary>
    /// Flips the lock flag on the selected view, asks the view to refresh, then redraws the lock
    /// glyph. SetLockedView's default isVisible of true keeps the toggle shown. CurrentView must be
    /// set when this runs.
    /// </summary>
    void LockedView_Tapped(object sender, EventArgs e) {
        creationPage.CurrentView.IsLocked = !creationPage.CurrentView.IsLocked;
        creationPage.CurrentView.Update();
        SetLockedView(creationPage.CurrentView.IsLocked);
    }

    /// <summary>
    /// Must be called once, before any button is used.
    /// </summary>
    public void Init(CreationPage creationPage) {
        this.creationPage = creationPage;

        // The order matters. InitLists copies BackButton, SizeButton, RotateButton, OnTopButton
        // and CloneButton into its lists, so running it first would put null entries there. The
        // last step, SetButtons(PageButtons), also calls HideEditorsAndDeselectView.
        InitButtons();
        InitLists();
        SetButtons(ButtonsType.PageButtons);
    }
    void InitButtons() {
        // The method group creationPage.SetPageButtons binds to the CreationPage held at this
        // moment. That is another reason creationPage has to be assigned before InitButtons runs.
        BackButton = new PdfCreator.Models.UI.ButtonModel {
            Icon = "←",
            Text = BottomMenuTexts.Editor_Back,
            Command = new Command(creationPage.SetPageButtons)
        };

        // The Resize action is recorded on EditorService before the view's SetSize is called.
        SizeButton = new PdfCreator.Models.UI.ButtonModel {
            Icon = "\uf424",
            Text = BottomMenuTexts.Editor_Size,
            Command = new Command(() => {
                creationPage.EditorService.CurrentAction = EditorAction.Resize;
                creationPage.CurrentView.SetSize();
            })
        };

        OnTopButton = new PdfCreator.Models.UI.ButtonModel {
            Icon = "\uf30c",
            Text = BottomMenuTexts.Editor_OnTop,
            Command = new Command(() => {
                // Acts directly on the selected view and opens no editor.
                creationPage.CurrentView.OnTop();
            })
        };

        CloneButton = new PdfCreator.Models.UI.ButtonModel {
            Icon = "\uf24d",
            Text = BottomMenuTexts.Editors_Clone,
            Command = new Command(() => {
                // Cloning goes through CreationService, not the view itself.
                creationPage.CreationService.Clone();
            })
        };

        // Rotation is routed through EditorService.OpenEditor rather than calling ShowRotateEditor
        // directly.
        RotateButton = new PdfCreator.Models.UI.ButtonModel {
            Icon = "\uF2F1",
            Text = BottomMenuTexts.Editor_Rotation,
            Command = new Command(async () => {
                await creationPage.EditorService.OpenEditor(EditorAction.Rotate);
            })
        };
    }
    /// <summary>
    /// Each list is given either with a collection initializer and an initial capacity of 25 or as
    /// a collection expression. Both produce a List of ButtonModel.
    /// </summary>
    void InitLists() {
        // The root menu has no back entry. Its first item switches to the page options, and every
        // other item only names a CustomViewType for CreationService.Create.
        PageButtons = new List<PdfCreator.Models.UI.ButtonModel>(25) {
            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uf016",
                Text = BottomMenuTexts.TabBar_Pages,
                Command = new Command(() => {
                    // This path does not set PreviousType. The page-options menu leaves through
                    // BackButton, which calls creationPage.SetPageButtons.
                    SetButtons(ButtonsType.PageOptionButtons);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "T",
                Text = BottomMenuTexts.TabBar_Text,
                Command = new Command(async () => {
                    await creationPage.CreationService.Create(CustomViewType.Text);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "■",
                Text = BottomMenuTexts.TabBar_Border,
                Command = new Command(async () => {
                    await creationPage.CreationService.Create(CustomViewType.Shape);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uf03e",
                Text = BottomMenuTexts.TabBar_Image,
                Command = new Command(async () => {
                    await creationPage.CreationService.Create(CustomViewType.Image);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uf84c",
                Text = BottomMenuTexts.TabBar_Table,
                Command = new Command(async () => {
                    await creationPage.CreationService.Create(CustomViewType.Table);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uf5b7",
                Text = BottomMenuTexts.TabBar_Sign,
                Command = new Command(async () => {
                    await creationPage.CreationService.Create(CustomViewType.Sign);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uf029",
                Text = ControlTexts.TabBar_QrCode,
                Command = new Command(async () => {
                    await creationPage.CreationService.Create(CustomViewType.QrCode);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uf1fc",
                Text = DrawTexts.Page_Title,
                Command = new Command(async () => {
                    await creationPage.CreationService.Create(CustomViewType.Draw);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uf86d",
                Text = BottomMenuTexts.Editor_Icons,
                Command = new Command(async () => {
                    await creationPage.CreationService.Create(CustomViewType.Icons);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uf302",
                Text = BottomMenuTexts.TabBar_WebImages,
                Command = new Command(async () => {
                    await creationPage.CreationService.Create(CustomViewType.OnlineImage);
                })
            }
        };
        // The menu for text elements. It mixes editors opened through EditorService, two sub-menus
        // and the shared buttons at its end.
        LabelButtons = new List<PdfCreator.Models.UI.ButtonModel>(25) {
            BackButton,
            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uf304",
                Text = BottomMenuTexts.Editor_EditText,
                Command = new Command(() => {
                    // Like SizeButton, it sets CurrentAction before calling the view's method. The
                    // cell menu's edit entry hides the editors instead.
                    creationPage.EditorService.CurrentAction = EditorAction.EditText;
                    creationPage.CurrentView.SetText();
                })
            },
            
            new PdfCreator.Models.UI.ButtonModel {
                Icon = "F",
                Text = BottomMenuTexts.Editors_FontSize,
                Command = new Command(async () => {
                    await creationPage.EditorService.OpenEditor(EditorAction.FontSize);
                })
            },
            
            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF031",
                Text = BottomMenuTexts.Editors_FontType,
                Command = new Command(async () => {
                    await creationPage.EditorService.OpenEditor(EditorAction.FontEditor);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uf1fc",
                Text = BottomMenuTexts.Editor_TextColor,
                Command = new Command(async () => {
                    await creationPage.EditorService.OpenEditor(EditorAction.Color_TextColor);
                })
            },
                            
            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uf576",
                Text = BottomMenuTexts.Editor_BackgroundColor,
                Command = new Command(async () => {
                    await creationPage.EditorService.OpenEditor(EditorAction.Color_BackgroundColor);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uf0c1",
                Text = BottomMenuTexts.Editor_AddLink,
                Command = new Command(async () => {
                    await creationPage.EditorService.OpenEditor(EditorAction.AddLink);
                })
            },

            SizeButton,
            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF039",
                Text = BottomMenuTexts.Editors_Alignment,
                Command = new Command(() => {
                    // The steps run in a fixed order. It remembers the current menu so that the
                    // Back entry of AlignmentButtons can return to it. It closes any open editor
                    // so none is left over the new menu. Only then does it switch.
                    PreviousType = ButtonType;
                    creationPage.EditorService.HideEditors();
                    SetButtons(ButtonsType.AlignmentButtons);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF033",
                Text = BottomMenuTexts.Editors_FontStyle,
                Command = new Command(() => {
                    PreviousType = ButtonType;
                    creationPage.EditorService.HideEditors();
                    SetButtons(ButtonsType.LabelStylesButtons);
                })
            },
            RotateButton,
            OnTopButton,
            CloneButton
        };
        // Shape elements get an expansion sub-menu and one colour entry. That colour entry uses
        // Color_BackgroundColor.
        BorderButtons =
        [
            BackButton,

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF065",
                Text = BottomMenuTexts.Editors_Expanding,
                Command = new Command(() => {
                    PreviousType = ButtonType;
                    creationPage.EditorService.HideEditors();
                    SetButtons(ButtonsType.ExpansionButtons);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF576",
                Text = BottomMenuTexts.Editor_Color,
                Command = new Command(async () => {
                    await creationPage.EditorService.OpenEditor(EditorAction.Color_BackgroundColor);
                })
            },

            SizeButton,
            RotateButton,
            OnTopButton,
            CloneButton
        ];
        // The image, sign and draw menus have the same layout, but each builds its own expansion
        // entry.
        ImageButtons =
        [
            BackButton,

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF065",
                Text = BottomMenuTexts.Editors_Expanding,
                Command = new Command(() => {
                    PreviousType = ButtonType;
                    creationPage.EditorService.HideEditors();
                    SetButtons(ButtonsType.ExpansionButtons);
                })
            },

            SizeButton,
            RotateButton,
            OnTopButton,
            CloneButton
        ];
        // Same layout as ImageButtons. The expansion entry records this menu in PreviousType, so
        // Back returns to SignButtons.
        SignButtons =
        [
            BackButton,

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF065",
                Text = BottomMenuTexts.Editors_Expanding,
                Command = new Command(() => {
                    PreviousType = ButtonType;
                    creationPage.EditorService.HideEditors();
                    SetButtons(ButtonsType.ExpansionButtons);
                })
            },

            SizeButton,
            RotateButton,
            OnTopButton,
            CloneButton
        ];
        // QR elements use their own Qr_Foreground and Qr_Background actions rather than the
        // generic colour actions.
        QrCodeButtons =
        [
            BackButton,
            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF029",
                Text = BottomMenuTexts.QrColor,
                Command = new Command(async () => {
                    await creationPage.EditorService.OpenEditor(EditorAction.Qr_Foreground);
                })
            },
            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF576",
                Text = BottomMenuTexts.Editor_BackgroundColor,
                Command = new Command(async () => {
                    await creationPage.EditorService.OpenEditor(EditorAction.Qr_Background);
                })
            },

            SizeButton,
            RotateButton,
            OnTopButton,
            CloneButton
        ];
        // Same layout as ImageButtons, with PreviousType pointing back to DrawButtons.
        DrawButtons =
        [
            BackButton,
            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF065",
                Text = BottomMenuTexts.Editors_Expanding,
                Command = new Command(() => {
                    PreviousType = ButtonType;
                    creationPage.EditorService.HideEditors();
                    SetButtons(ButtonsType.ExpansionButtons);
                })
            },

            SizeButton,
            RotateButton,
            OnTopButton,
            CloneButton
        ];
        // Icon elements have no SizeButton. Their size and colour entries open the FontSize and
        // Color_TextColor editors.
        IconButtons =
        [
            BackButton,

            new PdfCreator.Models.UI.ButtonModel
            {
                Icon = "\uF424",
                Text = BottomMenuTexts.Editor_Size,
                Command = new Command(async () => {
                    await creationPage.EditorService.OpenEditor(EditorAction.FontSize);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF576",
                Text = BottomMenuTexts.Editor_Color,
                Command = new Command(async () => {
                    await creationPage.EditorService.OpenEditor(EditorAction.Color_TextColor);
                })
            },

            RotateButton,
            OnTopButton,
            CloneButton
        ];
        // Table elements have no SizeButton. Their two table entries use the actions that
        // ShowTableGrid pairs with a CustomTableView.
        TableButtons =
        [
            BackButton,

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uf1de",
                Text = BottomMenuTexts.Editor_SetTable,
                Command = new Command(async () => {
                    await creationPage.EditorService.OpenEditor(EditorAction.Table_ColumnsAndRowsNumber);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uf00b",
                Text = BottomMenuTexts.Editor_RowColDimensions,
                Command = new Command(async () => {
                    await creationPage.EditorService.OpenEditor(EditorAction.Table_ColumnsAndRowsSize);
                })
            },
            
            RotateButton,
            OnTopButton,
            CloneButton
        ];
        // Cells have no rotate, on-top or clone entries. Their dimension and span entries use the
        // actions that ShowTableGrid pairs with a CustomCellView.
        CellButtons = new List<PdfCreator.Models.UI.ButtonModel>(25) {
            BackButton,
            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF304",
                Text = BottomMenuTexts.Editor_EditText,
                Command = new Command(() => {
                    // Open editors are hidden before the cell's text is edited. CurrentAction is
                    // not set here.
                    creationPage.EditorService.HideEditors();
                    creationPage.CurrentView.SetText();
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "F",
                Text = BottomMenuTexts.Editors_FontSize,
                Command = new Command(async () => {
                    await creationPage.EditorService.OpenEditor(EditorAction.FontSize);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uf1fc",
                Text = BottomMenuTexts.Editor_TextColor,
                Command = new Command(async () => {
                    await creationPage.EditorService.OpenEditor(EditorAction.Color_TextColor);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF031",
                Text = BottomMenuTexts.Editors_FontType,
                Command = new Command(async () => {
                    await creationPage.EditorService.OpenEditor(EditorAction.FontEditor);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF033",
                Text = BottomMenuTexts.Editors_FontStyle,
                Command = new Command(() => {
                    // Unlike the label menu, the style and alignment entries here switch menus
                    // without calling HideEditors first.
                    PreviousType = ButtonType;
                    SetButtons(ButtonsType.LabelStylesButtons);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF039",
                Text = BottomMenuTexts.Editors_Alignment,
                Command = new Command(() => {
                    PreviousType = ButtonType;
                    SetButtons(ButtonsType.AlignmentButtons);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF576",
                Text = BottomMenuTexts.Editor_CellColor,
                Command = new Command(async () => {
                    await creationPage.EditorService.OpenEditor(EditorAction.Color_BackgroundColor);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF065",
                Text = BottomMenuTexts.Editor_CellDimensions,
                Command = new Command(async () => {
                    await creationPage.EditorService.OpenEditor(EditorAction.Table_CellSize);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF424",
                Text = BottomMenuTexts.Editor_CellSpans,
                Command = new Command(async () => {
                    await creationPage.EditorService.OpenEditor(EditorAction.Table_CellSpan);
                })
            }
        };
        // Adding, removing and cloning pages go through PageService.SetPage. The page colour uses
        // the shared colour editor.
        PagesOptionButtons = new List<PdfCreator.Models.UI.ButtonModel>(25) {
            BackButton,
            
            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\ue494",
                Text = BottomMenuTexts.Editor_AddPage,
                Command = new Command(async () => {
                    await creationPage.PageService.SetPage(PageAction.Add);
                })
            },
            
            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\ue4ed",
                Text = BottomMenuTexts.Editor_RemovePage,
                Command = new Command(async () => {
                    await creationPage.PageService.SetPage(PageAction.Remove);
                })
            },
            
            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF24D",
                Text = BottomMenuTexts.Editor_ClonePage,
                Command = new Command(async () => {
                    await creationPage.PageService.SetPage(PageAction.Clone);
                })
            },
            
            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF576",
                Text = BottomMenuTexts.Editor_PageColor,
                Command = new Command(async () => {
                    await creationPage.EditorService.OpenEditor(EditorAction.Color_PageBackground);
                })
            }
        };
        // This sub-menu is shared by the label and cell menus. Its Back entry returns to whichever
        // of them stored PreviousType.
        LabelStyleButtons = new List<PdfCreator.Models.UI.ButtonModel>(25) {
            new PdfCreator.Models.UI.ButtonModel {
                Icon = "←",
                Text = BottomMenuTexts.Editor_Back,
                Command = new Command(() => {
                    // For example, an entry from CellButtons stores CellButtons in PreviousType,
                    // so this call rebinds the cell menu. The PageButtons branch in SetButtons is
                    // then not reached.
                    SetButtons(PreviousType);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF032",
                Text = BottomMenuTexts.Editor_Bold,
                Command = new Command(() => {                    
                    creationPage.CurrentView.SetAttributes(PdfCreator.Helpers.Enums.Attributes.Bold);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF033",
                Text = BottomMenuTexts.Editor_Italic,
                Command = new Command(() => {                    
                    creationPage.CurrentView.SetAttributes(PdfCreator.Helpers.Enums.Attributes.Italic);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF0CD",
                Text = BottomMenuTexts.Editor_Underline,
                Command = new Command(() => {                    
                    creationPage.CurrentView.SetAttributes(PdfCreator.Helpers.Enums.Attributes.Underline);
                })
            }
        };
        // Left, center and right map to LayoutOptions.Start, Center and End on the selected view.
        AlignmentButtons = new List<PdfCreator.Models.UI.ButtonModel>(25) {
            new PdfCreator.Models.UI.ButtonModel {
                Icon = "←",
                Text = BottomMenuTexts.Editor_Back,
                Command = new Command(() => {
                    SetButtons(PreviousType);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF036",
                Text = BottomMenuTexts.Editor_AlignLeft,
                Command = new Command(() => {
                    creationPage.CurrentView.Align(LayoutOptions.Start);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF037",
                Text = BottomMenuTexts.Editor_AlignCenter,
                Command = new Command(() => {
                    creationPage.CurrentView.Align(LayoutOptions.Center);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF038",
                Text = BottomMenuTexts.Editor_AlignRight,
                Command = new Command(() => {
                    creationPage.CurrentView.Align(LayoutOptions.End);
                })
            }
        };
        // Offers four Expansion modes for the selected view. Back returns through PreviousType,
        // the same way as the other sub-menus.
        ExpansionButtons = new List<PdfCreator.Models.UI.ButtonModel>(25) {
            new PdfCreator.Models.UI.ButtonModel {
                Icon = "←",
                Text = BottomMenuTexts.Editor_Back,
                Command = new Command(() => {
                    SetButtons(PreviousType);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF31E",
                Text = BottomMenuTexts.Editor_ExpandMax,
                Command = new Command(() => {
                    creationPage.CurrentView.Expand(Expansion.Maximize);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "\uF78C",
                Text = BottomMenuTexts.Editor_ExpandMin,
                Command = new Command(() => {
                    creationPage.CurrentView.Expand(Expansion.Minimize);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "↔",
                Text = BottomMenuTexts.Editor_ExpandHor,
                Command = new Command(() => {
                    creationPage.CurrentView.Expand(Expansion.Horizontal);
                })
            },

            new PdfCreator.Models.UI.ButtonModel {
                Icon = "↕",
                Text = BottomMenuTexts.Editor_ExpandVert,
                Command = new Command(() => {
                    creationPage.CurrentView.Expand(Expansion.Vertical);
                })
            },
        };
    }

    /// <summary>
    /// Binds the list that matches type to the button row and resets the scroll hints.
    /// </summary>
    public void SetButtons(ButtonsType type) {
        // Choosing the menu that is already shown does nothing. For example, a second
        // SetButtons(LabelButtons) call does not restart the animation or hide editors.
        if(ButtonType == type) { return; }
        ButtonType = type;
        // Returning to the root menu also closes editors and clears the selection.
        if(type == ButtonsType.PageButtons) {
            creationPage.EditorService.HideEditorsAndDeselectView();
        }

        // Any value not listed, None included, falls back to PageButtons while ButtonType keeps
        // the value that was passed.
        BindableLayout.SetItemsSource(ButtonsStackLayout, ButtonType switch {
            ButtonsType.PageButtons => PageButtons,
            ButtonsType.LabelButtons => LabelButtons,
            ButtonsType.BorderButtons => BorderButtons,
            ButtonsType.ImageButtons => ImageButtons,
            ButtonsType.SignButtons => SignButtons,
            ButtonsType.QrButtons => QrCodeButtons,
            ButtonsType.DrawButtons => DrawButtons,
            ButtonsType.IconButtons => IconButtons,
            ButtonsType.TableButtons => TableButtons,
            ButtonsType.CellButtons => CellButtons,
            ButtonsType.PageOptionButtons => PagesOptionButtons,
            ButtonsType.LabelStylesButtons => LabelStyleButtons,
            ButtonsType.AlignmentButtons => AlignmentButtons,
            ButtonsType.ExpansionButtons => ExpansionButtons,
            _ => PageButtons
        });

        ButtonsScrollView.StartAnimation();
        // The hints are hidden on every switch. Only OnSizeChanged or OnScrolled shows them again.
        ScrollArrow.IsVisible = false;
        ScroolFadeGrid.IsVisible = false;

        // The lock toggle is hidden and reset to the unlocked glyph in these two menus. Every
        // other menu leaves LockedView as it was.
        if(ButtonType == ButtonsType.PageButtons || ButtonType == ButtonsType.CellButtons) {
            SetLockedView(false, false);
        }
    }

    /// <summary>
    /// Visibility is always applied. The glyph changes only when the image source is a
    /// FontImageSource.
    /// </summary>
    public void SetLockedView(bool isLocked, bool isVisible = true) {
        LockedView.IsVisible = isVisible;
        if(LockedView.ImageSource is FontImageSource fontImage) {
            fontImage.Glyph = isLocked ? "☑" : "■";
        }
    }

    /// <summary>
    /// The rotation overlay is bound to the current view on every call. It is registered as
    /// EditorService.CurrentEditor before Open is awaited.
    /// </summary>
    public async Task ShowRotateEditor() {
        if (rotationEditor == null) {
            rotationEditor = new RotationEditorView();
            Children.Add(rotationEditor);
        }
        rotationEditor.Set(creationPage.CurrentView);
        creationPage.EditorService.CurrentEditor = rotationEditor;
        await rotationEditor.Open();
    }

    public async Task ShowSizeGrid() {
        if (sizeGrid == null) {
            sizeGrid = new SizesGrid(creationPage);
            Children.Add(sizeGrid);
        }
        // The size grid starts from the selected view's ViewFontSize value.
        sizeGrid.Set(creationPage.CurrentView.Get(DoubleProperty.ViewFontSize));
        creationPage.EditorService.CurrentEditor = sizeGrid;
        await sizeGrid.Open();
    }

    /// <summary>
    /// One picker serves every colour action. Set(action) chooses the target each time it opens.
    /// </summary>
    public async Task ShowColorGrid(EditorAction action) {
        if (colorPicker == null) {
            colorPicker = new ColorPickerView(creationPage);
            Children.Add(colorPicker);
        }
        colorPicker.Set(action);
        creationPage.EditorService.CurrentEditor = colorPicker;
        await colorPicker.Open();
    }

    /// <summary>
    /// Binds the editor to a table or a cell depending on the action.
    /// </summary>
    public async Task ShowTableGrid(EditorAction action) { 
        if (tableEditor == null) {
            tableEditor = new TableEditor(creationPage);
            Children.Add(tableEditor);
        }
        if(action is EditorAction.Table_ColumnsAndRowsNumber or EditorAction.Table_ColumnsAndRowsSize) {
            // If the selected view is not of the type the action needs, the method returns before
            // CurrentEditor is changed or the editor opens.
            if(creationPage.CurrentView is not CustomTableView customTableView) { return; }
            tableEditor.Set(customTableView, action);
        } else if (action is EditorAction.Table_CellSize or EditorAction.Table_CellSpan) {
            if(creationPage.CurrentView is not CustomCellView customCellView) { return; }
            tableEditor.Set(customCellView, action);
        }
        // An action outside the four table actions skips Set, but the editor is still registered
        // and opened.
        creationPage.EditorService.CurrentEditor = tableEditor;
        await tableEditor.Open();
    }

    /// <summary>
    /// Decides whether the button row overflows its space.
    /// </summary>
    void OnSizeChanged(object sender, EventArgs e) {
        double width = Width;
        if(LockedView.IsVisible) {
            // The room for buttons is this grid's width minus the lock view when that view is
            // shown. For example, a width of 400 with a visible lock view 50 wide leaves 350, so a
            // row 420 wide sets the flag and shows the arrow and fade.
            width -= LockedView.Width;
        }        

        double viewWidth = ((View)sender).Width;
        // A zero width means the sender has not been measured yet. In that case the flag and hints
        // keep their current state.
        if(viewWidth == 0) { return; }
        isScroolContentHided = viewWidth > width;

        ScrollArrow.IsVisible = isScroolContentHided;
        ScroolFadeGrid.IsVisible = isScroolContentHided;
    }

    /// <summary>
    /// Fades the hints out as the scroll nears its end.
    /// </summary>
    void OnScrolled(object? sender, ScrolledEventArgs e) {
        if(!isScroolContentHided) { return; }
        double width = ButtonsScrollView.Width;
        double scrollWidth = ButtonsScrollView.ContentSize.Width;
        double offset = e.ScrollX;
        double scrollableX = scrollWidth - width;
        // The fade zone is the last 7% of the scrollable range. For example, content 1000 wide in
        // a viewport 400 wide gives a scrollableX of 600, a fadeZone of 42 and a fade start of
        // 558.
        double fadeZone = scrollableX * 0.07;
        double maxOpacity = 1;
        double minOpacity = 0;


        if(offset >= scrollableX - fadeZone) {
            // At an offset of 579, the fraction is (579 − 558) / 42 = 0.5, so the opacity is 0.5.
            // At an offset of 600 it reaches 0, and Math.Max keeps any overscroll from going below
            // 0.
            double fraction = (offset - (scrollableX - fadeZone)) / fadeZone;
            double opacity = Math.Max(minOpacity, maxOpacity - fraction);
            ScroolFadeGrid.Opacity = opacity;
            ScrollArrow.Opacity = opacity;
        } else {
            ScroolFadeGrid.Opacity = maxOpacity;
            ScrollArrow.Opacity = maxOpacity;
        }
        // At the end of the range, where the offset is no longer below scrollableX, the hints are
        // hidden outright.
        ScrollArrow.IsVisible = offset < scrollableX;
        ScroolFadeGrid.IsVisible = offset < scrollableX;
    }

    async void OnScrollToLeft(object sender, TappedEventArgs e) {
        // Moves the row by 500 units past the current ScrollX, with animation.
        await ButtonsScrollView.ScrollToAsync(ButtonsScrollView.ScrollX + 500, 0, true);
    }
}
