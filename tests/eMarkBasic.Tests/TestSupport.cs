/*
 * Shared helpers for tests that drive the WinForms dialogs. They find the store certificate that
 * has a private key, reset the default settings file, and make unique temporary folders and small
 * PDFs. Call and Get reach non-public members by reflection. ClosingMessageBoxes closes message
 * boxes on a timer while an action runs. The assembly attribute turns off parallel test runs,
 * because the tests share one settings file and the application's open forms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace eMarkBasic.Tests
{
    /// <summary>
    /// Shared steps. tests/run.sh gives the run its own certificate store, holding the test
    /// certificate with its private key, and its own settings folder.
    /// </summary>
    internal static class TestSupport
    {
        public static X509Certificate2 StoreCertificate()
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            // The certificate chosen is the first in store order with a private key, the same
            // search SmartCardManager makes for its token; First throws when there is none, and
            // the store is closed either way.
            try { return store.Certificates.Cast<X509Certificate2>().First(c => c.HasPrivateKey); }
            finally { store.Close(); }
        }

        /// <summary>The default settings file, emptied so each test starts from the defaults.</summary>
        public static string FreshSettingsFile()
        {
            if (File.Exists(Txt.defaultConfigurationFile))
                File.Delete(Txt.defaultConfigurationFile);
            return Txt.defaultConfigurationFile;
        }

        public static string TempDir()
        {
            // The "N" format gives a GUID's 32 hex digits without hyphens, so each call creates a
            // new folder.
            string dir = Path.Combine(Path.GetTempPath(), "emark-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static frm_main StartMainForm()
        {
            frm_main form = new frm_main();
            form.Show();
            // Processes the messages queued by Show before the test starts acting on the form.
            Application.DoEvents();
            return form;
        }

        /// <summary>Calls a private method by name and argument count; its exception is thrown as is.</summary>
        public static object Call(object target, string name, params object[] args)
        {
            // The overload is matched only by name and parameter count, not by parameter types, so
            // the first declared match wins; First throws if none matches.
            MethodInfo method = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length);
            try { return method.Invoke(target, args); }
            catch (TargetInvocationException e)
            {
                // Rethrows the inner exception with its original stack trace; the throw after it
                // is never reached and only ends the catch block as C# requires.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>Runs the action and closes each message box it shows; returns their texts.</summary>
        public static List<string> ClosingMessageBoxes(Action action)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // Every 100 ms, closes each open form whose type name contains "MessageBox";
                    // ToList copies the list first, because closing a form changes OpenForms.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        // A box's recorded text is all of its non-public string fields joined with
                        // "|", so tests should look for a substring of it.
                        shown.Add(string.Join("|", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box))));
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        /// <summary>Writes a small PDF with the given number of pages; a password given is its owner password.</summary>
        public static string MakePdf(string path, int pages = 1, string password = null)
        {
            Document document = new Document(PageSize.A4);
            using (FileStream file = File.Create(path))
            {
                PdfWriter writer = PdfWriter.GetInstance(document, file);
                // The user password is fixed and the given one becomes the owner password; only
                // printing is allowed, with 128-bit encryption.
                if (password != null)
                    writer.SetEncryption(Encoding.ASCII.GetBytes("kullanici"), Encoding.ASCII.GetBytes(password), PdfWriter.AllowPrinting, PdfWriter.STRENGTH128BITS);
                document.Open();
                for (int page = 1; page <= pages; page++)
                {
                    // Each page after the first starts with NewPage, so pages = 3 gives pages
                    // reading "Sayfa 1" to "Sayfa 3".
                    if (page > 1) document.NewPage();
                    document.Add(new Paragraph("Sayfa " + page));
                }
                document.Close();
            }
            return path;
        }
    }
}
