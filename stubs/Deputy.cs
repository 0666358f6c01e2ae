// Stand-in for the JavaScript runtime: one in-process Jint engine runs every module behind the proxies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Jint;
using Jint.Native;
using Jint.Native.Object;

namespace Amazon.JSII.Runtime.Deputy
{
    public class JsiiClassAttribute(Type nativeType, string fullyQualifiedName, string parametersJson = null) : Attribute { public Type NativeType => nativeType; public string FullyQualifiedName => fullyQualifiedName; }
    public class JsiiMethodAttribute(string name, string returnsJson = null, string parametersJson = null) : Attribute { public string Name => name; }
    /// <summary>
    /// Only the name is kept in this stub, and the type JSON and optional flag are ignored, whereas
    /// the jsii runtime's attribute exposes them.
    /// </summary>
    public class JsiiPropertyAttribute(string name, string typeJson = null, bool optional = false) : Attribute { public string Name => name; }
    public class JsiiByValueAttribute(string fqn) : Attribute { }
    public class JsiiOptionalAttribute : Attribute { }
    public class ByRefValue(ObjectInstance value) { public ObjectInstance Value => value; }

    public abstract class DeputyBase
    {
        static readonly Engine Engine = new Engine();
        static readonly HashSet<Assembly> Loaded = new HashSet<Assembly>();
        readonly ObjectInstance _object;

        protected DeputyBase(DeputyProps props) => _object = Engine.Construct(Export(GetType()), props.Arguments.Select(ToJs).ToArray());

        protected DeputyBase(ByRefValue reference) => _object = reference.Value;

        public class DeputyProps(object[] arguments) { public object[] Arguments => arguments; }

        protected T GetInstanceProperty<T>([CallerMemberName] string name = null) =>
            FromJs<T>(_object.Get(GetType().GetProperty(name).GetCustomAttribute<JsiiPropertyAttribute>().Name));

        protected T InvokeInstanceMethod<T>(Type[] types, object[] args, [CallerMemberName] string name = null) =>
            FromJs<T>(Engine.Invoke(_object.Get(MethodName(GetType(), name, types)), _object, args.Select(ToJs).ToArray()));

        protected static T InvokeStaticMethod<T>(Type type, Type[] types, object[] args, [CallerMemberName] string name = null)
        {
            var jsClass = Export(type);
            return FromJs<T>(Engine.Invoke(jsClass.Get(MethodName(type, name, types)), jsClass, args.Select(ToJs).ToArray()));
        }

        static string MethodName(Type type, string name, Type[] types) => type.GetMethod(name, types).GetCustomAttribute<JsiiMethodAttribute>().Name;

        static JsValue Export(Type type)
        {
            var jsii = type.GetCustomAttribute<JsiiClassAttribute>();
            var assembly = jsii.NativeType.Assembly;
            if (Loaded.Add(assembly))
                foreach (var resource in assembly.GetManifestResourceNames().Where(n => n.EndsWith(".js")))
                    Engine.Modules.Add(resource[..^3], new StreamReader(assembly.GetManifestResourceStream(resource)).ReadToEnd());
            var dot = jsii.FullyQualifiedName.LastIndexOf('.');
            return Engine.Modules.Import(jsii.FullyQualifiedName[..dot]).Get(jsii.FullyQualifiedName[(dot + 1)..]);
        }

        static JsValue ToJs(object value)
        {
            if (value is null) return JsValue.Undefined;
            if (value is DeputyBase deputy) return deputy._object;
            var pairs = value is IDictionary map ? map.Keys.Cast<object>().Select(key => (key.ToString(), map[key]))
                : value.GetType().IsDefined(typeof(JsiiByValueAttribute)) ? value.GetType().GetProperties().Select(p => (p.GetCustomAttribute<JsiiPropertyAttribute>().Name, p.GetValue(value)))
                : null;
            if (pairs is null) return JsValue.FromObject(Engine, value);
            var plain = new JsObject(Engine);
            foreach (var (key, item) in pairs) plain.Set(key, ToJs(item));
            return plain;
        }

        static T FromJs<T>(JsValue value)
        {
            if (value.IsNull() || value.IsUndefined()) return default;
            if (value is not ObjectInstance jsObject) return (T)value.ToObject();
            // Picks the first class in T's assembly that implements T and carries JsiiClass. The
            // jsii runtime instead picks the proxy that matches the returned object's own jsii
            // type.
            var type = typeof(T).Assembly.GetTypes().First(t => typeof(T).IsAssignableFrom(t) && t.IsDefined(typeof(JsiiClassAttribute), false));
            return (T)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { new ByRefValue(jsObject) }, null);
        }
    }
}
