#pragma warning disable 1591

#pragma warning disable 169

namespace PelveLix
{
    public sealed partial class MainPage : global::Microsoft.UI.Xaml.Controls.Page, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private partial class MainPage_obj86_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, MainPage.IMainPage_Bindings
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2605")]
            private class MainPage_obj86_BindingsTracking
            {
                global::System.WeakReference<global::PelveLix.MainPage.MainPage_obj86_Bindings> weakRefToBindingObj; 

                public MainPage_obj86_BindingsTracking(global::PelveLix.MainPage.MainPage_obj86_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<global::PelveLix.MainPage.MainPage_obj86_Bindings>(obj);
                }
                public global::PelveLix.MainPage.MainPage_obj86_Bindings TryGetBindingObject()
                {
                    global::PelveLix.MainPage.MainPage_obj86_Bindings bindingObject = null;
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
                //------------------------------------------------------------------
                // Handler for each property that used binding with mode = OneWay.
                //
                // PropertyChanged callback will filter the notification to the right
                // handler.   These property change handlers are not on the dependency
                // property system. 
                // 
                // Notification handlers for each property
                // 
                //   Update_[PropertyName](..) - Funciton to assign value to target.
                //                               This function basically translates the
                //                               property type to UI target type
                //------------------------------------------------------------------
                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    global::PelveLix.MainPage.MainPage_obj86_Bindings bindings = TryGetBindingObject();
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
                                bindings.Update_LikeGlyph(element.LikeGlyph, DATA_CHANGED);
                                bindings.Update_TitleForeground(element.TitleForeground, DATA_CHANGED);
                                bindings.Update_Cover(element.Cover, DATA_CHANGED);
                                bindings.Update_TrackNumber(element.TrackNumber, DATA_CHANGED);
                                bindings.Update_TrackNumberOpacity(element.TrackNumberOpacity, DATA_CHANGED);
                                bindings.Update_PlayActionOpacity(element.PlayActionOpacity, DATA_CHANGED);
                                bindings.Update_IsEqualizerVisible(element.IsEqualizerVisible, DATA_CHANGED);
                                bindings.Update_IsPlaybackActive(element.IsPlaybackActive, DATA_CHANGED);
                                bindings.Update_PlayGlyph(element.PlayGlyph, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch(propName)
                            {
                                case "LikeGlyph":
                                    if (element != null)
                                    {
                                        bindings.Update_LikeGlyph(element.LikeGlyph, DATA_CHANGED);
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
                                case "TrackNumber":
                                    if (element != null)
                                    {
                                        bindings.Update_TrackNumber(element.TrackNumber, DATA_CHANGED);
                                    }
                                    break;
                                case "TrackNumberOpacity":
                                    if (element != null)
                                    {
                                        bindings.Update_TrackNumberOpacity(element.TrackNumberOpacity, DATA_CHANGED);
                                    }
                                    break;
                                case "PlayActionOpacity":
                                    if (element != null)
                                    {
                                        bindings.Update_PlayActionOpacity(element.PlayActionOpacity, DATA_CHANGED);
                                    }
                                    break;
                                case "IsEqualizerVisible":
                                    if (element != null)
                                    {
                                        bindings.Update_IsEqualizerVisible(element.IsEqualizerVisible, DATA_CHANGED);
                                    }
                                    break;
                                case "IsPlaybackActive":
                                    if (element != null)
                                    {
                                        bindings.Update_IsPlaybackActive(element.IsPlaybackActive, DATA_CHANGED);
                                    }
                                    break;
                                case "PlayGlyph":
                                    if (element != null)
                                    {
                                        bindings.Update_PlayGlyph(element.PlayGlyph, DATA_CHANGED);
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
                    global::PelveLix.MainPage.MainPage_obj86_Bindings bindings = TryGetBindingObject();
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
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.IDataTemplateExtension")]
        [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.PelveLixVtableClasses.PelveLix_MainPage_MainPage_obj24_BindingsWinRTTypeDetails))]
        private class MainPage_obj101_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, MainPage.IMainPage_Bindings
        {
            global::PelveLix.Models.Song dataRoot;
            bool initialized = false;
            const int NOT_PHASED = (1 << 31);
            const int DATA_CHANGED = (1 << 30);

            global::Microsoft.UI.Xaml.ResourceDictionary localResources;
            global::System.WeakReference<Microsoft.UI.Xaml.FrameworkElement> converterLookupRoot;
            global::System.WeakReference obj101;
            global::Microsoft.UI.Xaml.Controls.Border obj102;
            global::Microsoft.UI.Xaml.Controls.TextBlock obj103;
            global::Microsoft.UI.Xaml.Controls.TextBlock obj104;
            global::Microsoft.UI.Xaml.Controls.FontIcon obj108;
            global::Microsoft.UI.Xaml.Controls.TextBlock obj109;
            global::Microsoft.UI.Xaml.Controls.TextBlock obj110;
            global::Microsoft.UI.Xaml.Media.ImageBrush obj111;
            global::Microsoft.UI.Xaml.Controls.TextBlock obj112;
            global::Microsoft.UI.Xaml.Controls.Button obj113;
            global::PelveLix.Controls.EqualizerIndicator obj114;
            global::Microsoft.UI.Xaml.Controls.FontIcon obj115;

            private MainPage_obj101_BindingsTracking bindingsTracking;
            bool removedDataContextHandler = false;

            public MainPage_obj101_Bindings()
            {
                this.bindingsTracking = new MainPage_obj101_BindingsTracking(this);
            }

            // Connect
            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                    case 101:
                        this.obj101 = new global::System.WeakReference((global::Microsoft.UI.Xaml.Controls.Grid)target);
                        break;
                    case 102:
                        this.obj102 = (global::Microsoft.UI.Xaml.Controls.Border)target;
                        break;
                    case 103:
                        this.obj103 = (global::Microsoft.UI.Xaml.Controls.TextBlock)target;
                        break;
                    case 104:
                        this.obj104 = (global::Microsoft.UI.Xaml.Controls.TextBlock)target;
                        break;
                    case 108:
                        this.obj108 = (global::Microsoft.UI.Xaml.Controls.FontIcon)target;
                        break;
                    case 109:
                        this.obj109 = (global::Microsoft.UI.Xaml.Controls.TextBlock)target;
                        break;
                    case 110:
                        this.obj110 = (global::Microsoft.UI.Xaml.Controls.TextBlock)target;
                        break;
                    case 111:
                        this.obj111 = (global::Microsoft.UI.Xaml.Media.ImageBrush)target;
                        break;
                    case 112:
                        this.obj112 = (global::Microsoft.UI.Xaml.Controls.TextBlock)target;
                        break;
                    case 113:
                        this.obj113 = (global::Microsoft.UI.Xaml.Controls.Button)target;
                        break;
                    case 114:
                        this.obj114 = (global::PelveLix.Controls.EqualizerIndicator)target;
                        break;
                    case 115:
                        this.obj115 = (global::Microsoft.UI.Xaml.Controls.FontIcon)target;
                        break;
                    default:
                        break;
                }
            }

            // IComponentConnector
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                return null;
            }


            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if(SetDataRoot(args.NewValue))
                {
                    Update();
                }
            }
            public bool ProcessBinding(uint phase)
            {
                throw new global::System.NotSupportedException();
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
                        global::Microsoft.UI.Xaml.Controls.Grid rootElement = (this.obj101.Target as global::Microsoft.UI.Xaml.Controls.Grid);
                        if (rootElement != null)
                        {
                            rootElement.DataContextChanged -= this.DataContextChangedHandler;
                        }
                    }

                    initialized = true;
                }

                Update_((global::PelveLix.Models.Song)item, 1 << phase);
            }

            public void Recycle()
            {
                bindingsTracking.ReleaseAllListeners();
            }

            // IDataTemplateComponent
            public void Initialize()
            {
                if(!initialized)
                {
                    Update();
                }
            }

            public void Update()
            {
                Update_(this.dataRoot, NOT_PHASED);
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
                    dataRoot = (global::PelveLix.Models.Song)newDataRoot;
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
                        this.Update_RowHeight(obj.RowHeight, phase);
                        this.Update_CoverSize(obj.CoverSize, phase);
                    }
                    if((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        this.Update_Album(obj.Album, phase);
                        this.Update_Plays(obj.Plays, phase);
                    }
                    if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.Update_LikeGlyph(obj.LikeGlyph, phase);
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
                        this.Update_TrackNumber(obj.TrackNumber, phase);
                        this.Update_TrackNumberOpacity(obj.TrackNumberOpacity, phase);
                        this.Update_PlayActionOpacity(obj.PlayActionOpacity, phase);
                        this.Update_IsPlayActionAvailable(obj.IsPlayActionAvailable, phase);
                        this.Update_IsEqualizerVisible(obj.IsEqualizerVisible, phase);
                        this.Update_IsPlaybackActive(obj.IsPlaybackActive, phase);
                        this.Update_PlayGlyph(obj.PlayGlyph, phase);
                    }
                }
            }
            private void Update_RowHeight(double obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if ((this.obj101.Target as global::Microsoft.UI.Xaml.Controls.Grid) != null)
                    {
                        XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_MinHeight((this.obj101.Target as global::Microsoft.UI.Xaml.Controls.Grid), obj);
                    }
                }
            }
            private void Update_CoverSize(double obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_Width(this.obj102, obj);
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_Height(this.obj102, obj);
                }
            }
            private void Update_Album(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj103, obj, null);
                }
            }
            private void Update_Plays(global::System.Int32 obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj104, obj.ToString(), null);
                }
            }
            private void Update_LikeGlyph(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph(this.obj108, obj, null);
                }
            }
            private void Update_Title(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj109, obj, null);
                }
            }
            private void Update_TitleForeground(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Foreground(this.obj109, (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), obj), null);
                }
            }
            private void Update_Artist(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj110, obj, null);
                }
            }
            private void Update_Cover(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Media_ImageBrush_ImageSource(this.obj111, (global::Microsoft.UI.Xaml.Media.ImageSource)LookupConverter("BgmArtworkConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Media.ImageSource), null, null), null);
                }
            }
            private void Update_TrackNumber(global::System.Int32 obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj112, obj.ToString(), null);
                }
            }
            private void Update_TrackNumberOpacity(global::System.Double obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(this.obj112, obj);
                }
            }
            private void Update_PlayActionOpacity(global::System.Double obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(this.obj113, obj);
                }
            }
            private void Update_IsPlayActionAvailable(global::System.Boolean obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_IsHitTestVisible(this.obj113, obj);
                }
            }
            private void Update_IsEqualizerVisible(global::System.Boolean obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    Update_IsEqualizerVisible_Cast_IsEqualizerVisible_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            private void Update_IsEqualizerVisible_Cast_IsEqualizerVisible_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj114, obj);
                }
            }
            private void Update_IsPlaybackActive(global::System.Boolean obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_PelveLix_Controls_EqualizerIndicator_IsActive(this.obj114, obj);
                }
            }
            private void Update_PlayGlyph(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph(this.obj115, obj, null);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2605")]
            private class MainPage_obj101_BindingsTracking
            {
                global::System.WeakReference<global::PelveLix.MainPage.MainPage_obj101_Bindings> weakRefToBindingObj; 

                public MainPage_obj101_BindingsTracking(global::PelveLix.MainPage.MainPage_obj101_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<global::PelveLix.MainPage.MainPage_obj101_Bindings>(obj);
                }
                public global::PelveLix.MainPage.MainPage_obj101_Bindings TryGetBindingObject()
                {
                    global::PelveLix.MainPage.MainPage_obj101_Bindings bindingObject = null;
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
                    global::PelveLix.MainPage.MainPage_obj101_Bindings bindings = TryGetBindingObject();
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
                                bindings.Update_RowHeight(element.RowHeight, DATA_CHANGED);
                                bindings.Update_CoverSize(element.CoverSize, DATA_CHANGED);
                                bindings.Update_LikeGlyph(element.LikeGlyph, DATA_CHANGED);
                                bindings.Update_TitleForeground(element.TitleForeground, DATA_CHANGED);
                                bindings.Update_Cover(element.Cover, DATA_CHANGED);
                                bindings.Update_TrackNumber(element.TrackNumber, DATA_CHANGED);
                                bindings.Update_TrackNumberOpacity(element.TrackNumberOpacity, DATA_CHANGED);
                                bindings.Update_PlayActionOpacity(element.PlayActionOpacity, DATA_CHANGED);
                                bindings.Update_IsPlayActionAvailable(element.IsPlayActionAvailable, DATA_CHANGED);
                                bindings.Update_IsEqualizerVisible(element.IsEqualizerVisible, DATA_CHANGED);
                                bindings.Update_IsPlaybackActive(element.IsPlaybackActive, DATA_CHANGED);
                                bindings.Update_PlayGlyph(element.PlayGlyph, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch(propName)
                            {
                                case "RowHeight":
                                    if (element != null)
                                    {
                                        bindings.Update_RowHeight(element.RowHeight, DATA_CHANGED);
                                    }
                                    break;
                                case "CoverSize":
                                    if (element != null)
                                    {
                                        bindings.Update_CoverSize(element.CoverSize, DATA_CHANGED);
                                    }
                                    break;
                                case "LikeGlyph":
                                    if (element != null)
                                    {
                                        bindings.Update_LikeGlyph(element.LikeGlyph, DATA_CHANGED);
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
                                case "TrackNumber":
                                    if (element != null)
                                    {
                                        bindings.Update_TrackNumber(element.TrackNumber, DATA_CHANGED);
                                    }
                                    break;
                                case "TrackNumberOpacity":
                                    if (element != null)
                                    {
                                        bindings.Update_TrackNumberOpacity(element.TrackNumberOpacity, DATA_CHANGED);
                                    }
                                    break;
                                case "PlayActionOpacity":
                                    if (element != null)
                                    {
                                        bindings.Update_PlayActionOpacity(element.PlayActionOpacity, DATA_CHANGED);
                                    }
                                    break;
                                case "IsPlayActionAvailable":
                                    if (element != null)
                                    {
                                        bindings.Update_IsPlayActionAvailable(element.IsPlayActionAvailable, DATA_CHANGED);
                                    }
                                    break;
                                case "IsEqualizerVisible":
                                    if (element != null)
                                    {
                                        bindings.Update_IsEqualizerVisible(element.IsEqualizerVisible, DATA_CHANGED);
                                    }
                                    break;
                                case "IsPlaybackActive":
                                    if (element != null)
                                    {
                                        bindings.Update_IsPlaybackActive(element.IsPlaybackActive, DATA_CHANGED);
                                    }
                                    break;
                                case "PlayGlyph":
                                    if (element != null)
                                    {
                                        bindings.Update_PlayGlyph(element.PlayGlyph, DATA_CHANGED);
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
                    global::PelveLix.MainPage.MainPage_obj101_Bindings bindings = TryGetBindingObject();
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
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.IDataTemplateExtension")]
        private partial class MainPage_obj189_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, MainPage.IMainPage_Bindings
        {
            global::PelveLix.Models.Song dataRoot;
            bool initialized = false;
            const int NOT_PHASED = (1 << 31);
            const int DATA_CHANGED = (1 << 30);

            global::Microsoft.UI.Xaml.ResourceDictionary localResources;
            global::System.WeakReference<Microsoft.UI.Xaml.FrameworkElement> converterLookupRoot;
            global::System.WeakReference obj189;
            global::Microsoft.UI.Xaml.Controls.FontIcon obj191;
            global::Microsoft.UI.Xaml.Controls.TextBlock obj192;
            global::Microsoft.UI.Xaml.Controls.TextBlock obj193;
            global::Microsoft.UI.Xaml.Media.ImageBrush obj194;

            private MainPage_obj189_BindingsTracking bindingsTracking;
            bool removedDataContextHandler = false;

            public MainPage_obj189_Bindings()
            {
                this.bindingsTracking = new MainPage_obj189_BindingsTracking(this);
            }

            // Connect
            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                    case 189:
                        this.obj189 = new global::System.WeakReference((global::Microsoft.UI.Xaml.Controls.Grid)target);
                        break;
                    case 191:
                        this.obj191 = (global::Microsoft.UI.Xaml.Controls.FontIcon)target;
                        break;
                    case 192:
                        this.obj192 = (global::Microsoft.UI.Xaml.Controls.TextBlock)target;
                        break;
                    case 193:
                        this.obj193 = (global::Microsoft.UI.Xaml.Controls.TextBlock)target;
                        break;
                    case 194:
                        this.obj194 = (global::Microsoft.UI.Xaml.Media.ImageBrush)target;
                        break;
                    default:
                        break;
                }
            }

            // IComponentConnector
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                return null;
            }


            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if(SetDataRoot(args.NewValue))
                {
                    Update();
                }
            }
            public bool ProcessBinding(uint phase)
            {
                throw new global::System.NotSupportedException();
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
                        global::Microsoft.UI.Xaml.Controls.Grid rootElement = (this.obj189.Target as global::Microsoft.UI.Xaml.Controls.Grid);
                        if (rootElement != null)
                        {
                            rootElement.DataContextChanged -= this.DataContextChangedHandler;
                        }
                    }

                    initialized = true;
                }

                Update_((global::PelveLix.Models.Song)item, 1 << phase);
            }

            public void Recycle()
            {
                bindingsTracking.ReleaseAllListeners();
            }

            // IDataTemplateComponent
            public void Initialize()
            {
                if(!initialized)
                {
                    Update();
                }
            }

            public void Update()
            {
                Update_(this.dataRoot, NOT_PHASED);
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
                    dataRoot = (global::PelveLix.Models.Song)newDataRoot;
                    return true;
                }
                return false;
            }
            public void SetConverterLookupRoot(global::Microsoft.UI.Xaml.FrameworkElement rootElement)
            {
                this.converterLookupRoot = new global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement>(rootElement);
            }
        }
    }
}

#pragma warning restore 169

#pragma warning restore 1591
