using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

// WinForms and one database: the tests run one at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalsaVio.Tests
{
    /// Shared helpers for the tests. At first use the test database (the one of the "GalsaVio" connection
    /// string in App.config, or $GALSAVIO_TEST_DB, written into the config first) is dropped, created
    /// and filled from db/schema.sql.
    public static class Database
    {
        static readonly Lazy<string> verbinding = new Lazy<string>(Nieuw);

        /// The connection string the product reads from its config (after the fresh database is made).
        public static string Verbinding => verbinding.Value;
        /// Makes sure the fresh test database exists; call it in a test that only uses the product's own code.
        public static void Klaar() { _ = verbinding.Value; }

        static string Nieuw()
        {
            // Xvfb may not take connections yet when the first test starts
            for (int i = 0; i < 50; i++) try { System.Drawing.Graphics.FromHwnd(IntPtr.Zero).Dispose(); break; } catch (NotSupportedException) { System.Threading.Thread.Sleep(200); }
            string naam = Environment.GetEnvironmentVariable("GALSAVIO_TEST_DB");
            if (!string.IsNullOrEmpty(naam))
            {
                string pad = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, oud = File.ReadAllText(pad);
                var cfg = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = pad }, ConfigurationUserLevel.None);
                var instelling = cfg.ConnectionStrings.ConnectionStrings["GalsaVio"];
                // a whole connection string (with '=') replaces the configured one, a name only its database
                instelling.ConnectionString = naam.Contains("=") ? naam : Regex.Replace(instelling.ConnectionString, @"(?i)\bDatabase=[^;]*", "Database=" + naam);
                if (naam.Contains("=")) naam = new MySqlConnectionStringBuilder(naam).Database;
                cfg.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("connectionStrings");
                // Mono's RefreshSection does nothing: drop its cached configuration so the file is read again
                var sys = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null);
                sys?.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance)?.SetValue(sys, null);
                _ = ConfigurationManager.ConnectionStrings["GalsaVio"].ConnectionString;   // read now, then put the file back
                File.WriteAllText(pad, oud);
            }
            string cs = ConfigurationManager.ConnectionStrings["GalsaVio"].ConnectionString;
            if (!string.IsNullOrEmpty(naam) && new MySqlConnectionStringBuilder(cs).Database != naam)
                throw new InvalidOperationException("GALSAVIO_TEST_DB: the config still names another database");
            var b = new MySqlConnectionStringBuilder(cs) { AllowUserVariables = true };
            string db = b.Database;
            b.Database = "";
            using var c = new MySqlConnection(b.ConnectionString);
            c.Open();
            string sql = $"DROP DATABASE IF EXISTS `{db}`; CREATE DATABASE `{db}` CHARACTER SET utf8mb4; USE `{db}`;\n";
            using var cmd = new MySqlCommand(sql + File.ReadAllText(Bestand("db/schema.sql")), c) { CommandTimeout = 300 };
            cmd.ExecuteNonQuery();
            return cs;
        }

        /// Pumps the messages (async handlers, Shown) until klaar holds, then a little longer; fails with wat after 20 s.
        public static void Wacht(Func<bool> klaar, string wat = "te lang gewacht")
        {
            var tot = DateTime.Now.AddSeconds(20);
            while (!klaar())
            {
                Assert.True(DateTime.Now < tot, wat);
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        /// A file of the repo, found upwards from the test's bin folder.
        public static string Bestand(string pad)
        {
            for (var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
                if (File.Exists(Path.Combine(d.FullName, pad))) return Path.Combine(d.FullName, pad);
            throw new FileNotFoundException(pad);
        }

        /// An open connection to the test database (dispose it).
        public static MySqlConnection Open() { var c = new MySqlConnection(Verbinding); c.Open(); return c; }

        static MySqlCommand Commando(MySqlConnection c, string sql, (string, object)[] p)
        {
            var cmd = new MySqlCommand(sql, c);
            foreach (var (naam, waarde) in p) cmd.Parameters.AddWithValue(naam, waarde ?? DBNull.Value);
            return cmd;
        }

        /// Runs one statement, e.g. Sql("INSERT INTO T (A, B) VALUES (@a, @b)", ("@a", 1), ("@b", "x")); returns the rows affected.
        public static int Sql(string sql, params (string, object)[] p)
        {
            using var c = Open(); using var cmd = Commando(c, sql, p);
            return cmd.ExecuteNonQuery();
        }

        /// The result of a query as a DataTable.
        public static DataTable Tabel(string sql, params (string, object)[] p)
        {
            using var c = Open(); using var cmd = Commando(c, sql, p);
            var t = new DataTable();
            new MySqlDataAdapter(cmd).Fill(t);
            return t;
        }

        /// Runs blok on this thread; every modal form (a MessageBox too) that opens meanwhile is closed
        /// with the next of antwoorden (the last one repeats; none = Cancel). Returns the boxes' texts,
        /// "caption: message", in the order they came.
        public static List<string> Dialogen(Action blok, params DialogResult[] antwoorden)
        {
            int n = 0;
            return Dialogen(blok, f => antwoorden.Length == 0 ? DialogResult.Cancel : antwoorden[Math.Min(n++, antwoorden.Length - 1)]);
        }

        /// As above, but doe gets each modal form (to fill it in) and returns the DialogResult that closes it.
        public static List<string> Dialogen(Action blok, Func<Form, DialogResult> doe)
        {
            var teksten = new List<string>(); var gezien = new HashSet<Form>();
            using var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && gezien.Add(f)).ToList())
                {
                    teksten.Add(f.Text + ": " + Bericht(f));
                    f.DialogResult = doe(f);
                }
            };
            timer.Start();
            try { blok(); }
            finally { timer.Stop(); }
            return teksten;
        }

        // Mono's MessageBox is a Form that keeps its message in a private field; other forms: their labels
        static string Bericht(Form f)
        {
            var veld = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return veld != null ? (string)veld.GetValue(f) : string.Join(" ", f.Controls.OfType<Label>().Select(l => l.Text));
        }
    }
}
