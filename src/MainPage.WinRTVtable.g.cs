//------------------------------------------------------------------------------
//  Written by hand in the shape of the CsWinRT source generator's WinRTCCWVtable.g.cs: the vtable class that
//  MainPage's non-partial x:Bind template classes (obj24, obj29, obj37, obj101) name in their WinRTExposedType
//  attribute. The generator adds that attribute to partial classes only, and then names its own shared class
//  after whichever partial class it meets first, so it never makes this one.
//------------------------------------------------------------------------------
namespace WinRT.PelveLixVtableClasses
{
internal sealed class PelveLix_MainPage_MainPage_obj24_BindingsWinRTTypeDetails : global::WinRT.IWinRTExposedTypeDetails
{
    public global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
    {

        return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[]
        {
            new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
            {
                IID = global::ABI.Microsoft.UI.Xaml.IDataTemplateExtensionMethods.IID,
                Vtable = global::ABI.Microsoft.UI.Xaml.IDataTemplateExtensionMethods.AbiToProjectionVftablePtr
            },
            new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
            {
                IID = global::ABI.Microsoft.UI.Xaml.Markup.IDataTemplateComponentMethods.IID,
                Vtable = global::ABI.Microsoft.UI.Xaml.Markup.IDataTemplateComponentMethods.AbiToProjectionVftablePtr
            },
            new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
            {
                IID = global::ABI.Microsoft.UI.Xaml.Markup.IComponentConnectorMethods.IID,
                Vtable = global::ABI.Microsoft.UI.Xaml.Markup.IComponentConnectorMethods.AbiToProjectionVftablePtr
            },
};
        }
    }
}
