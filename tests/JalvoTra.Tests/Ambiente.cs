/*
 * The tests' environment: installs the stand-ins (stubs/installa.sh) once into a temporary root,
 * points the registry and the loader at it, starts the main window as Program does, reaches the
 * program's private members, and answers its dialogs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalvoTra.Tests
{
    public static class Ambiente
    {
        public static readonly string Radice = Path.Combine(Path.GetTempPath(), "jalvotra-test-" + Process.GetCurrentProcess().Id);
        public static readonly string Progetto = CercaProgetto();

        static Ambiente()
        {
            Esegui("bash", "\"" + Path.Combine(Progetto, "stubs", "installa.sh") + "\" \"" + Radice + "\"");
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Radice, "registry"));
            // Mono looks for the program's native libraries beside the assembly that imports them
            File.Copy(Path.Combine(Radice, "lib", "libkernel32.so"), Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "libkernel32.so"), true);
        }

        private static string CercaProgetto()
        {
            return typeof(Ambiente).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().First(a => a.Key == "Progetto").Value;
        }

        public static void Esegui(string programma, string argomenti, string ambiente = null)
        {
            var psi = new ProcessStartInfo(programma, argomenti) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            if (ambiente != null)
                psi.EnvironmentVariables[ambiente.Split('=')[0]] = ambiente.Split('=')[1];
            using (Process p = Process.Start(psi))
            {
                string uscita = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, programma + " " + argomenti + ": " + uscita);
            }
        }

        /// <summary>
        /// A copy of the test model in a folder of its own, so that its .ifcg starts empty.
        /// </summary>
        public static string Modello()
        {
            string cartella = Path.Combine(Radice, "modelli", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(cartella);
            string file = Path.Combine(cartella, "modello.ifc");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "modello.ifc"), file);
            return file;
        }

        /// <summary>
        /// The entries the price-list (ECM) or certification (ELX) picker hands back: one a line,
        /// fields tab-separated; none is a cancel.
        /// </summary>
        public static void Picker(string quale, params string[] righe)
        {
            string file = Path.Combine(Radice, quale == "ECM" ? "Computo" : "Certificazione", "JalvoTra" + quale + ".txt");
            File.WriteAllLines(file, righe);
        }

        /// <summary>
        /// The main window as Program starts it: constructor, then Load and Shown.
        /// </summary>
        public static MainForm Avvia(string modello = null)
        {
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            if (modello != null)
                Chiama(form, "ApriFileIFC", modello, null);
            return form;
        }

        /// <summary>
        /// Selects the elements with these instances, as a selection in the element list does.
        /// </summary>
        public static void Seleziona(MainForm form, params int[] istanze)
        {
            List<IFCItem> elementi = Campo<IFCModel>(form, "_model").Elementi.Where(i => istanze.Contains(i.instance)).ToList();
            Campo<IIFCViewer>(form, "_viewer").OnSelect(elementi[0], elementi, false);
        }

        /// <summary>
        /// Closes the main window without the save prompt.
        /// </summary>
        public static void Chiudi(MainForm form)
        {
            form.lDaSalvare = false;
            form.Close();
        }

        public static T Campo<T>(object o, string nome)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(o);
                PropertyInfo p = t.GetProperty(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (p != null)
                    return (T)p.GetValue(o);
            }
            throw new MissingMemberException(o.GetType().Name, nome);
        }

        public static object Chiama(object o, string metodo, params object[] argomenti)
        {
            MethodInfo m = o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == metodo && x.GetParameters().Length == argomenti.Length);
            try
            {
                return m.Invoke(o, argomenti);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Answers the next dialog for which quale holds, while the code waits in ShowDialog.
        /// </summary>
        public static void Rispondi(Func<Form, bool> quale, Action<Form> azione)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialogo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && quale(f));
                if (dialogo == null)
                    return;
                timer.Stop();
                timer.Dispose();
                azione(dialogo);
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the next message box with the button whose result is risposta.
        /// </summary>
        public static void RispondiMessaggio(DialogResult risposta)
        {
            Rispondi(f => f.GetType().Name.Contains("MessageBox"), f => { f.DialogResult = risposta; f.Close(); });
        }

        /// <summary>
        /// Answers the next Save dialog for which quale holds, once it is drawn on the screen: types the
        /// file's name and presses Save.
        /// </summary>
        public static void RispondiSalva(Func<Form, bool> quale, string file)
        {
            Rispondi(quale, f =>
            {
                f.Refresh();
                Tutti(f).First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = file;
                ((Button)Tutti(f).First(c => c is Button && c.Text == "Save")).PerformClick();
            });
        }

        private static IEnumerable<Control> Tutti(Control c)
        {
            foreach (Control f in c.Controls)
            {
                yield return f;
                foreach (Control n in Tutti(f))
                    yield return n;
            }
        }
    }
}
