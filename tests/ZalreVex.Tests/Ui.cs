using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ZalreVex.Tests
{
    /// <summary>
    /// Runs WinForms code on a thread of its own and answers the windows it opens, as a user would:
    /// each handler acts once on the first shown form of its type; message boxes are answered
    /// (Yes/OK) and their texts kept.
    /// </summary>
    public class Ui
    {
        private readonly List<KeyValuePair<Type, Action<Form>>> handlers = new List<KeyValuePair<Type, Action<Form>>>();
        private readonly HashSet<Form> seen = new HashSet<Form>();
        public readonly List<string> Messages = new List<string>();

        public Ui On<T>(Action<T> act) where T : Form
        {
            handlers.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => act((T)f)));
            return this;
        }

        public void Run(Action body, int seconds = 90)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                // Mono posts every WinForms SynchronizationContext callback (e.g. a PictureBox's
                // download) through one control made on the first UI thread: move it to this one.
                var marshal = new Control();
                marshal.CreateControl();
                typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic)?.SetValue(null, marshal);
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) => Poll(ref error);
                timer.Start();
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    error = error ?? ex;
                }
                finally
                {
                    timer.Stop();
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        f.Dispose();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(seconds * 1000))
            {
                // Leave no modal loop or form behind for the next test.
                thread.Abort();
                thread.Join(5000);
                throw new TimeoutException("UI did not finish; messages: " + string.Join(" | ", Messages));
            }
            if (error != null)
                throw new Exception("UI failed; messages: " + string.Join(" | ", Messages), error);
        }

        private void Poll(ref Exception error)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || seen.Contains(form))
                    continue;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    seen.Add(form);
                    Messages.Add(Field<string>(form, "msgbox_text"));
                    // Mono's box gives its Yes button no DialogResult: ask the box what it shows.
                    var buttons = Field<MessageBoxButtons>(form, "msgbox_buttons");
                    form.DialogResult = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                    continue;
                }
                int i = handlers.FindIndex(h => h.Key.IsInstanceOfType(form));
                if (i < 0)
                    continue;
                seen.Add(form);
                var act = handlers[i].Value;
                handlers.RemoveAt(i);
                try
                {
                    act(form);
                }
                catch (Exception ex)
                {
                    error = error ?? ex;
                    form.Close();
                }
            }
        }

        /// <summary>A private field of a form or control (its designer controls).</summary>
        public static T Field<T>(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        /// <summary>Calls a (private) method, e.g. a click handler.</summary>
        public static object Call(object target, string name, params object[] args)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
                if (m != null)
                    return m.Invoke(m.IsStatic ? null : target, args);
            }
            throw new MissingMethodException(target.GetType().Name, name);
        }

        /// <summary>Clicks a designer control by raising its Click handler through PerformClick or OnClick.</summary>
        public static void Click(Form form, string control)
        {
            var c = Field<Control>(form, control);
            if (c is Button b)
                b.PerformClick();
            else
                Call(c, "OnClick", EventArgs.Empty);
        }

        /// <summary>Lets queued window messages run (timers, BeginInvoke) for the given time.</summary>
        public static void Pump(int milliseconds)
        {
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
