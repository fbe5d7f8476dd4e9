/*
 * Prepares a per-build runtime folder before any window opens. Main calls Boot.Init, which hashes
 * the running executable, creates a folder under local application data named after the first four
 * hash bytes, and copies the embedded native libraries, managed assemblies and default device
 * configs into it. OnResolve then loads the three listed managed assemblies from that folder when
 * normal probing fails, and SetDllDirectory adds the folder to the native library search path. Run
 * is kept apart from Main so the window types load only after Init has finished.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace QRCode_Reader
{
    internal static class Boot
    {
        /// <summary>
        /// Simple assembly names accepted by OnResolve; Init extracts each one from the embedded
        /// resource "emb.&lt;name&gt;.dll".
        /// </summary>
        private static readonly string[] Managed =
            new[] { "CSkin", "zxing", "Newtonsoft.Json" };
        private static readonly string[] Native =
            new[] { "Qrlib.dll", "ICReader.dll", "DLL_File.dll", "Logcat.dll", "license.dat" };

        /// <summary>
        /// Stays null until Init sets it, and OnResolve returns null while it is null.
        /// </summary>
        public static string RuntimeDir;

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool SetDllDirectory(string path);

        public static void Init()
        {
            AppDomain.CurrentDomain.AssemblyResolve += OnResolve;

            string exe = Assembly.GetExecutingAssembly().Location;

            string tag;
            // The tag is the first 4 bytes of the executable's hash as hex with the dashes
            // removed, for example "1A-2B-3C-4D" becomes "1A2B3C4D", so each distinct build gets
            // its own folder. FileShare.ReadWrite allows opening the running file.
            using (FileStream fs = new FileStream(exe, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (SHA1 sha = SHA1.Create())
                tag = BitConverter.ToString(sha.ComputeHash(fs), 0, 4).Replace("-", "");

            RuntimeDir = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "ZKQRConfig\\" + tag);
            Directory.CreateDirectory(RuntimeDir);

            // extrai motores nativos (sobrescreve se diferentes)
            foreach (string n in Native)
                Extract("emb." + n, Path.Combine(RuntimeDir, n), true);
            // extrai DLLs gerenciadas para o runtime dir
            foreach (string m in Managed)
                Extract("emb." + m + ".dll", Path.Combine(RuntimeDir, m + ".dll"), true);
            // configs default do dispositivo (vêm na pasta 'config' do app)
            Extract("emb.config.A.cfg.json", Path.Combine(RuntimeDir, "config\\A\\cfg.json"), false);
            Extract("emb.config.M.cfg.json", Path.Combine(RuntimeDir, "config\\M\\cfg.json"), false);

            // caminhos nativos do SO incluem o runtime dir enquanto o app roda; 'config\' em ./ tem precedência
            SetDllDirectory(RuntimeDir);
            string baseDir = Path.GetDirectoryName(exe);
            // The working directory becomes the exe folder when that folder has a "config"
            // subfolder, and otherwise the runtime folder that holds the extracted configs.
            Environment.CurrentDirectory =
                Directory.Exists(Path.Combine(baseDir, "config")) ? baseDir : RuntimeDir;
        }

        private static void Extract(string resource, string dest, bool overwriteIfDifferent)
        {
            using (Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream(resource))
            {
                if (s == null) throw new FileNotFoundException("Recurso embutido ausente: " + resource);
                // Returns early when dest exists, unless overwriting is enabled and the sizes
                // differ. A file of the same size but different content is kept.
                if (File.Exists(dest) && !(overwriteIfDifferent && new FileInfo(dest).Length != s.Length))
                    return;
                Directory.CreateDirectory(Path.GetDirectoryName(dest));
                // The copy goes to a .tmp sibling and is then moved into place, so dest is only
                // replaced by a fully written file.
                string part = dest + ".tmp";
                using (FileStream fs = new FileStream(part, FileMode.Create, FileAccess.Write))
                    s.CopyTo(fs);
                if (File.Exists(dest)) File.Delete(dest);
                File.Move(part, dest);
            }
        }

        private static Assembly OnResolve(object sender, ResolveEventArgs args)
        {
            string name = new AssemblyName(args.Name).Name;
            // Names outside Managed get null, which leaves them to other handlers or the normal
            // load failure.
            if (Array.IndexOf(Managed, name) < 0 || RuntimeDir == null) return null;
            string path = Path.Combine(RuntimeDir, name + ".dll");
            return File.Exists(path) ? Assembly.LoadFrom(path) : null;
        }
    }

    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Boot.Init();
            Run();
        }

        // JIT do Main avalia os tipos referenciados no seu corpo antes de executá-lo;
        // isolar os tipos gerenciados em Run garante que Boot.Init rode primeiro.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Run()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new QRCode_Reader.App.AppWindow());
        }
    }
}
