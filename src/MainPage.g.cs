#pragma warning disable 1591
//------------------------------------------------------------------------------
//  Written by hand in the style of the XAML compiler's MainPage.g.cs, which cannot run on Linux: the page's
//  Connect and GetBindingConnector for the connection ids of MainPage.xaml, and the members of its x:Bind classes
//  that the other MainPage.*.g.cs files do not hold (MainPage_obj1_Bindings' members and tracking, MainPage_obj17_Bindings, MainPage_obj189_Bindings).
//------------------------------------------------------------------------------

namespace PelveLix
{
    partial class MainPage : global::Microsoft.UI.Xaml.Controls.Page, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        /// <summary>
        /// Connect()
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Connect(int connectionId, object target)
        {
            switch(connectionId)
            {
            case 2: // MainPage.xaml line 10
                {
                    global::Microsoft.UI.Xaml.Controls.Grid element2 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                    ((global::Microsoft.UI.Xaml.UIElement)element2).PointerEntered += this.SearchSuggestionSurface_PointerEntered;
                    ((global::Microsoft.UI.Xaml.UIElement)element2).PointerMoved += this.SearchSuggestionSurface_PointerMoved;
                    ((global::Microsoft.UI.Xaml.UIElement)element2).PointerExited += this.SearchSuggestionSurface_PointerExited;
                    ((global::Microsoft.UI.Xaml.UIElement)element2).PointerCaptureLost += this.SearchSuggestionSurface_PointerCaptureLost;
                    ((global::Microsoft.UI.Xaml.FrameworkElement)element2).Unloaded += this.SearchSuggestionSurface_Unloaded;
                }
                break;
            case 3: // MainPage.xaml line 21
                {
                    global::Microsoft.UI.Xaml.Controls.Button element3 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element3).Click += this.SearchSuggestionAdd_Click;
                }
                break;
            case 4: // MainPage.xaml line 44
                {
                    global::Microsoft.UI.Xaml.Controls.Button element4 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element4).Click += this.SearchSuggestionLike_Click;
                }
                break;
            case 5: // MainPage.xaml line 50
                {
                    global::Microsoft.UI.Xaml.Controls.Button element5 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element5).Click += this.SearchSuggestionPlay_Click;
                }
                break;
            case 6: // MainPage.xaml line 171
                {
                    global::Microsoft.UI.Xaml.Controls.Border element6 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target);
                    ((global::Microsoft.UI.Xaml.UIElement)element6).PointerEntered += this.MediaCard_PointerEntered;
                    ((global::Microsoft.UI.Xaml.UIElement)element6).PointerExited += this.MediaCard_PointerExited;
                    ((global::Microsoft.UI.Xaml.UIElement)element6).PointerMoved += this.MediaCard_PointerMoved;
                    ((global::Microsoft.UI.Xaml.UIElement)element6).PointerCaptureLost += this.MediaCard_PointerCaptureLost;
                    ((global::Microsoft.UI.Xaml.FrameworkElement)element6).Unloaded += this.MediaCard_Unloaded;
                }
                break;
            case 8: // MainPage.xaml line 231
                {
                    global::Microsoft.UI.Xaml.Controls.Border element8 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target);
                    ((global::Microsoft.UI.Xaml.UIElement)element8).PointerEntered += this.SongSurface_PointerEntered;
                    ((global::Microsoft.UI.Xaml.UIElement)element8).PointerExited += this.SongSurface_PointerExited;
                    ((global::Microsoft.UI.Xaml.UIElement)element8).PointerMoved += this.SongSurface_PointerMoved;
                    ((global::Microsoft.UI.Xaml.UIElement)element8).PointerCaptureLost += this.SongSurface_PointerCaptureLost;
                    ((global::Microsoft.UI.Xaml.FrameworkElement)element8).Unloaded += this.SongSurface_Unloaded;
                    ((global::Microsoft.UI.Xaml.UIElement)element8).GotFocus += this.SongSurface_GotFocus;
                    ((global::Microsoft.UI.Xaml.UIElement)element8).LostFocus += this.SongSurface_LostFocus;
                }
                break;
            case 9: // MainPage.xaml line 252
                {
                    global::Microsoft.UI.Xaml.Controls.Button element9 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element9).Click += this.QueueMoveUp_Click;
                }
                break;
            case 10: // MainPage.xaml line 259
                {
                    global::Microsoft.UI.Xaml.Controls.Button element10 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element10).Click += this.QueueMoveDown_Click;
                }
                break;
            case 11: // MainPage.xaml line 277
                {
                    global::Microsoft.UI.Xaml.Controls.Button element11 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element11).Click += this.SongPlay_Click;
                }
                break;
            case 12: // MainPage.xaml line 283
                {
                    global::Microsoft.UI.Xaml.Controls.Button element12 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element12).Click += this.QueueRemove_Click;
                }
                break;
            case 13: // MainPage.xaml line 547
                {
                    global::Microsoft.UI.Xaml.Controls.Button element13 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element13).Click += this.ChangePlaylistCover_Click;
                }
                break;
            case 14: // MainPage.xaml line 548
                {
                    global::Microsoft.UI.Xaml.Controls.Button element14 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element14).Click += this.EditPlaylist_Click;
                }
                break;
            case 15: // MainPage.xaml line 549
                {
                    global::Microsoft.UI.Xaml.Controls.Button element15 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element15).Click += this.DeletePlaylist_Click;
                }
                break;
            case 16: // MainPage.xaml line 550
                {
                    global::Microsoft.UI.Xaml.Controls.Button element16 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element16).Click += this.AddAlbumToPlaylist_Click;
                }
                break;
            case 17: // MainPage.xaml line 62
                {
                    global::Microsoft.UI.Xaml.Controls.Border element17 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target);
                    ((global::Microsoft.UI.Xaml.UIElement)element17).PointerEntered += this.MediaCard_PointerEntered;
                    ((global::Microsoft.UI.Xaml.UIElement)element17).PointerExited += this.MediaCard_PointerExited;
                    ((global::Microsoft.UI.Xaml.UIElement)element17).PointerMoved += this.MediaCard_PointerMoved;
                    ((global::Microsoft.UI.Xaml.UIElement)element17).PointerCaptureLost += this.MediaCard_PointerCaptureLost;
                    ((global::Microsoft.UI.Xaml.FrameworkElement)element17).Unloaded += this.MediaCard_Unloaded;
                }
                break;
            case 19: // MainPage.xaml line 73
                {
                    global::Microsoft.UI.Xaml.Controls.Button element19 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element19).Click += this.ArtistPlay_Click;
                }
                break;
            case 23: // MainPage.xaml line 556
                {
                    global::Microsoft.UI.Xaml.Controls.Button element23 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element23).Click += this.LibraryNav_Click;
                }
                break;
            case 28: // MainPage.xaml line 557
                {
                    global::Microsoft.UI.Xaml.Controls.Button element28 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element28).Click += this.Settings_Click;
                }
                break;
            case 29: // MainPage.xaml line 113
                {
                    global::Microsoft.UI.Xaml.Controls.Border element29 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target);
                    ((global::Microsoft.UI.Xaml.UIElement)element29).PointerEntered += this.MediaCard_PointerEntered;
                    ((global::Microsoft.UI.Xaml.UIElement)element29).PointerExited += this.MediaCard_PointerExited;
                    ((global::Microsoft.UI.Xaml.UIElement)element29).PointerMoved += this.MediaCard_PointerMoved;
                    ((global::Microsoft.UI.Xaml.UIElement)element29).PointerCaptureLost += this.MediaCard_PointerCaptureLost;
                    ((global::Microsoft.UI.Xaml.FrameworkElement)element29).Unloaded += this.MediaCard_Unloaded;
                }
                break;
            case 32: // MainPage.xaml line 124
                {
                    global::Microsoft.UI.Xaml.Controls.Button element32 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element32).Click += this.AlbumPlay_Click;
                }
                break;
            case 36: // MainPage.xaml line 558
                {
                    global::Microsoft.UI.Xaml.Controls.Button element36 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element36).Click += this.Logout_Click;
                }
                break;
            case 37: // MainPage.xaml line 146
                {
                    global::Microsoft.UI.Xaml.Controls.Border element37 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target);
                    ((global::Microsoft.UI.Xaml.UIElement)element37).PointerEntered += this.MediaCard_PointerEntered;
                    ((global::Microsoft.UI.Xaml.UIElement)element37).PointerExited += this.MediaCard_PointerExited;
                    ((global::Microsoft.UI.Xaml.UIElement)element37).PointerMoved += this.MediaCard_PointerMoved;
                    ((global::Microsoft.UI.Xaml.UIElement)element37).PointerCaptureLost += this.MediaCard_PointerCaptureLost;
                    ((global::Microsoft.UI.Xaml.FrameworkElement)element37).Unloaded += this.MediaCard_Unloaded;
                }
                break;
            case 41: // MainPage.xaml line 155
                {
                    global::Microsoft.UI.Xaml.Controls.Button element41 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element41).Click += this.SongPlay_Click;
                }
                break;
            case 46: // MainPage.xaml line 191
                {
                    global::Microsoft.UI.Xaml.Controls.Border element46 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target);
                    ((global::Microsoft.UI.Xaml.UIElement)element46).PointerEntered += this.SongSurface_PointerEntered;
                    ((global::Microsoft.UI.Xaml.UIElement)element46).PointerExited += this.SongSurface_PointerExited;
                    ((global::Microsoft.UI.Xaml.UIElement)element46).PointerMoved += this.SongSurface_PointerMoved;
                    ((global::Microsoft.UI.Xaml.UIElement)element46).PointerCaptureLost += this.SongSurface_PointerCaptureLost;
                    ((global::Microsoft.UI.Xaml.FrameworkElement)element46).Unloaded += this.SongSurface_Unloaded;
                    ((global::Microsoft.UI.Xaml.UIElement)element46).GotFocus += this.SongSurface_GotFocus;
                    ((global::Microsoft.UI.Xaml.UIElement)element46).LostFocus += this.SongSurface_LostFocus;
                }
                break;
            case 47: // MainPage.xaml line 217
                {
                    global::Microsoft.UI.Xaml.Controls.Button element47 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element47).Click += this.SongPlay_Click;
                }
                break;
            case 54: // MainPage.xaml line 295
                {
                    global::Microsoft.UI.Xaml.Controls.Grid element54 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                    ((global::Microsoft.UI.Xaml.UIElement)element54).PointerEntered += this.SongSurface_PointerEntered;
                    ((global::Microsoft.UI.Xaml.UIElement)element54).PointerExited += this.SongSurface_PointerExited;
                    ((global::Microsoft.UI.Xaml.UIElement)element54).PointerMoved += this.SongSurface_PointerMoved;
                    ((global::Microsoft.UI.Xaml.UIElement)element54).PointerCaptureLost += this.SongSurface_PointerCaptureLost;
                    ((global::Microsoft.UI.Xaml.FrameworkElement)element54).Unloaded += this.SongSurface_Unloaded;
                    ((global::Microsoft.UI.Xaml.UIElement)element54).GotFocus += this.SongSurface_GotFocus;
                    ((global::Microsoft.UI.Xaml.UIElement)element54).LostFocus += this.SongSurface_LostFocus;
                }
                break;
            case 55: // MainPage.xaml line 324
                {
                    global::Microsoft.UI.Xaml.Controls.Button element55 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element55).Click += this.SongPlay_Click;
                }
                break;
            case 56: // MainPage.xaml line 330
                {
                    global::Microsoft.UI.Xaml.Controls.Button element56 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element56).Click += this.PlaylistAddSong_Click;
                }
                break;
            case 62: // MainPage.xaml line 341
                {
                    global::Microsoft.UI.Xaml.Controls.Grid element62 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                    ((global::Microsoft.UI.Xaml.UIElement)element62).PointerEntered += this.SongSurface_PointerEntered;
                    ((global::Microsoft.UI.Xaml.UIElement)element62).PointerExited += this.SongSurface_PointerExited;
                    ((global::Microsoft.UI.Xaml.UIElement)element62).PointerMoved += this.SongSurface_PointerMoved;
                    ((global::Microsoft.UI.Xaml.UIElement)element62).PointerCaptureLost += this.SongSurface_PointerCaptureLost;
                    ((global::Microsoft.UI.Xaml.FrameworkElement)element62).Unloaded += this.SongSurface_Unloaded;
                    ((global::Microsoft.UI.Xaml.UIElement)element62).GotFocus += this.SongSurface_GotFocus;
                    ((global::Microsoft.UI.Xaml.UIElement)element62).LostFocus += this.SongSurface_LostFocus;
                }
                break;
            case 64: // MainPage.xaml line 368
                {
                    global::Microsoft.UI.Xaml.Controls.Button element64 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element64).Click += this.SongLike_Click;
                }
                break;
            case 65: // MainPage.xaml line 374
                {
                    global::Microsoft.UI.Xaml.Controls.Button element65 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element65).Click += this.SongAddToPlaylist_Click;
                }
                break;
            case 70: // MainPage.xaml line 380
                {
                    global::Microsoft.UI.Xaml.Controls.Button element70 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element70).Click += this.SongMore_Click;
                }
                break;
            case 71: // MainPage.xaml line 399
                {
                    global::Microsoft.UI.Xaml.Controls.Grid element71 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                    ((global::Microsoft.UI.Xaml.UIElement)element71).PointerEntered += this.SongSurface_PointerEntered;
                    ((global::Microsoft.UI.Xaml.UIElement)element71).PointerExited += this.SongSurface_PointerExited;
                    ((global::Microsoft.UI.Xaml.UIElement)element71).PointerMoved += this.SongSurface_PointerMoved;
                    ((global::Microsoft.UI.Xaml.UIElement)element71).PointerCaptureLost += this.SongSurface_PointerCaptureLost;
                    ((global::Microsoft.UI.Xaml.FrameworkElement)element71).Unloaded += this.SongSurface_Unloaded;
                    ((global::Microsoft.UI.Xaml.UIElement)element71).GotFocus += this.SongSurface_GotFocus;
                    ((global::Microsoft.UI.Xaml.UIElement)element71).LostFocus += this.SongSurface_LostFocus;
                }
                break;
            case 74: // MainPage.xaml line 386
                {
                    global::Microsoft.UI.Xaml.Controls.Button element74 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element74).Click += this.SongPlay_Click;
                }
                break;
            case 82: // MainPage.xaml line 442
                {
                    global::Microsoft.UI.Xaml.Controls.Button element82 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element82).Click += this.SongPlay_Click;
                }
                break;
            case 85: // MainPage.xaml line 426
                {
                    global::Microsoft.UI.Xaml.Controls.Button element85 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element85).Click += this.SongAdd_Click;
                }
                break;
            case 86: // MainPage.xaml line 454
                {
                    global::Microsoft.UI.Xaml.Controls.Grid element86 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                    ((global::Microsoft.UI.Xaml.UIElement)element86).PointerEntered += this.SongSurface_PointerEntered;
                    ((global::Microsoft.UI.Xaml.UIElement)element86).PointerExited += this.SongSurface_PointerExited;
                    ((global::Microsoft.UI.Xaml.UIElement)element86).PointerMoved += this.SongSurface_PointerMoved;
                    ((global::Microsoft.UI.Xaml.UIElement)element86).PointerCaptureLost += this.SongSurface_PointerCaptureLost;
                    ((global::Microsoft.UI.Xaml.FrameworkElement)element86).Unloaded += this.SongSurface_Unloaded;
                    ((global::Microsoft.UI.Xaml.UIElement)element86).GotFocus += this.SongSurface_GotFocus;
                    ((global::Microsoft.UI.Xaml.UIElement)element86).LostFocus += this.SongSurface_LostFocus;
                }
                break;
            case 89: // MainPage.xaml line 431
                {
                    global::Microsoft.UI.Xaml.Controls.Button element89 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element89).Click += this.SongLike_Click;
                }
                break;
            case 90: // MainPage.xaml line 436
                {
                    global::Microsoft.UI.Xaml.Controls.Button element90 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element90).Click += this.SongMore_Click;
                }
                break;
            case 97: // MainPage.xaml line 500
                {
                    global::Microsoft.UI.Xaml.Controls.Button element97 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element97).Click += this.SongPlay_Click;
                }
                break;
            case 100: // MainPage.xaml line 485
                {
                    global::Microsoft.UI.Xaml.Controls.Button element100 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element100).Click += this.SongAdd_Click;
                }
                break;
            case 105: // MainPage.xaml line 490
                {
                    global::Microsoft.UI.Xaml.Controls.Button element105 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element105).Click += this.SongLike_Click;
                }
                break;
            case 106: // MainPage.xaml line 494
                {
                    global::Microsoft.UI.Xaml.Controls.Button element106 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element106).Click += this.SongMore_Click;
                }
                break;
            case 107: // MainPage.xaml line 539
                {
                    global::Microsoft.UI.Xaml.Controls.Button element107 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element107).Click += this.SongLike_Click;
                }
                break;
            case 113: // MainPage.xaml line 523
                {
                    global::Microsoft.UI.Xaml.Controls.Button element113 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element113).Click += this.SongPlay_Click;
                }
                break;
            case 116: // MainPage.xaml line 572
                {
                    this.NowPlayingColumn = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ColumnDefinition>(target);
                }
                break;
            case 117: // MainPage.xaml line 576
                {
                    this.TopNavigation = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                }
                break;
            case 118: // MainPage.xaml line 1174
                {
                    this.NowPlayingPanel = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target);
                }
                break;
            case 119: // MainPage.xaml line 1293
                {
                    this.CompactPlayer = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target);
                }
                break;
            case 120: // MainPage.xaml line 1399
                {
                    this.QueueDrawer = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target);
                }
                break;
            case 121: // MainPage.xaml line 1450
                {
                    this.SearchDropdown = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target);
                    ((global::Microsoft.UI.Xaml.UIElement)this.SearchDropdown).PointerEntered += this.SearchDropdown_PointerEntered;
                    ((global::Microsoft.UI.Xaml.UIElement)this.SearchDropdown).PointerExited += this.SearchDropdown_PointerExited;
                }
                break;
            case 122: // MainPage.xaml line 1484
                {
                    this.ExpandedPlayer = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                    ((global::Microsoft.UI.Xaml.UIElement)this.ExpandedPlayer).Tapped += this.ExpandedBackdrop_Tapped;
                }
                break;
            case 123: // MainPage.xaml line 1486
                {
                    this.ExpandedPlayerCard = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target);
                    ((global::Microsoft.UI.Xaml.UIElement)this.ExpandedPlayerCard).Tapped += this.ExpandedCard_Tapped;
                }
                break;
            case 124: // MainPage.xaml line 1539
                {
                    global::Microsoft.UI.Xaml.Controls.Slider element124 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Slider>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase)element124).ValueChanged += this.VolumeSlider_ValueChanged;
                }
                break;
            case 127: // MainPage.xaml line 1515
                {
                    this.ExpandedProgress = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Slider>(target);
                    ((global::Microsoft.UI.Xaml.UIElement)this.ExpandedProgress).PointerPressed += this.PlayerProgress_PointerPressed;
                    ((global::Microsoft.UI.Xaml.UIElement)this.ExpandedProgress).PointerReleased += this.ExpandedProgress_PointerReleased;
                    ((global::Microsoft.UI.Xaml.UIElement)this.ExpandedProgress).PointerCanceled += this.PlayerProgress_PointerCanceled;
                }
                break;
            case 128: // MainPage.xaml line 1490
                {
                    global::Microsoft.UI.Xaml.Controls.Button element128 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element128).Click += this.CollapsePlayer_Click;
                }
                break;
            case 129: // MainPage.xaml line 1522
                {
                    global::Microsoft.UI.Xaml.Controls.Button element129 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element129).Click += this.Shuffle_Click;
                }
                break;
            case 130: // MainPage.xaml line 1525
                {
                    global::Microsoft.UI.Xaml.Controls.Button element130 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element130).Click += this.Previous_Click;
                }
                break;
            case 131: // MainPage.xaml line 1528
                {
                    global::Microsoft.UI.Xaml.Controls.Button element131 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element131).Click += this.PlayPause_Click;
                }
                break;
            case 132: // MainPage.xaml line 1532
                {
                    global::Microsoft.UI.Xaml.Controls.Button element132 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element132).Click += this.Next_Click;
                }
                break;
            case 134: // MainPage.xaml line 1535
                {
                    global::Microsoft.UI.Xaml.Controls.Button element134 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element134).Click += this.Repeat_Click;
                }
                break;
            case 146: // MainPage.xaml line 1499
                {
                    global::Microsoft.UI.Xaml.Controls.Button element146 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element146).Click += this.CurrentSongQueue_Click;
                }
                break;
            case 147: // MainPage.xaml line 1468
                {
                    this.SearchSuggestionList = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ListViewBase)this.SearchSuggestionList).ItemClick += this.SearchSuggestion_ItemClick;
                }
                break;
            case 148: // MainPage.xaml line 1502
                {
                    global::Microsoft.UI.Xaml.Controls.Button element148 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element148).Click += this.CurrentSongLike_Click;
                }
                break;
            case 149: // MainPage.xaml line 1505
                {
                    global::Microsoft.UI.Xaml.Controls.Button element149 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element149).Click += this.ShareCurrentSong_Click;
                }
                break;
            case 150: // MainPage.xaml line 1423
                {
                    global::Microsoft.UI.Xaml.Controls.ListView element150 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ListViewBase)element150).ItemClick += this.QueueSong_ItemClick;
                }
                break;
            case 155: // MainPage.xaml line 1508
                {
                    global::Microsoft.UI.Xaml.Controls.Button element155 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element155).Click += this.Lyrics_Click;
                }
                break;
            case 156: // MainPage.xaml line 1511
                {
                    global::Microsoft.UI.Xaml.Controls.Button element156 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element156).Click += this.Queue_Click;
                }
                break;
            case 157: // MainPage.xaml line 1458
                {
                    this.SearchDropdownTitle = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                }
                break;
            case 158: // MainPage.xaml line 1462
                {
                    this.SearchDropdownHint = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                }
                break;
            case 159: // MainPage.xaml line 1416
                {
                    global::Microsoft.UI.Xaml.Controls.Button element159 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element159).Click += this.QueueClearUpcoming_Click;
                }
                break;
            case 160: // MainPage.xaml line 1419
                {
                    global::Microsoft.UI.Xaml.Controls.Button element160 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element160).Click += this.QueueClose_Click;
                }
                break;
            case 161: // MainPage.xaml line 1297
                {
                    this.CompactPlayerTranslate = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Media.TranslateTransform>(target);
                }
                break;
            case 162: // MainPage.xaml line 1365
                {
                    global::Microsoft.UI.Xaml.Controls.Button element162 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element162).Click += this.ToggleNowPlayingPanel_Click;
                }
                break;
            case 163: // MainPage.xaml line 1369
                {
                    global::Microsoft.UI.Xaml.Controls.Button element163 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element163).Click += this.Lyrics_Click;
                }
                break;
            case 164: // MainPage.xaml line 1385
                {
                    global::Microsoft.UI.Xaml.Controls.Slider element164 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Slider>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase)element164).ValueChanged += this.VolumeSlider_ValueChanged;
                }
                break;
            case 165: // MainPage.xaml line 1373
                {
                    global::Microsoft.UI.Xaml.Controls.Button element165 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element165).Click += this.Queue_Click;
                }
                break;
            case 167: // MainPage.xaml line 1354
                {
                    this.PlayerProgress = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Slider>(target);
                    ((global::Microsoft.UI.Xaml.UIElement)this.PlayerProgress).PointerPressed += this.PlayerProgress_PointerPressed;
                    ((global::Microsoft.UI.Xaml.UIElement)this.PlayerProgress).PointerReleased += this.PlayerProgress_PointerReleased;
                    ((global::Microsoft.UI.Xaml.UIElement)this.PlayerProgress).PointerCanceled += this.PlayerProgress_PointerCanceled;
                }
                break;
            case 169: // MainPage.xaml line 1377
                {
                    global::Microsoft.UI.Xaml.Controls.Button element169 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element169).Click += this.ShareCurrentSong_Click;
                }
                break;
            case 170: // MainPage.xaml line 1381
                {
                    global::Microsoft.UI.Xaml.Controls.Button element170 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element170).Click += this.Connect_Click;
                }
                break;
            case 171: // MainPage.xaml line 1387
                {
                    global::Microsoft.UI.Xaml.Controls.Button element171 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element171).Click += this.ExpandPlayer_Click;
                }
                break;
            case 172: // MainPage.xaml line 1391
                {
                    global::Microsoft.UI.Xaml.Controls.Button element172 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element172).Click += this.ClosePlayer_Click;
                }
                break;
            case 173: // MainPage.xaml line 1349
                {
                    global::Microsoft.UI.Xaml.Controls.Button element173 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element173).Click += this.Repeat_Click;
                }
                break;
            case 177: // MainPage.xaml line 1331
                {
                    global::Microsoft.UI.Xaml.Controls.Button element177 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element177).Click += this.Shuffle_Click;
                }
                break;
            case 178: // MainPage.xaml line 1335
                {
                    global::Microsoft.UI.Xaml.Controls.Button element178 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element178).Click += this.Previous_Click;
                }
                break;
            case 179: // MainPage.xaml line 1339
                {
                    global::Microsoft.UI.Xaml.Controls.Button element179 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element179).Click += this.PlayPause_Click;
                }
                break;
            case 185: // MainPage.xaml line 1345
                {
                    global::Microsoft.UI.Xaml.Controls.Button element185 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element185).Click += this.Next_Click;
                }
                break;
            case 186: // MainPage.xaml line 1247
                {
                    global::Microsoft.UI.Xaml.Controls.ListView element186 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ListViewBase)element186).ItemClick += this.SongOpen_ItemClick;
                }
                break;
            case 187: // MainPage.xaml line 1316
                {
                    global::Microsoft.UI.Xaml.Controls.Button element187 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element187).Click += this.ExpandPlayer_Click;
                }
                break;
            case 188: // MainPage.xaml line 1320
                {
                    global::Microsoft.UI.Xaml.Controls.Button element188 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element188).Click += this.CurrentSongLike_Click;
                }
                break;
            case 190: // MainPage.xaml line 1324
                {
                    global::Microsoft.UI.Xaml.Controls.Button element190 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element190).Click += this.CurrentSongQueue_Click;
                }
                break;
            case 195: // MainPage.xaml line 1181
                {
                    this.NowPlayingTranslate = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Media.TranslateTransform>(target);
                }
                break;
            case 196: // MainPage.xaml line 1276
                {
                    this.ConnectedDevicesView = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                }
                break;
            case 197: // MainPage.xaml line 1266
                {
                    global::Microsoft.UI.Xaml.Controls.Button element197 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element197).Click += this.SongPlay_Click;
                }
                break;
            case 198: // MainPage.xaml line 1239
                {
                    global::Microsoft.UI.Xaml.Controls.Button element198 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element198).Click += this.ExpandPlayer_Click;
                }
                break;
            case 206: // MainPage.xaml line 1242
                {
                    global::Microsoft.UI.Xaml.Controls.Button element206 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element206).Click += this.SongPlay_Click;
                }
                break;
            case 207: // MainPage.xaml line 1203
                {
                    global::Microsoft.UI.Xaml.Controls.Button element207 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element207).Click += this.SongMore_Click;
                }
                break;
            case 208: // MainPage.xaml line 1206
                {
                    global::Microsoft.UI.Xaml.Controls.Button element208 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element208).Click += this.ExpandPlayer_Click;
                }
                break;
            case 221: // MainPage.xaml line 1214
                {
                    global::Microsoft.UI.Xaml.Controls.Button element221 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element221).Click += this.Queue_Click;
                }
                break;
            case 222: // MainPage.xaml line 1217
                {
                    global::Microsoft.UI.Xaml.Controls.Button element222 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element222).Click += this.CurrentSongQueue_Click;
                }
                break;
            case 223: // MainPage.xaml line 1220
                {
                    global::Microsoft.UI.Xaml.Controls.Button element223 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element223).Click += this.Queue_Click;
                }
                break;
            case 224: // MainPage.xaml line 1223
                {
                    global::Microsoft.UI.Xaml.Controls.Button element224 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element224).Click += this.Lyrics_Click;
                }
                break;
            case 225: // MainPage.xaml line 1226
                {
                    global::Microsoft.UI.Xaml.Controls.Button element225 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element225).Click += this.ShareCurrentSong_Click;
                }
                break;
            case 226: // MainPage.xaml line 1229
                {
                    global::Microsoft.UI.Xaml.Controls.Button element226 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element226).Click += this.CurrentSongLike_Click;
                }
                break;
            case 227: // MainPage.xaml line 1209
                {
                    global::Microsoft.UI.Xaml.Controls.Button element227 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element227).Click += this.CloseNowPlayingPanel_Click;
                }
                break;
            case 235: // MainPage.xaml line 1158
                {
                    global::Microsoft.UI.Xaml.Controls.Button element235 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element235).Click += this.ChangeAvatar_Click;
                }
                break;
            case 240: // MainPage.xaml line 1159
                {
                    this.ProfileDisplayBox = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBox>(target);
                }
                break;
            case 242: // MainPage.xaml line 1127
                {
                    global::Microsoft.UI.Xaml.Controls.ListView element242 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ListViewBase)element242).ItemClick += this.Notification_ItemClick;
                }
                break;
            case 243: // MainPage.xaml line 1160
                {
                    this.ProfileEmailBox = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBox>(target);
                }
                break;
            case 244: // MainPage.xaml line 1161
                {
                    global::Microsoft.UI.Xaml.Controls.Button element244 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element244).Click += this.SaveProfile_Click;
                }
                break;
            case 245: // MainPage.xaml line 1162
                {
                    this.ProfileCurrentPasswordBox = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.PasswordBox>(target);
                }
                break;
            case 246: // MainPage.xaml line 1163
                {
                    this.ProfileNewPasswordBox = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.PasswordBox>(target);
                }
                break;
            case 247: // MainPage.xaml line 1164
                {
                    this.ProfileConfirmPasswordBox = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.PasswordBox>(target);
                }
                break;
            case 248: // MainPage.xaml line 1165
                {
                    global::Microsoft.UI.Xaml.Controls.Button element248 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element248).Click += this.ChangePassword_Click;
                }
                break;
            case 249: // MainPage.xaml line 1137
                {
                    global::Microsoft.UI.Xaml.Controls.Button element249 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element249).Click += this.MarkAllNotifications_Click;
                }
                break;
            case 251: // MainPage.xaml line 1114
                {
                    this.LoginIdentityBox = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBox>(target);
                }
                break;
            case 252: // MainPage.xaml line 1115
                {
                    this.LoginPasswordBox = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.PasswordBox>(target);
                }
                break;
            case 253: // MainPage.xaml line 1116
                {
                    global::Microsoft.UI.Xaml.Controls.Button element253 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element253).Click += this.Login_Click;
                }
                break;
            case 254: // MainPage.xaml line 1117
                {
                    global::Microsoft.UI.Xaml.Controls.Button element254 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element254).Click += this.ShowRegister_Click;
                }
                break;
            case 255: // MainPage.xaml line 1102
                {
                    this.RegisterDisplayBox = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBox>(target);
                }
                break;
            case 256: // MainPage.xaml line 1103
                {
                    this.RegisterUsernameBox = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBox>(target);
                }
                break;
            case 257: // MainPage.xaml line 1104
                {
                    this.RegisterEmailBox = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBox>(target);
                }
                break;
            case 258: // MainPage.xaml line 1105
                {
                    this.RegisterPasswordBox = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.PasswordBox>(target);
                }
                break;
            case 259: // MainPage.xaml line 1106
                {
                    global::Microsoft.UI.Xaml.Controls.Button element259 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element259).Click += this.Register_Click;
                }
                break;
            case 260: // MainPage.xaml line 1107
                {
                    global::Microsoft.UI.Xaml.Controls.Button element260 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element260).Click += this.ShowLogin_Click;
                }
                break;
            case 261: // MainPage.xaml line 1108
                {
                    global::Microsoft.UI.Xaml.Controls.Button element261 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element261).Click += this.GoogleLogin_Click;
                }
                break;
            case 262: // MainPage.xaml line 1068
                {
                    this.SettingsSearchBox = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBox>(target);
                    ((global::Microsoft.UI.Xaml.Controls.TextBox)this.SettingsSearchBox).TextChanged += this.SettingsSearch_TextChanged;
                }
                break;
            case 263: // MainPage.xaml line 1070
                {
                    this.SettingsRowsPanel = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                }
                break;
            case 264: // MainPage.xaml line 1090
                {
                    this.SettingsEmptyText = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                }
                break;
            case 265: // MainPage.xaml line 1093
                {
                    global::Microsoft.UI.Xaml.Controls.Button element265 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element265).Click += this.SaveSettings_Click;
                }
                break;
            case 266: // MainPage.xaml line 1094
                {
                    global::Microsoft.UI.Xaml.Controls.Button element266 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element266).Click += this.ManualUpdate_Click;
                }
                break;
            case 267: // MainPage.xaml line 1095
                {
                    global::Microsoft.UI.Xaml.Controls.Button element267 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element267).Click += this.Profile_Click;
                }
                break;
            case 268: // MainPage.xaml line 1071
                {
                    this.AudioQualityCombo = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBox>(target);
                }
                break;
            case 269: // MainPage.xaml line 1076
                {
                    this.LanguageCombo = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBox>(target);
                }
                break;
            case 270: // MainPage.xaml line 1080
                {
                    this.ReduceMotionToggle = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ToggleSwitch>(target);
                }
                break;
            case 271: // MainPage.xaml line 1081
                {
                    this.CompactLibraryToggle = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ToggleSwitch>(target);
                }
                break;
            case 272: // MainPage.xaml line 1082
                {
                    this.NowPlayingToggle = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ToggleSwitch>(target);
                }
                break;
            case 273: // MainPage.xaml line 1083
                {
                    this.AlbumAutoplayCombo = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBox>(target);
                }
                break;
            case 274: // MainPage.xaml line 1088
                {
                    this.AutoplayNextToggle = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ToggleSwitch>(target);
                }
                break;
            case 276: // MainPage.xaml line 1043
                {
                    this.LibraryFilterBox = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBox>(target);
                    ((global::Microsoft.UI.Xaml.Controls.TextBox)this.LibraryFilterBox).TextChanged += this.LibraryFilter_TextChanged;
                }
                break;
            case 280: // MainPage.xaml line 1056
                {
                    global::Microsoft.UI.Xaml.Controls.ListView element280 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ListViewBase)element280).ItemClick += this.SongOpen_ItemClick;
                }
                break;
            case 281: // MainPage.xaml line 1052
                {
                    global::Microsoft.UI.Xaml.Controls.ListView element281 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ListViewBase)element281).ItemClick += this.SongOpen_ItemClick;
                }
                break;
            case 282: // MainPage.xaml line 1060
                {
                    global::Microsoft.UI.Xaml.Controls.GridView element282 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.GridView>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ListViewBase)element282).ItemClick += this.Playlist_ItemClick;
                }
                break;
            case 283: // MainPage.xaml line 1046
                {
                    global::Microsoft.UI.Xaml.Controls.Button element283 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element283).Click += this.LibraryPlaylists_Click;
                }
                break;
            case 284: // MainPage.xaml line 1047
                {
                    global::Microsoft.UI.Xaml.Controls.Button element284 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element284).Click += this.LikedNav_Click;
                }
                break;
            case 285: // MainPage.xaml line 1048
                {
                    global::Microsoft.UI.Xaml.Controls.Button element285 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element285).Click += this.RecentLibrary_Click;
                }
                break;
            case 286: // MainPage.xaml line 1049
                {
                    global::Microsoft.UI.Xaml.Controls.Button element286 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element286).Click += this.CreatePlaylist_Click;
                }
                break;
            case 287: // MainPage.xaml line 854
                {
                    this.CollectionScroll = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ScrollViewer>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ScrollViewer)this.CollectionScroll).ViewChanged += this.CollectionScroll_ViewChanged;
                    ((global::Microsoft.UI.Xaml.FrameworkElement)this.CollectionScroll).SizeChanged += this.PageControls_SizeChanged;
                }
                break;
            case 288: // MainPage.xaml line 1035
                {
                    this.PageControlsDock = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                }
                break;
            case 289: // MainPage.xaml line 923
                {
                    this.PageControlsBar = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target);
                }
                break;
            case 290: // MainPage.xaml line 930
                {
                    this.PageControlsPlay = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)this.PageControlsPlay).Click += this.PageControlsPlay_Click;
                }
                break;
            case 291: // MainPage.xaml line 994
                {
                    global::Microsoft.UI.Xaml.Controls.ListView element291 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ListViewBase)element291).ItemClick += this.SongOpen_ItemClick;
                }
                break;
            case 292: // MainPage.xaml line 996
                {
                    global::Microsoft.UI.Xaml.Controls.ListView element292 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ListViewBase)element292).ItemClick += this.SongOpen_ItemClick;
                }
                break;
            case 296: // MainPage.xaml line 999
                {
                    global::Microsoft.UI.Xaml.Controls.GridView element296 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.GridView>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ListViewBase)element296).ItemClick += this.Album_ItemClick;
                }
                break;
            case 298: // MainPage.xaml line 1007
                {
                    global::Microsoft.UI.Xaml.Controls.ListView element298 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ListViewBase)element298).ItemClick += this.SongOpen_ItemClick;
                }
                break;
            case 302: // MainPage.xaml line 1010
                {
                    global::Microsoft.UI.Xaml.Controls.ListView element302 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ListViewBase)element302).ItemClick += this.Album_ItemClick;
                }
                break;
            case 308: // MainPage.xaml line 1018
                {
                    this.PlaylistAddSearchBox = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBox>(target);
                }
                break;
            case 309: // MainPage.xaml line 1019
                {
                    global::Microsoft.UI.Xaml.Controls.Button element309 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element309).Click += this.PlaylistAddToggle_Click;
                }
                break;
            case 313: // MainPage.xaml line 940
                {
                    this.PageControlsTitle = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                }
                break;
            case 316: // MainPage.xaml line 944
                {
                    global::Microsoft.UI.Xaml.Controls.Button element316 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element316).Click += this.CollectionShuffle_Click;
                }
                break;
            case 317: // MainPage.xaml line 949
                {
                    global::Microsoft.UI.Xaml.Controls.Button element317 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element317).Click += this.ShareCollection_Click;
                }
                break;
            case 318: // MainPage.xaml line 955
                {
                    this.AlbumStoryButton = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)this.AlbumStoryButton).Click += this.AlbumStoryButton_Click;
                }
                break;
            case 319: // MainPage.xaml line 967
                {
                    global::Microsoft.UI.Xaml.Controls.Button element319 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element319).Click += this.SongDetailLike_Click;
                }
                break;
            case 320: // MainPage.xaml line 972
                {
                    global::Microsoft.UI.Xaml.Controls.Button element320 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element320).Click += this.SongDetailAdd_Click;
                }
                break;
            case 321: // MainPage.xaml line 977
                {
                    global::Microsoft.UI.Xaml.Controls.Button element321 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element321).Click += this.SongDetailMore_Click;
                }
                break;
            case 322: // MainPage.xaml line 982
                {
                    global::Microsoft.UI.Xaml.Controls.Button element322 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element322).Click += this.SongDetailShare_Click;
                }
                break;
            case 336: // MainPage.xaml line 857
                {
                    this.CollectionHero = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                }
                break;
            case 341: // MainPage.xaml line 895
                {
                    global::Microsoft.UI.Xaml.Controls.Button element341 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element341).Click += this.ChangePlaylistCover_Click;
                }
                break;
            case 347: // MainPage.xaml line 846
                {
                    global::Microsoft.UI.Xaml.Controls.GridView element347 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.GridView>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ListViewBase)element347).ItemClick += this.Playlist_ItemClick;
                }
                break;
            case 348: // MainPage.xaml line 842
                {
                    global::Microsoft.UI.Xaml.Controls.GridView element348 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.GridView>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ListViewBase)element348).ItemClick += this.Artist_ItemClick;
                }
                break;
            case 349: // MainPage.xaml line 838
                {
                    global::Microsoft.UI.Xaml.Controls.GridView element349 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.GridView>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ListViewBase)element349).ItemClick += this.Album_ItemClick;
                }
                break;
            case 350: // MainPage.xaml line 834
                {
                    global::Microsoft.UI.Xaml.Controls.ListView element350 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ListViewBase)element350).ItemClick += this.SongOpen_ItemClick;
                }
                break;
            case 351: // MainPage.xaml line 902
                {
                    this.PageControlsSlot = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                    ((global::Microsoft.UI.Xaml.FrameworkElement)this.PageControlsSlot).SizeChanged += this.PageControls_SizeChanged;
                }
                break;
            case 352: // MainPage.xaml line 903
                {
                    this.InlineCollectionActions = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                }
                break;
            case 353: // MainPage.xaml line 905
                {
                    global::Microsoft.UI.Xaml.Controls.Button element353 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element353).Click += this.CollectionPlay_Click;
                }
                break;
            case 354: // MainPage.xaml line 912
                {
                    global::Microsoft.UI.Xaml.Controls.Button element354 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element354).Click += this.CollectionShuffle_Click;
                }
                break;
            case 355: // MainPage.xaml line 917
                {
                    global::Microsoft.UI.Xaml.Controls.Button element355 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element355).Click += this.ShareCollection_Click;
                }
                break;
            case 356: // MainPage.xaml line 825
                {
                    global::Microsoft.UI.Xaml.Controls.Button element356 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element356).Click += this.SearchFilter_Click;
                }
                break;
            case 357: // MainPage.xaml line 826
                {
                    global::Microsoft.UI.Xaml.Controls.Button element357 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element357).Click += this.SearchFilter_Click;
                }
                break;
            case 358: // MainPage.xaml line 810
                {
                    this.RowRecentlyPlayed = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                }
                break;
            case 359: // MainPage.xaml line 812
                {
                    global::Microsoft.UI.Xaml.Controls.ListView element359 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ListViewBase)element359).ItemClick += this.SongOpen_ItemClick;
                }
                break;
            case 360: // MainPage.xaml line 806
                {
                    this.ArtistHomeRail = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.GridView>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ListViewBase)this.ArtistHomeRail).ItemClick += this.Artist_ItemClick;
                }
                break;
            case 361: // MainPage.xaml line 827
                {
                    global::Microsoft.UI.Xaml.Controls.Button element361 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element361).Click += this.SearchFilter_Click;
                }
                break;
            case 362: // MainPage.xaml line 828
                {
                    global::Microsoft.UI.Xaml.Controls.Button element362 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element362).Click += this.SearchFilter_Click;
                }
                break;
            case 363: // MainPage.xaml line 829
                {
                    global::Microsoft.UI.Xaml.Controls.Button element363 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element363).Click += this.SearchFilter_Click;
                }
                break;
            case 364: // MainPage.xaml line 790
                {
                    this.AlbumHomeRail = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.GridView>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ListViewBase)this.AlbumHomeRail).ItemClick += this.Album_ItemClick;
                }
                break;
            case 365: // MainPage.xaml line 830
                {
                    global::Microsoft.UI.Xaml.Controls.Button element365 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element365).Click += this.SearchFilter_Click;
                }
                break;
            case 366: // MainPage.xaml line 831
                {
                    global::Microsoft.UI.Xaml.Controls.Button element366 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element366).Click += this.SearchFilter_Click;
                }
                break;
            case 367: // MainPage.xaml line 816
                {
                    global::Microsoft.UI.Xaml.Controls.ListView element367 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ListViewBase)element367).ItemClick += this.SongOpen_ItemClick;
                }
                break;
            case 368: // MainPage.xaml line 774
                {
                    this.NewReleaseHomeRail = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.GridView>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ListViewBase)this.NewReleaseHomeRail).ItemClick += this.SongOpen_ItemClick;
                }
                break;
            case 369: // MainPage.xaml line 796
                {
                    global::Microsoft.UI.Xaml.Controls.Button element369 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element369).Click += this.SearchAsync;
                }
                break;
            case 370: // MainPage.xaml line 798
                {
                    global::Microsoft.UI.Xaml.Controls.Button element370 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element370).Click += this.HomeRailPrevious_Click;
                }
                break;
            case 371: // MainPage.xaml line 801
                {
                    global::Microsoft.UI.Xaml.Controls.Button element371 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element371).Click += this.HomeRailNext_Click;
                }
                break;
            case 372: // MainPage.xaml line 758
                {
                    this.PopularHomeRail = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.GridView>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ListViewBase)this.PopularHomeRail).ItemClick += this.SongOpen_ItemClick;
                }
                break;
            case 373: // MainPage.xaml line 780
                {
                    global::Microsoft.UI.Xaml.Controls.Button element373 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element373).Click += this.SearchAsync;
                }
                break;
            case 374: // MainPage.xaml line 782
                {
                    global::Microsoft.UI.Xaml.Controls.Button element374 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element374).Click += this.HomeRailPrevious_Click;
                }
                break;
            case 375: // MainPage.xaml line 785
                {
                    global::Microsoft.UI.Xaml.Controls.Button element375 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element375).Click += this.HomeRailNext_Click;
                }
                break;
            case 376: // MainPage.xaml line 743
                {
                    global::Microsoft.UI.Xaml.Controls.GridView element376 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.GridView>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ListViewBase)element376).ItemClick += this.SongOpen_ItemClick;
                }
                break;
            case 378: // MainPage.xaml line 764
                {
                    global::Microsoft.UI.Xaml.Controls.Button element378 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element378).Click += this.SearchAsync;
                }
                break;
            case 379: // MainPage.xaml line 766
                {
                    global::Microsoft.UI.Xaml.Controls.Button element379 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element379).Click += this.HomeRailPrevious_Click;
                }
                break;
            case 385: // MainPage.xaml line 769
                {
                    global::Microsoft.UI.Xaml.Controls.Button element385 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element385).Click += this.HomeRailNext_Click;
                }
                break;
            case 387: // MainPage.xaml line 748
                {
                    global::Microsoft.UI.Xaml.Controls.Button element387 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element387).Click += this.SearchAsync;
                }
                break;
            case 388: // MainPage.xaml line 750
                {
                    global::Microsoft.UI.Xaml.Controls.Button element388 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element388).Click += this.HomeRailPrevious_Click;
                }
                break;
            case 392: // MainPage.xaml line 753
                {
                    global::Microsoft.UI.Xaml.Controls.Button element392 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element392).Click += this.HomeRailNext_Click;
                }
                break;
            case 393: // MainPage.xaml line 738
                {
                    global::Microsoft.UI.Xaml.Controls.Button element393 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element393).Click += this.HeroPlay_Click;
                }
                break;
            case 394: // MainPage.xaml line 739
                {
                    global::Microsoft.UI.Xaml.Controls.Button element394 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element394).Click += this.AllSongsNav_Click;
                }
                break;
            case 395: // MainPage.xaml line 720
                {
                    global::Microsoft.UI.Xaml.Controls.Button element395 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element395).Click += this.Profile_Click;
                }
                break;
            case 396: // MainPage.xaml line 721
                {
                    global::Microsoft.UI.Xaml.Controls.Button element396 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element396).Click += this.DismissError_Click;
                }
                break;
            case 397: // MainPage.xaml line 673
                {
                    global::Microsoft.UI.Xaml.Controls.ListView element397 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ListViewBase)element397).ItemClick += this.Playlist_ItemClick;
                }
                break;
            case 398: // MainPage.xaml line 706
                {
                    global::Microsoft.UI.Xaml.Controls.Button element398 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element398).Click += this.DismissStatus_Click;
                }
                break;
            case 399: // MainPage.xaml line 681
                {
                    global::Microsoft.UI.Xaml.Controls.Button element399 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element399).Click += this.CreatePlaylist_Click;
                }
                break;
            case 400: // MainPage.xaml line 665
                {
                    global::Microsoft.UI.Xaml.Controls.Button element400 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element400).Click += this.HomeNav_Click;
                }
                break;
            case 401: // MainPage.xaml line 666
                {
                    global::Microsoft.UI.Xaml.Controls.Button element401 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element401).Click += this.AllSongsNav_Click;
                }
                break;
            case 402: // MainPage.xaml line 667
                {
                    global::Microsoft.UI.Xaml.Controls.Button element402 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element402).Click += this.NavSearch_Click;
                }
                break;
            case 403: // MainPage.xaml line 668
                {
                    global::Microsoft.UI.Xaml.Controls.Button element403 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element403).Click += this.LibraryNav_Click;
                }
                break;
            case 404: // MainPage.xaml line 669
                {
                    global::Microsoft.UI.Xaml.Controls.Button element404 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element404).Click += this.LikedNav_Click;
                }
                break;
            case 405: // MainPage.xaml line 670
                {
                    this.PlaylistNavigationButton = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)this.PlaylistNavigationButton).Click += this.LibraryPlaylists_Click;
                }
                break;
            case 406: // MainPage.xaml line 584
                {
                    global::Microsoft.UI.Xaml.Controls.Button element406 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element406).Click += this.HomeNav_Click;
                }
                break;
            case 407: // MainPage.xaml line 631
                {
                    global::Microsoft.UI.Xaml.Controls.Button element407 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element407).Click += this.Connect_Click;
                }
                break;
            case 408: // MainPage.xaml line 634
                {
                    global::Microsoft.UI.Xaml.Controls.Button element408 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element408).Click += this.Jam_Click;
                }
                break;
            case 409: // MainPage.xaml line 637
                {
                    global::Microsoft.UI.Xaml.Controls.Button element409 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element409).Click += this.ToggleNowPlayingPanel_Click;
                }
                break;
            case 410: // MainPage.xaml line 640
                {
                    global::Microsoft.UI.Xaml.Controls.Button element410 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element410).Click += this.Notifications_Click;
                }
                break;
            case 415: // MainPage.xaml line 644
                {
                    global::Microsoft.UI.Xaml.Controls.Button element415 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element415).Click += this.Profile_Click;
                }
                break;
            case 416: // MainPage.xaml line 611
                {
                    this.SearchBox = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBox>(target);
                    ((global::Microsoft.UI.Xaml.Controls.TextBox)this.SearchBox).TextChanged += this.SearchBox_TextChanged;
                    ((global::Microsoft.UI.Xaml.UIElement)this.SearchBox).GotFocus += this.SearchBox_GotFocus;
                    ((global::Microsoft.UI.Xaml.UIElement)this.SearchBox).LostFocus += this.SearchBox_LostFocus;
                    ((global::Microsoft.UI.Xaml.UIElement)this.SearchBox).KeyDown += this.SearchBox_KeyDown;
                }
                break;
            case 417: // MainPage.xaml line 597
                {
                    global::Microsoft.UI.Xaml.Controls.Button element417 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element417).Click += this.HomeNav_Click;
                }
                break;
            case 418: // MainPage.xaml line 600
                {
                    this.SearchShell = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target);
                    ((global::Microsoft.UI.Xaml.FrameworkElement)this.SearchShell).SizeChanged += this.SearchShell_SizeChanged;
                }
                break;
            case 419: // MainPage.xaml line 616
                {
                    this.SearchPlaceholder = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                }
                break;
            case 420: // MainPage.xaml line 619
                {
                    global::Microsoft.UI.Xaml.Controls.Button element420 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element420).Click += this.SearchSubmit_Click;
                }
                break;
            case 421: // MainPage.xaml line 623
                {
                    global::Microsoft.UI.Xaml.Controls.Button element421 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element421).Click += this.AllSongsNav_Click;
                }
                break;
            case 422: // MainPage.xaml line 589
                {
                    global::Microsoft.UI.Xaml.Controls.Button element422 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element422).Click += this.Back_Click;
                }
                break;
            case 423: // MainPage.xaml line 592
                {
                    global::Microsoft.UI.Xaml.Controls.Button element423 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element423).Click += this.Forward_Click;
                }
                break;
            case 424: // MainPage.xaml line 960
                {
                    global::Microsoft.UI.Xaml.Controls.Button element424 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element424).Click += this.AddAlbumToPlaylistButton_Click;
                }
                break;
            case 425: // MainPage.xaml line 1279
                {
                    global::Microsoft.UI.Xaml.Controls.Button element425 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element425).Click += this.Transfer_Click;
                }
                break;
            case 426: // MainPage.xaml line 1280
                {
                    global::Microsoft.UI.Xaml.Controls.Button element426 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element426).Click += this.RemoveDeviceButton_Clicked;
                }
                break;
            case 427: // MainPage.xaml line 1284
                {
                    global::Microsoft.UI.Xaml.Controls.Button element427 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element427).Click += this.StartJamButton_Clicked;
                }
                break;
            case 428: // MainPage.xaml line 1285
                {
                    global::Microsoft.UI.Xaml.Controls.Button element428 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element428).Click += this.JoinJamButton_Clicked;
                }
                break;
            case 429: // MainPage.xaml line 1286
                {
                    global::Microsoft.UI.Xaml.Controls.Button element429 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element429).Click += this.ShowJamInviteButton_Clicked;
                }
                break;
            case 430: // MainPage.xaml line 1287
                {
                    global::Microsoft.UI.Xaml.Controls.Button element430 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)element430).Click += this.ShowJamPlaybackQueueAsync;
                }
                break;
            default:
                break;
            }
            this._contentLoaded = true;
        }

        /// <summary>
        /// GetBindingConnector(int connectionId, object target)
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
        {
            global::Microsoft.UI.Xaml.Markup.IComponentConnector returnValue = null;
            switch(connectionId)
            {
            case 1: // MainPage.xaml line 1
                {
                    global::Microsoft.UI.Xaml.Controls.Page element1 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Page>(target);
                    MainPage_obj1_Bindings bindings = new MainPage_obj1_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(this);
                    bindings.SetConverterLookupRoot(this);
                    this.Bindings = bindings;
                    element1.Loading += bindings.Loading;
                }
                break;
            case 17: // MainPage.xaml line 62
                {
                    global::Microsoft.UI.Xaml.Controls.Border element17 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target);
                    MainPage_obj17_Bindings bindings = new MainPage_obj17_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element17.DataContext);
                    bindings.SetConverterLookupRoot(this);
                    element17.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Microsoft.UI.Xaml.DataTemplate.SetExtensionInstance(element17, bindings);
                    global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element17, bindings);
                }
                break;
            case 24: // MainPage.xaml line 95
                {
                    global::Microsoft.UI.Xaml.Controls.Grid element24 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                    MainPage_obj24_Bindings bindings = new MainPage_obj24_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element24.DataContext);
                    bindings.SetConverterLookupRoot(this);
                    element24.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Microsoft.UI.Xaml.DataTemplate.SetExtensionInstance(element24, bindings);
                    global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element24, bindings);
                }
                break;
            case 29: // MainPage.xaml line 113
                {
                    global::Microsoft.UI.Xaml.Controls.Border element29 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target);
                    MainPage_obj29_Bindings bindings = new MainPage_obj29_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element29.DataContext);
                    bindings.SetConverterLookupRoot(this);
                    element29.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Microsoft.UI.Xaml.DataTemplate.SetExtensionInstance(element29, bindings);
                    global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element29, bindings);
                }
                break;
            case 37: // MainPage.xaml line 146
                {
                    global::Microsoft.UI.Xaml.Controls.Border element37 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target);
                    MainPage_obj37_Bindings bindings = new MainPage_obj37_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element37.DataContext);
                    bindings.SetConverterLookupRoot(this);
                    element37.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Microsoft.UI.Xaml.DataTemplate.SetExtensionInstance(element37, bindings);
                    global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element37, bindings);
                }
                break;
            case 46: // MainPage.xaml line 191
                {
                    global::Microsoft.UI.Xaml.Controls.Border element46 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target);
                    MainPage_obj46_Bindings bindings = new MainPage_obj46_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element46.DataContext);
                    bindings.SetConverterLookupRoot(this);
                    element46.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Microsoft.UI.Xaml.DataTemplate.SetExtensionInstance(element46, bindings);
                    global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element46, bindings);
                }
                break;
            case 54: // MainPage.xaml line 295
                {
                    global::Microsoft.UI.Xaml.Controls.Grid element54 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                    MainPage_obj54_Bindings bindings = new MainPage_obj54_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element54.DataContext);
                    bindings.SetConverterLookupRoot(this);
                    element54.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Microsoft.UI.Xaml.DataTemplate.SetExtensionInstance(element54, bindings);
                    global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element54, bindings);
                }
                break;
            case 62: // MainPage.xaml line 341
                {
                    global::Microsoft.UI.Xaml.Controls.Grid element62 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                    MainPage_obj62_Bindings bindings = new MainPage_obj62_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element62.DataContext);
                    bindings.SetConverterLookupRoot(this);
                    element62.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Microsoft.UI.Xaml.DataTemplate.SetExtensionInstance(element62, bindings);
                    global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element62, bindings);
                }
                break;
            case 71: // MainPage.xaml line 399
                {
                    global::Microsoft.UI.Xaml.Controls.Grid element71 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                    MainPage_obj71_Bindings bindings = new MainPage_obj71_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element71.DataContext);
                    bindings.SetConverterLookupRoot(this);
                    element71.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Microsoft.UI.Xaml.DataTemplate.SetExtensionInstance(element71, bindings);
                    global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element71, bindings);
                }
                break;
            case 86: // MainPage.xaml line 454
                {
                    global::Microsoft.UI.Xaml.Controls.Grid element86 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                    MainPage_obj86_Bindings bindings = new MainPage_obj86_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element86.DataContext);
                    bindings.SetConverterLookupRoot(this);
                    element86.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Microsoft.UI.Xaml.DataTemplate.SetExtensionInstance(element86, bindings);
                    global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element86, bindings);
                }
                break;
            case 101: // MainPage.xaml line 512
                {
                    global::Microsoft.UI.Xaml.Controls.Grid element101 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                    MainPage_obj101_Bindings bindings = new MainPage_obj101_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element101.DataContext);
                    bindings.SetConverterLookupRoot(this);
                    element101.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Microsoft.UI.Xaml.DataTemplate.SetExtensionInstance(element101, bindings);
                    global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element101, bindings);
                }
                break;
            case 189: // MainPage.xaml line 1251
                {
                    global::Microsoft.UI.Xaml.Controls.Grid element189 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                    MainPage_obj189_Bindings bindings = new MainPage_obj189_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element189.DataContext);
                    bindings.SetConverterLookupRoot(this);
                    element189.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Microsoft.UI.Xaml.DataTemplate.SetExtensionInstance(element189, bindings);
                    global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element189, bindings);
                }
                break;
            }
            return returnValue;
        }

        private partial class MainPage_obj1_Bindings :
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            IMainPage_Bindings
        {
            /// <summary>
            /// Connect(int connectionId, object target)
            /// </summary>
            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                    case 119:
                        this.obj119 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target);
                        break;
                    case 124:
                        this.obj124 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Slider>(target);
                        this.bindingsTracking.RegisterTwoWayListener_124(this.obj124);
                        break;
                    case 125:
                        this.obj125 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 126:
                        this.obj126 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 127:
                        this.obj127 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Slider>(target);
                        break;
                    case 133:
                        this.obj133 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target);
                        break;
                    case 139:
                        this.obj139 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target);
                        break;
                    case 140:
                        this.obj140 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target);
                        break;
                    case 141:
                        this.obj141 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target);
                        break;
                    case 142:
                        this.obj142 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 143:
                        this.obj143 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 144:
                        this.obj144 = global::WinRT.CastExtensions.As<global::PelveLix.Controls.MarqueeText>(target);
                        break;
                    case 145:
                        this.obj145 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Image>(target);
                        break;
                    case 147:
                        this.obj147 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                        break;
                    case 150:
                        this.obj150 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                        break;
                    case 151:
                        this.obj151 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 152:
                        this.obj152 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 153:
                        this.obj153 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 154:
                        this.obj154 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Media.ImageBrush>(target);
                        break;
                    case 164:
                        this.obj164 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Slider>(target);
                        this.bindingsTracking.RegisterTwoWayListener_164(this.obj164);
                        break;
                    case 166:
                        this.obj166 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 167:
                        this.obj167 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Slider>(target);
                        break;
                    case 168:
                        this.obj168 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 173:
                        this.obj173 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                        break;
                    case 174:
                        this.obj174 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target);
                        break;
                    case 175:
                        this.obj175 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target);
                        break;
                    case 176:
                        this.obj176 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target);
                        break;
                    case 180:
                        this.obj180 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target);
                        break;
                    case 181:
                        this.obj181 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 182:
                        this.obj182 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 183:
                        this.obj183 = global::WinRT.CastExtensions.As<global::PelveLix.Controls.MarqueeText>(target);
                        break;
                    case 184:
                        this.obj184 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Media.ImageBrush>(target);
                        break;
                    case 186:
                        this.obj186 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                        break;
                    case 201:
                        this.obj201 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target);
                        break;
                    case 202:
                        this.obj202 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 203:
                        this.obj203 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 204:
                        this.obj204 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 205:
                        this.obj205 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Media.ImageBrush>(target);
                        break;
                    case 206:
                        this.obj206 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                        break;
                    case 207:
                        this.obj207 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                        break;
                    case 209:
                        this.obj209 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 210:
                        this.obj210 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ScrollViewer>(target);
                        break;
                    case 211:
                        this.obj211 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ScrollViewer>(target);
                        break;
                    case 212:
                        this.obj212 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                        break;
                    case 213:
                        this.obj213 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ScrollViewer>(target);
                        break;
                    case 214:
                        this.obj214 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ScrollViewer>(target);
                        break;
                    case 215:
                        this.obj215 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ScrollViewer>(target);
                        break;
                    case 216:
                        this.obj216 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ScrollViewer>(target);
                        break;
                    case 217:
                        this.obj217 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ScrollViewer>(target);
                        break;
                    case 218:
                        this.obj218 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                        break;
                    case 219:
                        this.obj219 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        break;
                    case 220:
                        this.obj220 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        break;
                    case 234:
                        this.obj234 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 236:
                        this.obj236 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 237:
                        this.obj237 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 238:
                        this.obj238 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 239:
                        this.obj239 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 241:
                        this.obj241 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Media.ImageBrush>(target);
                        break;
                    case 242:
                        this.obj242 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                        break;
                    case 250:
                        this.obj250 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 275:
                        this.obj275 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 277:
                        this.obj277 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        break;
                    case 278:
                        this.obj278 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        break;
                    case 279:
                        this.obj279 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        break;
                    case 280:
                        this.obj280 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                        break;
                    case 281:
                        this.obj281 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                        break;
                    case 282:
                        this.obj282 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.GridView>(target);
                        break;
                    case 291:
                        this.obj291 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                        break;
                    case 292:
                        this.obj292 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                        break;
                    case 293:
                        this.obj293 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        break;
                    case 294:
                        this.obj294 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        break;
                    case 295:
                        this.obj295 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        break;
                    case 296:
                        this.obj296 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.GridView>(target);
                        break;
                    case 297:
                        this.obj297 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 298:
                        this.obj298 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                        break;
                    case 299:
                        this.obj299 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 300:
                        this.obj300 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 301:
                        this.obj301 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 302:
                        this.obj302 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                        break;
                    case 303:
                        this.obj303 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        break;
                    case 304:
                        this.obj304 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                        break;
                    case 305:
                        this.obj305 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target);
                        break;
                    case 306:
                        this.obj306 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ProgressRing>(target);
                        break;
                    case 307:
                        this.obj307 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 308:
                        this.obj308 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBox>(target);
                        this.bindingsTracking.RegisterTwoWayListener_308(this.obj308);
                        break;
                    case 310:
                        this.obj310 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target);
                        break;
                    case 313:
                        this.obj313 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 314:
                        this.obj314 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        break;
                    case 315:
                        this.obj315 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        break;
                    case 318:
                        this.obj318 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                        break;
                    case 323:
                        this.obj323 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target);
                        break;
                    case 324:
                        this.obj324 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target);
                        break;
                    case 325:
                        this.obj325 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target);
                        break;
                    case 326:
                        this.obj326 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                        break;
                    case 327:
                        this.obj327 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                        break;
                    case 328:
                        this.obj328 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 329:
                        this.obj329 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 330:
                        this.obj330 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 331:
                        this.obj331 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Media.ImageBrush>(target);
                        break;
                    case 332:
                        this.obj332 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 333:
                        this.obj333 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 334:
                        this.obj334 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 335:
                        this.obj335 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 340:
                        this.obj340 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target);
                        break;
                    case 341:
                        this.obj341 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                        break;
                    case 342:
                        this.obj342 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Media.ImageBrush>(target);
                        break;
                    case 343:
                        this.obj343 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        break;
                    case 344:
                        this.obj344 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        break;
                    case 345:
                        this.obj345 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        break;
                    case 346:
                        this.obj346 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        break;
                    case 347:
                        this.obj347 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.GridView>(target);
                        break;
                    case 348:
                        this.obj348 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.GridView>(target);
                        break;
                    case 349:
                        this.obj349 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.GridView>(target);
                        break;
                    case 350:
                        this.obj350 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                        break;
                    case 358:
                        this.obj358 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        break;
                    case 359:
                        this.obj359 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                        break;
                    case 360:
                        this.obj360 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.GridView>(target);
                        break;
                    case 364:
                        this.obj364 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.GridView>(target);
                        break;
                    case 368:
                        this.obj368 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.GridView>(target);
                        break;
                    case 372:
                        this.obj372 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.GridView>(target);
                        break;
                    case 376:
                        this.obj376 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.GridView>(target);
                        break;
                    case 377:
                        this.obj377 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 380:
                        this.obj380 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target);
                        break;
                    case 381:
                        this.obj381 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ProgressBar>(target);
                        break;
                    case 382:
                        this.obj382 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target);
                        break;
                    case 383:
                        this.obj383 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target);
                        break;
                    case 384:
                        this.obj384 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 386:
                        this.obj386 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 389:
                        this.obj389 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 390:
                        this.obj390 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 391:
                        this.obj391 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Media.ImageBrush>(target);
                        break;
                    case 397:
                        this.obj397 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                        break;
                    case 412:
                        this.obj412 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 413:
                        this.obj413 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Media.ImageBrush>(target);
                        break;
                    case 414:
                        this.obj414 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target);
                        break;
                    case 416:
                        this.obj416 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBox>(target);
                        break;
                    default:
                        break;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                global::Microsoft.UI.Xaml.Markup.IComponentConnector returnValue = null;
                return returnValue;
            }

            public void Loading(global::Microsoft.UI.Xaml.FrameworkElement src, object data)
            {
                this.Initialize();
            }

            // IMainPage_Bindings

            public void Initialize()
            {
                if (!this.initialized)
                {
                    this.Update();
                }
            }

            public void Update()
            {
                this.Update_(this.dataRoot, NOT_PHASED);
                this.initialized = true;
            }

            public void StopTracking()
            {
                this.bindingsTracking.ReleaseAllListeners();
                this.initialized = false;
            }

            public void DisconnectUnloadedObject(int connectionId)
            {
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }

            /// <summary>
            /// Stores or updates the reference to the { x:Bind } root object of the page,
            /// and sets up change notification handlers.
            /// </summary>
            public bool SetDataRoot(object newDataRoot)
            {
                this.bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    this.dataRoot = global::WinRT.CastExtensions.As<global::PelveLix.MainPage>(newDataRoot);
                    return true;
                }
                return false;
            }

            public void SetConverterLookupRoot(global::Microsoft.UI.Xaml.FrameworkElement rootElement)
            {
                this.converterLookupRoot = new global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement>(rootElement);
            }

            public global::Microsoft.UI.Xaml.Data.IValueConverter LookupConverter(string key)
            {
                if (this.localResources == null)
                {
                    this.converterLookupRoot.TryGetTarget(out global::Microsoft.UI.Xaml.FrameworkElement rootElement);
                    this.localResources = rootElement.Resources;
                    this.converterLookupRoot = null;
                }
                return this.localResources.ContainsKey(key) ?
                    (global::Microsoft.UI.Xaml.Data.IValueConverter)this.localResources[key] :
                    (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Microsoft.UI.Xaml.Application.Current.Resources[key];
            }

            // Update methods for each path node used in binding steps.
            private void Update_(global::PelveLix.MainPage obj, int phase)
            {
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                    {
                        this.Update_ViewModel(obj.ViewModel, phase);
                    }
                }
            }
            private void Update_ViewModel_HasError(global::System.Boolean obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.Update_ViewModel_HasError_Cast_HasError_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_HasError_Cast_HasError_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj382, obj);
                }
            }
            private void Update_ViewModel_HasStatus(global::System.Boolean obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.Update_ViewModel_HasStatus_Cast_HasStatus_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_HasStatus_Cast_HasStatus_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj383, obj);
                }
            }
            private void Update_ViewModel_StatusMessage(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj384, obj, null);
                }
            }
            private void Update_ViewModel_ErrorMessage(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj386, obj, null);
                }
            }
            private void Update_ViewModel_MemberSubtitle(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj390, obj, null);
                }
            }
            private void Update_ViewModel_Playlists(global::System.Collections.ObjectModel.ObservableCollection<global::PelveLix.Models.Playlist> obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj397, obj, null);
                }
            }
            private void Update_ViewModel_HasUnreadNotifications(global::System.Boolean obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.Update_ViewModel_HasUnreadNotifications_Cast_HasUnreadNotifications_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_HasUnreadNotifications_Cast_HasUnreadNotifications_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj414, obj);
                }
            }
            private void Update_ViewModel_SearchQuery(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBox_Text(this.obj416, obj, null);
                }
            }
            private void UpdateFallback_ViewModel_Player(int phase)
            {
                this.UpdateFallback_ViewModel_Player_CurrentSong(phase);
            }
            private void UpdateFallback_ViewModel_Player_CurrentSong(int phase)
            {
                this.UpdateFallback_ViewModel_Player_CurrentSong_Title(phase);
            }
            private void UpdateFallback_ViewModel_Player_CurrentSong_Title(int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    // Binding: {x:Bind ViewModel.Player.CurrentSong.Title, Mode=OneWay, FallbackValue=''}
                    MainPage.XamlBindingSetters.Set_PelveLix_Controls_MarqueeText_Text(this.obj144, "", null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj152, "", null);
                    MainPage.XamlBindingSetters.Set_PelveLix_Controls_MarqueeText_Text(this.obj183, "", null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj202, "", null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj209, "", null);
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void UpdateTwoWay_124_Value()
            {
                if (this.initialized && this.dataRoot?.ViewModel?.Player != null)
                {
                    this.dataRoot.ViewModel.Player.Volume = this.obj124.Value;
                }
            }
            private void UpdateTwoWay_164_Value()
            {
                if (this.initialized && this.dataRoot?.ViewModel?.Player != null)
                {
                    this.dataRoot.ViewModel.Player.Volume = this.obj164.Value;
                }
            }
            private void UpdateTwoWay_308_Text()
            {
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    this.dataRoot.ViewModel.PlaylistAddSearchQuery = this.obj308.Text;
                }
            }

            private class MainPage_obj1_BindingsTracking
            {
                private global::System.WeakReference<MainPage_obj1_Bindings> weakRefToBindingObj;

                public MainPage_obj1_BindingsTracking(MainPage_obj1_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<MainPage_obj1_Bindings>(obj);
                }

                public MainPage_obj1_Bindings TryGetBindingObject()
                {
                    MainPage_obj1_Bindings bindingObject = null;
                    if (weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out bindingObject);
                        if (bindingObject == null)
                        {
                            weakRefToBindingObj = null;
                            ReleaseAllListeners();
                        }
                    }
                    return bindingObject;
                }

                public void RegisterTwoWayListener_124(global::Microsoft.UI.Xaml.Controls.Slider sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty, (sender, prop) => this.TryGetBindingObject()?.UpdateTwoWay_124_Value());
                }
                public void RegisterTwoWayListener_164(global::Microsoft.UI.Xaml.Controls.Slider sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty, (sender, prop) => this.TryGetBindingObject()?.UpdateTwoWay_164_Value());
                }
                public void RegisterTwoWayListener_308(global::Microsoft.UI.Xaml.Controls.TextBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, (sender, prop) => this.TryGetBindingObject()?.UpdateTwoWay_308_Text());
                }

                public void ReleaseAllListeners()
                {
                    UpdateChildListeners_ViewModel(null);
                    UpdateChildListeners_ViewModel_Player(null);
                    UpdateChildListeners_ViewModel_Player_CurrentSong(null);
                    UpdateChildListeners_ViewModel_SelectedSong(null);
                }

                public void PropertyChanged_ViewModel(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    MainPage_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::PelveLix.ViewModels.MainPageViewModel obj = sender as global::PelveLix.ViewModels.MainPageViewModel;
                        if (global::System.String.IsNullOrEmpty(propName))
                        {
                            if (obj != null)
                            {
                                bindings.Update_ViewModel_Player(obj.Player, DATA_CHANGED);
                                bindings.Update_ViewModel_MotionEnabled(obj.MotionEnabled, DATA_CHANGED);
                                bindings.Update_ViewModel_IsHomePage(obj.IsHomePage, DATA_CHANGED);
                                bindings.Update_ViewModel_IsSearchPage(obj.IsSearchPage, DATA_CHANGED);
                                bindings.Update_ViewModel_IsCollectionPage(obj.IsCollectionPage, DATA_CHANGED);
                                bindings.Update_ViewModel_IsLibraryPage(obj.IsLibraryPage, DATA_CHANGED);
                                bindings.Update_ViewModel_IsSettingsPage(obj.IsSettingsPage, DATA_CHANGED);
                                bindings.Update_ViewModel_IsLoginPage(obj.IsLoginPage, DATA_CHANGED);
                                bindings.Update_ViewModel_IsRegisterPage(obj.IsRegisterPage, DATA_CHANGED);
                                bindings.Update_ViewModel_IsNotificationsPage(obj.IsNotificationsPage, DATA_CHANGED);
                                bindings.Update_ViewModel_IsProfilePage(obj.IsProfilePage, DATA_CHANGED);
                                bindings.Update_ViewModel_IsAlbumCollection(obj.IsAlbumCollection, DATA_CHANGED);
                                bindings.Update_ViewModel_IsPlaylistCollection(obj.IsPlaylistCollection, DATA_CHANGED);
                                bindings.Update_ViewModel_Member(obj.Member, DATA_CHANGED);
                                bindings.Update_ViewModel_ProfileListens(obj.ProfileListens, DATA_CHANGED);
                                bindings.Update_ViewModel_ProfileLiked(obj.ProfileLiked, DATA_CHANGED);
                                bindings.Update_ViewModel_ProfilePlaylists(obj.ProfilePlaylists, DATA_CHANGED);
                                bindings.Update_ViewModel_MemberName(obj.MemberName, DATA_CHANGED);
                                bindings.Update_ViewModel_MemberAvatar(obj.MemberAvatar, DATA_CHANGED);
                                bindings.Update_ViewModel_UnreadNotifications(obj.UnreadNotifications, DATA_CHANGED);
                                bindings.Update_ViewModel_IsLibraryPlaylists(obj.IsLibraryPlaylists, DATA_CHANGED);
                                bindings.Update_ViewModel_IsLibraryLiked(obj.IsLibraryLiked, DATA_CHANGED);
                                bindings.Update_ViewModel_IsLibraryRecent(obj.IsLibraryRecent, DATA_CHANGED);
                                bindings.Update_ViewModel_IsNonAlbumCollection(obj.IsNonAlbumCollection, DATA_CHANGED);
                                bindings.Update_ViewModel_IsSongCollection(obj.IsSongCollection, DATA_CHANGED);
                                bindings.Update_ViewModel_IsStandardCollection(obj.IsStandardCollection, DATA_CHANGED);
                                bindings.Update_ViewModel_SelectedSong(obj.SelectedSong, DATA_CHANGED);
                                bindings.Update_ViewModel_IsPlaylistAddSectionExpanded(obj.IsPlaylistAddSectionExpanded, DATA_CHANGED);
                                bindings.Update_ViewModel_IsPlaylistAddSearchEmpty(obj.IsPlaylistAddSearchEmpty, DATA_CHANGED);
                                bindings.Update_ViewModel_IsPlaylistAddSearchLoading(obj.IsPlaylistAddSearchLoading, DATA_CHANGED);
                                bindings.Update_ViewModel_PlaylistAddSearchStatusText(obj.PlaylistAddSearchStatusText, DATA_CHANGED);
                                bindings.Update_ViewModel_PlaylistAddSearchQuery(obj.PlaylistAddSearchQuery, DATA_CHANGED);
                                bindings.Update_ViewModel_PlaylistAddToggleGlyph(obj.PlaylistAddToggleGlyph, DATA_CHANGED);
                                bindings.Update_ViewModel_CollectionTitle(obj.CollectionTitle, DATA_CHANGED);
                                bindings.Update_ViewModel_HasAlbumStory(obj.HasAlbumStory, DATA_CHANGED);
                                bindings.Update_ViewModel_CollectionPlayGlyph(obj.CollectionPlayGlyph, DATA_CHANGED);
                                bindings.Update_ViewModel_PublicationDateText(obj.PublicationDateText, DATA_CHANGED);
                                bindings.Update_ViewModel_HasPublicationDate(obj.HasPublicationDate, DATA_CHANGED);
                                bindings.Update_ViewModel_CollectionCover(obj.CollectionCover, DATA_CHANGED);
                                bindings.Update_ViewModel_CollectionSubtitle(obj.CollectionSubtitle, DATA_CHANGED);
                                bindings.Update_ViewModel_CollectionDescription(obj.CollectionDescription, DATA_CHANGED);
                                bindings.Update_ViewModel_HasSearchSongs(obj.HasSearchSongs, DATA_CHANGED);
                                bindings.Update_ViewModel_HasSearchAlbums(obj.HasSearchAlbums, DATA_CHANGED);
                                bindings.Update_ViewModel_HasSearchArtists(obj.HasSearchArtists, DATA_CHANGED);
                                bindings.Update_ViewModel_HasSearchPlaylists(obj.HasSearchPlaylists, DATA_CHANGED);
                                bindings.Update_ViewModel_HasRecent(obj.HasRecent, DATA_CHANGED);
                                bindings.Update_ViewModel_WelcomeText(obj.WelcomeText, DATA_CHANGED);
                                bindings.Update_ViewModel_PopularPlayGlyph(obj.PopularPlayGlyph, DATA_CHANGED);
                                bindings.Update_ViewModel_IsLoading(obj.IsLoading, DATA_CHANGED);
                                bindings.Update_ViewModel_HasError(obj.HasError, DATA_CHANGED);
                                bindings.Update_ViewModel_HasStatus(obj.HasStatus, DATA_CHANGED);
                                bindings.Update_ViewModel_StatusMessage(obj.StatusMessage, DATA_CHANGED);
                                bindings.Update_ViewModel_ErrorMessage(obj.ErrorMessage, DATA_CHANGED);
                                bindings.Update_ViewModel_MemberSubtitle(obj.MemberSubtitle, DATA_CHANGED);
                                bindings.Update_ViewModel_HasUnreadNotifications(obj.HasUnreadNotifications, DATA_CHANGED);
                                bindings.Update_ViewModel_SearchQuery(obj.SearchQuery, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                                case "Player":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_Player(obj.Player, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "MotionEnabled":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_MotionEnabled(obj.MotionEnabled, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "IsHomePage":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_IsHomePage(obj.IsHomePage, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "IsSearchPage":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_IsSearchPage(obj.IsSearchPage, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "IsCollectionPage":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_IsCollectionPage(obj.IsCollectionPage, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "IsLibraryPage":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_IsLibraryPage(obj.IsLibraryPage, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "IsSettingsPage":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_IsSettingsPage(obj.IsSettingsPage, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "IsLoginPage":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_IsLoginPage(obj.IsLoginPage, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "IsRegisterPage":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_IsRegisterPage(obj.IsRegisterPage, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "IsNotificationsPage":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_IsNotificationsPage(obj.IsNotificationsPage, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "IsProfilePage":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_IsProfilePage(obj.IsProfilePage, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "IsAlbumCollection":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_IsAlbumCollection(obj.IsAlbumCollection, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "IsPlaylistCollection":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_IsPlaylistCollection(obj.IsPlaylistCollection, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "Member":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_Member(obj.Member, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ProfileListens":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_ProfileListens(obj.ProfileListens, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ProfileLiked":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_ProfileLiked(obj.ProfileLiked, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ProfilePlaylists":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_ProfilePlaylists(obj.ProfilePlaylists, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "MemberName":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_MemberName(obj.MemberName, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "MemberAvatar":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_MemberAvatar(obj.MemberAvatar, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "UnreadNotifications":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_UnreadNotifications(obj.UnreadNotifications, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "IsLibraryPlaylists":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_IsLibraryPlaylists(obj.IsLibraryPlaylists, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "IsLibraryLiked":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_IsLibraryLiked(obj.IsLibraryLiked, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "IsLibraryRecent":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_IsLibraryRecent(obj.IsLibraryRecent, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "IsNonAlbumCollection":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_IsNonAlbumCollection(obj.IsNonAlbumCollection, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "IsSongCollection":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_IsSongCollection(obj.IsSongCollection, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "IsStandardCollection":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_IsStandardCollection(obj.IsStandardCollection, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "SelectedSong":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_SelectedSong(obj.SelectedSong, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "IsPlaylistAddSectionExpanded":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_IsPlaylistAddSectionExpanded(obj.IsPlaylistAddSectionExpanded, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "IsPlaylistAddSearchEmpty":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_IsPlaylistAddSearchEmpty(obj.IsPlaylistAddSearchEmpty, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "IsPlaylistAddSearchLoading":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_IsPlaylistAddSearchLoading(obj.IsPlaylistAddSearchLoading, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "PlaylistAddSearchStatusText":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_PlaylistAddSearchStatusText(obj.PlaylistAddSearchStatusText, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "PlaylistAddSearchQuery":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_PlaylistAddSearchQuery(obj.PlaylistAddSearchQuery, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "PlaylistAddToggleGlyph":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_PlaylistAddToggleGlyph(obj.PlaylistAddToggleGlyph, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "CollectionTitle":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_CollectionTitle(obj.CollectionTitle, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "HasAlbumStory":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_HasAlbumStory(obj.HasAlbumStory, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "CollectionPlayGlyph":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_CollectionPlayGlyph(obj.CollectionPlayGlyph, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "PublicationDateText":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_PublicationDateText(obj.PublicationDateText, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "HasPublicationDate":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_HasPublicationDate(obj.HasPublicationDate, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "CollectionCover":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_CollectionCover(obj.CollectionCover, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "CollectionSubtitle":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_CollectionSubtitle(obj.CollectionSubtitle, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "CollectionDescription":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_CollectionDescription(obj.CollectionDescription, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "HasSearchSongs":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_HasSearchSongs(obj.HasSearchSongs, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "HasSearchAlbums":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_HasSearchAlbums(obj.HasSearchAlbums, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "HasSearchArtists":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_HasSearchArtists(obj.HasSearchArtists, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "HasSearchPlaylists":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_HasSearchPlaylists(obj.HasSearchPlaylists, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "HasRecent":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_HasRecent(obj.HasRecent, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "WelcomeText":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_WelcomeText(obj.WelcomeText, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "PopularPlayGlyph":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_PopularPlayGlyph(obj.PopularPlayGlyph, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "IsLoading":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_IsLoading(obj.IsLoading, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "HasError":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_HasError(obj.HasError, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "HasStatus":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_HasStatus(obj.HasStatus, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "StatusMessage":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_StatusMessage(obj.StatusMessage, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ErrorMessage":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_ErrorMessage(obj.ErrorMessage, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "MemberSubtitle":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_MemberSubtitle(obj.MemberSubtitle, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "HasUnreadNotifications":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_HasUnreadNotifications(obj.HasUnreadNotifications, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "SearchQuery":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_SearchQuery(obj.SearchQuery, DATA_CHANGED);
                                    }
                                    break;
                                }
                                default:
                                    break;
                            }
                        }
                    }
                }
                private global::PelveLix.ViewModels.MainPageViewModel cache_ViewModel = null;
                public void UpdateChildListeners_ViewModel(global::PelveLix.ViewModels.MainPageViewModel obj)
                {
                    if (obj != cache_ViewModel)
                    {
                        if (cache_ViewModel != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_ViewModel).PropertyChanged -= PropertyChanged_ViewModel;
                            cache_ViewModel = null;
                        }
                        if (obj != null)
                        {
                            cache_ViewModel = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_ViewModel;
                        }
                    }
                }

                public void PropertyChanged_ViewModel_Player(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    MainPage_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::PelveLix.Services.PlayerService obj = sender as global::PelveLix.Services.PlayerService;
                        if (global::System.String.IsNullOrEmpty(propName))
                        {
                            if (obj != null)
                            {
                                bindings.Update_ViewModel_Player_HasCurrentSong(obj.HasCurrentSong, DATA_CHANGED);
                                bindings.Update_ViewModel_Player_Volume(obj.Volume, DATA_CHANGED);
                                bindings.Update_ViewModel_Player_CurrentSong(obj.CurrentSong, DATA_CHANGED);
                                bindings.Update_ViewModel_Player_SeekMaximum(obj.SeekMaximum, DATA_CHANGED);
                                bindings.Update_ViewModel_Player_PositionSeconds(obj.PositionSeconds, DATA_CHANGED);
                                bindings.Update_ViewModel_Player_RepeatForeground(obj.RepeatForeground, DATA_CHANGED);
                                bindings.Update_ViewModel_Player_PlayPauseGlyph(obj.PlayPauseGlyph, DATA_CHANGED);
                                bindings.Update_ViewModel_Player_ShuffleForeground(obj.ShuffleForeground, DATA_CHANGED);
                                bindings.Update_ViewModel_Player_PositionText(obj.PositionText, DATA_CHANGED);
                                bindings.Update_ViewModel_Player_DurationText(obj.DurationText, DATA_CHANGED);
                                bindings.Update_ViewModel_Player_UpcomingQueue(obj.UpcomingQueue, DATA_CHANGED);
                                bindings.Update_ViewModel_Player_UpcomingQueueCountText(obj.UpcomingQueueCountText, DATA_CHANGED);
                                bindings.Update_ViewModel_Player_RepeatLabel(obj.RepeatLabel, DATA_CHANGED);
                                bindings.Update_ViewModel_Player_Queue(obj.Queue, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                                case "HasCurrentSong":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_Player_HasCurrentSong(obj.HasCurrentSong, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "Volume":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_Player_Volume(obj.Volume, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "CurrentSong":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_Player_CurrentSong(obj.CurrentSong, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "SeekMaximum":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_Player_SeekMaximum(obj.SeekMaximum, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "PositionSeconds":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_Player_PositionSeconds(obj.PositionSeconds, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "RepeatForeground":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_Player_RepeatForeground(obj.RepeatForeground, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "PlayPauseGlyph":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_Player_PlayPauseGlyph(obj.PlayPauseGlyph, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ShuffleForeground":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_Player_ShuffleForeground(obj.ShuffleForeground, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "PositionText":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_Player_PositionText(obj.PositionText, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "DurationText":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_Player_DurationText(obj.DurationText, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "UpcomingQueue":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_Player_UpcomingQueue(obj.UpcomingQueue, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "UpcomingQueueCountText":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_Player_UpcomingQueueCountText(obj.UpcomingQueueCountText, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "RepeatLabel":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_Player_RepeatLabel(obj.RepeatLabel, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "Queue":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_Player_Queue(obj.Queue, DATA_CHANGED);
                                    }
                                    break;
                                }
                                default:
                                    break;
                            }
                        }
                    }
                }
                private global::PelveLix.Services.PlayerService cache_ViewModel_Player = null;
                public void UpdateChildListeners_ViewModel_Player(global::PelveLix.Services.PlayerService obj)
                {
                    if (obj != cache_ViewModel_Player)
                    {
                        if (cache_ViewModel_Player != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_ViewModel_Player).PropertyChanged -= PropertyChanged_ViewModel_Player;
                            cache_ViewModel_Player = null;
                        }
                        if (obj != null)
                        {
                            cache_ViewModel_Player = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_ViewModel_Player;
                        }
                    }
                }

                public void PropertyChanged_ViewModel_Player_CurrentSong(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    MainPage_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::PelveLix.Models.Song obj = sender as global::PelveLix.Models.Song;
                        if (global::System.String.IsNullOrEmpty(propName))
                        {
                            if (obj != null)
                            {
                                bindings.Update_ViewModel_Player_CurrentSong_Album(obj.Album, DATA_CHANGED);
                                bindings.Update_ViewModel_Player_CurrentSong_Artist(obj.Artist, DATA_CHANGED);
                                bindings.Update_ViewModel_Player_CurrentSong_LikeGlyph(obj.LikeGlyph, DATA_CHANGED);
                                bindings.Update_ViewModel_Player_CurrentSong_Title(obj.Title, DATA_CHANGED);
                                bindings.Update_ViewModel_Player_CurrentSong_Cover(obj.Cover, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                                case "Album":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_Player_CurrentSong_Album(obj.Album, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "Artist":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_Player_CurrentSong_Artist(obj.Artist, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "LikeGlyph":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_Player_CurrentSong_LikeGlyph(obj.LikeGlyph, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "Title":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_Player_CurrentSong_Title(obj.Title, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "Cover":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_Player_CurrentSong_Cover(obj.Cover, DATA_CHANGED);
                                    }
                                    break;
                                }
                                default:
                                    break;
                            }
                        }
                    }
                }
                private global::PelveLix.Models.Song cache_ViewModel_Player_CurrentSong = null;
                public void UpdateChildListeners_ViewModel_Player_CurrentSong(global::PelveLix.Models.Song obj)
                {
                    if (obj != cache_ViewModel_Player_CurrentSong)
                    {
                        if (cache_ViewModel_Player_CurrentSong != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_ViewModel_Player_CurrentSong).PropertyChanged -= PropertyChanged_ViewModel_Player_CurrentSong;
                            cache_ViewModel_Player_CurrentSong = null;
                        }
                        if (obj != null)
                        {
                            cache_ViewModel_Player_CurrentSong = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_ViewModel_Player_CurrentSong;
                        }
                    }
                }

                public void PropertyChanged_ViewModel_SelectedSong(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    MainPage_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::PelveLix.Models.Song obj = sender as global::PelveLix.Models.Song;
                        if (global::System.String.IsNullOrEmpty(propName))
                        {
                            if (obj != null)
                            {
                                bindings.Update_ViewModel_SelectedSong_RelatedHeading(obj.RelatedHeading, DATA_CHANGED);
                                bindings.Update_ViewModel_SelectedSong_PlaysText(obj.PlaysText, DATA_CHANGED);
                                bindings.Update_ViewModel_SelectedSong_Album(obj.Album, DATA_CHANGED);
                                bindings.Update_ViewModel_SelectedSong_Artist(obj.Artist, DATA_CHANGED);
                                bindings.Update_ViewModel_SelectedSong_LikeGlyph(obj.LikeGlyph, DATA_CHANGED);
                                bindings.Update_ViewModel_SelectedSong_PlayGlyph(obj.PlayGlyph, DATA_CHANGED);
                                bindings.Update_ViewModel_SelectedSong_DetailMetadata(obj.DetailMetadata, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                                case "RelatedHeading":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_SelectedSong_RelatedHeading(obj.RelatedHeading, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "PlaysText":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_SelectedSong_PlaysText(obj.PlaysText, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "Album":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_SelectedSong_Album(obj.Album, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "Artist":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_SelectedSong_Artist(obj.Artist, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "LikeGlyph":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_SelectedSong_LikeGlyph(obj.LikeGlyph, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "PlayGlyph":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_SelectedSong_PlayGlyph(obj.PlayGlyph, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "DetailMetadata":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_ViewModel_SelectedSong_DetailMetadata(obj.DetailMetadata, DATA_CHANGED);
                                    }
                                    break;
                                }
                                default:
                                    break;
                            }
                        }
                    }
                }
                private global::PelveLix.Models.Song cache_ViewModel_SelectedSong = null;
                public void UpdateChildListeners_ViewModel_SelectedSong(global::PelveLix.Models.Song obj)
                {
                    if (obj != cache_ViewModel_SelectedSong)
                    {
                        if (cache_ViewModel_SelectedSong != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_ViewModel_SelectedSong).PropertyChanged -= PropertyChanged_ViewModel_SelectedSong;
                            cache_ViewModel_SelectedSong = null;
                        }
                        if (obj != null)
                        {
                            cache_ViewModel_SelectedSong = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_ViewModel_SelectedSong;
                        }
                    }
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private partial class MainPage_obj17_Bindings: global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, IMainPage_Bindings
        {
            public MainPage_obj17_Bindings()
            {
                bindingsTracking = new MainPage_obj17_BindingsTracking(this);
            }

            private global::PelveLix.Models.Artist dataRoot;

            private bool initialized = false;

            private const int NOT_PHASED = unchecked((int)(1U << 31));

            private const int DATA_CHANGED = 1 << 30;
            private global::Microsoft.UI.Xaml.ResourceDictionary localResources = null;
            private global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement> converterLookupRoot = null;
            private bool removedDataContextHandler;

            // Fields for each control that has bindings.
            private global::System.WeakReference obj17;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj18;
            private global::Microsoft.UI.Xaml.Controls.Button obj19;
            private global::PelveLix.Controls.EqualizerIndicator obj20;
            private global::Microsoft.UI.Xaml.Controls.FontIcon obj21;
            private global::Microsoft.UI.Xaml.Media.ImageBrush obj22;

            private MainPage_obj17_BindingsTracking bindingsTracking;

            /// <summary>
            /// Connect will be called once for each element in the template having x:Name or x:Bind, using a unique connectionId.
            /// </summary>
            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                    case 17:
                        obj17 = new global::System.WeakReference(global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target));
                        break;
                    case 18:
                        obj18 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 19:
                        obj19 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                        break;
                    case 20:
                        obj20 = global::WinRT.CastExtensions.As<global::PelveLix.Controls.EqualizerIndicator>(target);
                        break;
                    case 21:
                        obj21 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target);
                        break;
                    case 22:
                        obj22 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Media.ImageBrush>(target);
                        break;
                    default:
                        break;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                return null;
            }

            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if (SetDataRoot(args.NewValue))
                {
                    this.Update();
                }
            }

            public bool ProcessBinding(uint phase)
            {
                throw new global::System.NotImplementedException();
            }

            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)args.Phase, out nextPhase);
                return nextPhase;
            }

            public void ResetTemplate()
            {
                Recycle();
            }

            public void ProcessBindings(object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                switch(phase)
                {
                    case 0:
                        nextPhase = -1;
                        {
                            SetDataRoot(item);
                            if (!removedDataContextHandler)
                            {
                                removedDataContextHandler = true;

                                global::Microsoft.UI.Xaml.Controls.Border element17 = obj17.Target as global::Microsoft.UI.Xaml.Controls.Border;
                                if(element17 != null)
                                {
                                    element17.DataContextChanged -= DataContextChangedHandler;
                                }
                            }
                        }
                        initialized = true;
                        break;
                    default:
                        break;
                }
                Update_(global::WinRT.CastExtensions.As<global::PelveLix.Models.Artist>(item), 1 << phase);
            }

            public void Recycle()
            {
                bindingsTracking.ReleaseAllListeners();
            }

            public void Initialize()
            {
                if(!initialized)
                {
                    Update();
                }
            }

            public void Update()
            {
                Update_(dataRoot, NOT_PHASED);
                initialized = true;
            }

            public void StopTracking()
            {
                bindingsTracking.ReleaseAllListeners();
                initialized = false;
            }

            public void DisconnectUnloadedObject(int connectionId)
            {
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }

            public bool SetDataRoot(object newDataRoot)
            {
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    this.dataRoot = global::WinRT.CastExtensions.As<global::PelveLix.Models.Artist>(newDataRoot);
                    return true;
                }
                return false;
            }

            public void SetConverterLookupRoot(global::Microsoft.UI.Xaml.FrameworkElement rootElement)
            {
                converterLookupRoot = new global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement>(rootElement);
            }

            public global::Microsoft.UI.Xaml.Data.IValueConverter LookupConverter(string key)
            {
                if(localResources == null)
                {
                    global::Microsoft.UI.Xaml.FrameworkElement cachedValue;
                    converterLookupRoot.TryGetTarget(out cachedValue);
                    this.localResources = cachedValue.Resources;
                    converterLookupRoot = null;
                }

                return localResources.ContainsKey(key)
                    ? (global::Microsoft.UI.Xaml.Data.IValueConverter)localResources[key]
                    : (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Microsoft.UI.Xaml.Application.Current.Resources[key];
            }

            private void Update_(global::PelveLix.Models.Artist obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_(obj);
                if (obj != null)
                {
                    if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.Update_CardBackground(obj.CardBackground, phase);
                    }
                    if((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        this.Update_Name(obj.Name, phase);
                    }
                    if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.Update_PlayActionOpacity(obj.PlayActionOpacity, phase);
                        this.Update_IsPlayActionAvailable(obj.IsPlayActionAvailable, phase);
                        this.Update_IsEqualizerVisible(obj.IsEqualizerVisible, phase);
                        this.Update_IsPlaybackActive(obj.IsPlaybackActive, phase);
                        this.Update_PlayGlyph(obj.PlayGlyph, phase);
                        this.Update_Cover(obj.Cover, phase);
                    }
                }
            }
            private void Update_CardBackground(string obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (obj17.Target as global::Microsoft.UI.Xaml.Controls.Border != null)
                    {
                        XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Border_Background(obj17.Target as global::Microsoft.UI.Xaml.Controls.Border, (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), obj), null);
                    }
                }
            }
            private void Update_Name(string obj, int phase)
            {
                if((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj18, obj, null);
                }
            }
            private void Update_PlayActionOpacity(double obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(this.obj19, obj);
                }
            }
            private void Update_IsPlayActionAvailable(bool obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_IsHitTestVisible(this.obj19, obj);
                }
            }
            private void Update_IsEqualizerVisible(bool obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    this.Update_IsEqualizerVisible_Cast_IsEqualizerVisible_To_Visibility((obj) ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
        }

        private partial class MainPage_obj189_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, MainPage.IMainPage_Bindings
        {
            public global::Microsoft.UI.Xaml.Data.IValueConverter LookupConverter(string key)
            {
                if (this.localResources == null)
                {
                    this.converterLookupRoot.TryGetTarget(out Microsoft.UI.Xaml.FrameworkElement element);
                    this.localResources = element.Resources;
                    this.converterLookupRoot = null;
                }
                return (global::Microsoft.UI.Xaml.Data.IValueConverter) (localResources.ContainsKey(key) ? localResources[key] : global::Microsoft.UI.Xaml.Application.Current.Resources[key]);
            }

            private void Update_(global::PelveLix.Models.Song obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_(obj);
                if (obj != null)
                {
                    if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.Update_PlayGlyph(obj.PlayGlyph, phase);
                    }
                    if((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        this.Update_Title(obj.Title, phase);
                    }
                    if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.Update_TitleForeground(obj.TitleForeground, phase);
                    }
                    if((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        this.Update_Artist(obj.Artist, phase);
                    }
                    if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.Update_Cover(obj.Cover, phase);
                    }
                }
            }
            private void Update_PlayGlyph(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph(this.obj191, obj, null);
                }
            }
            private void Update_Title(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj192, obj, null);
                }
            }
            private void Update_TitleForeground(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Foreground(this.obj192, (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), obj), null);
                }
            }
            private void Update_Artist(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj193, obj, null);
                }
            }
            private void Update_Cover(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Media_ImageBrush_ImageSource(this.obj194, (global::Microsoft.UI.Xaml.Media.ImageSource)LookupConverter("BgmArtworkConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Media.ImageSource), null, null), null);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2605")]
            private class MainPage_obj189_BindingsTracking
            {
                global::System.WeakReference<global::PelveLix.MainPage.MainPage_obj189_Bindings> weakRefToBindingObj; 

                public MainPage_obj189_BindingsTracking(global::PelveLix.MainPage.MainPage_obj189_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<global::PelveLix.MainPage.MainPage_obj189_Bindings>(obj);
                }
                public global::PelveLix.MainPage.MainPage_obj189_Bindings TryGetBindingObject()
                {
                    global::PelveLix.MainPage.MainPage_obj189_Bindings bindingObject = null;
                    if (weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out bindingObject);
                        if (bindingObject == null)
                        {
                            weakRefToBindingObj = null;
                            ReleaseAllListeners();
                        }
                    }
                    return bindingObject;
                }

                public void ReleaseAllListeners()
                {
                    UpdateChildListeners_(null);
                }

                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    global::PelveLix.MainPage.MainPage_obj189_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;

                        global::PelveLix.Models.Song element = sender as global::PelveLix.Models.Song;
                        if (string.IsNullOrEmpty(propName))
                        {
                            // If the property name is null or empty, then multiple properties may have changed.
                            // Update everything to make sure it's in sync.
                            if (element != null)
                            {
                                bindings.Update_PlayGlyph(element.PlayGlyph, DATA_CHANGED);
                                bindings.Update_TitleForeground(element.TitleForeground, DATA_CHANGED);
                                bindings.Update_Cover(element.Cover, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch(propName)
                            {
                                case "PlayGlyph":
                                    if (element != null)
                                    {
                                        bindings.Update_PlayGlyph(element.PlayGlyph, DATA_CHANGED);
                                    }
                                    break;
                                case "TitleForeground":
                                    if (element != null)
                                    {
                                        bindings.Update_TitleForeground(element.TitleForeground, DATA_CHANGED);
                                    }
                                    break;
                                case "Cover":
                                    if (element != null)
                                    {
                                        bindings.Update_Cover(element.Cover, DATA_CHANGED);
                                    }
                                    break;
                            }
                        }
                    }
                }
                public void UpdateChildListeners_(global::PelveLix.Models.Song obj)
                {
                    // 
                    // Update child binding listeners based on current binding target.
                    // 
                    global::PelveLix.MainPage.MainPage_obj189_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        if (bindings.dataRoot != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)bindings.dataRoot).PropertyChanged -= this.PropertyChanged_;
                        }
                        if (obj != null)
                        {
                            bindings.dataRoot = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += this.PropertyChanged_;
                        }  
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
