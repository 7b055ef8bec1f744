#pragma warning disable 1591

namespace PelveLix
{
    /// <summary>
    /// MainPage
    /// </summary>
    public sealed partial class MainPage : global::Microsoft.UI.Xaml.Controls.Page, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        
        /// <summary>
        /// MainPage_obj71_Bindings
        /// </summary>
        private partial class MainPage_obj71_Bindings :
            global::Microsoft.UI.Xaml.IDataTemplateExtension,
            global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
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
                    case 71:
                        this.obj71 = new global::System.WeakReference(global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target));
                        break;
                    case 72:
                        this.obj72 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 73:
                        this.obj73 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 77:
                        this.obj77 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target);
                        break;
                    case 78:
                        this.obj78 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 79:
                        this.obj79 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 80:
                        this.obj80 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Media.ImageBrush>(target);
                        break;
                    case 81:
                        this.obj81 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 82:
                        this.obj82 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                        break;
                    case 83:
                        this.obj83 = global::WinRT.CastExtensions.As<global::PelveLix.Controls.EqualizerIndicator>(target);
                        break;
                    case 84:
                        this.obj84 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target);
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
    
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if(SetDataRoot(args.NewValue))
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
        
            public void ProcessBindings(global::System.Object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                if (phase == 0)
                {
                    nextPhase = -1;
                    SetDataRoot(item);
                    
                    if (!removedDataContextHandler)
                    {
                        removedDataContextHandler = true;
                        if (this.obj71.Target is global::Microsoft.UI.Xaml.Controls.Grid element)
                        {
                            element.DataContextChanged -= DataContextChangedHandler;
                        }
                    }
                    
                    initialized = true;
                }
                
                Update_(global::WinRT.CastExtensions.As<global::PelveLix.Models.Song>(item), 1 << phase);
            }
            
            public void Recycle()
            {
                bindingsTracking.ReleaseAllListeners();
            }

            // IMainPage_Bindings
            
            public void Initialize()
            {
                if (!initialized)
                {
                    Update();
                }
            }
            
            public void Update()
            {
                this.Update_(this.dataRoot, NOT_PHASED);
                initialized = true;
            }

            public void StopTracking()
            {
                bindingsTracking.ReleaseAllListeners();
                this.initialized = false;
            }

            public void DisconnectUnloadedObject(int connectionId)
            {
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }

            /// <summary>
            /// Stores or updates the reference to the { x:Bind } root object for the template, 
            /// and sets up change notification handlers.
            /// </summary>
            public bool SetDataRoot(object newDataRoot)
            {
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    this.dataRoot = global::WinRT.CastExtensions.As<global::PelveLix.Models.Song>(newDataRoot);
                    return true;
                }
                return false;
            }

            public void SetConverterLookupRoot(global::Microsoft.UI.Xaml.FrameworkElement rootElement)
            {
                converterLookupRoot = new System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement>(rootElement);
            }

            public global::Microsoft.UI.Xaml.Data.IValueConverter LookupConverter(string key)
            {
                if (localResources == null)
                {
                    converterLookupRoot.TryGetTarget(out global::Microsoft.UI.Xaml.FrameworkElement trueConverterLookupRoot);
                    localResources = trueConverterLookupRoot.Resources;
                    converterLookupRoot = null;
                }
                return localResources.ContainsKey(key) ?
                    (global::Microsoft.UI.Xaml.Data.IValueConverter)localResources[key] :
                    (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Microsoft.UI.Xaml.Application.Current.Resources[key];
            }


            // Update methods for each path node used in binding steps.
            private void Update_(global::PelveLix.Models.Song obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_(obj);
                
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        Update_TableRowBackground(obj.TableRowBackground, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        Update_Album(obj.Album, phase);
                        Update_PlaysText(obj.PlaysText, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        Update_LikeGlyph(obj.LikeGlyph, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        Update_Title(obj.Title, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        Update_TitleForeground(obj.TitleForeground, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        Update_Artist(obj.Artist, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        Update_Cover(obj.Cover, phase);
                        Update_TrackNumber(obj.TrackNumber, phase);
                        Update_TrackNumberOpacity(obj.TrackNumberOpacity, phase);
                        Update_PlayActionOpacity(obj.PlayActionOpacity, phase);
                        Update_IsPlayActionAvailable(obj.IsPlayActionAvailable, phase);
                        Update_IsEqualizerVisible(obj.IsEqualizerVisible, phase);
                        Update_IsPlaybackActive(obj.IsPlaybackActive, phase);
                        Update_PlayGlyph(obj.PlayGlyph, phase);
                    }
                }
            }
            private void Update_TableRowBackground(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // Path: TableRowBackground
                    // Binding: {x:Bind TableRowBackground, Mode=OneWay}
                    if(obj71.Target as global::Microsoft.UI.Xaml.Controls.Grid != null)
                    {
                        global::PelveLix.MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Panel_Background(this.obj71.Target as global::Microsoft.UI.Xaml.Controls.Grid, (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), obj), null);
                    }
                }
            }
            private void Update_Album(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    // Path: Album
                    // Binding: {x:Bind Album}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj72, obj, null);
                }
            }
            private void Update_PlaysText(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    // Path: PlaysText
                    // Binding: {x:Bind PlaysText}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj73, obj, null);
                }
            }
            private void Update_LikeGlyph(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // Path: LikeGlyph
                    // Binding: {x:Bind LikeGlyph, Mode=OneWay}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph(this.obj77, obj, null);
                }
            }
            private void Update_Title(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    // Path: Title
                    // Binding: {x:Bind Title}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj78, obj, null);
                }
            }
            private void Update_TitleForeground(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // Path: TitleForeground
                    // Binding: {x:Bind TitleForeground, Mode=OneWay}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Foreground(this.obj78, (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), obj), null);
                }
            }
            private void Update_Artist(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    // Path: Artist
                    // Binding: {x:Bind Artist}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj79, obj, null);
                }
            }
            private void Update_Cover(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // Path: Cover
                    // Binding: {x:Bind Cover, Mode=OneWay, Converter={StaticResource BgmArtworkConverter}}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Media_ImageBrush_ImageSource(this.obj80, (global::Microsoft.UI.Xaml.Media.ImageSource)LookupConverter("BgmArtworkConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Media.ImageSource), null, null), null);
                }
            }
            private void Update_TrackNumber(global::System.Int32 obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // Path: TrackNumber
                    // Binding: {x:Bind TrackNumber, Mode=OneWay}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj81, global::System.Convert.ToString(obj), null);
                }
            }
            private void Update_TrackNumberOpacity(global::System.Double obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // Path: TrackNumberOpacity
                    // Binding: {x:Bind TrackNumberOpacity, Mode=OneWay}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(this.obj81, obj);
                }
            }
            private void Update_PlayActionOpacity(global::System.Double obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // Path: PlayActionOpacity
                    // Binding: {x:Bind PlayActionOpacity, Mode=OneWay}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(this.obj82, obj);
                }
            }
            private void Update_IsPlayActionAvailable(global::System.Boolean obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // Path: IsPlayActionAvailable
                    // Binding: {x:Bind IsPlayActionAvailable, Mode=OneWay}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_IsHitTestVisible(this.obj82, obj);
                }
            }
            private void Update_IsEqualizerVisible(global::System.Boolean obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // Path: IsEqualizerVisible
                    // Binding: {x:Bind IsEqualizerVisible, Mode=OneWay}
                    Update_IsEqualizerVisible_Cast_IsEqualizerVisible_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            private void Update_IsEqualizerVisible_Cast_IsEqualizerVisible_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // Path: IsEqualizerVisible
                    // Binding: {x:Bind IsEqualizerVisible, Mode=OneWay}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj83, obj);
                }
            }
            private void Update_IsPlaybackActive(global::System.Boolean obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // Path: IsPlaybackActive
                    // Binding: {x:Bind IsPlaybackActive, Mode=OneWay}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_PelveLix_Controls_EqualizerIndicator_IsActive(this.obj83, obj);
                }
            }
            private void Update_PlayGlyph(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // Path: PlayGlyph
                    // Binding: {x:Bind PlayGlyph, Mode=OneWay}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph(this.obj84, obj, null);
                }
            }
    
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private class MainPage_obj71_BindingsTracking
            {
                global::System.WeakReference<MainPage_obj71_Bindings> weakRefToBindingObj;
    
                public MainPage_obj71_BindingsTracking(MainPage_obj71_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<MainPage_obj71_Bindings>(obj);
                }
    
                public MainPage_obj71_Bindings TryGetBindingObject()
                {
                    MainPage_obj71_Bindings bindingObject = null;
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
                    MainPage_obj71_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (sender is global::PelveLix.Models.Song dataObj)
                            {
                                bindings.Update_TableRowBackground(dataObj.TableRowBackground, MainPage_obj71_Bindings.DATA_CHANGED);
                                bindings.Update_LikeGlyph(dataObj.LikeGlyph, MainPage_obj71_Bindings.DATA_CHANGED);
                                bindings.Update_TitleForeground(dataObj.TitleForeground, MainPage_obj71_Bindings.DATA_CHANGED);
                                bindings.Update_Cover(dataObj.Cover, MainPage_obj71_Bindings.DATA_CHANGED);
                                bindings.Update_TrackNumber(dataObj.TrackNumber, MainPage_obj71_Bindings.DATA_CHANGED);
                                bindings.Update_TrackNumberOpacity(dataObj.TrackNumberOpacity, MainPage_obj71_Bindings.DATA_CHANGED);
                                bindings.Update_PlayActionOpacity(dataObj.PlayActionOpacity, MainPage_obj71_Bindings.DATA_CHANGED);
                                bindings.Update_IsPlayActionAvailable(dataObj.IsPlayActionAvailable, MainPage_obj71_Bindings.DATA_CHANGED);
                                bindings.Update_IsEqualizerVisible(dataObj.IsEqualizerVisible, MainPage_obj71_Bindings.DATA_CHANGED);
                                bindings.Update_IsPlaybackActive(dataObj.IsPlaybackActive, MainPage_obj71_Bindings.DATA_CHANGED);
                                bindings.Update_PlayGlyph(dataObj.PlayGlyph, MainPage_obj71_Bindings.DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                                case "TableRowBackground": if (sender is global::PelveLix.Models.Song TableRowBackground_obj) bindings.Update_TableRowBackground(TableRowBackground_obj.TableRowBackground, MainPage_obj71_Bindings.DATA_CHANGED); break;
                                case "LikeGlyph": if (sender is global::PelveLix.Models.Song LikeGlyph_obj) bindings.Update_LikeGlyph(LikeGlyph_obj.LikeGlyph, MainPage_obj71_Bindings.DATA_CHANGED); break;
                                case "TitleForeground": if (sender is global::PelveLix.Models.Song TitleForeground_obj) bindings.Update_TitleForeground(TitleForeground_obj.TitleForeground, MainPage_obj71_Bindings.DATA_CHANGED); break;
                                case "Cover": if (sender is global::PelveLix.Models.Song Cover_obj) bindings.Update_Cover(Cover_obj.Cover, MainPage_obj71_Bindings.DATA_CHANGED); break;
                                case "TrackNumber": if (sender is global::PelveLix.Models.Song TrackNumber_obj) bindings.Update_TrackNumber(TrackNumber_obj.TrackNumber, MainPage_obj71_Bindings.DATA_CHANGED); break;
                                case "TrackNumberOpacity": if (sender is global::PelveLix.Models.Song TrackNumberOpacity_obj) bindings.Update_TrackNumberOpacity(TrackNumberOpacity_obj.TrackNumberOpacity, MainPage_obj71_Bindings.DATA_CHANGED); break;
                                case "PlayActionOpacity": if (sender is global::PelveLix.Models.Song PlayActionOpacity_obj) bindings.Update_PlayActionOpacity(PlayActionOpacity_obj.PlayActionOpacity, MainPage_obj71_Bindings.DATA_CHANGED); break;
                                case "IsPlayActionAvailable": if (sender is global::PelveLix.Models.Song IsPlayActionAvailable_obj) bindings.Update_IsPlayActionAvailable(IsPlayActionAvailable_obj.IsPlayActionAvailable, MainPage_obj71_Bindings.DATA_CHANGED); break;
                                case "IsEqualizerVisible": if (sender is global::PelveLix.Models.Song IsEqualizerVisible_obj) bindings.Update_IsEqualizerVisible(IsEqualizerVisible_obj.IsEqualizerVisible, MainPage_obj71_Bindings.DATA_CHANGED); break;
                                case "IsPlaybackActive": if (sender is global::PelveLix.Models.Song IsPlaybackActive_obj) bindings.Update_IsPlaybackActive(IsPlaybackActive_obj.IsPlaybackActive, MainPage_obj71_Bindings.DATA_CHANGED); break;
                                case "PlayGlyph": if (sender is global::PelveLix.Models.Song PlayGlyph_obj) bindings.Update_PlayGlyph(PlayGlyph_obj.PlayGlyph, MainPage_obj71_Bindings.DATA_CHANGED); break;
                                default: break;
                            }
                        }
                    }
                }
    
                public void UpdateChildListeners_(global::PelveLix.Models.Song obj)
                {
                    MainPage_obj71_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        if (bindings.dataRoot != null)
                        { 
                            (bindings.dataRoot as global::System.ComponentModel.INotifyPropertyChanged).PropertyChanged -= PropertyChanged_;
                        }
                        if (obj != null)
                        {
                            bindings.dataRoot = obj;
                            (obj as global::System.ComponentModel.INotifyPropertyChanged).PropertyChanged += PropertyChanged_;
                        }
                    }
                }
            }
        }
    
        /// <summary>
        /// MainPage_obj86_Bindings
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.IDataTemplateExtension")]
        private partial class MainPage_obj86_Bindings :
            global::Microsoft.UI.Xaml.IDataTemplateExtension,
            global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            IMainPage_Bindings
        {
            private global::PelveLix.Models.Song dataRoot;
    
            private bool initialized = false;
            
            private const int NOT_PHASED = (1 << 31);
            private const int DATA_CHANGED = (1 << 30);
    
            private global::Microsoft.UI.Xaml.ResourceDictionary localResources = null;
            private global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement> converterLookupRoot = null;
            private bool removedDataContextHandler = false; // used to know if we 'need' to update for cleanups in x:DataType.
            
            // bound object member field declarations.
            private global::System.WeakReference obj86;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj87;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj88;
            private global::Microsoft.UI.Xaml.Controls.FontIcon obj92;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj93;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj94;
            private global::Microsoft.UI.Xaml.Media.ImageBrush obj95;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj96;
            private global::Microsoft.UI.Xaml.Controls.Button obj97;
            private global::PelveLix.Controls.EqualizerIndicator obj98;
            private global::Microsoft.UI.Xaml.Controls.FontIcon obj99;
            private MainPage_obj86_BindingsTracking bindingsTracking;
            public MainPage_obj86_Bindings()
            {
                this.bindingsTracking = new global::PelveLix.MainPage.MainPage_obj86_Bindings.MainPage_obj86_BindingsTracking(this);
            }
            
            /// <summary>
            /// Connect(int connectionId, object target)
            /// </summary>
            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                    case 86:
                        this.obj86 = new global::System.WeakReference(global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target));
                        break;
                    case 87:
                        this.obj87 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 88:
                        this.obj88 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 92:
                        this.obj92 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target);
                        break;
                    case 93:
                        this.obj93 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 94:
                        this.obj94 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 95:
                        this.obj95 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Media.ImageBrush>(target);
                        break;
                    case 96:
                        this.obj96 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 97:
                        this.obj97 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                        break;
                    case 98:
                        this.obj98 = global::WinRT.CastExtensions.As<global::PelveLix.Controls.EqualizerIndicator>(target);
                        break;
                    case 99:
                        this.obj99 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target);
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
    
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if(SetDataRoot(args.NewValue))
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
        
            public void ProcessBindings(global::System.Object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                if (phase == 0)
                {
                    nextPhase = -1;
                    SetDataRoot(item);
                    
                    if (!removedDataContextHandler)
                    {
                        removedDataContextHandler = true;
                        if (this.obj86.Target is global::Microsoft.UI.Xaml.Controls.Grid element)
                        {
                            element.DataContextChanged -= DataContextChangedHandler;
                        }
                    }
                    
                    initialized = true;
                }
                
                Update_(global::WinRT.CastExtensions.As<global::PelveLix.Models.Song>(item), 1 << phase);
            }
            
            public void Recycle()
            {
                bindingsTracking.ReleaseAllListeners();
            }

            // IMainPage_Bindings
            
            public void Initialize()
            {
                if (!initialized)
                {
                    Update();
                }
            }
            
            public void Update()
            {
                this.Update_(this.dataRoot, NOT_PHASED);
                initialized = true;
            }

            public void StopTracking()
            {
                bindingsTracking.ReleaseAllListeners();
                this.initialized = false;
            }

            public void DisconnectUnloadedObject(int connectionId)
            {
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }

            /// <summary>
            /// Stores or updates the reference to the { x:Bind } root object for the template, 
            /// and sets up change notification handlers.
            /// </summary>
            public bool SetDataRoot(object newDataRoot)
            {
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    this.dataRoot = global::WinRT.CastExtensions.As<global::PelveLix.Models.Song>(newDataRoot);
                    return true;
                }
                return false;
            }

            public void SetConverterLookupRoot(global::Microsoft.UI.Xaml.FrameworkElement rootElement)
            {
                converterLookupRoot = new System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement>(rootElement);
            }

            public global::Microsoft.UI.Xaml.Data.IValueConverter LookupConverter(string key)
            {
                if (localResources == null)
                {
                    converterLookupRoot.TryGetTarget(out global::Microsoft.UI.Xaml.FrameworkElement trueConverterLookupRoot);
                    localResources = trueConverterLookupRoot.Resources;
                    converterLookupRoot = null;
                }
                return localResources.ContainsKey(key) ?
                    (global::Microsoft.UI.Xaml.Data.IValueConverter)localResources[key] :
                    (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Microsoft.UI.Xaml.Application.Current.Resources[key];
            }


            // Update methods for each path node used in binding steps.
            private void Update_(global::PelveLix.Models.Song obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_(obj);
                
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        Update_Album(obj.Album, phase);
                        Update_Plays(obj.Plays, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        Update_LikeGlyph(obj.LikeGlyph, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        Update_Title(obj.Title, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        Update_TitleForeground(obj.TitleForeground, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        Update_Artist(obj.Artist, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        Update_Cover(obj.Cover, phase);
                        Update_TrackNumber(obj.TrackNumber, phase);
                        Update_TrackNumberOpacity(obj.TrackNumberOpacity, phase);
                        Update_PlayActionOpacity(obj.PlayActionOpacity, phase);
                        Update_IsEqualizerVisible(obj.IsEqualizerVisible, phase);
                        Update_IsPlaybackActive(obj.IsPlaybackActive, phase);
                        Update_PlayGlyph(obj.PlayGlyph, phase);
                    }
                }
            }
            private void Update_Album(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    // Path: Album
                    // Binding: {x:Bind Album}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj87, obj, null);
                }
            }
            private void Update_Plays(global::System.Int32 obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    // Path: Plays
                    // Binding: {x:Bind Plays}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj88, global::System.Convert.ToString(obj), null);
                }
            }
            private void Update_LikeGlyph(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // Path: LikeGlyph
                    // Binding: {x:Bind LikeGlyph, Mode=OneWay}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph(this.obj92, obj, null);
                }
            }
            private void Update_Title(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    // Path: Title
                    // Binding: {x:Bind Title}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj93, obj, null);
                }
            }
            private void Update_TitleForeground(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // Path: TitleForeground
                    // Binding: {x:Bind TitleForeground, Mode=OneWay}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Foreground(this.obj93, (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), obj), null);
                }
            }
            private void Update_Artist(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    // Path: Artist
                    // Binding: {x:Bind Artist}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj94, obj, null);
                }
            }
            private void Update_Cover(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // Path: Cover
                    // Binding: {x:Bind Cover, Mode=OneWay, Converter={StaticResource BgmArtworkConverter}}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Media_ImageBrush_ImageSource(this.obj95, (global::Microsoft.UI.Xaml.Media.ImageSource)LookupConverter("BgmArtworkConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Media.ImageSource), null, null), null);
                }
            }
            private void Update_TrackNumber(global::System.Int32 obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // Path: TrackNumber
                    // Binding: {x:Bind TrackNumber, Mode=OneWay}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj96, global::System.Convert.ToString(obj), null);
                }
            }
            private void Update_TrackNumberOpacity(global::System.Double obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // Path: TrackNumberOpacity
                    // Binding: {x:Bind TrackNumberOpacity, Mode=OneWay}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(this.obj96, obj);
                }
            }
            private void Update_PlayActionOpacity(global::System.Double obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // Path: PlayActionOpacity
                    // Binding: {x:Bind PlayActionOpacity, Mode=OneWay}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(this.obj97, obj);
                }
            }
            private void Update_IsEqualizerVisible(global::System.Boolean obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // Path: IsEqualizerVisible
                    // Binding: {x:Bind IsEqualizerVisible, Mode=OneWay}
                    Update_IsEqualizerVisible_Cast_IsEqualizerVisible_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            private void Update_IsEqualizerVisible_Cast_IsEqualizerVisible_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // Path: IsEqualizerVisible
                    // Binding: {x:Bind IsEqualizerVisible, Mode=OneWay}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj98, obj);
                }
            }
            private void Update_IsPlaybackActive(global::System.Boolean obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // Path: IsPlaybackActive
                    // Binding: {x:Bind IsPlaybackActive, Mode=OneWay}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_PelveLix_Controls_EqualizerIndicator_IsActive(this.obj98, obj);
                }
            }
            private void Update_PlayGlyph(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // Path: PlayGlyph
                    // Binding: {x:Bind PlayGlyph, Mode=OneWay}
                    global::PelveLix.MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph(this.obj99, obj, null);
                }
            }
        }
    }
}

#pragma warning restore 1591
