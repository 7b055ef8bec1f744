#pragma warning disable CS1591

namespace PelveLix
{
    /// <summary>
    /// MainPage.
    /// </summary>
    public sealed partial class MainPage : global::Microsoft.UI.Xaml.Controls.Page
    {
        /// <summary>
        /// MainPage_obj1_Bindings.
        /// </summary>
        private partial class MainPage_obj1_Bindings :
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            IMainPage_Bindings
        {
            private void Update_ViewModel_Member_Username(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj234, obj, null);
                }
            }
            private void Update_ViewModel_ProfileListens(global::System.Int32 obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj236, obj.ToString(), null);
                }
            }
            private void Update_ViewModel_ProfileLiked(global::System.Int32 obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj237, obj.ToString(), null);
                }
            }
            private void Update_ViewModel_ProfilePlaylists(global::System.Int32 obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj238, obj.ToString(), null);
                }
            }
            private void Update_ViewModel_MemberName(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj239, obj, null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj275, obj, null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj389, obj, null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj412, obj, null);
                }
            }
            private void Update_ViewModel_MemberAvatar(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Media_ImageBrush_ImageSource(this.obj241, (global::Microsoft.UI.Xaml.Media.ImageSource)this.LookupConverter("BgmArtworkConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Media.ImageSource), null, null), null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Media_ImageBrush_ImageSource(this.obj391, (global::Microsoft.UI.Xaml.Media.ImageSource)this.LookupConverter("BgmArtworkConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Media.ImageSource), null, null), null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Media_ImageBrush_ImageSource(this.obj413, (global::Microsoft.UI.Xaml.Media.ImageSource)this.LookupConverter("BgmArtworkConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Media.ImageSource), null, null), null);
                }
            }
            private void Update_ViewModel_Notifications(global::System.Collections.ObjectModel.ObservableCollection<global::PelveLix.Models.NotificationItem> obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj242, obj, null);
                }
            }
            private void Update_ViewModel_UnreadNotifications(global::System.Int32 obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj250, obj.ToString(), null);
                }
            }
            private void Update_ViewModel_IsLibraryPlaylists(global::System.Boolean obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.Update_ViewModel_IsLibraryPlaylists_Cast_IsLibraryPlaylists_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_IsLibraryPlaylists_Cast_IsLibraryPlaylists_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj277, obj);
                }
            }
            private void Update_ViewModel_IsLibraryLiked(global::System.Boolean obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.Update_ViewModel_IsLibraryLiked_Cast_IsLibraryLiked_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_IsLibraryLiked_Cast_IsLibraryLiked_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj278, obj);
                }
            }
            private void Update_ViewModel_IsLibraryRecent(global::System.Boolean obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.Update_ViewModel_IsLibraryRecent_Cast_IsLibraryRecent_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_IsLibraryRecent_Cast_IsLibraryRecent_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj279, obj);
                }
            }
            private void Update_ViewModel_FilteredLibraryRecent(global::System.Collections.ObjectModel.ObservableCollection<global::PelveLix.Models.Song> obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj280, obj, null);
                }
            }
            private void Update_ViewModel_FilteredLibraryLiked(global::System.Collections.ObjectModel.ObservableCollection<global::PelveLix.Models.Song> obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj281, obj, null);
                }
            }
            private void Update_ViewModel_FilteredLibraryPlaylists(global::System.Collections.ObjectModel.ObservableCollection<global::PelveLix.Models.Playlist> obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj282, obj, null);
                }
            }
            private void Update_ViewModel_CollectionSongs(global::System.Collections.ObjectModel.ObservableCollection<global::PelveLix.Models.Song> obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj291, obj, null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj292, obj, null);
                }
            }
            private void Update_ViewModel_IsNonAlbumCollection(global::System.Boolean obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.Update_ViewModel_IsNonAlbumCollection_Cast_IsNonAlbumCollection_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_IsNonAlbumCollection_Cast_IsNonAlbumCollection_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj292, obj);
                }
            }
            private void Update_ViewModel_IsSongCollection(global::System.Boolean obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.Update_ViewModel_IsSongCollection_Cast_IsSongCollection_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_IsSongCollection_Cast_IsSongCollection_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj294, obj);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj314, obj);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj324, obj);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj327, obj);
                }
            }
            private void Update_ViewModel_IsStandardCollection(global::System.Boolean obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.Update_ViewModel_IsStandardCollection_Cast_IsStandardCollection_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_IsStandardCollection_Cast_IsStandardCollection_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj295, obj);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj326, obj);
                }
            }
            private void Update_ViewModel_CollectionAlbums(global::System.Collections.ObjectModel.ObservableCollection<global::PelveLix.Models.Album> obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj296, obj, null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj302, obj, null);
                }
            }
            private void Update_ViewModel_SelectedSong(global::PelveLix.Models.Song obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ViewModel_SelectedSong(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                    {
                        this.Update_ViewModel_SelectedSong_RelatedHeading(obj.RelatedHeading, phase);
                        this.Update_ViewModel_SelectedSong_PlaysText(obj.PlaysText, phase);
                        this.Update_ViewModel_SelectedSong_Album(obj.Album, phase);
                        this.Update_ViewModel_SelectedSong_Artist(obj.Artist, phase);
                        this.Update_ViewModel_SelectedSong_LikeGlyph(obj.LikeGlyph, phase);
                        this.Update_ViewModel_SelectedSong_PlayGlyph(obj.PlayGlyph, phase);
                        this.Update_ViewModel_SelectedSong_DetailMetadata(obj.DetailMetadata, phase);
                    }
                }
            }
            private void Update_ViewModel_SelectedSong_RelatedHeading(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj297, obj, null);
                }
            }
            private void Update_ViewModel_RelatedSongs(global::System.Collections.ObjectModel.ObservableCollection<global::PelveLix.Models.Song> obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj298, obj, null);
                }
            }
            private void Update_ViewModel_SelectedSong_PlaysText(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj299, obj, null);
                }
            }
            private void Update_ViewModel_SelectedSong_Album(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj300, obj, null);
                }
            }
            private void Update_ViewModel_SelectedSong_Artist(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj301, obj, null);
                }
            }
            private void Update_ViewModel_IsPlaylistAddSectionExpanded(global::System.Boolean obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.Update_ViewModel_IsPlaylistAddSectionExpanded_Cast_IsPlaylistAddSectionExpanded_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_IsPlaylistAddSectionExpanded_Cast_IsPlaylistAddSectionExpanded_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj303, obj);
                }
            }
            private void Update_ViewModel_PlaylistAddSearchResults(global::System.Collections.ObjectModel.ObservableCollection<global::PelveLix.Models.Song> obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj304, obj, null);
                }
            }
            private void Update_ViewModel_IsPlaylistAddSearchEmpty(global::System.Boolean obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.Update_ViewModel_IsPlaylistAddSearchEmpty_Cast_IsPlaylistAddSearchEmpty_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_IsPlaylistAddSearchEmpty_Cast_IsPlaylistAddSearchEmpty_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj305, obj);
                }
            }
            private void Update_ViewModel_IsPlaylistAddSearchLoading(global::System.Boolean obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.Update_ViewModel_IsPlaylistAddSearchLoading_Cast_IsPlaylistAddSearchLoading_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ProgressRing_IsActive(this.obj306, obj);
                }
            }
            private void Update_ViewModel_IsPlaylistAddSearchLoading_Cast_IsPlaylistAddSearchLoading_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj306, obj);
                }
            }
            private void Update_ViewModel_PlaylistAddSearchStatusText(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj307, obj, null);
                }
            }
            private void Update_ViewModel_PlaylistAddSearchQuery(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBox_Text(this.obj308, obj, null);
                }
            }
            private void Update_ViewModel_PlaylistAddToggleGlyph(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph(this.obj310, obj, null);
                }
            }
            private void Update_ViewModel_CollectionTitle(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj313, obj, null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj328, obj, null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj332, obj, null);
                }
            }
            private void Update_ViewModel_HasAlbumStory(global::System.Boolean obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.Update_ViewModel_HasAlbumStory_Cast_HasAlbumStory_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_HasAlbumStory_Cast_HasAlbumStory_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj318, obj);
                }
            }
            private void Update_ViewModel_SelectedSong_LikeGlyph(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph(this.obj323, obj, null);
                }
            }
            private void Update_ViewModel_SelectedSong_PlayGlyph(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph(this.obj324, obj, null);
                }
            }
            private void Update_ViewModel_CollectionPlayGlyph(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph(this.obj325, obj, null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph(this.obj340, obj, null);
                }
            }
            private void Update_ViewModel_SelectedSong_DetailMetadata(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj329, obj, null);
                }
            }
            private void Update_ViewModel_PublicationDateText(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj330, obj, null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj335, obj, null);
                }
            }
            private void Update_ViewModel_HasPublicationDate(global::System.Boolean obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.Update_ViewModel_HasPublicationDate_Cast_HasPublicationDate_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_HasPublicationDate_Cast_HasPublicationDate_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj330, obj);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj335, obj);
                }
            }
            private void Update_ViewModel_CollectionCover(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Media_ImageBrush_ImageSource(this.obj331, (global::Microsoft.UI.Xaml.Media.ImageSource)this.LookupConverter("BgmArtworkConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Media.ImageSource), null, null), null);
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Media_ImageBrush_ImageSource(this.obj342, (global::Microsoft.UI.Xaml.Media.ImageSource)this.LookupConverter("BgmArtworkConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Media.ImageSource), null, null), null);
                }
            }
            private void Update_ViewModel_CollectionSubtitle(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj333, obj, null);
                }
            }
            private void Update_ViewModel_CollectionDescription(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj334, obj, null);
                }
            }
            private void Update_ViewModel_HasSearchSongs(global::System.Boolean obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.Update_ViewModel_HasSearchSongs_Cast_HasSearchSongs_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_HasSearchSongs_Cast_HasSearchSongs_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj343, obj);
                }
            }
            private void Update_ViewModel_HasSearchAlbums(global::System.Boolean obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.Update_ViewModel_HasSearchAlbums_Cast_HasSearchAlbums_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_HasSearchAlbums_Cast_HasSearchAlbums_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj344, obj);
                }
            }
            private void Update_ViewModel_HasSearchArtists(global::System.Boolean obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.Update_ViewModel_HasSearchArtists_Cast_HasSearchArtists_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_HasSearchArtists_Cast_HasSearchArtists_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj345, obj);
                }
            }
            private void Update_ViewModel_HasSearchPlaylists(global::System.Boolean obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.Update_ViewModel_HasSearchPlaylists_Cast_HasSearchPlaylists_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_HasSearchPlaylists_Cast_HasSearchPlaylists_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj346, obj);
                }
            }
            private void Update_ViewModel_SearchPlaylists(global::System.Collections.ObjectModel.ObservableCollection<global::PelveLix.Models.Playlist> obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj347, obj, null);
                }
            }
            private void Update_ViewModel_SearchArtists(global::System.Collections.ObjectModel.ObservableCollection<global::PelveLix.Models.Artist> obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj348, obj, null);
                }
            }
            private void Update_ViewModel_SearchAlbums(global::System.Collections.ObjectModel.ObservableCollection<global::PelveLix.Models.Album> obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj349, obj, null);
                }
            }
            private void Update_ViewModel_SearchResults(global::System.Collections.ObjectModel.ObservableCollection<global::PelveLix.Models.Song> obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj350, obj, null);
                }
            }
            private void Update_ViewModel_HasRecent(global::System.Boolean obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.Update_ViewModel_HasRecent_Cast_HasRecent_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            private void Update_ViewModel_HasRecent_Cast_HasRecent_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj358, obj);
                }
            }
            private void Update_ViewModel_Recent(global::System.Collections.ObjectModel.ObservableCollection<global::PelveLix.Models.Song> obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj359, obj, null);
                }
            }
            private void Update_ViewModel_Artists(global::System.Collections.ObjectModel.ObservableCollection<global::PelveLix.Models.Artist> obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj360, obj, null);
                }
            }
            private void Update_ViewModel_Albums(global::System.Collections.ObjectModel.ObservableCollection<global::PelveLix.Models.Album> obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj364, obj, null);
                }
            }
            private void Update_ViewModel_NewReleases(global::System.Collections.ObjectModel.ObservableCollection<global::PelveLix.Models.Song> obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj368, obj, null);
                }
            }
            private void Update_ViewModel_Popular(global::System.Collections.ObjectModel.ObservableCollection<global::PelveLix.Models.Song> obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj372, obj, null);
                }
            }
            private void Update_ViewModel_Quick(global::System.Collections.ObjectModel.ObservableCollection<global::PelveLix.Models.Song> obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj376, obj, null);
                }
            }
            private void Update_ViewModel_WelcomeText(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj377, obj, null);
                }
            }
            private void Update_ViewModel_PopularPlayGlyph(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph(this.obj380, obj, null);
                }
            }
            private void Update_ViewModel_IsLoading(global::System.Boolean obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.Update_ViewModel_IsLoading_Cast_IsLoading_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ProgressBar_IsIndeterminate(this.obj381, obj);
                }
            }
            private void Update_ViewModel_IsLoading_Cast_IsLoading_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj381, obj);
                }
            }
        }
    }
}

#pragma warning restore CS1591
