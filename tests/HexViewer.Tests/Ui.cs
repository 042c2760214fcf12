using System;
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HexViewer.Tests
{
    // Reaches the program's private members as its own event wiring does.
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        // A shown main window in the stored culture, as one pass of Program.Main opens it.
        public static HexViewerWindow Window()
        {
            Call(ProgramType, "SetCulture");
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

        // Hands the first other form that opens while open runs (a message box or dialog) to
        // handle, closes it if it is still open afterwards, and returns how many were handled.
        public static int Modal(Form owner, Action<Form> handle, Action open)
        {
            int Handled = 0;
            System.Windows.Forms.Timer Timer = new System.Windows.Forms.Timer { Interval = 200 };
            Timer.Tick += delegate
            {
                foreach (Form Open in Application.OpenForms)
                    if (Open != owner && Open.Visible)
                    {
                        if (Handled++ == 0)
                            handle(Open);
                        else
                            Open.Close();
                        break;
                    }
            };
            Timer.Start();
            try
            {
                open();
            }
            finally
            {
                Timer.Dispose();
            }
            return Handled;
        }

        public static ApplicationSettingsBase Settings
        {
            get { return (ApplicationSettingsBase)SettingsType.GetProperty("Default", Any).GetValue(null); }
        }

        // A new instance that loads the stored settings afresh, as the next start does.
        public static ApplicationSettingsBase FreshSettings()
        {
            return (ApplicationSettingsBase)Activator.CreateInstance(SettingsType, true);
        }

        public static Type ProgramType
        {
            get { return typeof(HexViewerWindow).Assembly.GetType("HexViewer.Program"); }
        }

        static Type SettingsType
        {
            get { return typeof(HexViewerWindow).Assembly.GetType("HexViewer.Properties.Settings"); }
        }
    }
}
