/*
 * Looks up reference data for quarters and half dollars by year and mint in a SQLite database file
 * kept under the application's base directory. Each of the nine public static methods follows the
 * same sequence: build the database path, open a new connection, run a parameterized SELECT
 * against one series table, copy the nineteen named columns of every matching row into a
 * DbCoinInfoVar as strings, and return the list. The methods share no fields or other state, and
 * each call creates and disposes its own connection, command and reader, so they can be called in
 * any order. Only the table name in the query differs between them, so every table they read must
 * have all nineteen columns.
 */
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.IO;

namespace PeldeNor
{
    partial class MySqLiteRedbook 
    {
        /// <summary>
        /// Returns every row of the QuarterAmericaTheBeautiful table whose Year and Mint equal the
        /// given strings, one DbCoinInfoVar per row; when nothing matches the result is an empty
        /// list, not null.
        /// </summary>
        public static List<DbCoinInfoVar> QuarterAmericaTheBeautiful(string passCoinYear, string passCoinMint)
        {

            // Location of the database relative to the executable's folder; Path.Combine adds the
            // platform separator before the file name, and the forward slash already in the
            // literal is accepted as a separator on Windows as well as Unix-like systems.
            string AdjFilePath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            // Anchoring to the AppDomain base directory instead of the current working directory
            // means the file is found even when the process is started from another folder;
            // Path.Combine works whether or not BaseDirectory ends with a separator.
            string path = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, AdjFilePath);
            // Only the values are parameters; the table name is fixed in the query text, which is
            // why each series has its own method. With no ORDER BY, rows come back in whatever
            // order SQLite produces.
            string sql = "SELECT * FROM QuarterAmericaTheBeautiful WHERE Year= @Year AND Mint=@Mint";
            // Under Microsoft.Data.Sqlite's default open mode, a missing file is created empty
            // when Open runs, so a database in the wrong place shows up later as a "no such table"
            // SqliteException from ExecuteReader rather than as a file-not-found error.
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + path))
            {
                conn.Open();
                using (SqliteCommand cmd = new SqliteCommand(sql, conn))
                {
                    // A null argument becomes an empty string, so binding never receives null; a
                    // row then matches only if its Year compares equal to the empty string.
                    // Example: passCoinYear "2021" and passCoinMint "D" bind as the text values
                    // "2021" and "D".
                    cmd.Parameters.AddWithValue("@Year", passCoinYear ?? string.Empty);
                    cmd.Parameters.AddWithValue("@Mint", passCoinMint ?? string.Empty);
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        // The list is filled completely while the reader is open. The caller
                        // therefore receives data that no longer depends on the connection, which
                        // is closed when the using blocks end.
                        List<DbCoinInfoVar> dbCoinInfoVarList = new List<DbCoinInfoVar>();
                        // Read moves forward one row per pass and returns false after the last
                        // row. One object is added per matching row, so duplicate rows in the
                        // table produce duplicate entries.
                        while (reader.Read())
                        {
                            var obj = new DbCoinInfoVar();
                            // Columns are fetched by name, so their position in the table does not
                            // matter. A table that lacks any of these names makes the indexer
                            // throw, and the whole call fails. A SQL NULL comes back as DBNull,
                            // whose ToString is the empty string.
                            obj.varRYear = reader["Year"].ToString();
                            obj.varRMint = reader["Mint"].ToString();
                            obj.varRMintLocation = reader["MintLocation"].ToString();
                            // ToString formats numeric values with the current culture. Example: a
                            // REAL weight of 11.34 becomes "11.34" under an English culture but
                            // "11,34" under a culture that uses a decimal comma.
                            obj.varRWeight = reader["Weight"].ToString();
                            obj.varRContent = reader["Content"].ToString();
                            obj.varRDiameter = reader["Diameter"].ToString();
                            obj.varRStrikes = reader["Strikes"].ToString();
                            obj.varRProofs = reader["Proofs"].ToString();
                            obj.varRDesigner = reader["Designer"].ToString();
                            obj.varRCoinNotes = reader["CoinNotes"].ToString();
                            // The source column is named Variation, while the property is
                            // varRCoinVariation, so the column and property names do not follow
                            // the same pattern here.
                            obj.varRCoinVariation = reader["Variation"].ToString();
                            // The eight grade columns, G through PF, are copied as text like
                            // everything else, so an empty or non-numeric value reaches the caller
                            // unchanged.
                            obj.varRCoinGradeG = reader["GradeG"].ToString();
                            obj.varRCoinGradeVG = reader["GradeVG"].ToString();
                            obj.varRCoinGradeF = reader["GradeF"].ToString();
                            obj.varRCoinGradeVF = reader["GradeVF"].ToString();
                            obj.varRCoinGradeEF = reader["GradeEF"].ToString();
                            obj.varRCoinGradeAU = reader["GradeAU"].ToString();
                            obj.varRCoinGradeMS = reader["GradeMS"].ToString();
                            obj.varRCoinGradePF = reader["GradePF"].ToString();
                            dbCoinInfoVarList.Add(obj);
                        }

                        // Returning from inside the nested using blocks still disposes the reader,
                        // then the command, then the connection, after the return value has been
                        // taken.
                        return dbCoinInfoVarList;
                    }
                }
            }
        }
        /// <summary>
        /// Same lookup as QuarterAmericaTheBeautiful, run against the
        /// QuarterWashingtonCrossingDelaware table; the result holds one entry per row that matches
        /// both Year and Mint.
        /// </summary>
        public static List<DbCoinInfoVar> QuarterWashingtonCrossingDelaware(string passCoinYear, string passCoinMint)
        {

            string AdjFilePath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            string path = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, AdjFilePath);
            // Year and Mint use plain equality, so under SQLite's default binary collation "d"
            // does not equal "D" unless the column declares another collation.
            string sql = "SELECT * FROM QuarterWashingtonCrossingDelaware WHERE Year= @Year AND Mint=@Mint";
            // A new connection is created on every call, and nothing is cached between calls.
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + path))
            {
                // An unreadable file surfaces here as an exception. Nothing in the method catches
                // it, so it propagates to the caller, and the using block still disposes the
                // connection.
                conn.Open();
                using (SqliteCommand cmd = new SqliteCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("@Year", passCoinYear ?? string.Empty);
                    cmd.Parameters.AddWithValue("@Mint", passCoinMint ?? string.Empty);
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        // Created only after ExecuteReader succeeds, so a failed query never
                        // returns a partly built list.
                        List<DbCoinInfoVar> dbCoinInfoVarList = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            var obj = new DbCoinInfoVar();
                            obj.varRYear = reader["Year"].ToString();
                            obj.varRMint = reader["Mint"].ToString();
                            obj.varRMintLocation = reader["MintLocation"].ToString();
                            obj.varRWeight = reader["Weight"].ToString();
                            obj.varRContent = reader["Content"].ToString();
                            obj.varRDiameter = reader["Diameter"].ToString();
                            obj.varRStrikes = reader["Strikes"].ToString();
                            obj.varRProofs = reader["Proofs"].ToString();
                            obj.varRDesigner = reader["Designer"].ToString();
                            obj.varRCoinNotes = reader["CoinNotes"].ToString();
                            obj.varRCoinVariation = reader["Variation"].ToString();
                            obj.varRCoinGradeG = reader["GradeG"].ToString();
                            obj.varRCoinGradeVG = reader["GradeVG"].ToString();
                            obj.varRCoinGradeF = reader["GradeF"].ToString();
                            obj.varRCoinGradeVF = reader["GradeVF"].ToString();
                            obj.varRCoinGradeEF = reader["GradeEF"].ToString();
                            obj.varRCoinGradeAU = reader["GradeAU"].ToString();
                            obj.varRCoinGradeMS = reader["GradeMS"].ToString();
                            obj.varRCoinGradePF = reader["GradePF"].ToString();
                            // Every property is set before the object is added, so each entry
                            // carries all nineteen values, even when some of them are empty
                            // strings.
                            dbCoinInfoVarList.Add(obj);
                        }

                        return dbCoinInfoVarList;
                    }
                }
            }
        }
        /// <summary>
        /// Same year-and-mint lookup against the QuarterProminentWomen table; it returns an empty
        /// list when the pair has no row.
        /// </summary>
        public static List<DbCoinInfoVar> QuarterProminentWomen(string passCoinYear, string passCoinMint)
        {

            string AdjFilePath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            string path = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, AdjFilePath);
            // Every column read below must exist in this table as well, or the indexer throws
            // partway through the first row.
            string sql = "SELECT * FROM QuarterProminentWomen WHERE Year= @Year AND Mint=@Mint";
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + path))
            {
                conn.Open();
                using (SqliteCommand cmd = new SqliteCommand(sql, conn))
                {
                    // Example: passCoinYear null and passCoinMint "S" bind "" and "S", so only
                    // rows whose Year equals the empty string match, and usually the list comes
                    // back empty.
                    cmd.Parameters.AddWithValue("@Year", passCoinYear ?? string.Empty);
                    cmd.Parameters.AddWithValue("@Mint", passCoinMint ?? string.Empty);
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        List<DbCoinInfoVar> dbCoinInfoVarList = new List<DbCoinInfoVar>();
                        // Zero iterations leave the list empty, and that empty list is what the
                        // method returns.
                        while (reader.Read())
                        {
                            var obj = new DbCoinInfoVar();
                            obj.varRYear = reader["Year"].ToString();
                            obj.varRMint = reader["Mint"].ToString();
                            obj.varRMintLocation = reader["MintLocation"].ToString();
                            obj.varRWeight = reader["Weight"].ToString();
                            obj.varRContent = reader["Content"].ToString();
                            obj.varRDiameter = reader["Diameter"].ToString();
                            obj.varRStrikes = reader["Strikes"].ToString();
                            obj.varRProofs = reader["Proofs"].ToString();
                            obj.varRDesigner = reader["Designer"].ToString();
                            obj.varRCoinNotes = reader["CoinNotes"].ToString();
                            obj.varRCoinVariation = reader["Variation"].ToString();
                            obj.varRCoinGradeG = reader["GradeG"].ToString();
                            obj.varRCoinGradeVG = reader["GradeVG"].ToString();
                            obj.varRCoinGradeF = reader["GradeF"].ToString();
                            obj.varRCoinGradeVF = reader["GradeVF"].ToString();
                            obj.varRCoinGradeEF = reader["GradeEF"].ToString();
                            obj.varRCoinGradeAU = reader["GradeAU"].ToString();
                            obj.varRCoinGradeMS = reader["GradeMS"].ToString();
                            obj.varRCoinGradePF = reader["GradePF"].ToString();
                            dbCoinInfoVarList.Add(obj);
                        }

                        // The caller owns the returned list; no reference to it is kept after the
                        // method returns.
                        return dbCoinInfoVarList;
                    }
                }
            }
        }
        /// <summary>
        /// Same lookup against the HalfDollarFlowingHair table; the result holds one DbCoinInfoVar
        /// per row matching both the year and the mint string.
        /// </summary>
        public static List<DbCoinInfoVar> HalfDollarFlowingHair(string passCoinYear, string passCoinMint)
        {

            string AdjFilePath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            string path = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, AdjFilePath);
            // Both filters must match at once; there is no way to ask for all mints of a year with
            // this query.
            string sql = "SELECT * FROM HalfDollarFlowingHair WHERE Year= @Year AND Mint=@Mint";
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + path))
            {
                // Opening before the command is created is required, because ExecuteReader needs
                // an open connection.
                conn.Open();
                using (SqliteCommand cmd = new SqliteCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("@Year", passCoinYear ?? string.Empty);
                    cmd.Parameters.AddWithValue("@Mint", passCoinMint ?? string.Empty);
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        List<DbCoinInfoVar> dbCoinInfoVarList = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            var obj = new DbCoinInfoVar();
                            // Year and Mint are read back from the row rather than copied from the
                            // arguments, so the values keep the formatting stored in the table.
                            obj.varRYear = reader["Year"].ToString();
                            obj.varRMint = reader["Mint"].ToString();
                            obj.varRMintLocation = reader["MintLocation"].ToString();
                            obj.varRWeight = reader["Weight"].ToString();
                            obj.varRContent = reader["Content"].ToString();
                            obj.varRDiameter = reader["Diameter"].ToString();
                            obj.varRStrikes = reader["Strikes"].ToString();
                            obj.varRProofs = reader["Proofs"].ToString();
                            obj.varRDesigner = reader["Designer"].ToString();
                            obj.varRCoinNotes = reader["CoinNotes"].ToString();
                            obj.varRCoinVariation = reader["Variation"].ToString();
                            obj.varRCoinGradeG = reader["GradeG"].ToString();
                            obj.varRCoinGradeVG = reader["GradeVG"].ToString();
                            obj.varRCoinGradeF = reader["GradeF"].ToString();
                            obj.varRCoinGradeVF = reader["GradeVF"].ToString();
                            obj.varRCoinGradeEF = reader["GradeEF"].ToString();
                            obj.varRCoinGradeAU = reader["GradeAU"].ToString();
                            obj.varRCoinGradeMS = reader["GradeMS"].ToString();
                            obj.varRCoinGradePF = reader["GradePF"].ToString();
                            dbCoinInfoVarList.Add(obj);
                        }

                        return dbCoinInfoVarList;
                    }
                }
            }
        }
        /// <summary>
        /// Same lookup against the HalfDollarDrapedBust table, with the same null handling and the
        /// same nineteen string fields per row.
        /// </summary>
        public static List<DbCoinInfoVar> HalfDollarDrapedBust(string passCoinYear, string passCoinMint)
        {

            string AdjFilePath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            string path = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, AdjFilePath);
            // Only the table name differs from the other queries in this class; any schema
            // difference between tables shows up here as a runtime exception.
            string sql = "SELECT * FROM HalfDollarDrapedBust WHERE Year= @Year AND Mint=@Mint";
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + path))
            {
                conn.Open();
                using (SqliteCommand cmd = new SqliteCommand(sql, conn))
                {
                    // The parameter names in the query text must match the names added here
                    // exactly, including the @ prefix.
                    cmd.Parameters.AddWithValue("@Year", passCoinYear ?? string.Empty);
                    cmd.Parameters.AddWithValue("@Mint", passCoinMint ?? string.Empty);
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        List<DbCoinInfoVar> dbCoinInfoVarList = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            var obj = new DbCoinInfoVar();
                            obj.varRYear = reader["Year"].ToString();
                            obj.varRMint = reader["Mint"].ToString();
                            obj.varRMintLocation = reader["MintLocation"].ToString();
                            obj.varRWeight = reader["Weight"].ToString();
                            obj.varRContent = reader["Content"].ToString();
                            // Values such as Diameter are not converted to numbers; callers
                            // receive whatever text ToString yields for the stored value.
                            obj.varRDiameter = reader["Diameter"].ToString();
                            obj.varRStrikes = reader["Strikes"].ToString();
                            obj.varRProofs = reader["Proofs"].ToString();
                            obj.varRDesigner = reader["Designer"].ToString();
                            obj.varRCoinNotes = reader["CoinNotes"].ToString();
                            obj.varRCoinVariation = reader["Variation"].ToString();
                            obj.varRCoinGradeG = reader["GradeG"].ToString();
                            obj.varRCoinGradeVG = reader["GradeVG"].ToString();
                            obj.varRCoinGradeF = reader["GradeF"].ToString();
                            obj.varRCoinGradeVF = reader["GradeVF"].ToString();
                            obj.varRCoinGradeEF = reader["GradeEF"].ToString();
                            obj.varRCoinGradeAU = reader["GradeAU"].ToString();
                            obj.varRCoinGradeMS = reader["GradeMS"].ToString();
                            obj.varRCoinGradePF = reader["GradePF"].ToString();
                            dbCoinInfoVarList.Add(obj);
                        }

                        return dbCoinInfoVarList;
                    }
                }
            }
        }
        /// <summary>
        /// Same lookup against the HalfDollarCappedBust table; it returns an empty list rather than
        /// null when nothing matches.
        /// </summary>
        public static List<DbCoinInfoVar> HalfDollarCappedBust(string passCoinYear, string passCoinMint)
        {

            string AdjFilePath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            string path = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, AdjFilePath);
            // The SELECT * may return more columns than are read below. Extra columns are ignored,
            // but every named column must be present.
            string sql = "SELECT * FROM HalfDollarCappedBust WHERE Year= @Year AND Mint=@Mint";
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + path))
            {
                conn.Open();
                using (SqliteCommand cmd = new SqliteCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("@Year", passCoinYear ?? string.Empty);
                    cmd.Parameters.AddWithValue("@Mint", passCoinMint ?? string.Empty);
                    // ExecuteReader runs the query and the loop below streams the rows; a missing
                    // table or a column error in the WHERE clause throws here.
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        List<DbCoinInfoVar> dbCoinInfoVarList = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            var obj = new DbCoinInfoVar();
                            obj.varRYear = reader["Year"].ToString();
                            obj.varRMint = reader["Mint"].ToString();
                            obj.varRMintLocation = reader["MintLocation"].ToString();
                            obj.varRWeight = reader["Weight"].ToString();
                            obj.varRContent = reader["Content"].ToString();
                            obj.varRDiameter = reader["Diameter"].ToString();
                            obj.varRStrikes = reader["Strikes"].ToString();
                            obj.varRProofs = reader["Proofs"].ToString();
                            obj.varRDesigner = reader["Designer"].ToString();
                            obj.varRCoinNotes = reader["CoinNotes"].ToString();
                            obj.varRCoinVariation = reader["Variation"].ToString();
                            obj.varRCoinGradeG = reader["GradeG"].ToString();
                            obj.varRCoinGradeVG = reader["GradeVG"].ToString();
                            obj.varRCoinGradeF = reader["GradeF"].ToString();
                            obj.varRCoinGradeVF = reader["GradeVF"].ToString();
                            obj.varRCoinGradeEF = reader["GradeEF"].ToString();
                            obj.varRCoinGradeAU = reader["GradeAU"].ToString();
                            obj.varRCoinGradeMS = reader["GradeMS"].ToString();
                            obj.varRCoinGradePF = reader["GradePF"].ToString();
                            dbCoinInfoVarList.Add(obj);
                        }

                        return dbCoinInfoVarList;
                    }
                }
            }
        }
        /// <summary>
        /// Same lookup against the HalfDollarSeatedLiberty table, producing one string-only
        /// DbCoinInfoVar for each matching row.
        /// </summary>
        public static List<DbCoinInfoVar> HalfDollarSeatedLiberty(string passCoinYear, string passCoinMint)
        {

            string AdjFilePath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            string path = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, AdjFilePath);
            // The year and mint values reach SQLite only through bound parameters, so their
            // contents never alter the query text.
            string sql = "SELECT * FROM HalfDollarSeatedLiberty WHERE Year= @Year AND Mint=@Mint";
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + path))
            {
                conn.Open();
                using (SqliteCommand cmd = new SqliteCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("@Year", passCoinYear ?? string.Empty);
                    cmd.Parameters.AddWithValue("@Mint", passCoinMint ?? string.Empty);
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        List<DbCoinInfoVar> dbCoinInfoVarList = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            var obj = new DbCoinInfoVar();
                            obj.varRYear = reader["Year"].ToString();
                            obj.varRMint = reader["Mint"].ToString();
                            obj.varRMintLocation = reader["MintLocation"].ToString();
                            obj.varRWeight = reader["Weight"].ToString();
                            obj.varRContent = reader["Content"].ToString();
                            obj.varRDiameter = reader["Diameter"].ToString();
                            // Strikes and Proofs are copied as strings, so an integer count of
                            // 1000 becomes "1000" with no grouping separators.
                            obj.varRStrikes = reader["Strikes"].ToString();
                            obj.varRProofs = reader["Proofs"].ToString();
                            obj.varRDesigner = reader["Designer"].ToString();
                            obj.varRCoinNotes = reader["CoinNotes"].ToString();
                            obj.varRCoinVariation = reader["Variation"].ToString();
                            obj.varRCoinGradeG = reader["GradeG"].ToString();
                            obj.varRCoinGradeVG = reader["GradeVG"].ToString();
                            obj.varRCoinGradeF = reader["GradeF"].ToString();
                            obj.varRCoinGradeVF = reader["GradeVF"].ToString();
                            obj.varRCoinGradeEF = reader["GradeEF"].ToString();
                            obj.varRCoinGradeAU = reader["GradeAU"].ToString();
                            obj.varRCoinGradeMS = reader["GradeMS"].ToString();
                            obj.varRCoinGradePF = reader["GradePF"].ToString();
                            dbCoinInfoVarList.Add(obj);
                        }

                        return dbCoinInfoVarList;
                    }
                }
            }
        }
        /// <summary>
        /// Same lookup against the HalfDollarBarber table, using the same nineteen columns and the
        /// same null-to-empty argument handling.
        /// </summary>
        public static List<DbCoinInfoVar> HalfDollarBarber(string passCoinYear, string passCoinMint)
        {

            string AdjFilePath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            string path = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, AdjFilePath);
            // Rows from other series tables are never consulted; a coin filed in a different table
            // will not appear here.
            string sql = "SELECT * FROM HalfDollarBarber WHERE Year= @Year AND Mint=@Mint";
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + path))
            {
                conn.Open();
                using (SqliteCommand cmd = new SqliteCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("@Year", passCoinYear ?? string.Empty);
                    cmd.Parameters.AddWithValue("@Mint", passCoinMint ?? string.Empty);
                    // Nothing is caught between here and the return, so any SqliteException
                    // propagates while the using blocks still release their resources.
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        List<DbCoinInfoVar> dbCoinInfoVarList = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            var obj = new DbCoinInfoVar();
                            obj.varRYear = reader["Year"].ToString();
                            obj.varRMint = reader["Mint"].ToString();
                            obj.varRMintLocation = reader["MintLocation"].ToString();
                            obj.varRWeight = reader["Weight"].ToString();
                            obj.varRContent = reader["Content"].ToString();
                            obj.varRDiameter = reader["Diameter"].ToString();
                            obj.varRStrikes = reader["Strikes"].ToString();
                            obj.varRProofs = reader["Proofs"].ToString();
                            obj.varRDesigner = reader["Designer"].ToString();
                            obj.varRCoinNotes = reader["CoinNotes"].ToString();
                            obj.varRCoinVariation = reader["Variation"].ToString();
                            obj.varRCoinGradeG = reader["GradeG"].ToString();
                            obj.varRCoinGradeVG = reader["GradeVG"].ToString();
                            obj.varRCoinGradeF = reader["GradeF"].ToString();
                            obj.varRCoinGradeVF = reader["GradeVF"].ToString();
                            obj.varRCoinGradeEF = reader["GradeEF"].ToString();
                            obj.varRCoinGradeAU = reader["GradeAU"].ToString();
                            obj.varRCoinGradeMS = reader["GradeMS"].ToString();
                            obj.varRCoinGradePF = reader["GradePF"].ToString();
                            dbCoinInfoVarList.Add(obj);
                        }

                        return dbCoinInfoVarList;
                    }
                }
            }
        }
        /// <summary>
        /// Same lookup against the HalfDollarWalkingLiberty table; one DbCoinInfoVar per row whose
        /// Year and Mint equal the arguments, or an empty list.
        /// </summary>
        public static List<DbCoinInfoVar> HalfDollarWalkingLiberty(string passCoinYear, string passCoinMint)
        {

            string AdjFilePath = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            string path = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, AdjFilePath);
            // The same nineteen column names used below must exist in this table, just as in the
            // other series tables.
            string sql = "SELECT * FROM HalfDollarWalkingLiberty WHERE Year= @Year AND Mint=@Mint";
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + path))
            {
                conn.Open();
                using (SqliteCommand cmd = new SqliteCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("@Year", passCoinYear ?? string.Empty);
                    cmd.Parameters.AddWithValue("@Mint", passCoinMint ?? string.Empty);
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        List<DbCoinInfoVar> dbCoinInfoVarList = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            // Each row gets a new DbCoinInfoVar, so entries in the returned list
                            // never share an instance.
                            var obj = new DbCoinInfoVar();
                            obj.varRYear = reader["Year"].ToString();
                            obj.varRMint = reader["Mint"].ToString();
                            obj.varRMintLocation = reader["MintLocation"].ToString();
                            obj.varRWeight = reader["Weight"].ToString();
                            obj.varRContent = reader["Content"].ToString();
                            obj.varRDiameter = reader["Diameter"].ToString();
                            obj.varRStrikes = reader["Strikes"].ToString();
                            obj.varRProofs = reader["Proofs"].ToString();
                            obj.varRDesigner = reader["Designer"].ToString();
                            obj.varRCoinNotes = reader["CoinNotes"].ToString();
                            obj.varRCoinVariation = reader["Variation"].ToString();
                            obj.varRCoinGradeG = reader["GradeG"].ToString();
                            obj.varRCoinGradeVG = reader["GradeVG"].ToString();
                            obj.varRCoinGradeF = reader["GradeF"].ToString();
                            obj.varRCoinGradeVF = reader["GradeVF"].ToString();
                            obj.varRCoinGradeEF = reader["GradeEF"].ToString();
                            obj.varRCoinGradeAU = reader["GradeAU"].ToString();
                            obj.varRCoinGradeMS = reader["GradeMS"].ToString();
                            obj.varRCoinGradePF = reader["GradePF"].ToString();
                            dbCoinInfoVarList.Add(obj);
                        }

                        // The list is complete at this point; disposal of the reader, command and
                        // connection follows once control leaves the using blocks.
                        return dbCoinInfoVarList;
                    }
                }
            }
        }


    }
}
