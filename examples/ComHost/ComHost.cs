// COM-host example: does the outside COM caller's part for the COM-visible classes of the parts
// (001 EGoogleSend, 007 NorreZo, 010 NBioServiceClient). There is no COM here, so, as CreateObject
// would, it finds the class by its ProgId or full name among the assemblies beside this program,
// creates it, sets properties and calls members by name, and prints return values, ref/out values
// and every event the object raises.
//
//   mono bin/ComHost.exe <ProgId|FullName> [new <arg> ... ;] step [; step ...]
//   step:  set <Property> <value>        get <Property>
//          call <Method> [arg ...]       wait <milliseconds> (windows keep running meanwhile)
// A first step "new" passes its arguments to the class's constructor (else it takes none).
// An argument @path is replaced by that file's text; a byte[] parameter takes Base64 text, an
// object parameter the name of a class to create (or a string its constructor takes), or bytes
// from Base64 text marked "b64:". Steps are separated by a lone ";".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;

namespace ComHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: ComHost <ProgId|FullName> step [; step ...]");
                return 2;
            }
            Type type = FindClass(args[0]);
            if (type == null)
            {
                Console.Error.WriteLine("Class not registered: " + args[0]);
                return 3;
            }
            List<List<string>> steps = SplitSteps(args.Skip(1)).ToList();
            string[] values = steps.Count > 0 && steps[0][0] == "new" ? steps[0].Skip(1).Select(Expand).ToArray() : new string[0];
            if (steps.Count > 0 && steps[0][0] == "new") steps.RemoveAt(0);
            ConstructorInfo ctor = type.GetConstructors().FirstOrDefault(c => c.GetParameters().Length == values.Length);
            if (ctor == null)
            {
                Console.Error.WriteLine("No constructor of " + type.FullName + " takes " + values.Length + " argument(s)");
                return 3;
            }
            object obj = ctor.Invoke(ToArgs(ctor.GetParameters(), values));
            HookEvents(obj);

            int rc = 0;
            foreach (List<string> step in steps)
            {
                try
                {
                    RunStep(obj, step);
                }
                catch (Exception ex)
                {
                    while (ex is TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
                    Console.WriteLine("error: " + ex.GetType().Name + ": " + ex.Message);
                    rc = 1;
                }
            }
            (obj as IDisposable)?.Dispose();
            return rc;
        }

        private static Type FindClass(string name)
        {
            string dir = Path.GetDirectoryName(typeof(Program).Assembly.Location);
            foreach (string file in Directory.GetFiles(dir, "*.dll").Concat(Directory.GetFiles(dir, "*.exe")))
            {
                Type[] types;
                try { types = Assembly.LoadFrom(file).GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                catch (Exception) { continue; }
                foreach (Type t in types)
                {
                    if (!t.IsClass || t.IsAbstract) continue;
                    ProgIdAttribute progId = t.GetCustomAttribute<ProgIdAttribute>();
                    if (string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase)
                        || (progId != null && string.Equals(progId.Value, name, StringComparison.OrdinalIgnoreCase)))
                        return t;
                }
            }
            return null;
        }

        private static IEnumerable<List<string>> SplitSteps(IEnumerable<string> args)
        {
            var step = new List<string>();
            foreach (string a in args)
            {
                if (a == ";") { if (step.Count > 0) yield return step; step = new List<string>(); }
                else step.Add(a);
            }
            if (step.Count > 0) yield return step;
        }

        private static void RunStep(object obj, List<string> step)
        {
            Type type = obj.GetType();
            string verb = step[0].ToLowerInvariant();
            string member = step.Count > 1 ? step[1] : "";
            string[] values = step.Skip(2).Select(Expand).ToArray();
            switch (verb)
            {
                case "set":
                    PropertyInfo sp = type.GetProperty(member) ?? throw new MissingMemberException(type.FullName, member);
                    sp.SetValue(obj, ConvertArg(values.FirstOrDefault(), sp.PropertyType));
                    break;
                case "get":
                    PropertyInfo gp = type.GetProperty(member) ?? throw new MissingMemberException(type.FullName, member);
                    Console.WriteLine(member + " = " + Show(gp.GetValue(obj)));
                    break;
                case "call":
                    MethodInfo m = type.GetMethods().FirstOrDefault(x => x.Name == member && x.GetParameters().Length == values.Length)
                        ?? type.GetMethods().FirstOrDefault(x => x.Name == member && x.GetParameters().Count(p => !p.IsOptional) <= values.Length)
                        ?? throw new MissingMethodException(type.FullName, member);
                    ParameterInfo[] ps = m.GetParameters();
                    object[] callArgs = ToArgs(ps, values);
                    object ret = m.Invoke(obj, callArgs);
                    if (m.ReturnType != typeof(void)) Console.WriteLine(member + " = " + Show(ret));
                    for (int i = 0; i < ps.Length; i++)
                        if (ps[i].ParameterType.IsByRef) Console.WriteLine("  " + ps[i].Name + " = " + Show(callArgs[i]));
                    break;
                case "wait":
                    // A host with windows open keeps its message loop running while it waits.
                    DateTime until = DateTime.Now.AddMilliseconds(int.Parse(member));
                    bool forms = AppDomain.CurrentDomain.GetAssemblies().Any(a => a.GetName().Name == "System.Windows.Forms");
                    while (DateTime.Now < until)
                    {
                        if (forms) PumpWindows();
                        Thread.Sleep(10);
                    }
                    break;
                default:
                    throw new ArgumentException("unknown step: " + step[0]);
            }
        }

        private static void PumpWindows() { if (System.Windows.Forms.Application.OpenForms.Count > 0) System.Windows.Forms.Application.DoEvents(); }

        private static string Expand(string arg) => arg.StartsWith("@") && File.Exists(arg.Substring(1)) ? File.ReadAllText(arg.Substring(1)) : arg;

        private static object[] ToArgs(ParameterInfo[] ps, string[] values) => ps.Select((p, i) => i < values.Length
            ? ConvertArg(values[i], p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType) : p.DefaultValue).ToArray();

        private static object ConvertArg(string value, Type type)
        {
            if (value == null) return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type == typeof(object) && value.StartsWith("b64:")) return Convert.FromBase64String(value.Substring(4).Trim());
            if (type == typeof(string) || type == typeof(object)) return value;
            if (type.IsEnum) return Enum.Parse(type, value, true);
            if (type == typeof(bool) && int.TryParse(value, out int b)) return b != 0;
            if (type == typeof(byte[])) return Convert.FromBase64String(value.Trim());
            // An object argument: a new object of the class the value names, as the COM caller
            // would create and pass it, else one made from the value's text (e.g. a FileInfo).
            if (type.IsClass && !type.IsArray)
            {
                Type named = FindClass(value);
                return named != null && type.IsAssignableFrom(named) ? Activator.CreateInstance(named) : Activator.CreateInstance(type, value);
            }
            return Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
        }

        private static string Show(object value)
        {
            if (value == null) return "(null)";
            if (value is string s) return s;
            if (value is byte[] bytes) return "byte[" + bytes.Length + "]";
            if (value is System.Collections.IEnumerable e)
                return "[" + string.Join(", ", e.Cast<object>().Select(Show)) + "]";
            // An object returned to the caller (as a COM object would be): its properties.
            if (value.GetType().IsClass && value.GetType().GetMethod("ToString", Type.EmptyTypes).DeclaringType == typeof(object))
                return "{" + string.Join(", ", value.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0)
                    .Select(p => p.Name + "=" + Show(p.GetValue(value)))) + "}";
            return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        public static void OnEvent(string name, object[] args)
        {
            Console.WriteLine("event " + name + "(" + string.Join(", ", args.Select(Show)) + ")");
        }

        // Subscribes a printing handler to every public event of the object, as a COM sink would.
        private static void HookEvents(object obj)
        {
            foreach (EventInfo ev in obj.GetType().GetEvents())
            {
                MethodInfo invoke = ev.EventHandlerType.GetMethod("Invoke");
                ParameterExpression[] ps = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
                Expression body = Expression.Call(typeof(Program).GetMethod(nameof(OnEvent)), Expression.Constant(ev.Name),
                    Expression.NewArrayInit(typeof(object), ps.Select(p =>
                        (Expression)Expression.Convert(p, typeof(object)))));
                if (invoke.ReturnType != typeof(void)) body = Expression.Block(body, Expression.Default(invoke.ReturnType));
                ev.AddEventHandler(obj, Expression.Lambda(ev.EventHandlerType, body, ps).Compile());
            }
        }
    }
}
