using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The screens share one Windows Forms thread model under Mono: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MdlPolizasReportes.Tests
{
    /// <summary>
    /// Test helper: a MessageBox is modal and would block a test under Xvfb; this closes each one that
    /// the action shows and keeps its text.
    /// </summary>
    public static class Dialogos
    {
        public static List<string> Capturar(Action accion)
        {
            var textos = new List<string>();
            // A Windows Forms timer ticks on the UI thread, so it still runs while the MessageBox
            // pumps its own modal loop.
            var reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                // ToList first, because closing a box changes OpenForms while it is being
                // enumerated.
                foreach (var caja in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    textos.Add((string)caja.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(caja));
                    caja.Close();
                }
            };
            reloj.Start();
            try
            {
                accion();
            }
            finally
            {
                // Stopped in finally so a throwing action leaves no timer closing boxes in later
                // tests.
                reloj.Stop();
                reloj.Dispose();
            }
            // Empty when the action showed no box.
            return textos;
        }
    }
}
