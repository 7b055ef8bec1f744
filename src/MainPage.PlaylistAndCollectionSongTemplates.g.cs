#pragma warning disable 1591
namespace PelveLix
{
    public sealed partial class MainPage : global::Microsoft.UI.Xaml.Controls.Page, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private partial class MainPage_obj46_Bindings :
            global::Microsoft.UI.Xaml.IDataTemplateExtension,
            global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            IMainPage_Bindings
        {
            private partial class MainPage_obj46_BindingsTracking
            {
                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    MainPage.MainPage_obj46_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::PelveLix.Models.Song castedSender=sender as global::PelveLix.Models.Song;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if (castedSender != null)
                            {
                                bindings.Update_CardBackground(castedSender.CardBackground, DATA_CHANGED);
                                bindings.Update_PlayActionOpacity(castedSender.PlayActionOpacity, DATA_CHANGED);
                                bindings.Update_IsPlayActionAvailable(castedSender.IsPlayActionAvailable, DATA_CHANGED);
                                bindings.Update_IsEqualizerVisible(castedSender.IsEqualizerVisible, DATA_CHANGED);
                                bindings.Update_IsPlaybackActive(castedSender.IsPlaybackActive, DATA_CHANGED);
                                bindings.Update_PlayGlyph(castedSender.PlayGlyph, DATA_CHANGED);
                                bindings.Update_TitleForeground(castedSender.TitleForeground, DATA_CHANGED);
                                bindings.Update_Cover(castedSender.Cover, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                                case "CardBackground":
                                    if (castedSender != null)
                                    {
                                        bindings.Update_CardBackground(castedSender.CardBackground, DATA_CHANGED);
                                    }
                                    break;
                                case "PlayActionOpacity":
                                    if (castedSender != null)
                                    {
                                        bindings.Update_PlayActionOpacity(castedSender.PlayActionOpacity, DATA_CHANGED);
                                    }
                                    break;
                                case "IsPlayActionAvailable":
                                    if (castedSender != null)
                                    {
                                        bindings.Update_IsPlayActionAvailable(castedSender.IsPlayActionAvailable, DATA_CHANGED);
                                    }
                                    break;
                                case "IsEqualizerVisible":
                                    if (castedSender != null)
                                    {
                                        bindings.Update_IsEqualizerVisible(castedSender.IsEqualizerVisible, DATA_CHANGED);
                                    }
                                    break;
                                case "IsPlaybackActive":
                                    if (castedSender != null)
                                    {
                                        bindings.Update_IsPlaybackActive(castedSender.IsPlaybackActive, DATA_CHANGED);
                                    }
                                    break;
                                case "PlayGlyph":
                                    if (castedSender != null)
                                    {
                                        bindings.Update_PlayGlyph(castedSender.PlayGlyph, DATA_CHANGED);
                                    }
                                    break;
                                case "TitleForeground":
                                    if (castedSender != null)
                                    {
                                        bindings.Update_TitleForeground(castedSender.TitleForeground, DATA_CHANGED);
                                    }
                                    break;
                                case "Cover":
                                    if (castedSender != null)
                                    {
                                        bindings.Update_Cover(castedSender.Cover, DATA_CHANGED);
                                    }
                                    break;
                                default:   
                                    break;
                            }
                        }
                    }
                }
                public void UpdateChildListeners_(global::PelveLix.Models.Song obj)
                {
                    MainPage.MainPage_obj46_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        if(bindings.dataRoot != null)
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
        /// MainPage_obj54_Bindings
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private partial class MainPage_obj54_Bindings :
            global::Microsoft.UI.Xaml.IDataTemplateExtension,
            global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            IMainPage_Bindings
        {
            private global::PelveLix.Models.Song dataRoot;
            private bool initialized = false;
            private const int NOT_PHASED = (1 << 31);
            private const int DATA_CHANGED = (1 << 30);
            private global::Microsoft.UI.Xaml.ResourceDictionary localResources;
            private global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement> converterLookupRoot;
            private bool removedDataContextHandler = false;
            private global::System.WeakReference obj54;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj58;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj59;
            private global::Microsoft.UI.Xaml.Media.ImageBrush obj60;
            private MainPage_obj54_BindingsTracking bindingsTracking;
            /// <summary>
            /// MainPage_obj54_Bindings
            /// </summary>
            public MainPage_obj54_Bindings()
            {
                bindingsTracking = new MainPage_obj54_BindingsTracking(this);
            }
            /// <summary>
            /// Connect()
            /// </summary>
            /// <param name="connectionId"></param>
            /// <param name="target"></param>
            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                    case 54:
                        obj54 = new global::System.WeakReference(global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target));
                        break;
                    case 58:
                        obj58 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 59:
                        obj59 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 60:
                        obj60 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Media.ImageBrush>(target);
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
                switch (connectionId)
                {
                    default:
                        break;
                }
                return returnValue;
            }
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if (SetDataRoot(args.NewValue))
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
            /// <summary>
            /// ProcessBindings(global::System.Object item, int itemIndex, int phase, out int nextPhase)
            /// </summary>
            /// <param name="item"></param>
            /// <param name="itemIndex"></param>
            /// <param name="phase"></param>
            /// <param name="nextPhase"></param>
            public void ProcessBindings(global::System.Object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                if (phase == (0))
                {
                    nextPhase = -1;
                    SetDataRoot(item);
                    if (!removedDataContextHandler)
                    {
                        removedDataContextHandler = true;
                        global::Microsoft.UI.Xaml.Controls.Grid element54 = obj54.Target as global::Microsoft.UI.Xaml.Controls.Grid;
                        if (element54 != null)
                        {
                            element54.DataContextChanged -= DataContextChangedHandler;
                        }
                    }
                    initialized = true;
                }
                Update_((global::PelveLix.Models.Song) item, 1 << phase);
            }

            /// <summary>
            /// Recycle()
            /// </summary>
            public void Recycle()
            {
                bindingsTracking.ReleaseAllListeners();
            }

            /// <summary>
            /// Initialize()
            /// </summary>
            public void Initialize()
            {
                if (!initialized)
                {
                    Update();
                }
            }

            /// <summary>
            /// Update()
            /// </summary>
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

            /// <summary>
            /// SetDataRoot(object newDataRoot)
            /// </summary>
            /// <param name="newDataRoot"></param>
            public bool SetDataRoot(object newDataRoot)
            {
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    dataRoot = global::WinRT.CastExtensions.As<global::PelveLix.Models.Song>(newDataRoot);
                    return true;
                }
                return false;
            }
            /// <summary>
            /// SetConverterLookupRoot
            /// </summary>
            public void SetConverterLookupRoot(global::Microsoft.UI.Xaml.FrameworkElement rootElement)
            {
                converterLookupRoot = new global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement>(rootElement);
            }
            /// <summary>
            /// LookupConverter
            /// </summary>
            public global::Microsoft.UI.Xaml.Data.IValueConverter LookupConverter(string key)
            {
				if (localResources == null)
                {
                    converterLookupRoot.TryGetTarget(out global::Microsoft.UI.Xaml.FrameworkElement element);
                    localResources = element.Resources;
                    converterLookupRoot = null;
                }
                return (global::Microsoft.UI.Xaml.Data.IValueConverter) (localResources.ContainsKey(key) ? localResources[key] : global::Microsoft.UI.Xaml.Application.Current.Resources[key]);
            }
            // Update methods for each path node used in binding steps.
            /// <summary>
            /// Update_(global::PelveLix.Models.Song obj, int phase)
            /// </summary>
            private void Update_(global::PelveLix.Models.Song obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_(obj);

                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                    {
                        Update_Title(obj.Title, phase);
                        Update_Artist(obj.Artist, phase);
                    }
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        Update_Cover(obj.Cover, phase);
                    }
                }
            }
            /// <summary>
            /// Update_Title(string obj, int phase)
            /// </summary>
            private void Update_Title(string obj, int phase)
            {

                if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj58, obj, null);
                }
            }
            /// <summary>
            /// Update_Artist(string obj, int phase)
            /// </summary>
            private void Update_Artist(string obj, int phase)
            {

                if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj59, obj, null);
                }
            }
            /// <summary>
            /// Update_Cover(string obj, int phase)
            /// </summary>
            private void Update_Cover(string obj, int phase)
            {

                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Media_ImageBrush_ImageSource(this.obj60, (global::Microsoft.UI.Xaml.Media.ImageSource) LookupConverter("BgmArtworkConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Media.ImageSource), null, null), null);
                }
            }

            /// <summary>
            /// MainPage_obj54_BindingsTracking
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private class MainPage_obj54_BindingsTracking
            {
                private global::System.WeakReference<MainPage.MainPage_obj54_Bindings> weakRefToBindingObj; 

                public MainPage_obj54_BindingsTracking(MainPage_obj54_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<MainPage.MainPage_obj54_Bindings>(obj);
                }

                public MainPage.MainPage_obj54_Bindings TryGetBindingObject()
                {
                    MainPage.MainPage_obj54_Bindings bindingObj = null;
                    if (weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out bindingObj);
                        if (bindingObj == null)
                        {
                            weakRefToBindingObj = null;
                            ReleaseAllListeners();
                        }
                    }
                    return bindingObj;
                }
                public void ReleaseAllListeners()
                {
                    UpdateChildListeners_(null);
                }
                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    MainPage.MainPage_obj54_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::PelveLix.Models.Song castedSender=sender as global::PelveLix.Models.Song;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if (castedSender != null)
                            {
                                bindings.Update_Cover(castedSender.Cover, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                                case "Cover":
                                    if (castedSender != null)
                                    {
                                        bindings.Update_Cover(castedSender.Cover, DATA_CHANGED);
                                    }
                                    break;
                                default:   
                                    break;
                            }
                        }
                    }
                }
                public void UpdateChildListeners_(global::PelveLix.Models.Song obj)
                {
                    MainPage.MainPage_obj54_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        if(bindings.dataRoot != null)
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
        /// MainPage_obj62_Bindings
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private partial class MainPage_obj62_Bindings :
            global::Microsoft.UI.Xaml.IDataTemplateExtension,
            global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            IMainPage_Bindings
        {
            private global::PelveLix.Models.Song dataRoot;
            private bool initialized = false;
            private const int NOT_PHASED = (1 << 31);
            private const int DATA_CHANGED = (1 << 30);
            private global::Microsoft.UI.Xaml.ResourceDictionary localResources;
            private global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement> converterLookupRoot;
            private bool removedDataContextHandler = false;
            private global::System.WeakReference obj62;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj63;
            private global::Microsoft.UI.Xaml.Controls.FontIcon obj66;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj67;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj68;
            private global::Microsoft.UI.Xaml.Media.ImageBrush obj69;
            private MainPage_obj62_BindingsTracking bindingsTracking;
            /// <summary>
            /// MainPage_obj62_Bindings
            /// </summary>
            public MainPage_obj62_Bindings()
            {
                bindingsTracking = new MainPage_obj62_BindingsTracking(this);
            }
            /// <summary>
            /// Connect()
            /// </summary>
            /// <param name="connectionId"></param>
            /// <param name="target"></param>
            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                    case 62:
                        obj62 = new global::System.WeakReference(global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target));
                        break;
                    case 63:
                        obj63 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 66:
                        obj66 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target);
                        break;
                    case 67:
                        obj67 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 68:
                        obj68 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 69:
                        obj69 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Media.ImageBrush>(target);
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
                switch (connectionId)
                {
                    default:
                        break;
                }
                return returnValue;
            }
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if (SetDataRoot(args.NewValue))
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
            /// <summary>
            /// ProcessBindings(global::System.Object item, int itemIndex, int phase, out int nextPhase)
            /// </summary>
            /// <param name="item"></param>
            /// <param name="itemIndex"></param>
            /// <param name="phase"></param>
            /// <param name="nextPhase"></param>
            public void ProcessBindings(global::System.Object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                if (phase == (0))
                {
                    nextPhase = -1;
                    SetDataRoot(item);
                    if (!removedDataContextHandler)
                    {
                        removedDataContextHandler = true;
                        global::Microsoft.UI.Xaml.Controls.Grid element62 = obj62.Target as global::Microsoft.UI.Xaml.Controls.Grid;
                        if (element62 != null)
                        {
                            element62.DataContextChanged -= DataContextChangedHandler;
                        }
                    }
                    initialized = true;
                }
                Update_((global::PelveLix.Models.Song) item, 1 << phase);
            }

            /// <summary>
            /// Recycle()
            /// </summary>
            public void Recycle()
            {
                bindingsTracking.ReleaseAllListeners();
            }

            /// <summary>
            /// Initialize()
            /// </summary>
            public void Initialize()
            {
                if (!initialized)
                {
                    Update();
                }
            }

            /// <summary>
            /// Update()
            /// </summary>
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

            /// <summary>
            /// SetDataRoot(object newDataRoot)
            /// </summary>
            /// <param name="newDataRoot"></param>
            public bool SetDataRoot(object newDataRoot)
            {
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    dataRoot = global::WinRT.CastExtensions.As<global::PelveLix.Models.Song>(newDataRoot);
                    return true;
                }
                return false;
            }
            /// <summary>
            /// SetConverterLookupRoot
            /// </summary>
            public void SetConverterLookupRoot(global::Microsoft.UI.Xaml.FrameworkElement rootElement)
            {
                converterLookupRoot = new global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement>(rootElement);
            }
            /// <summary>
            /// LookupConverter
            /// </summary>
            public global::Microsoft.UI.Xaml.Data.IValueConverter LookupConverter(string key)
            {
				if (localResources == null)
                {
                    converterLookupRoot.TryGetTarget(out global::Microsoft.UI.Xaml.FrameworkElement element);
                    localResources = element.Resources;
                    converterLookupRoot = null;
                }
                return (global::Microsoft.UI.Xaml.Data.IValueConverter) (localResources.ContainsKey(key) ? localResources[key] : global::Microsoft.UI.Xaml.Application.Current.Resources[key]);
            }
            // Update methods for each path node used in binding steps.
            /// <summary>
            /// Update_(global::PelveLix.Models.Song obj, int phase)
            /// </summary>
            private void Update_(global::PelveLix.Models.Song obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_(obj);

                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        Update_CardBackground(obj.CardBackground, phase);
                    }
                    if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                    {
                        Update_Album(obj.Album, phase);
                    }
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        Update_PlayGlyph(obj.PlayGlyph, phase);
                    }
                    if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                    {
                        Update_Title(obj.Title, phase);
                    }
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        Update_TitleForeground(obj.TitleForeground, phase);
                    }
                    if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                    {
                        Update_Artist(obj.Artist, phase);
                    }
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        Update_Cover(obj.Cover, phase);
                    }
                }
            }
            /// <summary>
            /// Update_CardBackground(string obj, int phase)
            /// </summary>
            private void Update_CardBackground(string obj, int phase)
            {

                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if(this.obj62.Target as global::Microsoft.UI.Xaml.Controls.Grid != null)
                    {
                        XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Panel_Background((this.obj62.Target as global::Microsoft.UI.Xaml.Controls.Grid), (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), obj), null);
                    }
                }
            }
            /// <summary>
            /// Update_Album(string obj, int phase)
            /// </summary>
            private void Update_Album(string obj, int phase)
            {

                if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj63, obj, null);
                }
            }
            /// <summary>
            /// Update_PlayGlyph(string obj, int phase)
            /// </summary>
            private void Update_PlayGlyph(string obj, int phase)
            {

                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph(this.obj66, obj, null);
                }
            }
            /// <summary>
            /// Update_Title(string obj, int phase)
            /// </summary>
            private void Update_Title(string obj, int phase)
            {

                if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj67, obj, null);
                }
            }
            /// <summary>
            /// Update_TitleForeground(string obj, int phase)
            /// </summary>
            private void Update_TitleForeground(string obj, int phase)
            {

                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Foreground(this.obj67, (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), obj), null);
                }
            }
            /// <summary>
            /// Update_Artist(string obj, int phase)
            /// </summary>
            private void Update_Artist(string obj, int phase)
            {

                if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj68, obj, null);
                }
            }
            /// <summary>
            /// Update_Cover(string obj, int phase)
            /// </summary>
            private void Update_Cover(string obj, int phase)
            {

                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Media_ImageBrush_ImageSource(this.obj69, (global::Microsoft.UI.Xaml.Media.ImageSource) LookupConverter("BgmArtworkConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Media.ImageSource), null, null), null);
                }
            }

            /// <summary>
            /// MainPage_obj62_BindingsTracking
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private class MainPage_obj62_BindingsTracking
            {
                private global::System.WeakReference<MainPage.MainPage_obj62_Bindings> weakRefToBindingObj; 

                public MainPage_obj62_BindingsTracking(MainPage_obj62_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<MainPage.MainPage_obj62_Bindings>(obj);
                }

                public MainPage.MainPage_obj62_Bindings TryGetBindingObject()
                {
                    MainPage.MainPage_obj62_Bindings bindingObj = null;
                    if (weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out bindingObj);
                        if (bindingObj == null)
                        {
                            weakRefToBindingObj = null;
                            ReleaseAllListeners();
                        }
                    }
                    return bindingObj;
                }
                public void ReleaseAllListeners()
                {
                    UpdateChildListeners_(null);
                }
                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    MainPage.MainPage_obj62_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::PelveLix.Models.Song castedSender=sender as global::PelveLix.Models.Song;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if (castedSender != null)
                            {
                                bindings.Update_CardBackground(castedSender.CardBackground, DATA_CHANGED);
                                bindings.Update_PlayGlyph(castedSender.PlayGlyph, DATA_CHANGED);
                                bindings.Update_TitleForeground(castedSender.TitleForeground, DATA_CHANGED);
                                bindings.Update_Cover(castedSender.Cover, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                                case "CardBackground":
                                    if (castedSender != null)
                                    {
                                        bindings.Update_CardBackground(castedSender.CardBackground, DATA_CHANGED);
                                    }
                                    break;
                                case "PlayGlyph":
                                    if (castedSender != null)
                                    {
                                        bindings.Update_PlayGlyph(castedSender.PlayGlyph, DATA_CHANGED);
                                    }
                                    break;
                                case "TitleForeground":
                                    if (castedSender != null)
                                    {
                                        bindings.Update_TitleForeground(castedSender.TitleForeground, DATA_CHANGED);
                                    }
                                    break;
                                case "Cover":
                                    if (castedSender != null)
                                    {
                                        bindings.Update_Cover(castedSender.Cover, DATA_CHANGED);
                                    }
                                    break;
                                default:   
                                    break;
                            }
                        }
                    }
                }
                public void UpdateChildListeners_(global::PelveLix.Models.Song obj)
                {
                    MainPage.MainPage_obj62_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        if(bindings.dataRoot != null)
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
        /// MainPage_obj71_Bindings
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private partial class MainPage_obj71_Bindings :
            global::Microsoft.UI.Xaml.IDataTemplateExtension,
            global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            IMainPage_Bindings
        {
            private global::PelveLix.Models.Song dataRoot;
            private bool initialized = false;
            private const int NOT_PHASED = (1 << 31);
            private const int DATA_CHANGED = (1 << 30);
            private global::Microsoft.UI.Xaml.ResourceDictionary localResources;
            private global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement> converterLookupRoot;
            private bool removedDataContextHandler = false;
            private global::System.WeakReference obj71;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj72;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj73;
            private global::Microsoft.UI.Xaml.Controls.FontIcon obj77;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj78;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj79;
            private global::Microsoft.UI.Xaml.Media.ImageBrush obj80;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj81;
            private global::Microsoft.UI.Xaml.Controls.Button obj82;
            private global::PelveLix.Controls.EqualizerIndicator obj83;
            private global::Microsoft.UI.Xaml.Controls.FontIcon obj84;
            private MainPage_obj71_BindingsTracking bindingsTracking;
            /// <summary>
            /// MainPage_obj71_Bindings
            /// </summary>
            public MainPage_obj71_Bindings()
            {
                bindingsTracking = new MainPage_obj71_BindingsTracking(this);
            }
        }
    }
}
#pragma warning restore 1591
