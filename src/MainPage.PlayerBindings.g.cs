using System;
using Collections = System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.UI;
using Microsoft.UI.Composition;
using Microsoft.UI.Input;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Storage.Pickers;
using Windows.Storage.Streams;
using Windows.System;
using Windows.UI;
using WinRT;
using WinRT.Interop;
using PelveLix.Models;
using PelveLix.Services;
using PelveLix.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;


namespace PelveLix
{
    public sealed partial class MainPage : global::Microsoft.UI.Xaml.Controls.Page, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private partial class MainPage_obj1_Bindings :
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            IMainPage_Bindings
        {
            private void Update_ViewModel(global::PelveLix.ViewModels.MainPageViewModel obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ViewModel(obj);

                if (obj != null)
                {
                    if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                    {
                        this.Update_ViewModel_Player(obj.@Player, phase);
                        this.Update_ViewModel_MotionEnabled(obj.@MotionEnabled, phase);
                    }
                    if ((phase & ((1 << 0) | (1 << 31))) != 0)
                    {
                        this.Update_ViewModel_SearchSuggestions(obj.@SearchSuggestions, phase);
                    }
                    if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                    {
                        this.Update_ViewModel_IsHomePage(obj.@IsHomePage, phase);
                        this.Update_ViewModel_IsSearchPage(obj.@IsSearchPage, phase);
                        this.Update_ViewModel_IsCollectionPage(obj.@IsCollectionPage, phase);
                        this.Update_ViewModel_IsLibraryPage(obj.@IsLibraryPage, phase);
                        this.Update_ViewModel_IsSettingsPage(obj.@IsSettingsPage, phase);
                        this.Update_ViewModel_IsLoginPage(obj.@IsLoginPage, phase);
                        this.Update_ViewModel_IsRegisterPage(obj.@IsRegisterPage, phase);
                        this.Update_ViewModel_IsNotificationsPage(obj.@IsNotificationsPage, phase);
                        this.Update_ViewModel_IsProfilePage(obj.@IsProfilePage, phase);
                        this.Update_ViewModel_IsAlbumCollection(obj.@IsAlbumCollection, phase);
                        this.Update_ViewModel_IsPlaylistCollection(obj.@IsPlaylistCollection, phase);
                        this.Update_ViewModel_Member(obj.@Member, phase);
                        this.Update_ViewModel_ProfileListens(obj.@ProfileListens, phase);
                        this.Update_ViewModel_ProfileLiked(obj.@ProfileLiked, phase);
                        this.Update_ViewModel_ProfilePlaylists(obj.@ProfilePlaylists, phase);
                        this.Update_ViewModel_MemberName(obj.@MemberName, phase);
                        this.Update_ViewModel_MemberAvatar(obj.@MemberAvatar, phase);
                    }
                    if ((phase & ((1 << 0) | (1 << 31))) != 0)
                    {
                        this.Update_ViewModel_Notifications(obj.@Notifications, phase);
                    }
                    if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                    {
                        this.Update_ViewModel_UnreadNotifications(obj.@UnreadNotifications, phase);
                        this.Update_ViewModel_IsLibraryPlaylists(obj.@IsLibraryPlaylists, phase);
                        this.Update_ViewModel_IsLibraryLiked(obj.@IsLibraryLiked, phase);
                        this.Update_ViewModel_IsLibraryRecent(obj.@IsLibraryRecent, phase);
                    }
                    if ((phase & ((1 << 0) | (1 << 31))) != 0)
                    {
                        this.Update_ViewModel_FilteredLibraryRecent(obj.@FilteredLibraryRecent, phase);
                        this.Update_ViewModel_FilteredLibraryLiked(obj.@FilteredLibraryLiked, phase);
                        this.Update_ViewModel_FilteredLibraryPlaylists(obj.@FilteredLibraryPlaylists, phase);
                        this.Update_ViewModel_CollectionSongs(obj.@CollectionSongs, phase);
                    }
                    if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                    {
                        this.Update_ViewModel_IsNonAlbumCollection(obj.@IsNonAlbumCollection, phase);
                        this.Update_ViewModel_IsSongCollection(obj.@IsSongCollection, phase);
                        this.Update_ViewModel_IsStandardCollection(obj.@IsStandardCollection, phase);
                    }
                    if ((phase & ((1 << 0) | (1 << 31))) != 0)
                    {
                        this.Update_ViewModel_CollectionAlbums(obj.@CollectionAlbums, phase);
                    }
                    if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                    {
                        this.Update_ViewModel_SelectedSong(obj.@SelectedSong, phase);
                    }
                    if ((phase & ((1 << 0) | (1 << 31))) != 0)
                    {
                        this.Update_ViewModel_RelatedSongs(obj.@RelatedSongs, phase);
                    }
                    if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                    {
                        this.Update_ViewModel_IsPlaylistAddSectionExpanded(obj.@IsPlaylistAddSectionExpanded, phase);
                    }
                    if ((phase & ((1 << 0) | (1 << 31))) != 0)
                    {
                        this.Update_ViewModel_PlaylistAddSearchResults(obj.@PlaylistAddSearchResults, phase);
                    }
                    if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                    {
                        this.Update_ViewModel_IsPlaylistAddSearchEmpty(obj.@IsPlaylistAddSearchEmpty, phase);
                        this.Update_ViewModel_IsPlaylistAddSearchLoading(obj.@IsPlaylistAddSearchLoading, phase);
                        this.Update_ViewModel_PlaylistAddSearchStatusText(obj.@PlaylistAddSearchStatusText, phase);
                        this.Update_ViewModel_PlaylistAddSearchQuery(obj.@PlaylistAddSearchQuery, phase);
                        this.Update_ViewModel_PlaylistAddToggleGlyph(obj.@PlaylistAddToggleGlyph, phase);
                        this.Update_ViewModel_CollectionTitle(obj.@CollectionTitle, phase);
                        this.Update_ViewModel_HasAlbumStory(obj.@HasAlbumStory, phase);
                        this.Update_ViewModel_CollectionPlayGlyph(obj.@CollectionPlayGlyph, phase);
                        this.Update_ViewModel_PublicationDateText(obj.@PublicationDateText, phase);
                        this.Update_ViewModel_HasPublicationDate(obj.@HasPublicationDate, phase);
                        this.Update_ViewModel_CollectionCover(obj.@CollectionCover, phase);
                        this.Update_ViewModel_CollectionSubtitle(obj.@CollectionSubtitle, phase);
                        this.Update_ViewModel_CollectionDescription(obj.@CollectionDescription, phase);
                        this.Update_ViewModel_HasSearchSongs(obj.@HasSearchSongs, phase);
                        this.Update_ViewModel_HasSearchAlbums(obj.@HasSearchAlbums, phase);
                        this.Update_ViewModel_HasSearchArtists(obj.@HasSearchArtists, phase);
                        this.Update_ViewModel_HasSearchPlaylists(obj.@HasSearchPlaylists, phase);
                    }
                    if ((phase & ((1 << 0) | (1 << 31))) != 0)
                    {
                        this.Update_ViewModel_SearchPlaylists(obj.@SearchPlaylists, phase);
                        this.Update_ViewModel_SearchArtists(obj.@SearchArtists, phase);
                        this.Update_ViewModel_SearchAlbums(obj.@SearchAlbums, phase);
                        this.Update_ViewModel_SearchResults(obj.@SearchResults, phase);
                    }
                    if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                    {
                        this.Update_ViewModel_HasRecent(obj.@HasRecent, phase);
                    }
                    if ((phase & ((1 << 0) | (1 << 31))) != 0)
                    {
                        this.Update_ViewModel_Recent(obj.@Recent, phase);
                        this.Update_ViewModel_Artists(obj.@Artists, phase);
                        this.Update_ViewModel_Albums(obj.@Albums, phase);
                        this.Update_ViewModel_NewReleases(obj.@NewReleases, phase);
                        this.Update_ViewModel_Popular(obj.@Popular, phase);
                        this.Update_ViewModel_Quick(obj.@Quick, phase);
                    }
                    if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                    {
                        this.Update_ViewModel_WelcomeText(obj.@WelcomeText, phase);
                        this.Update_ViewModel_PopularPlayGlyph(obj.@PopularPlayGlyph, phase);
                        this.Update_ViewModel_IsLoading(obj.@IsLoading, phase);
                        this.Update_ViewModel_HasError(obj.@HasError, phase);
                        this.Update_ViewModel_HasStatus(obj.@HasStatus, phase);
                        this.Update_ViewModel_StatusMessage(obj.@StatusMessage, phase);
                        this.Update_ViewModel_ErrorMessage(obj.@ErrorMessage, phase);
                        this.Update_ViewModel_MemberSubtitle(obj.@MemberSubtitle, phase);
                    }
                    if ((phase & ((1 << 0) | (1 << 31))) != 0)
                    {
                        this.Update_ViewModel_Playlists(obj.@Playlists, phase);
                    }
                    if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                    {
                        this.Update_ViewModel_HasUnreadNotifications(obj.@HasUnreadNotifications, phase);
                        this.Update_ViewModel_SearchQuery(obj.@SearchQuery, phase);
                    }
                }
                else if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.UpdateFallback_ViewModel_Player(phase);
                }
            }
            private void Update_ViewModel_Player(global::PelveLix.Services.PlayerService obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ViewModel_Player(obj);

                if (obj != null)
                {
                    if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                    {
                        this.Update_ViewModel_Player_HasCurrentSong(obj.@HasCurrentSong, phase);
                        this.Update_ViewModel_Player_Volume(obj.@Volume, phase);
                        this.Update_ViewModel_Player_CurrentSong(obj.@CurrentSong, phase);
                        this.Update_ViewModel_Player_SeekMaximum(obj.@SeekMaximum, phase);
                        this.Update_ViewModel_Player_PositionSeconds(obj.@PositionSeconds, phase);
                        this.Update_ViewModel_Player_RepeatForeground(obj.@RepeatForeground, phase);
                        this.Update_ViewModel_Player_PlayPauseGlyph(obj.@PlayPauseGlyph, phase);
                        this.Update_ViewModel_Player_ShuffleForeground(obj.@ShuffleForeground, phase);
                        this.Update_ViewModel_Player_PositionText(obj.@PositionText, phase);
                        this.Update_ViewModel_Player_DurationText(obj.@DurationText, phase);
                        this.Update_ViewModel_Player_UpcomingQueue(obj.@UpcomingQueue, phase);
                        this.Update_ViewModel_Player_UpcomingQueueCountText(obj.@UpcomingQueueCountText, phase);
                        this.Update_ViewModel_Player_RepeatLabel(obj.@RepeatLabel, phase);
                        this.Update_ViewModel_Player_Queue(obj.@Queue, phase);
                    }
                }
                else if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.UpdateFallback_ViewModel_Player_CurrentSong(phase);
                }
            }
            private void Update_ViewModel_Player_HasCurrentSong(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.Update_ViewModel_Player_HasCurrentSong_Cast_HasCurrentSong_To_Visibility(obj ? Visibility.Visible : Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_Player_HasCurrentSong_Cast_HasCurrentSong_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj119, obj);
                }
            }
            private void Update_ViewModel_Player_Volume(double obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_RangeBase_Value(obj124, obj);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_RangeBase_Value(obj164, obj);
                }
            }
            private void Update_ViewModel_Player_CurrentSong(global::PelveLix.Models.Song obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ViewModel_Player_CurrentSong(obj);
                
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                    {
                        this.Update_ViewModel_Player_CurrentSong_Album(obj.Album, phase);
                        this.Update_ViewModel_Player_CurrentSong_Artist(obj.Artist, phase);
                        this.Update_ViewModel_Player_CurrentSong_LikeGlyph(obj.@LikeGlyph, phase);
                        this.Update_ViewModel_Player_CurrentSong_Title(obj.Title, phase);
                        this.Update_ViewModel_Player_CurrentSong_Cover(obj.Cover, phase);
                    }
                }
                else if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.UpdateFallback_ViewModel_Player_CurrentSong_Title(phase);
                }

                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_DataContext(obj206, obj, null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_DataContext(obj207, obj, null);
                }
            }
            private void Update_ViewModel_Player_CurrentSong_Album(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj125, obj, null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj182, obj, null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj204, obj, null);
                }
            }
            private void Update_ViewModel_Player_CurrentSong_Artist(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj126, obj, null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj153, obj, null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj181, obj, null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj203, obj, null);
                }
            }
            private void Update_ViewModel_Player_SeekMaximum(double obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_RangeBase_Maximum(obj127, obj);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_RangeBase_Maximum(obj167, obj);
                }
            }
            private void Update_ViewModel_Player_PositionSeconds(double obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_RangeBase_Value(obj127, obj);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_RangeBase_Value(obj167, obj);
                }
            }
            private void Update_ViewModel_Player_CurrentSong_LikeGlyph(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph(obj133, obj, null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph(obj180, obj, null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph(obj201, obj, null);
                }
            }
            private void Update_ViewModel_Player_RepeatForeground(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_IconElement_Foreground(obj139, (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), obj), null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_IconElement_Foreground(obj174, (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), obj), null);
                }
            }
            private void Update_ViewModel_Player_PlayPauseGlyph(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph(obj140, obj, null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph(obj175, obj, null);
                }
            }
            private void Update_ViewModel_Player_ShuffleForeground(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_IconElement_Foreground(obj141, (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), obj), null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_IconElement_Foreground(obj176, (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), obj), null);
                }
            }
            private void Update_ViewModel_Player_PositionText(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj142, obj, null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj166, obj, null);
                }
            }
            private void Update_ViewModel_Player_DurationText(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj143, obj, null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj168, obj, null);
                }
            }
            private void Update_ViewModel_Player_CurrentSong_Title(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_PelveLix_Controls_MarqueeText_Text(obj144, obj, null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj152, obj, null);
                    MainPage.XamlBindingSetters.Set_PelveLix_Controls_MarqueeText_Text(obj183, obj, null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj202, obj, null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj209, obj, null);
                }
            }
            private void Update_ViewModel_MotionEnabled(global::System.Boolean obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_PelveLix_Controls_MarqueeText_IsMotionEnabled(obj144, obj);
                    MainPage.XamlBindingSetters.Set_PelveLix_Controls_MarqueeText_IsMotionEnabled(obj183, obj);
                }
            }
            private void Update_ViewModel_Player_CurrentSong_Cover(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Image_Source(obj145, (global::Microsoft.UI.Xaml.Media.ImageSource)LookupConverter("BgmArtworkConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Media.ImageSource), null, null), null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Media_ImageBrush_ImageSource(obj154, (global::Microsoft.UI.Xaml.Media.ImageSource)LookupConverter("BgmArtworkConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Media.ImageSource), null, null), null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Media_ImageBrush_ImageSource(obj184, (global::Microsoft.UI.Xaml.Media.ImageSource)LookupConverter("BgmArtworkConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Media.ImageSource), null, null), null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Media_ImageBrush_ImageSource(obj205, (global::Microsoft.UI.Xaml.Media.ImageSource)LookupConverter("BgmArtworkConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Media.ImageSource), null, null), null);
                }
            }
            private void Update_ViewModel_SearchSuggestions(global::System.Collections.ObjectModel.ObservableCollection<global::PelveLix.Models.SearchSuggestion> obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(obj147, obj, null);
                }
            }
            private void Update_ViewModel_Player_UpcomingQueue(global::System.Collections.Generic.IReadOnlyList<global::PelveLix.Models.Song> obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(obj150, obj, null);
                }
            }
            private void Update_ViewModel_Player_UpcomingQueueCountText(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj151, obj, null);
                }
            }
            private void Update_ViewModel_Player_RepeatLabel(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(obj173, obj, null);
                }
            }
            private void Update_ViewModel_Player_Queue(global::System.Collections.Generic.IReadOnlyList<global::PelveLix.Models.Song> obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(obj186, obj, null);
                }
            }
            private void Update_ViewModel_IsHomePage(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.Update_ViewModel_IsHomePage_Cast_IsHomePage_To_Visibility(obj ? Visibility.Visible : Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_IsHomePage_Cast_IsHomePage_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj210, obj);
                }
            }
            private void Update_ViewModel_IsSearchPage(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.Update_ViewModel_IsSearchPage_Cast_IsSearchPage_To_Visibility(obj ? Visibility.Visible : Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_IsSearchPage_Cast_IsSearchPage_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj211, obj);
                }
            }
            private void Update_ViewModel_IsCollectionPage(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.Update_ViewModel_IsCollectionPage_Cast_IsCollectionPage_To_Visibility(obj ? Visibility.Visible : Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_IsCollectionPage_Cast_IsCollectionPage_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj212, obj);
                }
            }
            private void Update_ViewModel_IsLibraryPage(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.Update_ViewModel_IsLibraryPage_Cast_IsLibraryPage_To_Visibility(obj ? Visibility.Visible : Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_IsLibraryPage_Cast_IsLibraryPage_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj213, obj);
                }
            }
            private void Update_ViewModel_IsSettingsPage(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.Update_ViewModel_IsSettingsPage_Cast_IsSettingsPage_To_Visibility(obj ? Visibility.Visible : Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_IsSettingsPage_Cast_IsSettingsPage_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj214, obj);
                }
            }
            private void Update_ViewModel_IsLoginPage(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.Update_ViewModel_IsLoginPage_Cast_IsLoginPage_To_Visibility(obj ? Visibility.Visible : Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_IsLoginPage_Cast_IsLoginPage_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj215, obj);
                }
            }
            private void Update_ViewModel_IsRegisterPage(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.Update_ViewModel_IsRegisterPage_Cast_IsRegisterPage_To_Visibility(obj ? Visibility.Visible : Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_IsRegisterPage_Cast_IsRegisterPage_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj216, obj);
                }
            }
            private void Update_ViewModel_IsNotificationsPage(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.Update_ViewModel_IsNotificationsPage_Cast_IsNotificationsPage_To_Visibility(obj ? Visibility.Visible : Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_IsNotificationsPage_Cast_IsNotificationsPage_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj217, obj);
                }
            }
            private void Update_ViewModel_IsProfilePage(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.Update_ViewModel_IsProfilePage_Cast_IsProfilePage_To_Visibility(obj ? Visibility.Visible : Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_IsProfilePage_Cast_IsProfilePage_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj218, obj);
                }
            }
            private void Update_ViewModel_IsAlbumCollection(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.Update_ViewModel_IsAlbumCollection_Cast_IsAlbumCollection_To_Visibility(obj ? Visibility.Visible : Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_IsAlbumCollection_Cast_IsAlbumCollection_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj219, obj);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj291, obj);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj315, obj);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj325, obj);
                }
            }
            private void Update_ViewModel_IsPlaylistCollection(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.Update_ViewModel_IsPlaylistCollection_Cast_IsPlaylistCollection_To_Visibility(obj ? Visibility.Visible : Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_IsPlaylistCollection_Cast_IsPlaylistCollection_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj220, obj);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj293, obj);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj341, obj);
                }
            }
            private void Update_ViewModel_Member(global::PelveLix.Models.Member obj, int phase)
            {
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                    {
                        this.Update_ViewModel_Member_Username(obj.@Username, phase);
                    }
                }
            }
        }
    }
}
