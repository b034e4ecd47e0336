using System;
using System.Reflection;

namespace BraroRix.Tests
{
    /// <summary>
    /// Reaches a form's private controls and calls its private handlers, as a click would.
    /// </summary>
    public static class Ui
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, All).GetValue(form);
        }

        public static object Call(object form, string method, params object[] args)
        {
            MethodInfo info = form.GetType().GetMethod(method, All);
            if (args.Length == 0 && info.GetParameters().Length == 2)
                args = new object[] { form, EventArgs.Empty };
            return info.Invoke(form, args);
        }
    }
}
