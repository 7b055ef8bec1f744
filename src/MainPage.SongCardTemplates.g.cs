#pragma warning disable 1591

namespace PelveLix
{
    /// <summary>
    /// MainPage
    /// </summary>
    public sealed partial class MainPage : global::Microsoft.UI.Xaml.Controls.Page, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.PelveLixVtableClasses.PelveLix_MainPage_MainPage_obj24_BindingsWinRTTypeDetails))]
        [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.IDataTemplateExtension")]
        private class MainPage_obj37_Bindings : 
            global::Microsoft.UI.Xaml.IDataTemplateExtension,
            global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            global::PelveLix.MainPage.IMainPage_Bindings
        {
            private global::PelveLix.Models.Song dataRoot;
            private bool initialized = false;
            private const int NOT_PHASED = (1 << 31);
            private const int DATA_CHANGED = (1 << 30);
            private global::Microsoft.UI.Xaml.ResourceDictionary localResources;
            private global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement> converterLookupRoot = null;
            private bool removedDataContextHandler = false;
            
            private global::System.WeakReference obj37;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj38;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj39;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj40;
            private global::Microsoft.UI.Xaml.Controls.Button obj41;
            private global::PelveLix.Controls.EqualizerIndicator obj42;
            private global::Microsoft.UI.Xaml.Controls.FontIcon obj43;
            private global::Microsoft.UI.Xaml.Media.ImageBrush obj44;
            private MainPage_obj37_BindingsTracking bindingsTracking; 
            
            public MainPage_obj37_Bindings()
            {
                this.bindingsTracking = new MainPage_obj37_BindingsTracking(this);
            }
 
            // IComponentConnector
            public void Connect(int connectionId, object target)
            { 
                switch(connectionId)
                {
                    case (37):
                        global::Microsoft.UI.Xaml.Controls.Border element37 =
                            global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target)
                            ;

                        this.obj37 = new global::System.WeakReference(element37);



                        break; 
                    case (38):
                        global::Microsoft.UI.Xaml.Controls.TextBlock element38 =
                            global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target)
                            ;

                        this.obj38 = element38;



                        break; 
                    case (39):
                        global::Microsoft.UI.Xaml.Controls.TextBlock element39 =
                            global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target)
                            ;

                        this.obj39 = element39;



                        break; 
                    case (40):
                        global::Microsoft.UI.Xaml.Controls.TextBlock element40 =
                            global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target)
                            ;

                        this.obj40 = element40;



                        break; 
                    case (41):
                        global::Microsoft.UI.Xaml.Controls.Button element41 =
                            global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target)
                            ;

                        this.obj41 = element41;



                        break; 
                    case (42):
                        global::PelveLix.Controls.EqualizerIndicator element42 =
                            global::WinRT.CastExtensions.As<global::PelveLix.Controls.EqualizerIndicator>(target)
                            ;

                        this.obj42 = element42;



                        break; 
                    case (43):
                        global::Microsoft.UI.Xaml.Controls.FontIcon element43 =
                            global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target)
                            ;

                        this.obj43 = element43;



                        break; 
                    case (44):
                        global::Microsoft.UI.Xaml.Media.ImageBrush element44 =
                            global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Media.ImageBrush>(target)
                            ;

                        this.obj44 = element44;



                        break;
                    default:
                        break;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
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
            
            // IDataTemplateComponent
            
            public bool ProcessBinding(uint phase)
            { 
                throw new global::System.NotImplementedException();
            }

            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            { 
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int) args.Phase, out nextPhase);
                return nextPhase;
            }

            public void ResetTemplate()
            { 
                Recycle();
            }
            
            public void ProcessBindings(global::System.Object item, int itemIndex, int phase, out int nextPhase)
            { 
                nextPhase = -1;
                switch(phase)
                {
                    case 0:
                        nextPhase = -1;
                        SetDataRoot(item);
                        if (!removedDataContextHandler)
                        {
                            removedDataContextHandler = true;
                            var element37 = obj37.Target as global::Microsoft.UI.Xaml.Controls.Border; 
                            if (element37 != null)
                            {
                                element37.DataContextChanged -= DataContextChangedHandler;
                            }

                        }


                        this.initialized = true;
                        break;

                }
                Update_(global::WinRT.CastExtensions.As<global::PelveLix.Models.Song>(item), (1 << phase));
                
            }

            public void Recycle()
            {
                this.bindingsTracking.ReleaseAllListeners();
            }

            // IMainPage_Bindings
            
            public void Initialize()
            { 
                if (!this.initialized)
                {
                    Update();
                }
            }
            
            public void Update()
            { 
                this.Update_(this.dataRoot, MainPage_obj37_Bindings.NOT_PHASED);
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
            
            public bool SetDataRoot(global::System.Object newDataRoot)
            { 
                this.bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    this.dataRoot = global::WinRT.CastExtensions.As<global::PelveLix.Models.Song>(newDataRoot);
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
                    global::Microsoft.UI.Xaml.FrameworkElement rootElement;
                    this.converterLookupRoot.TryGetTarget(out rootElement);
                    this.localResources = rootElement.Resources;
                    this.converterLookupRoot = null;
                }
                return this.localResources.ContainsKey(key) ? (global::Microsoft.UI.Xaml.Data.IValueConverter)this.localResources[key] : (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Microsoft.UI.Xaml.Application.Current.Resources[key];
            }
            
            // Update methods.
            private void Update_(global::PelveLix.Models.Song obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_(obj);
                if (obj != null)
                {
                    if ((phase & (MainPage_obj37_Bindings.NOT_PHASED | MainPage_obj37_Bindings.DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.Update_CardBackground(obj.CardBackground, phase);
                    }
                    if ((phase & (MainPage_obj37_Bindings.NOT_PHASED | (1 << 0))) != 0)
                    {
                        this.Update_Title(obj.Title, phase);
                    }
                    if ((phase & (MainPage_obj37_Bindings.NOT_PHASED | MainPage_obj37_Bindings.DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.Update_TitleForeground(obj.TitleForeground, phase);
                    }
                    if ((phase & (MainPage_obj37_Bindings.NOT_PHASED | (1 << 0))) != 0)
                    {
                        this.Update_Artist(obj.Artist, phase);
                        this.Update_Album(obj.Album, phase);
                    }
                    if ((phase & (MainPage_obj37_Bindings.NOT_PHASED | MainPage_obj37_Bindings.DATA_CHANGED | (1 << 0))) != 0)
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
            private void Update_CardBackground(global::System.String obj, int phase)
            {
                if ((phase & (MainPage_obj37_Bindings.NOT_PHASED | MainPage_obj37_Bindings.DATA_CHANGED | (1 << 0))) != 0) 
                {
                    if(this.obj37.Target as global::Microsoft.UI.Xaml.Controls.Border != null) MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Border_Background(this.obj37.Target as global::Microsoft.UI.Xaml.Controls.Border, (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), obj), null);
                }
            }
            private void Update_Title(global::System.String obj, int phase)
            {
                if ((phase & (MainPage_obj37_Bindings.NOT_PHASED | (1 << 0))) != 0) 
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj38, obj, null);
                }
            }
            private void Update_TitleForeground(global::System.String obj, int phase)
            {
                if ((phase & (MainPage_obj37_Bindings.NOT_PHASED | MainPage_obj37_Bindings.DATA_CHANGED | (1 << 0))) != 0) 
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Foreground(this.obj38, (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), obj), null);
                }
            }
            private void Update_Artist(global::System.String obj, int phase)
            {
                if ((phase & (MainPage_obj37_Bindings.NOT_PHASED | (1 << 0))) != 0) 
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj39, obj, null);
                }
            }
            private void Update_Album(global::System.String obj, int phase)
            {
                if ((phase & (MainPage_obj37_Bindings.NOT_PHASED | (1 << 0))) != 0) 
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj40, obj, null);
                }
            }
            private void Update_PlayActionOpacity(global::System.Double obj, int phase)
            {
                if ((phase & (MainPage_obj37_Bindings.NOT_PHASED | MainPage_obj37_Bindings.DATA_CHANGED | (1 << 0))) != 0) 
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(this.obj41, obj);
                }
            }
            private void Update_IsPlayActionAvailable(global::System.Boolean obj, int phase)
            {
                if ((phase & (MainPage_obj37_Bindings.NOT_PHASED | MainPage_obj37_Bindings.DATA_CHANGED | (1 << 0))) != 0) 
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_IsHitTestVisible(this.obj41, obj);
                }
            }
            private void Update_IsEqualizerVisible(global::System.Boolean obj, int phase)
            {
                if ((phase & (MainPage_obj37_Bindings.NOT_PHASED | MainPage_obj37_Bindings.DATA_CHANGED | (1 << 0))) != 0) 
                {
                    this.Update_IsEqualizerVisible_Cast_IsEqualizerVisible_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            private void Update_IsEqualizerVisible_Cast_IsEqualizerVisible_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & (MainPage_obj37_Bindings.NOT_PHASED | MainPage_obj37_Bindings.DATA_CHANGED | (1 << 0))) != 0) 
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj42, obj);
                }
            }
            private void Update_IsPlaybackActive(global::System.Boolean obj, int phase)
            {
                if ((phase & (MainPage_obj37_Bindings.NOT_PHASED | MainPage_obj37_Bindings.DATA_CHANGED | (1 << 0))) != 0) 
                {
                    MainPage.XamlBindingSetters.Set_PelveLix_Controls_EqualizerIndicator_IsActive(this.obj42, obj);
                }
            }
            private void Update_PlayGlyph(global::System.String obj, int phase)
            {
                if ((phase & (MainPage_obj37_Bindings.NOT_PHASED | MainPage_obj37_Bindings.DATA_CHANGED | (1 << 0))) != 0) 
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph(this.obj43, obj, null);
                }
            }
            private void Update_Cover(global::System.String obj, int phase)
            {
                if ((phase & (MainPage_obj37_Bindings.NOT_PHASED | MainPage_obj37_Bindings.DATA_CHANGED | (1 << 0))) != 0) 
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Media_ImageBrush_ImageSource(this.obj44, (global::Microsoft.UI.Xaml.Media.ImageSource)this.LookupConverter("BgmArtworkConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Media.ImageSource), null, null), null);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
            private class MainPage_obj37_BindingsTracking
            {
                private global::System.WeakReference<MainPage_obj37_Bindings> weakRefToBindingObj; 

                public MainPage_obj37_BindingsTracking(MainPage_obj37_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<MainPage_obj37_Bindings>(obj);
                }

                public MainPage_obj37_Bindings TryGetBindingObject()
                {
                    MainPage_obj37_Bindings bindingObject = null;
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
                    MainPage_obj37_Bindings bindings = TryGetBindingObject();
                    if(bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::PelveLix.Models.Song dataSource = sender as global::PelveLix.Models.Song;
                        if (string.IsNullOrEmpty(propName))
                        {
                            if(dataSource != null)
                            {
                                bindings.Update_CardBackground(dataSource.CardBackground, DATA_CHANGED);
                                bindings.Update_TitleForeground(dataSource.TitleForeground, DATA_CHANGED);
                                bindings.Update_PlayActionOpacity(dataSource.PlayActionOpacity, DATA_CHANGED);
                                bindings.Update_IsPlayActionAvailable(dataSource.IsPlayActionAvailable, DATA_CHANGED);
                                bindings.Update_IsEqualizerVisible(dataSource.IsEqualizerVisible, DATA_CHANGED);
                                bindings.Update_IsPlaybackActive(dataSource.IsPlaybackActive, DATA_CHANGED);
                                bindings.Update_PlayGlyph(dataSource.PlayGlyph, DATA_CHANGED);
                                bindings.Update_Cover(dataSource.Cover, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch(propName)
                            {
                                case "CardBackground":
                                    if(dataSource != null)
                                        bindings.Update_CardBackground(dataSource.CardBackground, DATA_CHANGED);
                                    break;
                                case "TitleForeground":
                                    if(dataSource != null)
                                        bindings.Update_TitleForeground(dataSource.TitleForeground, DATA_CHANGED);
                                    break;
                                case "PlayActionOpacity":
                                    if(dataSource != null)
                                        bindings.Update_PlayActionOpacity(dataSource.PlayActionOpacity, DATA_CHANGED);
                                    break;
                                case "IsPlayActionAvailable":
                                    if(dataSource != null)
                                        bindings.Update_IsPlayActionAvailable(dataSource.IsPlayActionAvailable, DATA_CHANGED);
                                    break;
                                case "IsEqualizerVisible":
                                    if(dataSource != null)
                                        bindings.Update_IsEqualizerVisible(dataSource.IsEqualizerVisible, DATA_CHANGED);
                                    break;
                                case "IsPlaybackActive":
                                    if(dataSource != null)
                                        bindings.Update_IsPlaybackActive(dataSource.IsPlaybackActive, DATA_CHANGED);
                                    break;
                                case "PlayGlyph":
                                    if(dataSource != null)
                                        bindings.Update_PlayGlyph(dataSource.PlayGlyph, DATA_CHANGED);
                                    break;
                                case "Cover":
                                    if(dataSource != null)
                                        bindings.Update_Cover(dataSource.Cover, DATA_CHANGED);
                                    break;
                            }
                        }
                    }
                    
                }
                
                public void UpdateChildListeners_(global::PelveLix.Models.Song obj)
                {
                    MainPage_obj37_Bindings bindings = TryGetBindingObject();
                    if(bindings != null)
                    {
                        if (bindings.dataRoot != null)
                        {
                            bindings.dataRoot.PropertyChanged -= PropertyChanged_;
                        }

                        if (obj != null)
                        {
                            bindings.dataRoot = obj;
                            obj.PropertyChanged += PropertyChanged_;
                        }
                    }
                }
            
            }
        }


        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.IDataTemplateExtension")]
        private partial class MainPage_obj46_Bindings : 
            global::Microsoft.UI.Xaml.IDataTemplateExtension,
            global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            global::PelveLix.MainPage.IMainPage_Bindings
        {
            private global::PelveLix.Models.Song dataRoot;
            private bool initialized = false;
            private const int NOT_PHASED = (1 << 31);
            private const int DATA_CHANGED = (1 << 30);
            private global::Microsoft.UI.Xaml.ResourceDictionary localResources;
            private global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement> converterLookupRoot = null;
            private bool removedDataContextHandler = false;
            
            private global::System.WeakReference obj46;
            private global::Microsoft.UI.Xaml.Controls.Button obj47;
            private global::PelveLix.Controls.EqualizerIndicator obj48;
            private global::Microsoft.UI.Xaml.Controls.FontIcon obj49;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj50;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj51;
            private global::Microsoft.UI.Xaml.Media.ImageBrush obj52;
            private MainPage_obj46_BindingsTracking bindingsTracking; 
            
            public MainPage_obj46_Bindings()
            {
                this.bindingsTracking = new MainPage_obj46_BindingsTracking(this);
            }
 
            // IComponentConnector
            public void Connect(int connectionId, object target)
            { 
                switch(connectionId)
                {
                    case (46):
                        global::Microsoft.UI.Xaml.Controls.Border element46 =
                            global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target)
                            ;

                        this.obj46 = new global::System.WeakReference(element46);



                        break; 
                    case (47):
                        global::Microsoft.UI.Xaml.Controls.Button element47 =
                            global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target)
                            ;

                        this.obj47 = element47;



                        break; 
                    case (48):
                        global::PelveLix.Controls.EqualizerIndicator element48 =
                            global::WinRT.CastExtensions.As<global::PelveLix.Controls.EqualizerIndicator>(target)
                            ;

                        this.obj48 = element48;



                        break; 
                    case (49):
                        global::Microsoft.UI.Xaml.Controls.FontIcon element49 =
                            global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target)
                            ;

                        this.obj49 = element49;



                        break; 
                    case (50):
                        global::Microsoft.UI.Xaml.Controls.TextBlock element50 =
                            global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target)
                            ;

                        this.obj50 = element50;



                        break; 
                    case (51):
                        global::Microsoft.UI.Xaml.Controls.TextBlock element51 =
                            global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target)
                            ;

                        this.obj51 = element51;



                        break; 
                    case (52):
                        global::Microsoft.UI.Xaml.Media.ImageBrush element52 =
                            global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Media.ImageBrush>(target)
                            ;

                        this.obj52 = element52;



                        break;
                    default:
                        break;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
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
            
            // IDataTemplateComponent
            
            public bool ProcessBinding(uint phase)
            { 
                throw new global::System.NotImplementedException();
            }

            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            { 
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int) args.Phase, out nextPhase);
                return nextPhase;
            }

            public void ResetTemplate()
            { 
                Recycle();
            }
            
            public void ProcessBindings(global::System.Object item, int itemIndex, int phase, out int nextPhase)
            { 
                nextPhase = -1;
                switch(phase)
                {
                    case 0:
                        nextPhase = -1;
                        SetDataRoot(item);
                        if (!removedDataContextHandler)
                        {
                            removedDataContextHandler = true;
                            var element46 = obj46.Target as global::Microsoft.UI.Xaml.Controls.Border; 
                            if (element46 != null)
                            {
                                element46.DataContextChanged -= DataContextChangedHandler;
                            }

                        }


                        this.initialized = true;
                        break;

                }
                Update_(global::WinRT.CastExtensions.As<global::PelveLix.Models.Song>(item), (1 << phase));
                
            }

            public void Recycle()
            {
                this.bindingsTracking.ReleaseAllListeners();
            }

            // IMainPage_Bindings
            
            public void Initialize()
            { 
                if (!this.initialized)
                {
                    Update();
                }
            }
            
            public void Update()
            { 
                this.Update_(this.dataRoot, MainPage_obj46_Bindings.NOT_PHASED);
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
            
            public bool SetDataRoot(global::System.Object newDataRoot)
            { 
                this.bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    this.dataRoot = global::WinRT.CastExtensions.As<global::PelveLix.Models.Song>(newDataRoot);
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
                    global::Microsoft.UI.Xaml.FrameworkElement rootElement;
                    this.converterLookupRoot.TryGetTarget(out rootElement);
                    this.localResources = rootElement.Resources;
                    this.converterLookupRoot = null;
                }
                return this.localResources.ContainsKey(key) ? (global::Microsoft.UI.Xaml.Data.IValueConverter)this.localResources[key] : (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Microsoft.UI.Xaml.Application.Current.Resources[key];
            }
            
            // Update methods.
            private void Update_(global::PelveLix.Models.Song obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_(obj);
                if (obj != null)
                {
                    if ((phase & (MainPage_obj46_Bindings.NOT_PHASED | MainPage_obj46_Bindings.DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.Update_CardBackground(obj.CardBackground, phase);
                        this.Update_PlayActionOpacity(obj.PlayActionOpacity, phase);
                        this.Update_IsPlayActionAvailable(obj.IsPlayActionAvailable, phase);
                        this.Update_IsEqualizerVisible(obj.IsEqualizerVisible, phase);
                        this.Update_IsPlaybackActive(obj.IsPlaybackActive, phase);
                        this.Update_PlayGlyph(obj.PlayGlyph, phase);
                    }
                    if ((phase & (MainPage_obj46_Bindings.NOT_PHASED | (1 << 0))) != 0)
                    {
                        this.Update_Title(obj.Title, phase);
                    }
                    if ((phase & (MainPage_obj46_Bindings.NOT_PHASED | MainPage_obj46_Bindings.DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.Update_TitleForeground(obj.TitleForeground, phase);
                    }
                    if ((phase & (MainPage_obj46_Bindings.NOT_PHASED | (1 << 0))) != 0)
                    {
                        this.Update_Artist(obj.Artist, phase);
                    }
                    if ((phase & (MainPage_obj46_Bindings.NOT_PHASED | MainPage_obj46_Bindings.DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.Update_Cover(obj.Cover, phase);
                    }
                }
            }
            private void Update_CardBackground(global::System.String obj, int phase)
            {
                if ((phase & (MainPage_obj46_Bindings.NOT_PHASED | MainPage_obj46_Bindings.DATA_CHANGED | (1 << 0))) != 0) 
                {
                    if(this.obj46.Target as global::Microsoft.UI.Xaml.Controls.Border != null) MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Border_Background(this.obj46.Target as global::Microsoft.UI.Xaml.Controls.Border, (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), obj), null);
                }
            }
            private void Update_PlayActionOpacity(global::System.Double obj, int phase)
            {
                if ((phase & (MainPage_obj46_Bindings.NOT_PHASED | MainPage_obj46_Bindings.DATA_CHANGED | (1 << 0))) != 0) 
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(this.obj47, obj);
                }
            }
            private void Update_IsPlayActionAvailable(global::System.Boolean obj, int phase)
            {
                if ((phase & (MainPage_obj46_Bindings.NOT_PHASED | MainPage_obj46_Bindings.DATA_CHANGED | (1 << 0))) != 0) 
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_IsHitTestVisible(this.obj47, obj);
                }
            }
            private void Update_IsEqualizerVisible(global::System.Boolean obj, int phase)
            {
                if ((phase & (MainPage_obj46_Bindings.NOT_PHASED | MainPage_obj46_Bindings.DATA_CHANGED | (1 << 0))) != 0) 
                {
                    this.Update_IsEqualizerVisible_Cast_IsEqualizerVisible_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            private void Update_IsEqualizerVisible_Cast_IsEqualizerVisible_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & (MainPage_obj46_Bindings.NOT_PHASED | MainPage_obj46_Bindings.DATA_CHANGED | (1 << 0))) != 0) 
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj48, obj);
                }
            }
            private void Update_IsPlaybackActive(global::System.Boolean obj, int phase)
            {
                if ((phase & (MainPage_obj46_Bindings.NOT_PHASED | MainPage_obj46_Bindings.DATA_CHANGED | (1 << 0))) != 0) 
                {
                    MainPage.XamlBindingSetters.Set_PelveLix_Controls_EqualizerIndicator_IsActive(this.obj48, obj);
                }
            }
            private void Update_PlayGlyph(global::System.String obj, int phase)
            {
                if ((phase & (MainPage_obj46_Bindings.NOT_PHASED | MainPage_obj46_Bindings.DATA_CHANGED | (1 << 0))) != 0) 
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph(this.obj49, obj, null);
                }
            }
            private void Update_Title(global::System.String obj, int phase)
            {
                if ((phase & (MainPage_obj46_Bindings.NOT_PHASED | (1 << 0))) != 0) 
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj50, obj, null);
                }
            }
            private void Update_TitleForeground(global::System.String obj, int phase)
            {
                if ((phase & (MainPage_obj46_Bindings.NOT_PHASED | MainPage_obj46_Bindings.DATA_CHANGED | (1 << 0))) != 0) 
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Foreground(this.obj50, (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), obj), null);
                }
            }
            private void Update_Artist(global::System.String obj, int phase)
            {
                if ((phase & (MainPage_obj46_Bindings.NOT_PHASED | (1 << 0))) != 0) 
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj51, obj, null);
                }
            }
            private void Update_Cover(global::System.String obj, int phase)
            {
                if ((phase & (MainPage_obj46_Bindings.NOT_PHASED | MainPage_obj46_Bindings.DATA_CHANGED | (1 << 0))) != 0) 
                {
                    MainPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Media_ImageBrush_ImageSource(this.obj52, (global::Microsoft.UI.Xaml.Media.ImageSource)this.LookupConverter("BgmArtworkConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Media.ImageSource), null, null), null);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
            private partial class MainPage_obj46_BindingsTracking
            {
                private global::System.WeakReference<MainPage_obj46_Bindings> weakRefToBindingObj; 

                public MainPage_obj46_BindingsTracking(MainPage_obj46_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<MainPage_obj46_Bindings>(obj);
                }

                public MainPage_obj46_Bindings TryGetBindingObject()
                {
                    MainPage_obj46_Bindings bindingObject = null;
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
            
            }
        }
    }
}

#pragma warning restore 1591
