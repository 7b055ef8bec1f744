using PelveLix.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Shapes;
using System;
using Path = System.IO.Path;

namespace PelveLix
{
    public sealed partial class MainPage : Microsoft.UI.Xaml.Controls.Page
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2605")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.Markup.IComponentConnector")]
        private partial class MainPage_obj1_Bindings : global::Microsoft.UI.Xaml.Markup.IComponentConnector, IMainPage_Bindings
        {
            Microsoft.UI.Xaml.ResourceDictionary localResources = null;
            global::System.WeakReference<Microsoft.UI.Xaml.FrameworkElement> converterLookupRoot = null;
            Microsoft.UI.Xaml.Controls.Border obj119;
            Microsoft.UI.Xaml.Controls.Slider obj124;
            Microsoft.UI.Xaml.Controls.TextBlock obj125;
            Microsoft.UI.Xaml.Controls.TextBlock obj126;
            Microsoft.UI.Xaml.Controls.Slider obj127;
            Microsoft.UI.Xaml.Controls.FontIcon obj133;
            Microsoft.UI.Xaml.Controls.FontIcon obj139;
            Microsoft.UI.Xaml.Controls.FontIcon obj140;
            Microsoft.UI.Xaml.Controls.FontIcon obj141;
            Microsoft.UI.Xaml.Controls.TextBlock obj142;
            Microsoft.UI.Xaml.Controls.TextBlock obj143;
            PelveLix.Controls.MarqueeText obj144;
            Microsoft.UI.Xaml.Controls.Image obj145;
            Microsoft.UI.Xaml.Controls.ListView obj147;
            Microsoft.UI.Xaml.Controls.ListView obj150;
            Microsoft.UI.Xaml.Controls.TextBlock obj151;
            Microsoft.UI.Xaml.Controls.TextBlock obj152;
            Microsoft.UI.Xaml.Controls.TextBlock obj153;
            Microsoft.UI.Xaml.Media.ImageBrush obj154;
            Microsoft.UI.Xaml.Controls.Slider obj164;
            Microsoft.UI.Xaml.Controls.TextBlock obj166;
            Microsoft.UI.Xaml.Controls.Slider obj167;
            Microsoft.UI.Xaml.Controls.TextBlock obj168;
            Microsoft.UI.Xaml.Controls.Button obj173;
            Microsoft.UI.Xaml.Controls.FontIcon obj174;
            Microsoft.UI.Xaml.Controls.FontIcon obj175;
            Microsoft.UI.Xaml.Controls.FontIcon obj176;
            Microsoft.UI.Xaml.Controls.FontIcon obj180;
            Microsoft.UI.Xaml.Controls.TextBlock obj181;
            Microsoft.UI.Xaml.Controls.TextBlock obj182;
            PelveLix.Controls.MarqueeText obj183;
            Microsoft.UI.Xaml.Media.ImageBrush obj184;
            Microsoft.UI.Xaml.Controls.ListView obj186;
            Microsoft.UI.Xaml.Controls.FontIcon obj201;
            Microsoft.UI.Xaml.Controls.TextBlock obj202;
            Microsoft.UI.Xaml.Controls.TextBlock obj203;
            Microsoft.UI.Xaml.Controls.TextBlock obj204;
            Microsoft.UI.Xaml.Media.ImageBrush obj205;
            Microsoft.UI.Xaml.Controls.Button obj206;
            Microsoft.UI.Xaml.Controls.Button obj207;
            Microsoft.UI.Xaml.Controls.TextBlock obj209;
            Microsoft.UI.Xaml.Controls.ScrollViewer obj210;
            Microsoft.UI.Xaml.Controls.ScrollViewer obj211;
            Microsoft.UI.Xaml.Controls.Grid obj212;
            Microsoft.UI.Xaml.Controls.ScrollViewer obj213;
            Microsoft.UI.Xaml.Controls.ScrollViewer obj214;
            Microsoft.UI.Xaml.Controls.ScrollViewer obj215;
            Microsoft.UI.Xaml.Controls.ScrollViewer obj216;
            Microsoft.UI.Xaml.Controls.ScrollViewer obj217;
            Microsoft.UI.Xaml.Controls.Grid obj218;
            Microsoft.UI.Xaml.Controls.StackPanel obj219;
            Microsoft.UI.Xaml.Controls.StackPanel obj220;
            Microsoft.UI.Xaml.Controls.TextBlock obj234;
            Microsoft.UI.Xaml.Controls.TextBlock obj236;
            Microsoft.UI.Xaml.Controls.TextBlock obj237;
            Microsoft.UI.Xaml.Controls.TextBlock obj238;
            Microsoft.UI.Xaml.Controls.TextBlock obj239;
            Microsoft.UI.Xaml.Media.ImageBrush obj241;
            Microsoft.UI.Xaml.Controls.ListView obj242;
            Microsoft.UI.Xaml.Controls.TextBlock obj250;
            Microsoft.UI.Xaml.Controls.TextBlock obj275;
            Microsoft.UI.Xaml.Controls.StackPanel obj277;
            Microsoft.UI.Xaml.Controls.StackPanel obj278;
            Microsoft.UI.Xaml.Controls.StackPanel obj279;
            Microsoft.UI.Xaml.Controls.ListView obj280;
            Microsoft.UI.Xaml.Controls.ListView obj281;
            Microsoft.UI.Xaml.Controls.GridView obj282;
            Microsoft.UI.Xaml.Controls.ListView obj291;
            Microsoft.UI.Xaml.Controls.ListView obj292;
            Microsoft.UI.Xaml.Controls.StackPanel obj293;
            Microsoft.UI.Xaml.Controls.StackPanel obj294;
            Microsoft.UI.Xaml.Controls.StackPanel obj295;
            Microsoft.UI.Xaml.Controls.GridView obj296;
            Microsoft.UI.Xaml.Controls.TextBlock obj297;
            Microsoft.UI.Xaml.Controls.ListView obj298;
            Microsoft.UI.Xaml.Controls.TextBlock obj299;
            Microsoft.UI.Xaml.Controls.TextBlock obj300;
            Microsoft.UI.Xaml.Controls.TextBlock obj301;
            Microsoft.UI.Xaml.Controls.ListView obj302;
            Microsoft.UI.Xaml.Controls.StackPanel obj303;
            Microsoft.UI.Xaml.Controls.ListView obj304;
            Microsoft.UI.Xaml.Controls.Border obj305;
            Microsoft.UI.Xaml.Controls.ProgressRing obj306;
            Microsoft.UI.Xaml.Controls.TextBlock obj307;
            Microsoft.UI.Xaml.Controls.TextBox obj308;
            Microsoft.UI.Xaml.Controls.FontIcon obj310;
            Microsoft.UI.Xaml.Controls.TextBlock obj313;
            Microsoft.UI.Xaml.Controls.StackPanel obj314;
            Microsoft.UI.Xaml.Controls.StackPanel obj315;
            Microsoft.UI.Xaml.Controls.Button obj318;
            Microsoft.UI.Xaml.Controls.FontIcon obj323;
            Microsoft.UI.Xaml.Controls.FontIcon obj324;
            Microsoft.UI.Xaml.Controls.FontIcon obj325;
            Microsoft.UI.Xaml.Controls.Grid obj326;
            Microsoft.UI.Xaml.Controls.Grid obj327;
            Microsoft.UI.Xaml.Controls.TextBlock obj328;
            Microsoft.UI.Xaml.Controls.TextBlock obj329;
            Microsoft.UI.Xaml.Controls.TextBlock obj330;
            Microsoft.UI.Xaml.Media.ImageBrush obj331;
            Microsoft.UI.Xaml.Controls.TextBlock obj332;
            Microsoft.UI.Xaml.Controls.TextBlock obj333;
            Microsoft.UI.Xaml.Controls.TextBlock obj334;
            Microsoft.UI.Xaml.Controls.TextBlock obj335;
            Microsoft.UI.Xaml.Controls.FontIcon obj340;
            Microsoft.UI.Xaml.Controls.Button obj341;
            Microsoft.UI.Xaml.Media.ImageBrush obj342;
            Microsoft.UI.Xaml.Controls.StackPanel obj343;
            Microsoft.UI.Xaml.Controls.StackPanel obj344;
            Microsoft.UI.Xaml.Controls.StackPanel obj345;
            Microsoft.UI.Xaml.Controls.StackPanel obj346;
            Microsoft.UI.Xaml.Controls.GridView obj347;
            Microsoft.UI.Xaml.Controls.GridView obj348;
            Microsoft.UI.Xaml.Controls.GridView obj349;
            Microsoft.UI.Xaml.Controls.ListView obj350;
            Microsoft.UI.Xaml.Controls.StackPanel obj358;
            Microsoft.UI.Xaml.Controls.ListView obj359;
            Microsoft.UI.Xaml.Controls.GridView obj360;
            Microsoft.UI.Xaml.Controls.GridView obj364;
            Microsoft.UI.Xaml.Controls.GridView obj368;
            Microsoft.UI.Xaml.Controls.GridView obj372;
            Microsoft.UI.Xaml.Controls.GridView obj376;
            Microsoft.UI.Xaml.Controls.TextBlock obj377;
            Microsoft.UI.Xaml.Controls.FontIcon obj380;
            Microsoft.UI.Xaml.Controls.ProgressBar obj381;
            Microsoft.UI.Xaml.Controls.Border obj382;
            Microsoft.UI.Xaml.Controls.Border obj383;
            Microsoft.UI.Xaml.Controls.TextBlock obj384;
            Microsoft.UI.Xaml.Controls.TextBlock obj386;
            Microsoft.UI.Xaml.Controls.TextBlock obj389;
            Microsoft.UI.Xaml.Controls.TextBlock obj390;
            Microsoft.UI.Xaml.Media.ImageBrush obj391;
            Microsoft.UI.Xaml.Controls.ListView obj397;
            Microsoft.UI.Xaml.Controls.TextBlock obj412;
            Microsoft.UI.Xaml.Media.ImageBrush obj413;
            Microsoft.UI.Xaml.Controls.Border obj414;
            Microsoft.UI.Xaml.Controls.TextBox obj416;
            MainPage.MainPage_obj1_Bindings.MainPage_obj1_BindingsTracking bindingsTracking;

            private MainPage dataRoot;

            public MainPage_obj1_Bindings()
            {
                bindingsTracking = new MainPage.MainPage_obj1_Bindings.MainPage_obj1_BindingsTracking(this);
            }

            private bool initialized = false;
            private const int NOT_PHASED = (1 << 31);
            private const int DATA_CHANGED = (1 << 30);
        }
    }
}
