// Stand-in for Easy Save 3's custom type support: ES3Type subclasses write and read one type through ES3Writer/ES3Reader.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json.Nodes;
using ES3Internal;

/// <summary>Handles the saving of one type; a subclass passes that type to the constructor.</summary>
public abstract class ES3Type
{
    internal readonly Type type;

    protected ES3Type(Type type) { this.type = type; }

    internal abstract JsonNode ToJson(object obj);

    internal abstract object FromJson(JsonNode node);
}

/// <summary>A type saved as named properties, written by WriteObject and read back by ReadObject.</summary>
public abstract class ES3ObjectType : ES3Type
{
    public ES3ObjectType(Type type) : base(type) { }

    protected abstract void WriteObject(object obj, ES3Writer writer);

    protected abstract void ReadObject<T>(ES3Reader reader, object obj);

    protected abstract object ReadObject<T>(ES3Reader reader);

    internal override JsonNode ToJson(object obj)
    {
        var writer = new ES3Writer();
        WriteObject(obj, writer);
        return writer.properties;
    }

    internal override object FromJson(JsonNode node) => ReadObject<object>(new ES3Reader((JsonObject)node));
}

/// <summary>An array whose elements are saved through the element's ES3Type.</summary>
public class ES3ArrayType : ES3Type
{
    readonly ES3Type _elementType;

    public ES3ArrayType(Type type, ES3Type elementType) : base(type) { _elementType = elementType; }

    // The element type may not have been built yet when this one was; it is then looked up here.
    ES3Type ElementType => _elementType ?? ES3TypeTable.For(type.GetElementType());

    internal override JsonNode ToJson(object obj)
    {
        var array = new JsonArray();
        foreach (object item in (Array)obj)
        {
            array.Add(item != null && ElementType != null ? ElementType.ToJson(item) : ES3Json.Write(item, type.GetElementType()));
        }
        return array;
    }

    internal override object FromJson(JsonNode node)
    {
        var items = (JsonArray)node;
        Array array = Array.CreateInstance(type.GetElementType(), items.Count);
        for (int i = 0; i < items.Count; i++)
        {
            array.SetValue(items[i] != null && ElementType != null ? ElementType.FromJson(items[i]) : ES3Json.Read(items[i], type.GetElementType()), i);
        }
        return array;
    }
}

/// <summary>Collects the properties a custom ES3Type writes.</summary>
public class ES3Writer
{
    internal readonly JsonObject properties = new JsonObject();

    internal ES3Writer() { }

    public void WritePrivateField(string name, object objectContainingField)
    {
        FieldInfo field = ES3Json.FindField(objectContainingField.GetType(), name) ??
                          throw new MissingFieldException(objectContainingField.GetType().FullName, name);
        properties[name] = ES3Json.Write(field.GetValue(objectContainingField), field.FieldType);
    }
}

/// <summary>Walks the saved properties of one value for a custom ES3Type.</summary>
public class ES3Reader
{
    readonly JsonObject _properties;
    JsonNode _current;

    internal ES3Reader(JsonObject properties) { _properties = properties; }

    /// <summary>The property names in stored order; Read and Skip apply to the current one.</summary>
    public IEnumerable<string> Properties
    {
        get
        {
            foreach (KeyValuePair<string, JsonNode> property in _properties.ToList())
            {
                if (property.Key == "__type") continue;
                _current = property.Value;
                yield return property.Key;
            }
        }
    }

    public T Read<T>() => (T)ES3Json.Read(_current, typeof(T));

    public void Skip() => _current = null;

    public void SetPrivateField(string name, object value, object objectContainingField)
    {
        FieldInfo field = ES3Json.FindField(objectContainingField.GetType(), name) ??
                          throw new MissingFieldException(objectContainingField.GetType().FullName, name);
        field.SetValue(objectContainingField, value);
    }
}

namespace ES3Internal
{
    /// <summary>The custom ES3Types of the loaded assemblies, by the type each one handles.</summary>
    internal static class ES3TypeTable
    {
        static readonly Dictionary<Type, ES3Type> _types = new Dictionary<Type, ES3Type>();
        static readonly HashSet<Assembly> _scanned = new HashSet<Assembly>();

        internal static ES3Type For(Type type)
        {
            Refresh();
            return _types.TryGetValue(type, out ES3Type es3Type) ? es3Type : null;
        }

        /// <summary>Builds one instance of each ES3Type subclass in assemblies not scanned yet.</summary>
        internal static void Refresh()
        {
            Assembly own = typeof(ES3Type).Assembly;
            var found = new List<Type>();
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!_scanned.Add(assembly)) continue;
                if (assembly != own && assembly.GetReferencedAssemblies().All(a => a.Name != own.GetName().Name)) continue;
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                found.AddRange(types.Where(t => typeof(ES3Type).IsAssignableFrom(t) && !t.IsAbstract &&
                                                !t.ContainsGenericParameters && t.GetConstructor(Type.EmptyTypes) != null));
            }
            // Element types first: an array type reads its element type's Instance in its constructor.
            foreach (Type t in found.OrderBy(t => typeof(ES3ArrayType).IsAssignableFrom(t)))
            {
                var es3Type = (ES3Type)Activator.CreateInstance(t);
                _types[es3Type.type] = es3Type;
            }
        }
    }
}
