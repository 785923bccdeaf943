/*
 * Loads reference rows for several coin series from one SQLite file, CoinInfo.db in
 * RequiredByMe/DBs beside the executable, into lists of DbCoinInfoVar. Each public method stands
 * alone: it builds the path and connection string, runs SELECT * against one hard-coded table,
 * copies twenty named columns of every row into string fields, and returns the finished list. The
 * methods share no state, and none has to be called before another. Every call opens its own
 * connection and disposes it before returning, so calls can come in any order and can be repeated.
 * Callers get only strings, so any numeric parsing of weights, mintages or grade values is left to
 * them.
 */
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.IO;

namespace PeldeNor
{
    internal partial class MySqLiteRedbook
    {

        /// <summary>
        /// Returns one DbCoinInfoVar per row of the HalfDimeFlowingHair table, in whatever order
        /// SQLite returns the rows; with no ORDER BY, that order is not guaranteed to follow Year.
        /// An empty table yields an empty list, never null. Every later method here repeats this
        /// body with only the table name changed. A change to the path, the column mapping or the
        /// error handling therefore has to be made in all nine methods to keep their results alike.
        /// </summary>
        public static List<DbCoinInfoVar> HalfDimeFlowingHairList()
        {
            // Build the relative path with DBs
            string dbRelativePath = Path.Combine(@"RequiredByMe/DBs", @"CoinInfo.db");

            // BaseDirectory is the folder holding the executable, not the current working
            // directory. The path therefore stays valid when the app is started from a shortcut or
            // from another folder. Path.Combine keeps the '/' in the relative part as
            // written, which Windows and Linux both take.
            string dbFullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);

            // Connection string to your SQLite database
            // The Data Source in the connection string is the filename of the SQLite database file (or the path to it, if not located in the same directory as your application).
            string connectionString = $"Data Source={dbFullPath}";

            // Your SQL select statement
            string selectSql = "SELECT * FROM " + "HalfDimeFlowingHair";

            // The nested using blocks dispose the reader, then the command, then the connection,
            // whether the method returns normally or a lookup throws partway through a row, so a
            // failed call leaves no open reader behind.
            using (SqliteConnection connection = new SqliteConnection(connectionString))
            {
                // Microsoft.Data.Sqlite opens in read-write-create mode by default. A missing
                // CoinInfo.db is therefore created empty here rather than failing, and the problem
                // only appears as a missing-table SqliteException when the query runs.
                connection.Open();

                // The table name is a fixed literal joined into the SQL text rather than a
                // parameter, because SQLite cannot bind identifiers as parameters; pointing a
                // method at another table means editing this string.
                using (SqliteCommand command = new SqliteCommand(selectSql, connection))
                {
                    // A missing table or a malformed statement throws here, before any row is
                    // read, so the caller gets an exception rather than an empty list in that
                    // case.
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        // The list is filled while the reader is still open, because the reader's
                        // values are unavailable once it is disposed.
                        List<DbCoinInfoVar> list = new List<DbCoinInfoVar>();

                        // Read moves to the next row and returns false after the last one, so the
                        // body runs exactly once per row. With zero rows it never runs, and the
                        // empty list is returned.
                        while (reader.Read())
                        {
                            // A new object per row is required; reusing one instance would make
                            // every list entry refer to the same object holding the last row's
                            // values.
                            DbCoinInfoVar info = new DbCoinInfoVar();

                            // Columns are looked up by name, so their order in the table does not
                            // matter, but all twenty names must exist. A missing or renamed column
                            // makes the indexer throw, and the whole call fails with no partial
                            // list. A NULL cell comes back as DBNull.Value, whose ToString() gives
                            // an empty string, so callers cannot tell a NULL from empty text.
                            info.varRYear = reader["Year"].ToString();
                            info.varRMint = reader["Mint"].ToString();
                            info.varRMintLocation = reader["MintLocation"].ToString();
                            // If Weight is stored as REAL, ToString formats it with the current
                            // culture, so 2.5 can arrive as "2,5" on a machine whose decimal
                            // separator is a comma; stored as TEXT, it passes through unchanged.
                            info.varRWeight = reader["Weight"].ToString();
                            info.varRContent = reader["Content"].ToString();
                            info.varRDiameter = reader["Diameter"].ToString();
                            // An INTEGER mintage such as 1234567 becomes "1234567" with no group
                            // separators. Any display formatting has to be applied after parsing
                            // the string back.
                            info.varRStrikes = reader["Strikes"].ToString();
                            info.varRProofs = reader["Proofs"].ToString();
                            info.varRDesigner = reader["Designer"].ToString();
                            info.varRCoinNotes = reader["CoinNotes"].ToString();
                            // Only text survives this copy unchanged. If a cell held a BLOB,
                            // ToString would give the type name System.Byte[] rather than the
                            // image data.
                            info.varRCoinImage = reader["CoinImage"].ToString();
                            // The column is named Variation, while the field carries the
                            // CoinVariation name; a rename on either side must keep this pairing.
                            info.varRCoinVariation = reader["Variation"].ToString();
                            // The eight grade columns, GradeG through GradePF, are copied as-is in
                            // the same way. Numeric cells go through ToString, and text cells keep
                            // whatever formatting was stored.
                            info.varRCoinGradeG = reader["GradeG"].ToString();
                            info.varRCoinGradeVG = reader["GradeVG"].ToString();
                            info.varRCoinGradeF = reader["GradeF"].ToString();
                            info.varRCoinGradeVF = reader["GradeVF"].ToString();
                            info.varRCoinGradeEF = reader["GradeEF"].ToString();
                            info.varRCoinGradeAU = reader["GradeAU"].ToString();
                            info.varRCoinGradeMS = reader["GradeMS"].ToString();
                            info.varRCoinGradePF = reader["GradePF"].ToString();

                            // A row is added only after all twenty fields were read without error.
                            list.Add(info);
                        }

                        // Returning from inside the using blocks still runs every Dispose on the
                        // way out. The list holds only strings that were already copied, so it
                        // stays usable after the reader and connection are gone.
                        return list;
                    }
                }
            }
        }
        /// <summary>
        /// Reads the HalfDimeDrapedBust table with the same steps and column mapping as
        /// HalfDimeFlowingHairList. Lists from different series therefore have identical field
        /// meanings and can be shown by the same caller code.
        /// </summary>
        public static List<DbCoinInfoVar> HalfDimeDrapedBustList()
        {
            // Build the relative path with DBs
            string dbRelativePath = Path.Combine(@"RequiredByMe/DBs", @"CoinInfo.db");

            // With a BaseDirectory of /opt/app/, for example, this gives
            // /opt/app/RequiredByMe/DBs/CoinInfo.db. BaseDirectory normally ends with a separator,
            // and Path.Combine adds none when one is already present.
            string dbFullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);

            // Connection string to your SQLite database
            // The Data Source in the connection string is the filename of the SQLite database file (or the path to it, if not located in the same directory as your application).
            string connectionString = $"Data Source={dbFullPath}";

            // Your SQL select statement
            string selectSql = "SELECT * FROM " + "HalfDimeDrapedBust";

            // Each call opens a new connection, so calling several of these methods in a row opens
            // and closes the database once per call.
            using (SqliteConnection connection = new SqliteConnection(connectionString))
            {
                connection.Open();

                using (SqliteCommand command = new SqliteCommand(selectSql, connection))
                {
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        List<DbCoinInfoVar> list = new List<DbCoinInfoVar>();

                        // Zero rows in HalfDimeDrapedBust give an empty list, and a missing column
                        // gives an exception; the behaviour is the same as in the first method.
                        while (reader.Read())
                        {
                            DbCoinInfoVar info = new DbCoinInfoVar();

                            info.varRYear = reader["Year"].ToString();
                            info.varRMint = reader["Mint"].ToString();
                            info.varRMintLocation = reader["MintLocation"].ToString();
                            info.varRWeight = reader["Weight"].ToString();
                            info.varRContent = reader["Content"].ToString();
                            info.varRDiameter = reader["Diameter"].ToString();
                            info.varRStrikes = reader["Strikes"].ToString();
                            info.varRProofs = reader["Proofs"].ToString();
                            info.varRDesigner = reader["Designer"].ToString();
                            info.varRCoinNotes = reader["CoinNotes"].ToString();
                            info.varRCoinImage = reader["CoinImage"].ToString();
                            // The Variation column fills varRCoinVariation here too, keeping the
                            // mapping identical across all series.
                            info.varRCoinVariation = reader["Variation"].ToString();
                            info.varRCoinGradeG = reader["GradeG"].ToString();
                            info.varRCoinGradeVG = reader["GradeVG"].ToString();
                            info.varRCoinGradeF = reader["GradeF"].ToString();
                            info.varRCoinGradeVF = reader["GradeVF"].ToString();
                            info.varRCoinGradeEF = reader["GradeEF"].ToString();
                            info.varRCoinGradeAU = reader["GradeAU"].ToString();
                            info.varRCoinGradeMS = reader["GradeMS"].ToString();
                            info.varRCoinGradePF = reader["GradePF"].ToString();

                            list.Add(info);
                        }

                        return list;
                    }
                }
            }
        }
        /// <summary>
        /// Reads the HalfDimeCappedBust table. The table name is the only difference from the other
        /// methods, so a schema change to that table alone, such as a dropped column, makes only
        /// this method throw.
        /// </summary>
        public static List<DbCoinInfoVar> HalfDimeCappedBustList()
        {
            // Build the relative path with DBs
            string dbRelativePath = Path.Combine(@"RequiredByMe/DBs", @"CoinInfo.db");

            // The path is rebuilt from BaseDirectory on every call rather than cached. Nothing
            // here depends on the current working directory.
            string dbFullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);

            // Connection string to your SQLite database
            // The Data Source in the connection string is the filename of the SQLite database file (or the path to it, if not located in the same directory as your application).
            string connectionString = $"Data Source={dbFullPath}";

            // Your SQL select statement
            string selectSql = "SELECT * FROM " + "HalfDimeCappedBust";

            using (SqliteConnection connection = new SqliteConnection(connectionString))
            {
                // Opening here is what creates an empty CoinInfo.db if the file is absent. The
                // SELECT below then fails on the missing table.
                connection.Open();

                using (SqliteCommand command = new SqliteCommand(selectSql, connection))
                {
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        List<DbCoinInfoVar> list = new List<DbCoinInfoVar>();

                        // Each row becomes a separate entry, so duplicate rows in the table appear
                        // as duplicate entries in the list.
                        while (reader.Read())
                        {
                            DbCoinInfoVar info = new DbCoinInfoVar();

                            info.varRYear = reader["Year"].ToString();
                            info.varRMint = reader["Mint"].ToString();
                            info.varRMintLocation = reader["MintLocation"].ToString();
                            info.varRWeight = reader["Weight"].ToString();
                            info.varRContent = reader["Content"].ToString();
                            info.varRDiameter = reader["Diameter"].ToString();
                            info.varRStrikes = reader["Strikes"].ToString();
                            info.varRProofs = reader["Proofs"].ToString();
                            info.varRDesigner = reader["Designer"].ToString();
                            info.varRCoinNotes = reader["CoinNotes"].ToString();
                            info.varRCoinImage = reader["CoinImage"].ToString();
                            info.varRCoinVariation = reader["Variation"].ToString();
                            info.varRCoinGradeG = reader["GradeG"].ToString();
                            info.varRCoinGradeVG = reader["GradeVG"].ToString();
                            info.varRCoinGradeF = reader["GradeF"].ToString();
                            info.varRCoinGradeVF = reader["GradeVF"].ToString();
                            info.varRCoinGradeEF = reader["GradeEF"].ToString();
                            info.varRCoinGradeAU = reader["GradeAU"].ToString();
                            info.varRCoinGradeMS = reader["GradeMS"].ToString();
                            info.varRCoinGradePF = reader["GradePF"].ToString();

                            list.Add(info);
                        }

                        return list;
                    }
                }
            }
        }
        /// <summary>
        /// Reads the HalfDimeSeatedLiberty table with the same mapping, returning an empty list for
        /// an empty table and throwing if any of the twenty columns is absent.
        /// </summary>
        public static List<DbCoinInfoVar> HalfDimeSeatedLibertyList()
        {
            // Build the relative path with DBs
            string dbRelativePath = Path.Combine(@"RequiredByMe/DBs", @"CoinInfo.db");

            string dbFullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);

            // Connection string to your SQLite database
            // The Data Source in the connection string is the filename of the SQLite database file (or the path to it, if not located in the same directory as your application).
            string connectionString = $"Data Source={dbFullPath}";

            // Your SQL select statement
            string selectSql = "SELECT * FROM " + "HalfDimeSeatedLiberty";

            // The connection lives only for this call; no connection is kept in a field between
            // calls.
            using (SqliteConnection connection = new SqliteConnection(connectionString))
            {
                connection.Open();

                using (SqliteCommand command = new SqliteCommand(selectSql, connection))
                {
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        List<DbCoinInfoVar> list = new List<DbCoinInfoVar>();

                        // The loop gathers every row before returning, so a very large table is
                        // held in memory in full.
                        while (reader.Read())
                        {
                            DbCoinInfoVar info = new DbCoinInfoVar();

                            // Year is copied as text, so sorting the list by this field compares
                            // strings, not numbers; "1800" and "1805" still sort correctly because
                            // they have the same length.
                            info.varRYear = reader["Year"].ToString();
                            info.varRMint = reader["Mint"].ToString();
                            info.varRMintLocation = reader["MintLocation"].ToString();
                            info.varRWeight = reader["Weight"].ToString();
                            info.varRContent = reader["Content"].ToString();
                            info.varRDiameter = reader["Diameter"].ToString();
                            info.varRStrikes = reader["Strikes"].ToString();
                            info.varRProofs = reader["Proofs"].ToString();
                            info.varRDesigner = reader["Designer"].ToString();
                            info.varRCoinNotes = reader["CoinNotes"].ToString();
                            info.varRCoinImage = reader["CoinImage"].ToString();
                            info.varRCoinVariation = reader["Variation"].ToString();
                            info.varRCoinGradeG = reader["GradeG"].ToString();
                            info.varRCoinGradeVG = reader["GradeVG"].ToString();
                            info.varRCoinGradeF = reader["GradeF"].ToString();
                            info.varRCoinGradeVF = reader["GradeVF"].ToString();
                            info.varRCoinGradeEF = reader["GradeEF"].ToString();
                            info.varRCoinGradeAU = reader["GradeAU"].ToString();
                            info.varRCoinGradeMS = reader["GradeMS"].ToString();
                            info.varRCoinGradePF = reader["GradePF"].ToString();

                            list.Add(info);
                        }

                        return list;
                    }
                }
            }
        }
        /// <summary>
        /// Queries the table named NickelShield, although the method name uses the Nickle spelling.
        /// Callers use the method name, and the SQL uses the table name as written below.
        /// </summary>
        public static List<DbCoinInfoVar> NickleShieldList()
        {
            // Build the relative path with DBs
            string dbRelativePath = Path.Combine(@"RequiredByMe/DBs", @"CoinInfo.db");

            string dbFullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);

            // Connection string to your SQLite database
            // The Data Source in the connection string is the filename of the SQLite database file (or the path to it, if not located in the same directory as your application).
            string connectionString = $"Data Source={dbFullPath}";

            // Your SQL select statement
            string selectSql = "SELECT * FROM " + "NickelShield";

            using (SqliteConnection connection = new SqliteConnection(connectionString))
            {
                connection.Open();

                using (SqliteCommand command = new SqliteCommand(selectSql, connection))
                {
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        List<DbCoinInfoVar> list = new List<DbCoinInfoVar>();

                        // As in the other methods, the result is one DbCoinInfoVar per row, and an
                        // empty list when the table has no rows.
                        while (reader.Read())
                        {
                            DbCoinInfoVar info = new DbCoinInfoVar();

                            info.varRYear = reader["Year"].ToString();
                            info.varRMint = reader["Mint"].ToString();
                            info.varRMintLocation = reader["MintLocation"].ToString();
                            info.varRWeight = reader["Weight"].ToString();
                            info.varRContent = reader["Content"].ToString();
                            info.varRDiameter = reader["Diameter"].ToString();
                            info.varRStrikes = reader["Strikes"].ToString();
                            info.varRProofs = reader["Proofs"].ToString();
                            info.varRDesigner = reader["Designer"].ToString();
                            info.varRCoinNotes = reader["CoinNotes"].ToString();
                            info.varRCoinImage = reader["CoinImage"].ToString();
                            info.varRCoinVariation = reader["Variation"].ToString();
                            info.varRCoinGradeG = reader["GradeG"].ToString();
                            info.varRCoinGradeVG = reader["GradeVG"].ToString();
                            info.varRCoinGradeF = reader["GradeF"].ToString();
                            info.varRCoinGradeVF = reader["GradeVF"].ToString();
                            info.varRCoinGradeEF = reader["GradeEF"].ToString();
                            info.varRCoinGradeAU = reader["GradeAU"].ToString();
                            info.varRCoinGradeMS = reader["GradeMS"].ToString();
                            info.varRCoinGradePF = reader["GradePF"].ToString();

                            list.Add(info);
                        }

                        return list;
                    }
                }
            }
        }
        /// <summary>
        /// Reads the NickelVictory table. The method name spells it Nickle, while the query uses
        /// the table's Nickel spelling.
        /// </summary>
        public static List<DbCoinInfoVar> NickleVictoryList()
        {
            // Build the relative path with DBs
            string dbRelativePath = Path.Combine(@"RequiredByMe/DBs", @"CoinInfo.db");

            string dbFullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);

            // Connection string to your SQLite database
            // The Data Source in the connection string is the filename of the SQLite database file (or the path to it, if not located in the same directory as your application).
            string connectionString = $"Data Source={dbFullPath}";

            // Your SQL select statement
            string selectSql = "SELECT * FROM " + "NickelVictory";

            using (SqliteConnection connection = new SqliteConnection(connectionString))
            {
                // A failure to open, such as a locked or unreadable file, throws a SqliteException
                // straight to the caller, since nothing here catches it.
                connection.Open();

                using (SqliteCommand command = new SqliteCommand(selectSql, connection))
                {
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        List<DbCoinInfoVar> list = new List<DbCoinInfoVar>();

                        while (reader.Read())
                        {
                            DbCoinInfoVar info = new DbCoinInfoVar();

                            // All twenty assignments below follow the same column-to-field pairing
                            // as every other method in this file, which is what lets callers
                            // handle every series through one type.
                            info.varRYear = reader["Year"].ToString();
                            info.varRMint = reader["Mint"].ToString();
                            info.varRMintLocation = reader["MintLocation"].ToString();
                            info.varRWeight = reader["Weight"].ToString();
                            info.varRContent = reader["Content"].ToString();
                            info.varRDiameter = reader["Diameter"].ToString();
                            info.varRStrikes = reader["Strikes"].ToString();
                            info.varRProofs = reader["Proofs"].ToString();
                            info.varRDesigner = reader["Designer"].ToString();
                            info.varRCoinNotes = reader["CoinNotes"].ToString();
                            info.varRCoinImage = reader["CoinImage"].ToString();
                            info.varRCoinVariation = reader["Variation"].ToString();
                            info.varRCoinGradeG = reader["GradeG"].ToString();
                            info.varRCoinGradeVG = reader["GradeVG"].ToString();
                            info.varRCoinGradeF = reader["GradeF"].ToString();
                            info.varRCoinGradeVF = reader["GradeVF"].ToString();
                            info.varRCoinGradeEF = reader["GradeEF"].ToString();
                            info.varRCoinGradeAU = reader["GradeAU"].ToString();
                            info.varRCoinGradeMS = reader["GradeMS"].ToString();
                            info.varRCoinGradePF = reader["GradePF"].ToString();

                            list.Add(info);
                        }

                        return list;
                    }
                }
            }
        }
        /// <summary>
        /// Reads the NickelIndianHead table through the same path, connection and mapping steps as
        /// the other methods.
        /// </summary>
        public static List<DbCoinInfoVar> NickleIndianHeadList()
        {
            // Build the relative path with DBs
            string dbRelativePath = Path.Combine(@"RequiredByMe/DBs", @"CoinInfo.db");

            string dbFullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);

            // Connection string to your SQLite database
            // The Data Source in the connection string is the filename of the SQLite database file (or the path to it, if not located in the same directory as your application).
            string connectionString = $"Data Source={dbFullPath}";

            // Your SQL select statement
            string selectSql = "SELECT * FROM " + "NickelIndianHead";

            using (SqliteConnection connection = new SqliteConnection(connectionString))
            {
                connection.Open();

                using (SqliteCommand command = new SqliteCommand(selectSql, connection))
                {
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        List<DbCoinInfoVar> list = new List<DbCoinInfoVar>();

                        // Each Read moves the reader forward only, so every row is visited once;
                        // going back would need a new query.
                        while (reader.Read())
                        {
                            DbCoinInfoVar info = new DbCoinInfoVar();

                            info.varRYear = reader["Year"].ToString();
                            info.varRMint = reader["Mint"].ToString();
                            info.varRMintLocation = reader["MintLocation"].ToString();
                            info.varRWeight = reader["Weight"].ToString();
                            info.varRContent = reader["Content"].ToString();
                            info.varRDiameter = reader["Diameter"].ToString();
                            info.varRStrikes = reader["Strikes"].ToString();
                            info.varRProofs = reader["Proofs"].ToString();
                            info.varRDesigner = reader["Designer"].ToString();
                            info.varRCoinNotes = reader["CoinNotes"].ToString();
                            info.varRCoinImage = reader["CoinImage"].ToString();
                            info.varRCoinVariation = reader["Variation"].ToString();
                            // The grade values are kept as strings, so an empty grade, whether
                            // from a NULL cell or empty text, stays an empty string rather than
                            // becoming zero.
                            info.varRCoinGradeG = reader["GradeG"].ToString();
                            info.varRCoinGradeVG = reader["GradeVG"].ToString();
                            info.varRCoinGradeF = reader["GradeF"].ToString();
                            info.varRCoinGradeVF = reader["GradeVF"].ToString();
                            info.varRCoinGradeEF = reader["GradeEF"].ToString();
                            info.varRCoinGradeAU = reader["GradeAU"].ToString();
                            info.varRCoinGradeMS = reader["GradeMS"].ToString();
                            info.varRCoinGradePF = reader["GradePF"].ToString();

                            list.Add(info);
                        }

                        return list;
                    }
                }
            }
        }
        /// <summary>
        /// Reads the NickelJefferson table. An empty table yields an empty list, never null, so
        /// callers can enumerate the result without a null check.
        /// </summary>
        public static List<DbCoinInfoVar> NickleJeffersonList()
        {
            // Build the relative path with DBs
            string dbRelativePath = Path.Combine(@"RequiredByMe/DBs", @"CoinInfo.db");

            string dbFullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);

            // Connection string to your SQLite database
            // The Data Source in the connection string is the filename of the SQLite database file (or the path to it, if not located in the same directory as your application).
            string connectionString = $"Data Source={dbFullPath}";

            // Your SQL select statement
            string selectSql = "SELECT * FROM " + "NickelJefferson";

            // If this call fails, the exception leaves through the using blocks, which still close
            // the reader and connection before the caller sees it.
            using (SqliteConnection connection = new SqliteConnection(connectionString))
            {
                connection.Open();

                using (SqliteCommand command = new SqliteCommand(selectSql, connection))
                {
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        List<DbCoinInfoVar> list = new List<DbCoinInfoVar>();

                        while (reader.Read())
                        {
                            DbCoinInfoVar info = new DbCoinInfoVar();

                            info.varRYear = reader["Year"].ToString();
                            info.varRMint = reader["Mint"].ToString();
                            info.varRMintLocation = reader["MintLocation"].ToString();
                            info.varRWeight = reader["Weight"].ToString();
                            info.varRContent = reader["Content"].ToString();
                            info.varRDiameter = reader["Diameter"].ToString();
                            info.varRStrikes = reader["Strikes"].ToString();
                            info.varRProofs = reader["Proofs"].ToString();
                            info.varRDesigner = reader["Designer"].ToString();
                            info.varRCoinNotes = reader["CoinNotes"].ToString();
                            // CoinImage is copied as stored text; whatever form it holds in the
                            // table reaches the caller unchanged.
                            info.varRCoinImage = reader["CoinImage"].ToString();
                            info.varRCoinVariation = reader["Variation"].ToString();
                            info.varRCoinGradeG = reader["GradeG"].ToString();
                            info.varRCoinGradeVG = reader["GradeVG"].ToString();
                            info.varRCoinGradeF = reader["GradeF"].ToString();
                            info.varRCoinGradeVF = reader["GradeVF"].ToString();
                            info.varRCoinGradeEF = reader["GradeEF"].ToString();
                            info.varRCoinGradeAU = reader["GradeAU"].ToString();
                            info.varRCoinGradeMS = reader["GradeMS"].ToString();
                            info.varRCoinGradePF = reader["GradePF"].ToString();

                            list.Add(info);
                        }

                        return list;
                    }
                }
            }
        }
        /// <summary>
        /// Reads the DimeDrapedBust table and returns its rows in the same DbCoinInfoVar form as
        /// the half dime and nickel methods above.
        /// </summary>
        public static List<DbCoinInfoVar> DimeDrapedBustList()
        {
            // Build the relative path with DBs
            string dbRelativePath = Path.Combine(@"RequiredByMe/DBs", @"CoinInfo.db");

            string dbFullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);

            // Connection string to your SQLite database
            // The Data Source in the connection string is the filename of the SQLite database file (or the path to it, if not located in the same directory as your application).
            string connectionString = $"Data Source={dbFullPath}";

            // Your SQL select statement
            string selectSql = "SELECT * FROM " + "DimeDrapedBust";

            // The connection string carries only the Data Source, so the provider's default
            // settings apply, including the create-if-missing open mode.
            using (SqliteConnection connection = new SqliteConnection(connectionString))
            {
                connection.Open();

                using (SqliteCommand command = new SqliteCommand(selectSql, connection))
                {
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        List<DbCoinInfoVar> list = new List<DbCoinInfoVar>();

                        // Rows are copied one at a time while the reader is open; nothing in the
                        // list refers to the reader afterwards.
                        while (reader.Read())
                        {
                            DbCoinInfoVar info = new DbCoinInfoVar();

                            info.varRYear = reader["Year"].ToString();
                            info.varRMint = reader["Mint"].ToString();
                            info.varRMintLocation = reader["MintLocation"].ToString();
                            info.varRWeight = reader["Weight"].ToString();
                            info.varRContent = reader["Content"].ToString();
                            info.varRDiameter = reader["Diameter"].ToString();
                            info.varRStrikes = reader["Strikes"].ToString();
                            info.varRProofs = reader["Proofs"].ToString();
                            info.varRDesigner = reader["Designer"].ToString();
                            info.varRCoinNotes = reader["CoinNotes"].ToString();
                            info.varRCoinImage = reader["CoinImage"].ToString();
                            info.varRCoinVariation = reader["Variation"].ToString();
                            info.varRCoinGradeG = reader["GradeG"].ToString();
                            info.varRCoinGradeVG = reader["GradeVG"].ToString();
                            info.varRCoinGradeF = reader["GradeF"].ToString();
                            info.varRCoinGradeVF = reader["GradeVF"].ToString();
                            info.varRCoinGradeEF = reader["GradeEF"].ToString();
                            info.varRCoinGradeAU = reader["GradeAU"].ToString();
                            info.varRCoinGradeMS = reader["GradeMS"].ToString();
                            info.varRCoinGradePF = reader["GradePF"].ToString();

                            list.Add(info);
                        }

                        // The list is returned complete. Had any row thrown, none would have been
                        // returned.
                        return list;
                    }
                }
            }
        }



    }
}
