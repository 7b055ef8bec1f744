#pragma warning disable 1591
//------------------------------------------------------------------------------
//  Written by hand in the style of the XAML compiler's MainPage.g.i.cs, which cannot run on Linux.
//------------------------------------------------------------------------------

namespace PelveLix
{
    partial class MainPage : global::Microsoft.UI.Xaml.Controls.Page
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.ColumnDefinition NowPlayingColumn = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.Grid TopNavigation = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.Border SearchShell = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.TextBox SearchBox = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.TextBlock SearchPlaceholder = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton PlaylistNavigationButton = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.GridView PopularHomeRail = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.GridView NewReleaseHomeRail = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.GridView AlbumHomeRail = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.GridView ArtistHomeRail = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.StackPanel RowRecentlyPlayed = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.ScrollViewer CollectionScroll = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.Grid CollectionHero = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.Grid PageControlsSlot = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.StackPanel InlineCollectionActions = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.TextBox PlaylistAddSearchBox = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.Grid PageControlsDock = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.Border PageControlsBar = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.Button PageControlsPlay = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.TextBlock PageControlsTitle = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.Button AlbumStoryButton = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.TextBox LibraryFilterBox = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.TextBox SettingsSearchBox = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.StackPanel SettingsRowsPanel = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.ComboBox AudioQualityCombo = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.ComboBox LanguageCombo = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.ToggleSwitch ReduceMotionToggle = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.ToggleSwitch CompactLibraryToggle = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.ToggleSwitch NowPlayingToggle = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.ComboBox AlbumAutoplayCombo = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.ToggleSwitch AutoplayNextToggle = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.TextBlock SettingsEmptyText = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.TextBox RegisterDisplayBox = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.TextBox RegisterUsernameBox = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.TextBox RegisterEmailBox = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.PasswordBox RegisterPasswordBox = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.TextBox LoginIdentityBox = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.PasswordBox LoginPasswordBox = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.TextBox ProfileDisplayBox = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.TextBox ProfileEmailBox = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.PasswordBox ProfileCurrentPasswordBox = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.PasswordBox ProfileNewPasswordBox = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.PasswordBox ProfileConfirmPasswordBox = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.Border NowPlayingPanel = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Media.TranslateTransform NowPlayingTranslate = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.ListView ConnectedDevicesView = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.Border CompactPlayer = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Media.TranslateTransform CompactPlayerTranslate = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.Slider PlayerProgress = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.Border QueueDrawer = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.Border SearchDropdown = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.TextBlock SearchDropdownTitle = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.TextBlock SearchDropdownHint = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.ListView SearchSuggestionList = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.Grid ExpandedPlayer = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.Border ExpandedPlayerCard = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private global::Microsoft.UI.Xaml.Controls.Slider ExpandedProgress = null!;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private bool _contentLoaded;

        /// <summary>
        /// InitializeComponent()
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;

            _contentLoaded = true;

            global::System.Uri resourceLocator = new global::System.Uri("ms-appx:///MainPage.xaml");
            global::Microsoft.UI.Xaml.Application.LoadComponent(this, resourceLocator, global::Microsoft.UI.Xaml.Controls.Primitives.ComponentResourceLocation.Application);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private interface IMainPage_Bindings
        {
            void Initialize();
            void Update();
            void StopTracking();
            void DisconnectUnloadedObject(int connectionId);
        }
#pragma warning disable 0169    //  Proactively suppress unused field warning in case Bindings is not used.
#pragma warning disable 0628
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        private IMainPage_Bindings Bindings = null!;
#pragma warning restore 0169
#pragma warning restore 0628
    }
}
