using Microsoft.Data.Sqlite;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PeldeNor.Tests
{
    /// <summary>
    /// Keeps a copy of the data files that lie beside the test assembly and puts it back on
    /// Dispose, so each test starts from the files as shipped.
    /// </summary>
    public sealed class DataFiles : IDisposable
    {
        public static readonly string Root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RequiredByMe");
        readonly string backup = Path.Combine(Path.GetTempPath(), "PeldeNorTests-" + Guid.NewGuid());

        public DataFiles() => CopyFolder(Root, backup);

        public void Dispose()
        {
            Ui.Waiting?.Stop();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            SqliteConnection.ClearAllPools();
            Directory.Delete(Root, true);
            CopyFolder(backup, Root);
            Directory.Delete(backup, true);
        }

        static void CopyFolder(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from)) File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (string dir in Directory.GetDirectories(from)) CopyFolder(dir, Path.Combine(to, Path.GetFileName(dir)));
        }

        /// <summary>Runs one statement on a database in RequiredByMe/DBs; values bind to @p0, @p1 ...</summary>
        public static object Sql(string db, string sql, params object[] values)
        {
            using var connection = new SqliteConnection("Data Source=" + Path.Combine(Root, "DBs", db));
            connection.Open();
            using var command = new SqliteCommand(sql, connection);
            for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return command.ExecuteScalar();
        }

        /// <summary>Puts one coin into the collection and returns its key.</summary>
        public static long AddCoin(string country, string type, object year, string mint, string sell, string grade, string condition, string title, string notes = "")
        {
            Sql("BoomersCoinDb.db", "INSERT INTO Catalog (Country, CoinType, CoinDate, CoinMint, CoinNotes, CoinCost, CoinSell, CoinGrade, CoinTitle, FileImage1, FileImage2, FileImage3, FileImage4, FileImage5, FileImage6, CoinCondition, CoinVariation, DateAdded) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, '$1.00', @p5, @p6, @p7, '', '', '', '', '', '', @p8, '', '01-02-2020 10:00:00|01-02-2020 10:00:00')",
                country, type, year, mint, notes, sell, grade, title, condition);
            return (long)Sql("BoomersCoinDb.db", "SELECT max(PriKey) FROM Catalog");
        }

        /// <summary>Writes a small picture under RequiredByMe/folder.</summary>
        public static void AddImage(string folder, string name, System.Drawing.Color color)
        {
            Directory.CreateDirectory(Path.Combine(Root, folder));
            using var bitmap = new System.Drawing.Bitmap(20, 11);
            using (var graphics = System.Drawing.Graphics.FromImage(bitmap)) graphics.Clear(color);
            bitmap.Save(Path.Combine(Root, folder, name), System.Drawing.Imaging.ImageFormat.Png);
        }
    }

    public static class Ui
    {
        public static Timer Waiting;

        public static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        /// <summary>
        /// Hands the next window that opens to act, while the caller waits in that window's modal
        /// loop (a dialog, a message box).
        /// </summary>
        public static void OnNextWindow(Action<Form> act)
        {
            var known = Application.OpenForms.Cast<Form>().ToList();
            Waiting = new Timer { Interval = 50 };
            Waiting.Tick += (sender, e) =>
            {
                Form opened = Application.OpenForms.Cast<Form>().FirstOrDefault(form => !known.Contains(form) && form.Visible);
                if (opened == null) return;
                Waiting.Stop();
                act(opened);
            };
            Waiting.Start();
        }

        /// <summary>The text of a message box as Mono's MessageBox form holds it.</summary>
        public static string MessageText(Form messageBox) =>
            (string)messageBox.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(messageBox);

        /// <summary>Calls a handler of the form by name, as its control's event would.</summary>
        public static void Raise(Form form, string handler, EventArgs e = null) =>
            form.GetType().GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { form, e ?? EventArgs.Empty });
    }
}
