using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace AutoMate.Tests
{
    /// <summary>
    /// Works a modal dialog as a user would: runs the code that opens it and, once it has been shown
    /// for a moment, runs a step on it from the dialog's own message loop. A dialog the step leaves
    /// open is closed.
    /// </summary>
    static class Dialogs
    {
        public static void Answer<T>(Action open, Action<T> step, string title = null) where T : Form
        {
            Exception error = null;
            T seen = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                T form = null;
                foreach (Form f in Application.OpenForms)
                    if (f is T && f.Visible && (title == null || f.Text == title))
                        form = (T)f;
                if (form == null || form != seen)
                {
                    seen = form;
                    return;
                }
                timer.Stop();
                try
                {
                    step(form);
                }
                catch (Exception e)
                {
                    error = e;
                }
                if (form.Visible)
                    form.Close();
            };
            // A message box that nothing answers within seconds is closed, and fails the test.
            Timer guard = new Timer { Interval = 3000 };
            List<string> unexpected = new List<string>();
            Form waiting = null;
            guard.Tick += delegate
            {
                Form box = null;
                foreach (Form f in Application.OpenForms)
                    if (MessageBoxes.TextOf(f) != null)
                        box = f;
                if (box != null && box == waiting)
                {
                    unexpected.Add(MessageBoxes.TextOf(box));
                    box.Close();
                }
                waiting = box;
            };
            timer.Start();
            guard.Start();
            try
            {
                open();
            }
            finally
            {
                timer.Dispose();
                guard.Dispose();
            }
            if (unexpected.Count > 0)
                throw new InvalidOperationException("Unanswered message: " + string.Join(" / ", unexpected));
            if (error != null)
                throw new TargetInvocationException(error);
            Assert(seen != null, typeof(T).Name + " was not shown");
        }

        static void Assert(bool condition, string message)
        {
            if (!condition)
                throw new InvalidOperationException(message);
        }

        /// <summary>Calls a dialog's private handler as its control would.</summary>
        public static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Types into a bound box and leaves it, so its binding writes the text back.</summary>
        public static void Type(object form, string box, string text)
        {
            TextBox t = Get<TextBox>(form, box);
            t.Text = text;
            foreach (Binding b in t.DataBindings)
                b.WriteValue();
        }

        public static void Check(object form, string box, bool value)
        {
            CheckBox c = Get<CheckBox>(form, box);
            c.Checked = value;
            foreach (Binding b in c.DataBindings)
                b.WriteValue();
        }

        /// <summary>The folder picker of the host: chooses the folder and presses OK.</summary>
        public static void PickFolder(Action open, string entryID)
        {
            Answer<Form>(open, f =>
            {
                TreeView tree = (TreeView)f.Controls[0];
                tree.SelectedNode = tree.Nodes.Find(entryID, true)[0];
                f.AcceptButton.PerformClick();
            }, "Select Folder");
        }

        /// <summary>Shows a tab of the dialog, which makes its controls and their bindings.</summary>
        public static void Tab(object form, int index)
        {
            Get<TabControl>(form, "tabControl1").SelectedIndex = index;
            Application.DoEvents();
        }

        public static void Select(ListView list, int index)
        {
            foreach (ListViewItem item in list.Items)
                item.Selected = item.Index == index;
        }
    }
}
