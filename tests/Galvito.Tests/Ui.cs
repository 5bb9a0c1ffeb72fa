using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Galvito.Tests
{
    /// <summary>
    /// Runs window code on a UI thread of its own and closes every message box it opens.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Returns the captions of the message boxes that were shown, in order.
        /// </summary>
        public static List<string> Run(Action action)
        {
            List<string> captions = new List<string>();
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    // Mono shows a message box as a form of its own, which the timer finds and closes.
                    timer.Tick += (sender, e) =>
                    {
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                        {
                            captions.Add(box.Text);
                            box.Close();
                        }
                    };
                    timer.Start();
                    try
                    {
                        action();
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                throw new Exception("UI thread failed", error);
            }
            return captions;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
