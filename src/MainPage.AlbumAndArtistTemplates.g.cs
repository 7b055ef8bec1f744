#nullable enable

using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using Windows.System;
using PelveLix.Controls;
using PelveLix.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using WinRT;

namespace PelveLix
{
    public sealed partial class MainPage : Page, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        [global::WinRT.WinRTExposedType(typeof(global::WinRT.PelveLixVtableClasses.PelveLix_MainPage_MainPage_obj24_BindingsWinRTTypeDetails))]
        [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.IDataTemplateExtension")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private class MainPage_obj24_Bindings: global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, IMainPage_Bindings
        {
            
            
            static MainPage_obj24_Bindings()
            {
			}
			public MainPage_obj24_Bindings() 
			{
				bindingsTracking = new MainPage_obj24_BindingsTracking(this);
			}

            private global::PelveLix.Models.Album dataRoot;

            private bool initialized = false;

            private const int NOT_PHASED = unchecked((int)(1U << 31));

            private const int DATA_CHANGED = 1 << 30;
            private global::Microsoft.UI.Xaml.ResourceDictionary localResources = null;
            private global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement> converterLookupRoot = null;
            private bool removedDataContextHandler;

            // Fields for each control that has bindings.
            private global::System.WeakReference obj24;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj25;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj26;
            private global::Microsoft.UI.Xaml.Media.ImageBrush obj27;

            private
            MainPage_obj24_BindingsTracking bindingsTracking;

            /// <summary>
            /// Connect will be called once for each element in the template having x:Name or x:Bind, using a unique connectionId.
            /// Connect also will be called, using connectionId = 0, to provide an object instance to be returned to the caller.
            /// </summary>
            public void Connect(int connectionId, object target)
            {
                if (connectionId == 0)
                {
                    return;
                }

                switch(connectionId)
                {
                    case 24:
                        obj24 = new global::System.WeakReference(global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target));
                        break;
                    case 25:
                        obj25 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 26:
                        obj26 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 27:
                        obj27 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Media.ImageBrush>(target);
                        break;
                    default:
                        break;
                }
            }

            /// <summary>
            /// GetBindingConnector(int connectionId, object target) returns a connector instance associated with 
            /// connectionId or null, if there are no bindings in the element that reference other elements.
            /// The connector instance is used to setup cross-element references (x:Name and x:Bind).
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                // no-op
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

                                global::Microsoft.UI.Xaml.Controls.Grid element24 = obj24.Target as global::Microsoft.UI.Xaml.Controls.Grid;
                                if(element24 != null)
                                {
                                    element24.DataContextChanged -= DataContextChangedHandler;
                                }
                            }
                        }
                        initialized = true;
                        break;
                    default:
                        break;
                }
                Update_(global::WinRT.CastExtensions.As<global::PelveLix.Models.Album>(item), 1 << phase);
            }
    
            /// <summary>
            /// Recycle - this will be called on objects that were part of a virtualized control, as containers are recycled.  They
            /// should be returned to an initial state in this method.  Supporting re-initialization through Initialize().
            /// </summary>
            public void Recycle()
            {
                // Release child "oneTime:update:subscriber|full" bindings.
                bindingsTracking.ReleaseAllListeners();
            }

            public void Initialize()
            {
                if(!initialized)
                {
                    Update();
                }
            }
            
            /// <summary>
            /// Update will be called on the object, to set values on controls and children during each phase of Container content realization.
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
            /// Given an updated source value, this function will update the state of the dependency properties and other
            /// code gen binding referenced values that depend on the x:Bind path.
            /// </summary>
            public bool SetDataRoot(object newDataRoot)
            {
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    this.dataRoot = global::WinRT.CastExtensions.As<global::PelveLix.Models.Album>(newDataRoot);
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

            private void Update_(global::PelveLix.Models.Album obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_(obj);
                if (obj != null)
                {
                    if((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        this.Update_Title(obj.Title, phase);
                        this.Update_DetailSummary(obj.DetailSummary, phase);
                    }
                    if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.Update_Cover(obj.Cover, phase);
                    }
                }
            }
            private void Update_Title(string obj, int phase)
            {
                if((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj25, obj, null);
                }
            }
            private void Update_DetailSummary(string obj, int phase)
            {
                if((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj26, obj, null);
                }
            }
            private void Update_Cover(string obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Media_ImageBrush_ImageSource(this.obj27, (global::Microsoft.UI.Xaml.Media.ImageSource)LookupConverter("BgmArtworkConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Media.ImageSource), null, null), null);
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private class MainPage_obj24_BindingsTracking
            {
                
                WeakReference< MainPage_obj24_Bindings> weakRefToBindingObj;
                public MainPage_obj24_BindingsTracking(MainPage_obj24_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<MainPage_obj24_Bindings>(obj);
                }
                public MainPage_obj24_Bindings TryGetBindingObject()
                {
                    MainPage_obj24_Bindings bindingObject = null;
                    if(weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out bindingObject);
                        if(bindingObject == null)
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
                    var bindingObject = TryGetBindingObject();
                    if(bindingObject != null)
                    {
                        string propName = e.PropertyName;
                        if(string.IsNullOrEmpty(propName))
                        {
                            var src = sender as global::PelveLix.Models.Album;
                            if(src != null)
                            {
                                bindingObject.Update_Cover(src.Cover, DATA_CHANGED);
                            }
                            return;
                        }
                        switch(propName)
                        {
                            case "Cover":
                            {
                                var src = sender as global::PelveLix.Models.Album;
                                if(src != null)
                                {
                                    bindingObject.Update_Cover(src.Cover, DATA_CHANGED);
                                }
                            }
                            break;
                            default:
                                break;
                        }
                    }
                }
                public void UpdateChildListeners_(global::PelveLix.Models.Album obj)
                {
                    var target = TryGetBindingObject();
                    if(target != null)
                    {
                        if (target.dataRoot != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged) target.dataRoot).PropertyChanged -= PropertyChanged_;
                        }
                        if(obj != null)
                        {
                            target.dataRoot = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged) obj).PropertyChanged += PropertyChanged_;
                        }
                    }
                }
            }
        }
        private partial class MainPage_obj17_Bindings: global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, IMainPage_Bindings
        {
            private void Update_IsEqualizerVisible_Cast_IsEqualizerVisible_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj20, obj);
                }
            }
            private void Update_IsPlaybackActive(bool obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_PelveLix_Controls_EqualizerIndicator_IsActive(this.obj20, obj);
                }
            }
            private void Update_PlayGlyph(string obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph(this.obj21, obj, null);
                }
            }
            private void Update_Cover(string obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Media_ImageBrush_ImageSource(this.obj22, (global::Microsoft.UI.Xaml.Media.ImageSource)LookupConverter("BgmArtworkConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Media.ImageSource), null, null), null);
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private class MainPage_obj17_BindingsTracking
            {
                
                WeakReference< MainPage_obj17_Bindings> weakRefToBindingObj;
                public MainPage_obj17_BindingsTracking(MainPage_obj17_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<MainPage_obj17_Bindings>(obj);
                }
                public MainPage_obj17_Bindings TryGetBindingObject()
                {
                    MainPage_obj17_Bindings bindingObject = null;
                    if(weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out bindingObject);
                        if(bindingObject == null)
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
                    var bindingObject = TryGetBindingObject();
                    if(bindingObject != null)
                    {
                        string propName = e.PropertyName;
                        if(string.IsNullOrEmpty(propName))
                        {
                            var src = sender as global::PelveLix.Models.Artist;
                            if(src != null)
                            {
                                bindingObject.Update_CardBackground(src.CardBackground, DATA_CHANGED);
                                bindingObject.Update_PlayActionOpacity(src.PlayActionOpacity, DATA_CHANGED);
                                bindingObject.Update_IsPlayActionAvailable(src.IsPlayActionAvailable, DATA_CHANGED);
                                bindingObject.Update_IsEqualizerVisible(src.IsEqualizerVisible, DATA_CHANGED);
                                bindingObject.Update_IsPlaybackActive(src.IsPlaybackActive, DATA_CHANGED);
                                bindingObject.Update_PlayGlyph(src.PlayGlyph, DATA_CHANGED);
                                bindingObject.Update_Cover(src.Cover, DATA_CHANGED);
                            }
                            return;
                        }
                        switch(propName)
                        {
                            case "CardBackground":
                            {
                                var src = sender as global::PelveLix.Models.Artist;
                                if(src != null)
                                {
                                    bindingObject.Update_CardBackground(src.CardBackground, DATA_CHANGED);
                                }
                            }
                            break;
                            case "PlayActionOpacity":
                            {
                                var src = sender as global::PelveLix.Models.Artist;
                                if(src != null)
                                {
                                    bindingObject.Update_PlayActionOpacity(src.PlayActionOpacity, DATA_CHANGED);
                                }
                            }
                            break;
                            case "IsPlayActionAvailable":
                            {
                                var src = sender as global::PelveLix.Models.Artist;
                                if(src != null)
                                {
                                    bindingObject.Update_IsPlayActionAvailable(src.IsPlayActionAvailable, DATA_CHANGED);
                                }
                            }
                            break;
                            case "IsEqualizerVisible":
                            {
                                var src = sender as global::PelveLix.Models.Artist;
                                if(src != null)
                                {
                                    bindingObject.Update_IsEqualizerVisible(src.IsEqualizerVisible, DATA_CHANGED);
                                }
                            }
                            break;
                            case "IsPlaybackActive":
                            {
                                var src = sender as global::PelveLix.Models.Artist;
                                if(src != null)
                                {
                                    bindingObject.Update_IsPlaybackActive(src.IsPlaybackActive, DATA_CHANGED);
                                }
                            }
                            break;
                            case "PlayGlyph":
                            {
                                var src = sender as global::PelveLix.Models.Artist;
                                if(src != null)
                                {
                                    bindingObject.Update_PlayGlyph(src.PlayGlyph, DATA_CHANGED);
                                }
                            }
                            break;
                            case "Cover":
                            {
                                var src = sender as global::PelveLix.Models.Artist;
                                if(src != null)
                                {
                                    bindingObject.Update_Cover(src.Cover, DATA_CHANGED);
                                }
                            }
                            break;
                            default:
                                break;
                        }
                    }
                }
                public void UpdateChildListeners_(global::PelveLix.Models.Artist obj)
                {
                    var target = TryGetBindingObject();
                    if(target != null)
                    {
                        if (target.dataRoot != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged) target.dataRoot).PropertyChanged -= PropertyChanged_;
                        }
                        if(obj != null)
                        {
                            target.dataRoot = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged) obj).PropertyChanged += PropertyChanged_;
                        }
                    }
                }
            }
        }
        [global::WinRT.WinRTExposedType(typeof(global::WinRT.PelveLixVtableClasses.PelveLix_MainPage_MainPage_obj24_BindingsWinRTTypeDetails))]
        [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.IDataTemplateExtension")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private class MainPage_obj29_Bindings: global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, IMainPage_Bindings
        {
            
            
            static MainPage_obj29_Bindings()
            {
			}
			public MainPage_obj29_Bindings() 
			{
				bindingsTracking = new MainPage_obj29_BindingsTracking(this);
			}

            private global::PelveLix.Models.Album dataRoot;

            private bool initialized = false;

            private const int NOT_PHASED = unchecked((int)(1U << 31));

            private const int DATA_CHANGED = 1 << 30;
            private global::Microsoft.UI.Xaml.ResourceDictionary localResources = null;
            private global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement> converterLookupRoot = null;
            private bool removedDataContextHandler;

            // Fields for each control that has bindings.
            private global::System.WeakReference obj29;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj30;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj31;
            private global::Microsoft.UI.Xaml.Controls.Button obj32;
            private global::PelveLix.Controls.EqualizerIndicator obj33;
            private global::Microsoft.UI.Xaml.Controls.FontIcon obj34;
            private global::Microsoft.UI.Xaml.Media.ImageBrush obj35;

            private
            MainPage_obj29_BindingsTracking bindingsTracking;

            /// <summary>
            /// Connect will be called once for each element in the template having x:Name or x:Bind, using a unique connectionId.
            /// Connect also will be called, using connectionId = 0, to provide an object instance to be returned to the caller.
            /// </summary>
            public void Connect(int connectionId, object target)
            {
                if (connectionId == 0)
                {
                    return;
                }

                switch(connectionId)
                {
                    case 29:
                        obj29 = new global::System.WeakReference(global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target));
                        break;
                    case 30:
                        obj30 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 31:
                        obj31 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 32:
                        obj32 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                        break;
                    case 33:
                        obj33 = global::WinRT.CastExtensions.As<global::PelveLix.Controls.EqualizerIndicator>(target);
                        break;
                    case 34:
                        obj34 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target);
                        break;
                    case 35:
                        obj35 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Media.ImageBrush>(target);
                        break;
                    default:
                        break;
                }
            }

            /// <summary>
            /// GetBindingConnector(int connectionId, object target) returns a connector instance associated with 
            /// connectionId or null, if there are no bindings in the element that reference other elements.
            /// The connector instance is used to setup cross-element references (x:Name and x:Bind).
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                // no-op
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

                                global::Microsoft.UI.Xaml.Controls.Border element29 = obj29.Target as global::Microsoft.UI.Xaml.Controls.Border;
                                if(element29 != null)
                                {
                                    element29.DataContextChanged -= DataContextChangedHandler;
                                }
                            }
                        }
                        initialized = true;
                        break;
                    default:
                        break;
                }
                Update_(global::WinRT.CastExtensions.As<global::PelveLix.Models.Album>(item), 1 << phase);
            }
    
            /// <summary>
            /// Recycle - this will be called on objects that were part of a virtualized control, as containers are recycled.  They
            /// should be returned to an initial state in this method.  Supporting re-initialization through Initialize().
            /// </summary>
            public void Recycle()
            {
                // Release child "oneTime:update:subscriber|full" bindings.
                bindingsTracking.ReleaseAllListeners();
            }

            public void Initialize()
            {
                if(!initialized)
                {
                    Update();
                }
            }
            
            /// <summary>
            /// Update will be called on the object, to set values on controls and children during each phase of Container content realization.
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
            /// Given an updated source value, this function will update the state of the dependency properties and other
            /// code gen binding referenced values that depend on the x:Bind path.
            /// </summary>
            public bool SetDataRoot(object newDataRoot)
            {
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    this.dataRoot = global::WinRT.CastExtensions.As<global::PelveLix.Models.Album>(newDataRoot);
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

            private void Update_(global::PelveLix.Models.Album obj, int phase)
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
                        this.Update_Title(obj.Title, phase);
                        this.Update_Artist(obj.Artist, phase);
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
                    if (obj29.Target as global::Microsoft.UI.Xaml.Controls.Border != null)
                    {
                        XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Border_Background(obj29.Target as global::Microsoft.UI.Xaml.Controls.Border, (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), obj), null);
                    }
                }
            }
            private void Update_Title(string obj, int phase)
            {
                if((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj30, obj, null);
                }
            }
            private void Update_Artist(string obj, int phase)
            {
                if((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj31, obj, null);
                }
            }
            private void Update_PlayActionOpacity(double obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(this.obj32, obj);
                }
            }
            private void Update_IsPlayActionAvailable(bool obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_IsHitTestVisible(this.obj32, obj);
                }
            }
            private void Update_IsEqualizerVisible(bool obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    this.Update_IsEqualizerVisible_Cast_IsEqualizerVisible_To_Visibility((obj) ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            private void Update_IsEqualizerVisible_Cast_IsEqualizerVisible_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj33, obj);
                }
            }
            private void Update_IsPlaybackActive(bool obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_PelveLix_Controls_EqualizerIndicator_IsActive(this.obj33, obj);
                }
            }
            private void Update_PlayGlyph(string obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph(this.obj34, obj, null);
                }
            }
            private void Update_Cover(string obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Media_ImageBrush_ImageSource(this.obj35, (global::Microsoft.UI.Xaml.Media.ImageSource)LookupConverter("BgmArtworkConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Media.ImageSource), null, null), null);
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private class MainPage_obj29_BindingsTracking
            {
                
                WeakReference< MainPage_obj29_Bindings> weakRefToBindingObj;
                public MainPage_obj29_BindingsTracking(MainPage_obj29_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<MainPage_obj29_Bindings>(obj);
                }
                public MainPage_obj29_Bindings TryGetBindingObject()
                {
                    MainPage_obj29_Bindings bindingObject = null;
                    if(weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out bindingObject);
                        if(bindingObject == null)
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
                    var bindingObject = TryGetBindingObject();
                    if(bindingObject != null)
                    {
                        string propName = e.PropertyName;
                        if(string.IsNullOrEmpty(propName))
                        {
                            var src = sender as global::PelveLix.Models.Album;
                            if(src != null)
                            {
                                bindingObject.Update_CardBackground(src.CardBackground, DATA_CHANGED);
                                bindingObject.Update_PlayActionOpacity(src.PlayActionOpacity, DATA_CHANGED);
                                bindingObject.Update_IsPlayActionAvailable(src.IsPlayActionAvailable, DATA_CHANGED);
                                bindingObject.Update_IsEqualizerVisible(src.IsEqualizerVisible, DATA_CHANGED);
                                bindingObject.Update_IsPlaybackActive(src.IsPlaybackActive, DATA_CHANGED);
                                bindingObject.Update_PlayGlyph(src.PlayGlyph, DATA_CHANGED);
                                bindingObject.Update_Cover(src.Cover, DATA_CHANGED);
                            }
                            return;
                        }
                        switch(propName)
                        {
                            case "CardBackground":
                            {
                                var src = sender as global::PelveLix.Models.Album;
                                if(src != null)
                                {
                                    bindingObject.Update_CardBackground(src.CardBackground, DATA_CHANGED);
                                }
                            }
                            break;
                            case "PlayActionOpacity":
                            {
                                var src = sender as global::PelveLix.Models.Album;
                                if(src != null)
                                {
                                    bindingObject.Update_PlayActionOpacity(src.PlayActionOpacity, DATA_CHANGED);
                                }
                            }
                            break;
                            case "IsPlayActionAvailable":
                            {
                                var src = sender as global::PelveLix.Models.Album;
                                if(src != null)
                                {
                                    bindingObject.Update_IsPlayActionAvailable(src.IsPlayActionAvailable, DATA_CHANGED);
                                }
                            }
                            break;
                            case "IsEqualizerVisible":
                            {
                                var src = sender as global::PelveLix.Models.Album;
                                if(src != null)
                                {
                                    bindingObject.Update_IsEqualizerVisible(src.IsEqualizerVisible, DATA_CHANGED);
                                }
                            }
                            break;
                            case "IsPlaybackActive":
                            {
                                var src = sender as global::PelveLix.Models.Album;
                                if(src != null)
                                {
                                    bindingObject.Update_IsPlaybackActive(src.IsPlaybackActive, DATA_CHANGED);
                                }
                            }
                            break;
                            case "PlayGlyph":
                            {
                                var src = sender as global::PelveLix.Models.Album;
                                if(src != null)
                                {
                                    bindingObject.Update_PlayGlyph(src.PlayGlyph, DATA_CHANGED);
                                }
                            }
                            break;
                            case "Cover":
                            {
                                var src = sender as global::PelveLix.Models.Album;
                                if(src != null)
                                {
                                    bindingObject.Update_Cover(src.Cover, DATA_CHANGED);
                                }
                            }
                            break;
                            default:
                                break;
                        }
                    }
                }
                public void UpdateChildListeners_(global::PelveLix.Models.Album obj)
                {
                    var target = TryGetBindingObject();
                    if(target != null)
                    {
                        if (target.dataRoot != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged) target.dataRoot).PropertyChanged -= PropertyChanged_;
                        }
                        if(obj != null)
                        {
                            target.dataRoot = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged) obj).PropertyChanged += PropertyChanged_;
                        }
                    }
                }
            }
        }
    }
}
