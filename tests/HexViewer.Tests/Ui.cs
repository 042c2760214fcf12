using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HexViewer.Tests
{
    // Reaches the program's private members as its own event wiring does.
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static void SetCulture(string name)
        {
            CultureInfo Culture = new CultureInfo(name);
            Application.CurrentCulture = Culture;
            Thread.CurrentThread.CurrentCulture = Culture;
            Thread.CurrentThread.CurrentUICulture = Culture;
        }

        // A shown main window in the given culture, as Program.Main opens it.
        public static HexViewerWindow Window(string culture = "de-DE")
        {
            SetCulture(culture);
            HexViewerWindow Window = new HexViewerWindow();
            Window.Show();
            Application.DoEvents();
            return Window;
        }

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            for (; type != null; type = type.BaseType)
            {
                MethodInfo Method = type.GetMethod(name, Any | BindingFlags.DeclaredOnly);
                if (Method != null)
                    return Method.Invoke(target is Type ? null : target, args);
            }
            throw new MissingMethodException(name);
        }

        // Closes every other form that opens while action runs (message boxes, dialogs) and
        // returns how many were closed.
        public static int CloseModal(Form owner, Action action)
        {
            int Closed = 0;
            System.Windows.Forms.Timer Timer = new System.Windows.Forms.Timer { Interval = 200 };
            Timer.Tick += delegate
            {
                foreach (Form Open in Application.OpenForms)
                    if (Open != owner && Open.Visible)
                    {
                        Open.Close();
                        Closed++;
                        break;
                    }
            };
            Timer.Start();
            try
            {
                action();
            }
            finally
            {
                Timer.Dispose();
            }
            return Closed;
        }
    }
}
