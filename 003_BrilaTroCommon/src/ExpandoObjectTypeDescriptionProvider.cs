/*
 * For an ExpandoObject instance, reports each key as a property. GetTypeDescriptor wraps the
 * default descriptor in one that lists a property per key, typed by that key's current value. Each
 * property descriptor reads and writes straight through the dictionary.
 */
using System.ComponentModel;
using System.Dynamic;

namespace BrilaTro.Common;

/// <summary>
/// Describes an ExpandoObject by its keys, so grids and bindings that read properties through TypeDescriptor see
/// each dynamic field as a property of type object (or of the type of its current value).
/// </summary>
public class ExpandoObjectTypeDescriptionProvider : TypeDescriptionProvider
{
    /// <summary>
    /// Read once, when this class is first used, and passed as the parent, so anything not
    /// overridden falls back to the stock behaviour.
    /// </summary>
    private static readonly TypeDescriptionProvider _default = TypeDescriptor.GetProvider(typeof(ExpandoObject));

    public ExpandoObjectTypeDescriptionProvider() : base(_default)
    {
    }

    public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
    {
        var baseDescriptor = base.GetTypeDescriptor(objectType, instance);
        // Instances that are not dictionaries, and a null instance, get the plain descriptor.
        return instance is IDictionary<string, object> expando ? new ExpandoObjectTypeDescriptor(baseDescriptor, expando) : baseDescriptor;
    }

    private sealed class ExpandoObjectTypeDescriptor : CustomTypeDescriptor
    {
        private readonly IDictionary<string, object> _expando;

        public ExpandoObjectTypeDescriptor(ICustomTypeDescriptor parent, IDictionary<string, object> expando) : base(parent)
        {
            _expando = expando;
        }

        public override PropertyDescriptorCollection GetProperties() => GetProperties(null);

        /// <summary>
        /// Rebuilt from the keys on every call, ignoring the attributes filter; a key holding 5
        /// yields an Int32 property, and one holding null yields an object property.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes) =>
            new PropertyDescriptorCollection(_expando.Keys.Select(k => (PropertyDescriptor)new ExpandoPropertyDescriptor(k, _expando[k]?.GetType() ?? typeof(object))).ToArray());

        /// <summary>
        /// The dictionary owns every property, so callers pass it back to GetValue and SetValue.
        /// </summary>
        public override object GetPropertyOwner(PropertyDescriptor pd) => _expando;
    }

    private sealed class ExpandoPropertyDescriptor : PropertyDescriptor
    {
        private readonly Type _type;

        public ExpandoPropertyDescriptor(string name, Type type) : base(name, null)
        {
            _type = type;
        }

        public override Type ComponentType => typeof(ExpandoObject);

        public override bool IsReadOnly => false;

        public override Type PropertyType => _type;

        public override bool CanResetValue(object component) => false;

        /// <summary>
        /// A missing key reads as null instead of throwing.
        /// </summary>
        public override object GetValue(object component) =>
            component is IDictionary<string, object> d && d.TryGetValue(Name, out var value) ? value : null;

        public override void ResetValue(object component)
        {
        }

        public override void SetValue(object component, object value)
        {
            if (component is IDictionary<string, object> d)
            {
                // Adds the key if it is absent, then raises ValueChanged for handlers registered
                // through AddValueChanged.
                d[Name] = value;
                OnValueChanged(component, EventArgs.Empty);
            }
        }

        public override bool ShouldSerializeValue(object component) => false;
    }
}
