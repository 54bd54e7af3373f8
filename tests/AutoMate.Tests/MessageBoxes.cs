using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace AutoMate.Tests
{
    /// <summary>Runs code that may show message boxes, closes each one and returns their texts.</summary>
    static class MessageBoxes
    {
        /// <summary>Each message box is answered with the given button, or just closed.</summary>
        public static List<string> Closed(Action action, DialogResult answer = DialogResult.None)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form form in new List<Form>(GetOpenForms()))
                {
                    string text = TextOf(form);
                    if (text != null)
                    {
                        texts.Add(text);
                        Button[] buttons = (Button[])form.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                        Button button = Array.Find(buttons, b => b != null && b.Text.Replace("&", "") == answer.ToString());
                        if (button != null)
                            button.PerformClick();
                        else
                            form.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>The text of a shown message box, or null for any other form.</summary>
        public static string TextOf(Form form)
        {
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text != null && form.Visible ? (string)text.GetValue(form) : null;
        }

        static IEnumerable<Form> GetOpenForms()
        {
            foreach (Form form in Application.OpenForms)
                yield return form;
        }
    }
}
