using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PrireVia.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: reads and sets their controls, clicks their
    /// handlers, and answers the message boxes and dialogs they open, keeping the texts shown.
    /// </summary>
    public class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Texts of the message boxes answered so far.</summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>The answer given to the next message boxes (OK, Yes...).</summary>
        public DialogResult Answer = DialogResult.Yes;
        readonly Dictionary<string, Action<Form>> dialogs = new Dictionary<string, Action<Form>>();
        readonly HashSet<Form> handled = new HashSet<Form>();

        public static T Get<T>(object target, string name)
        {
            Type t = target as Type ?? target.GetType();
            object o = target is Type ? null : target;
            FieldInfo f = t.GetField(name, Any);
            return (T)(f != null ? f.GetValue(o) : t.GetProperty(name, Any).GetValue(o));
        }

        public static void Set(object target, string name, object value)
        {
            Type t = target as Type ?? target.GetType();
            t.GetField(name, Any).SetValue(target is Type ? null : target, value);
        }

        public static void Text(Form form, string control, string text)
        {
            Get<Control>(form, control).Text = text;
        }

        /// <summary>Calls a handler such as bSave_Click with (null, EventArgs.Empty).</summary>
        public static object Call(object target, string method, params object[] args)
        {
            Type t = target as Type ?? target.GetType();
            MethodInfo[] ms = t.GetMethods(Any).Where(x => x.Name == method).ToArray();
            MethodInfo m = ms.FirstOrDefault(x => x.GetParameters().Length == args.Length) ?? ms.First(x => x.GetParameters().Length == 2);
            if (m.GetParameters().Length != args.Length) args = new object[] { null, EventArgs.Empty };
            try { return m.Invoke(target is Type ? null : target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>When a form named formName opens, run fill on it (once per form).</summary>
        public Ui On(string formName, Action<Form> fill)
        {
            dialogs[formName] = fill;
            return this;
        }

        /// <summary>
        /// Runs the action; meanwhile each message box gets Answer and each dialog registered with
        /// On gets its fill, from a timer that ticks inside their modal loops.
        /// </summary>
        public void Run(Action action)
        {
            Timer timer = new Timer();
            timer.Interval = 30;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || handled.Contains(f)) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        handled.Add(f);
                        Messages.Add(Get<string>(f, "msgbox_text"));
                        f.DialogResult = Answer;
                    }
                    else if (dialogs.ContainsKey(f.Name))
                    {
                        // Run outside this tick, so that message boxes the fill opens are answered.
                        handled.Add(f);
                        Form form = f;
                        form.BeginInvoke(new Action(() => dialogs[form.Name](form)));
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        public string AllMessages { get { return string.Join("\n", Messages); } }
    }
}
