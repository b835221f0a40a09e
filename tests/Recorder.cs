using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// Implements any of the binding's interfaces and records each call with its arguments; Answer
/// gives the return value.
/// </summary>
public class Recorder : DispatchProxy
{
    public readonly List<(string Name, object[] Args)> Calls = new List<(string Name, object[] Args)>();
    public Func<MethodInfo, object[], object> Answer = (method, args) => null;

    public static T New<T>(out Recorder recorder)
    {
        T obj = DispatchProxy.Create<T, Recorder>();
        recorder = (Recorder)(object)obj;
        return obj;
    }

    protected override object Invoke(MethodInfo method, object[] args)
    {
        lock (Calls)
        {
            Calls.Add((method.Name, args));
        }
        return Answer(method, args);
    }

    private static int seed;

    /// <summary>
    /// A value of the given type with every field set away from its default: records recursively,
    /// lists with two items. Each field must read back what was set.
    /// </summary>
    public static object Sample(Type type)
    {
        if (type == typeof(int)) return ++seed;
        if (type == typeof(bool)) return true;
        if (type == typeof(string)) return "text " + ++seed;
        if (type.IsEnum)
        {
            var values = Enum.GetValues(type);
            return values.GetValue(values.Length - 1);
        }
        var value = Activator.CreateInstance(type);
        if (value is IList list)
        {
            var item = type.BaseType.GetGenericArguments()[0];
            list.Add(Sample(item));
            list.Add(Sample(item));
            return list;
        }
        foreach (var property in type.GetProperties())
        {
            if (property.CanWrite)
            {
                var field = Sample(property.PropertyType);
                property.SetValue(value, field);
                Xunit.Assert.Equal(field, property.GetValue(value));
            }
        }
        return value;
    }
}
