#pragma warning disable 1591
//------------------------------------------------------------------------------
//  Written by hand in place of the XAML compiler's XamlTypeInfo.g.cs, which cannot run on Linux:
//  the App answers the XAML runtime's questions about this program's own types (MainPage, the
//  controls and behaviours) from their .NET metadata, and hands every other type to WinUI's provider.
//------------------------------------------------------------------------------

namespace PelveLix
{
    public partial class App : global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider
    {
        private global::PelveLix.PelveLix_XamlTypeInfo.XamlMetaDataProvider? __appProvider;

        private global::PelveLix.PelveLix_XamlTypeInfo.XamlMetaDataProvider _AppProvider => __appProvider ??= new();

        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlType(global::System.Type type) => _AppProvider.GetXamlTypeByType(type)!;

        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlType(string fullName) => _AppProvider.GetXamlTypeByName(fullName)!;

        public global::Microsoft.UI.Xaml.Markup.XmlnsDefinition[] GetXmlnsDefinitions() => [];
    }
}

namespace PelveLix.PelveLix_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
    internal sealed class XamlMetaDataProvider
    {
        private static readonly global::System.Collections.Generic.Dictionary<global::System.Type, string> SystemNames = new()
        {
            [typeof(object)] = "Object", [typeof(string)] = "String", [typeof(bool)] = "Boolean",
            [typeof(int)] = "Int32", [typeof(double)] = "Double",
        };

        private readonly global::System.Collections.Generic.Dictionary<string, global::Microsoft.UI.Xaml.Markup.IXamlType?> _types = new();
        private readonly global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider _controls = new global::Microsoft.UI.Xaml.XamlTypeInfo.XamlControlsXamlMetaDataProvider();

        public global::Microsoft.UI.Xaml.Markup.IXamlType? GetXamlTypeByType(global::System.Type type)
        {
            var name = SystemNames.TryGetValue(type, out var systemName) ? systemName : type.FullName!;
            if (_types.TryGetValue(name, out var known)) return known;
            var xamlType = type.Assembly == typeof(XamlMetaDataProvider).Assembly
                ? new XamlUserType(this, type, name)
                : _controls.GetXamlType(type) ?? new XamlSystemBaseType(name, type);
            _types[name] = xamlType;
            return xamlType;
        }

        public global::Microsoft.UI.Xaml.Markup.IXamlType? GetXamlTypeByName(string typeName)
        {
            if (string.IsNullOrEmpty(typeName)) return null;
            if (_types.TryGetValue(typeName, out var known)) return known;
            var own = typeof(XamlMetaDataProvider).Assembly.GetType(typeName);
            if (own is not null) return GetXamlTypeByType(own);
            var xamlType = _controls.GetXamlType(typeName);
            _types[typeName] = xamlType;
            return xamlType;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
    internal class XamlSystemBaseType : global::Microsoft.UI.Xaml.Markup.IXamlType
    {
        public XamlSystemBaseType(string fullName, global::System.Type underlyingType)
        {
            FullName = fullName;
            UnderlyingType = underlyingType;
        }

        public string FullName { get; }
        public global::System.Type UnderlyingType { get; }
        public virtual global::Microsoft.UI.Xaml.Markup.IXamlType BaseType => null!;
        public virtual global::Microsoft.UI.Xaml.Markup.IXamlMember ContentProperty => null!;
        public virtual global::Microsoft.UI.Xaml.Markup.IXamlMember GetMember(string name) => null!;
        public bool IsArray => false;
        public bool IsCollection => false;
        public virtual bool IsConstructible => false;
        public bool IsDictionary => false;
        public bool IsMarkupExtension => false;
        public virtual bool IsBindable => false;
        public global::Microsoft.UI.Xaml.Markup.IXamlType ItemType => null!;
        public global::Microsoft.UI.Xaml.Markup.IXamlType KeyType => null!;
        public global::Microsoft.UI.Xaml.Markup.IXamlType BoxedType => null!;
        public virtual object ActivateInstance() => throw new global::System.NotImplementedException();
        public void AddToMap(object instance, object key, object item) => throw new global::System.NotImplementedException();
        public void AddToVector(object instance, object item) => throw new global::System.NotImplementedException();
        public virtual void RunInitializer() { }
        public object CreateFromString(string input) => throw new global::System.NotImplementedException();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
    internal sealed class XamlUserType : XamlSystemBaseType
    {
        private readonly XamlMetaDataProvider _provider;
        private readonly global::System.Collections.Generic.Dictionary<string, global::Microsoft.UI.Xaml.Markup.IXamlMember?> _members = new();

        public XamlUserType(XamlMetaDataProvider provider, global::System.Type type, string fullName) : base(fullName, type)
        {
            _provider = provider;
        }

        public override global::Microsoft.UI.Xaml.Markup.IXamlType BaseType => _provider.GetXamlTypeByType(UnderlyingType.BaseType ?? typeof(object))!;
        public override bool IsConstructible => !UnderlyingType.IsAbstract && UnderlyingType.GetConstructor(global::System.Type.EmptyTypes) is not null;
        public override bool IsBindable => typeof(global::System.ComponentModel.INotifyPropertyChanged).IsAssignableFrom(UnderlyingType);
        public override object ActivateInstance() => global::System.Activator.CreateInstance(UnderlyingType)!;
        public override void RunInitializer() => global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(UnderlyingType.TypeHandle);

        public override global::Microsoft.UI.Xaml.Markup.IXamlMember GetMember(string name)
        {
            if (!_members.TryGetValue(name, out var member))
            {
                var property = UnderlyingType.GetProperty(name);
                var getter = UnderlyingType.GetMethod("Get" + name, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static);
                member = property is not null || getter is not null ? new XamlMember(_provider, this, name, property, getter) : null;
                _members[name] = member;
            }
            return member!;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2605")]
    internal sealed class XamlMember : global::Microsoft.UI.Xaml.Markup.IXamlMember
    {
        private readonly XamlMetaDataProvider _provider;
        private readonly global::System.Reflection.PropertyInfo? _property;
        private readonly global::System.Reflection.MethodInfo? _attachedGetter;

        public XamlMember(XamlMetaDataProvider provider, XamlUserType owner, string name, global::System.Reflection.PropertyInfo? property, global::System.Reflection.MethodInfo? attachedGetter)
        {
            _provider = provider;
            _property = property;
            _attachedGetter = property is null ? attachedGetter : null;
            Name = name;
            Owner = owner;
            IsDependencyProperty = owner.UnderlyingType.GetField(name + "Property") is not null || owner.UnderlyingType.GetProperty(name + "Property") is not null;
        }

        private XamlUserType Owner { get; }
        public string Name { get; }
        public bool IsAttachable => _attachedGetter is not null;
        public bool IsDependencyProperty { get; }
        public bool IsReadOnly => _property is { CanWrite: false };
        public global::Microsoft.UI.Xaml.Markup.IXamlType TargetType => IsAttachable ? _provider.GetXamlTypeByType(_attachedGetter!.GetParameters()[0].ParameterType)! : Owner;
        public global::Microsoft.UI.Xaml.Markup.IXamlType Type => _provider.GetXamlTypeByType(_property?.PropertyType ?? _attachedGetter!.ReturnType)!;

        public object GetValue(object instance) => _property is not null ? _property.GetValue(instance)! : _attachedGetter!.Invoke(null, [instance])!;

        public void SetValue(object instance, object value)
        {
            if (_property is not null) _property.SetValue(instance, value);
            else Owner.UnderlyingType.GetMethod("Set" + Name)!.Invoke(null, [instance, value]);
        }
    }
}
