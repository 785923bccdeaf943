/*
 * Reads coin reference data from a SQLite file, CoinInfo.db, kept under RequiredByMe/DBs in the
 * application folder. Each table comes back as a list of DbCoinInfoVar records, one static method
 * per table. All nine methods run the same steps: build the absolute file path from the
 * application's base directory, open a fresh connection, run an unfiltered SELECT * on a
 * hard-coded table name, and copy twenty named columns of every row into a new record as text. No
 * state is shared between calls, so they may run in any order. Every connection, command and
 * reader is disposed before the list reaches the caller.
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
        /// Loads every row of the SmallCentIndianHead table into memory. An empty table gives an
        /// empty list, not null, and any open or query failure reaches the caller as an exception
        /// with the connection already disposed.
        /// </summary>
        public static List<DbCoinInfoVar> SmallCentIndianHeadList()
        {
            // Build the path to the database file
            var dbRelativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            // BaseDirectory is the folder the application was loaded from, not the current working
            // directory, so the lookup does not change when the process is started from elsewhere.
            // With a base directory of /opt/app/ the result is
            // /opt/app/RequiredByMe/DBs/CoinInfo.db. On Windows Path.Combine adds a backslash,
            // giving a mixed-separator path that the file APIs still accept.
            string databasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);
            // Only the data source is set, so Microsoft.Data.Sqlite uses its default
            // read-write-create mode. If the file is absent but its folder exists, an empty
            // database is created, and the SELECT below then fails because the table does not
            // exist.
            var connectionString = $"Data Source={databasePath}";
            // The table name is a literal because SQLite parameters bind values, not identifiers.
            // With no WHERE or ORDER BY, every row is returned in whatever order SQLite's scan
            // produces, which is not a guaranteed sort by year.
            var query = "SELECT * FROM SmallCentIndianHead";
            using (var connection = new SqliteConnection(connectionString))
            {
                // Open must come before the command runs. It throws if the folder is missing or
                // the file cannot be opened, and the using block still disposes the connection in
                // that case.
                connection.Open();
                // SQLite command
                using (var command = new SqliteCommand(query, connection))
                {
                    // Execute the query
                    using (var reader = command.ExecuteReader())
                    {
                        // Extract data
                        var data = new List<DbCoinInfoVar>();
                        // Read moves forward one row per call and returns false after the last, so
                        // the loop body runs once per table row and not at all for an empty table.
                        while (reader.Read())
                        {
                            // A new record is made for each row so each list entry is independent.
                            // Reusing one object would leave every entry showing the last row.
                            var _record = new DbCoinInfoVar();
                            // Columns are fetched by name, so their position in the table does not
                            // matter. A table lacking any of these twenty names makes the indexer
                            // throw and ends the whole load. ToString turns an SQL NULL (DBNull)
                            // into an empty string and a number into its text, so a Year of 1859
                            // becomes "1859".
                            _record.varRYear = reader["Year"].ToString();
                            _record.varRMint = reader["Mint"].ToString();
                            _record.varRMintLocation = reader["MintLocation"].ToString();
                            _record.varRWeight = reader["Weight"].ToString();
                            _record.varRContent = reader["Content"].ToString();
                            _record.varRDiameter = reader["Diameter"].ToString();
                            _record.varRStrikes = reader["Strikes"].ToString();
                            _record.varRProofs = reader["Proofs"].ToString();
                            _record.varRDesigner = reader["Designer"].ToString();
                            _record.varRCoinNotes = reader["CoinNotes"].ToString();
                            _record.varRCoinImage = reader["CoinImage"].ToString();
                            _record.varRCoinVariation = reader["Variation"].ToString();
                            // The grade columns, GradeG through GradePF, land in the varRCoinGrade
                            // fields as text like everything else, so any price comparison or sum
                            // has to parse them first and cope with empty strings from NULLs.
                            _record.varRCoinGradeG = reader["GradeG"].ToString();
                            _record.varRCoinGradeVG = reader["GradeVG"].ToString();
                            _record.varRCoinGradeF = reader["GradeF"].ToString();
                            _record.varRCoinGradeVF = reader["GradeVF"].ToString();
                            _record.varRCoinGradeEF = reader["GradeEF"].ToString();
                            _record.varRCoinGradeAU = reader["GradeAU"].ToString();
                            _record.varRCoinGradeMS = reader["GradeMS"].ToString();
                            _record.varRCoinGradePF = reader["GradePF"].ToString();
                            // The record is added only after all twenty assignments succeed, so a
                            // failing column never leaves a half-filled entry in the list.
                            data.Add(_record);
                        }
                        // Returning from inside the nested using blocks disposes the reader, then
                        // the command, then the connection, before the caller gets the list. The
                        // records hold only strings, so they stay usable after the connection is
                        // closed.
                        return data;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same steps against the SmallCentLincolnWheat table. Each call opens and closes
        /// its own connection, so repeated calls re-read the file and see any rows written to it in
        /// between.
        /// </summary>
        public static List<DbCoinInfoVar> SmallCentLincolnWheatList()
        {
            // Build the path to the database file
            var dbRelativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            // The path is rebuilt on every call rather than cached, so nothing in this class must
            // be set up before the first call.
            string databasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);
            var connectionString = $"Data Source={databasePath}";
            // Only this table name differs from the other methods, so a schema change to one
            // table's columns would break only this method's loop, while the shared column list
            // stays the same everywhere.
            var query = "SELECT * FROM SmallCentLincolnWheat";
            using (var connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                // SQLite command
                using (var command = new SqliteCommand(query, connection))
                {
                    // Execute the query
                    using (var reader = command.ExecuteReader())
                    {
                        // Extract data
                        var data = new List<DbCoinInfoVar>();
                        // All rows are copied into the list while the reader is still open,
                        // because the reader cannot be used once the connection is disposed at the
                        // end of the using blocks.
                        while (reader.Read())
                        {
                            var _record = new DbCoinInfoVar();
                            _record.varRYear = reader["Year"].ToString();
                            _record.varRMint = reader["Mint"].ToString();
                            _record.varRMintLocation = reader["MintLocation"].ToString();
                            // If Weight is stored as a REAL, ToString formats it with the current
                            // culture. A value of 3.11 comes back as "3.11" under an invariant or
                            // English culture, but as "3,11" under one that uses a comma as
                            // decimal separator.
                            _record.varRWeight = reader["Weight"].ToString();
                            _record.varRContent = reader["Content"].ToString();
                            _record.varRDiameter = reader["Diameter"].ToString();
                            _record.varRStrikes = reader["Strikes"].ToString();
                            _record.varRProofs = reader["Proofs"].ToString();
                            _record.varRDesigner = reader["Designer"].ToString();
                            _record.varRCoinNotes = reader["CoinNotes"].ToString();
                            _record.varRCoinImage = reader["CoinImage"].ToString();
                            _record.varRCoinVariation = reader["Variation"].ToString();
                            _record.varRCoinGradeG = reader["GradeG"].ToString();
                            _record.varRCoinGradeVG = reader["GradeVG"].ToString();
                            _record.varRCoinGradeF = reader["GradeF"].ToString();
                            _record.varRCoinGradeVF = reader["GradeVF"].ToString();
                            _record.varRCoinGradeEF = reader["GradeEF"].ToString();
                            _record.varRCoinGradeAU = reader["GradeAU"].ToString();
                            _record.varRCoinGradeMS = reader["GradeMS"].ToString();
                            _record.varRCoinGradePF = reader["GradePF"].ToString();
                            data.Add(_record);
                        }
                        // The caller owns the returned list; nothing here keeps a reference to it,
                        // so changing it has no effect on later calls.
                        return data;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same steps against the SmallCentLincolnMemorial table. The whole table is held
        /// in memory at once, one record of twenty strings per row.
        /// </summary>
        public static List<DbCoinInfoVar> SmallCentLincolnMemorialList()
        {
            // Build the path to the database file
            var dbRelativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string databasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);
            var connectionString = $"Data Source={databasePath}";
            // SELECT * pulls every column, including any beyond the twenty read below. Extra
            // columns are ignored, but they still travel through the reader.
            var query = "SELECT * FROM SmallCentLincolnMemorial";
            using (var connection = new SqliteConnection(connectionString))
            {
                // A database left locked by another writer can make Open or the query throw. There
                // is no retry here, so the exception goes straight to the caller.
                connection.Open();
                // SQLite command
                using (var command = new SqliteCommand(query, connection))
                {
                    // Execute the query
                    using (var reader = command.ExecuteReader())
                    {
                        // Extract data
                        var data = new List<DbCoinInfoVar>();
                        // The loop stops only when Read returns false or an exception is thrown,
                        // so the list is either complete or never returned.
                        while (reader.Read())
                        {
                            var _record = new DbCoinInfoVar();
                            _record.varRYear = reader["Year"].ToString();
                            _record.varRMint = reader["Mint"].ToString();
                            _record.varRMintLocation = reader["MintLocation"].ToString();
                            _record.varRWeight = reader["Weight"].ToString();
                            _record.varRContent = reader["Content"].ToString();
                            _record.varRDiameter = reader["Diameter"].ToString();
                            // Strikes and Proofs are copied as text exactly as stored, so a count
                            // stored as 1000000 becomes "1000000", with no grouping separators
                            // added.
                            _record.varRStrikes = reader["Strikes"].ToString();
                            _record.varRProofs = reader["Proofs"].ToString();
                            _record.varRDesigner = reader["Designer"].ToString();
                            _record.varRCoinNotes = reader["CoinNotes"].ToString();
                            _record.varRCoinImage = reader["CoinImage"].ToString();
                            _record.varRCoinVariation = reader["Variation"].ToString();
                            _record.varRCoinGradeG = reader["GradeG"].ToString();
                            _record.varRCoinGradeVG = reader["GradeVG"].ToString();
                            _record.varRCoinGradeF = reader["GradeF"].ToString();
                            _record.varRCoinGradeVF = reader["GradeVF"].ToString();
                            _record.varRCoinGradeEF = reader["GradeEF"].ToString();
                            _record.varRCoinGradeAU = reader["GradeAU"].ToString();
                            _record.varRCoinGradeMS = reader["GradeMS"].ToString();
                            _record.varRCoinGradePF = reader["GradePF"].ToString();
                            data.Add(_record);
                        }
                        return data;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same steps against the SmallCentLincolnBicentennial table. The signature,
        /// column mapping and failure behaviour match the other eight methods, so callers can treat
        /// any of these lists alike.
        /// </summary>
        public static List<DbCoinInfoVar> SmallCentLincolnBicentennialList()
        {
            // Build the path to the database file
            var dbRelativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string databasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);
            var connectionString = $"Data Source={databasePath}";
            // Rows missing a value in a column still produce a record, with an empty string in
            // that field, because NULL is not filtered out by the query or the loop.
            var query = "SELECT * FROM SmallCentLincolnBicentennial";
            using (var connection = new SqliteConnection(connectionString))
            {
                // The connection is opened with no explicit transaction, so the SELECT runs as its
                // own single read.
                connection.Open();
                // SQLite command
                using (var command = new SqliteCommand(query, connection))
                {
                    // Execute the query
                    using (var reader = command.ExecuteReader())
                    {
                        // Extract data
                        var data = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            var _record = new DbCoinInfoVar();
                            _record.varRYear = reader["Year"].ToString();
                            _record.varRMint = reader["Mint"].ToString();
                            _record.varRMintLocation = reader["MintLocation"].ToString();
                            _record.varRWeight = reader["Weight"].ToString();
                            _record.varRContent = reader["Content"].ToString();
                            _record.varRDiameter = reader["Diameter"].ToString();
                            _record.varRStrikes = reader["Strikes"].ToString();
                            _record.varRProofs = reader["Proofs"].ToString();
                            _record.varRDesigner = reader["Designer"].ToString();
                            _record.varRCoinNotes = reader["CoinNotes"].ToString();
                            _record.varRCoinImage = reader["CoinImage"].ToString();
                            _record.varRCoinVariation = reader["Variation"].ToString();
                            _record.varRCoinGradeG = reader["GradeG"].ToString();
                            _record.varRCoinGradeVG = reader["GradeVG"].ToString();
                            _record.varRCoinGradeF = reader["GradeF"].ToString();
                            _record.varRCoinGradeVF = reader["GradeVF"].ToString();
                            _record.varRCoinGradeEF = reader["GradeEF"].ToString();
                            _record.varRCoinGradeAU = reader["GradeAU"].ToString();
                            _record.varRCoinGradeMS = reader["GradeMS"].ToString();
                            _record.varRCoinGradePF = reader["GradePF"].ToString();
                            data.Add(_record);
                        }
                        // An exception thrown partway through the rows discards the partly filled
                        // list, because it is only handed back on this line.
                        return data;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same steps against the SmallCentLincolnShield table. Several calls in a row
        /// each open the file separately, so loading many tables costs one open and close per call.
        /// </summary>
        public static List<DbCoinInfoVar> SmallCentLincolnShieldList()
        {
            // Build the path to the database file
            var dbRelativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string databasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);
            var connectionString = $"Data Source={databasePath}";
            // Changing this literal to a name that is not a table in CoinInfo.db makes
            // ExecuteReader throw rather than return an empty list.
            var query = "SELECT * FROM SmallCentLincolnShield";
            using (var connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                // SQLite command
                using (var command = new SqliteCommand(query, connection))
                {
                    // Execute the query
                    using (var reader = command.ExecuteReader())
                    {
                        // Extract data
                        var data = new List<DbCoinInfoVar>();
                        // Each pass reads one row's twenty columns in turn, so a malformed value
                        // in a later row still stops the whole method.
                        while (reader.Read())
                        {
                            var _record = new DbCoinInfoVar();
                            _record.varRYear = reader["Year"].ToString();
                            _record.varRMint = reader["Mint"].ToString();
                            _record.varRMintLocation = reader["MintLocation"].ToString();
                            _record.varRWeight = reader["Weight"].ToString();
                            _record.varRContent = reader["Content"].ToString();
                            _record.varRDiameter = reader["Diameter"].ToString();
                            _record.varRStrikes = reader["Strikes"].ToString();
                            _record.varRProofs = reader["Proofs"].ToString();
                            _record.varRDesigner = reader["Designer"].ToString();
                            _record.varRCoinNotes = reader["CoinNotes"].ToString();
                            _record.varRCoinImage = reader["CoinImage"].ToString();
                            _record.varRCoinVariation = reader["Variation"].ToString();
                            _record.varRCoinGradeG = reader["GradeG"].ToString();
                            _record.varRCoinGradeVG = reader["GradeVG"].ToString();
                            _record.varRCoinGradeF = reader["GradeF"].ToString();
                            _record.varRCoinGradeVF = reader["GradeVF"].ToString();
                            _record.varRCoinGradeEF = reader["GradeEF"].ToString();
                            _record.varRCoinGradeAU = reader["GradeAU"].ToString();
                            _record.varRCoinGradeMS = reader["GradeMS"].ToString();
                            _record.varRCoinGradePF = reader["GradePF"].ToString();
                            data.Add(_record);
                        }
                        return data;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same steps against the TwoCentPiece table, returning its rows as DbCoinInfoVar
        /// records filled with text from the twenty named columns.
        /// </summary>
        public static List<DbCoinInfoVar> TwoCentPieceList()
        {
            // Build the path to the database file
            var dbRelativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string databasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);
            var connectionString = $"Data Source={databasePath}";
            // The query reads the whole table. Filtering by year or mint, if wanted, has to happen
            // on the returned list, since no criteria are passed in.
            var query = "SELECT * FROM TwoCentPiece";
            using (var connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                // SQLite command
                using (var command = new SqliteCommand(query, connection))
                {
                    // Execute the query
                    using (var reader = command.ExecuteReader())
                    {
                        // Extract data
                        var data = new List<DbCoinInfoVar>();
                        // Records are appended in the order the reader yields rows, so the list
                        // order mirrors the query result order.
                        while (reader.Read())
                        {
                            var _record = new DbCoinInfoVar();
                            _record.varRYear = reader["Year"].ToString();
                            _record.varRMint = reader["Mint"].ToString();
                            _record.varRMintLocation = reader["MintLocation"].ToString();
                            _record.varRWeight = reader["Weight"].ToString();
                            _record.varRContent = reader["Content"].ToString();
                            _record.varRDiameter = reader["Diameter"].ToString();
                            _record.varRStrikes = reader["Strikes"].ToString();
                            _record.varRProofs = reader["Proofs"].ToString();
                            _record.varRDesigner = reader["Designer"].ToString();
                            _record.varRCoinNotes = reader["CoinNotes"].ToString();
                            _record.varRCoinImage = reader["CoinImage"].ToString();
                            _record.varRCoinVariation = reader["Variation"].ToString();
                            _record.varRCoinGradeG = reader["GradeG"].ToString();
                            _record.varRCoinGradeVG = reader["GradeVG"].ToString();
                            _record.varRCoinGradeF = reader["GradeF"].ToString();
                            _record.varRCoinGradeVF = reader["GradeVF"].ToString();
                            _record.varRCoinGradeEF = reader["GradeEF"].ToString();
                            _record.varRCoinGradeAU = reader["GradeAU"].ToString();
                            _record.varRCoinGradeMS = reader["GradeMS"].ToString();
                            _record.varRCoinGradePF = reader["GradePF"].ToString();
                            data.Add(_record);
                        }
                        return data;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same steps against the ThreeCentPieceSilver table.
        /// </summary>
        public static List<DbCoinInfoVar> ThreeCentPieceSilverList()
        {
            // Build the path to the database file
            var dbRelativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string databasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);
            var connectionString = $"Data Source={databasePath}";
            // Renaming this table in the database requires changing only this string, because the
            // column names read below are shared by all nine tables.
            var query = "SELECT * FROM ThreeCentPieceSilver";
            using (var connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                // SQLite command
                using (var command = new SqliteCommand(query, connection))
                {
                    // Execute the query
                    using (var reader = command.ExecuteReader())
                    {
                        // Extract data
                        var data = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            var _record = new DbCoinInfoVar();
                            _record.varRYear = reader["Year"].ToString();
                            _record.varRMint = reader["Mint"].ToString();
                            _record.varRMintLocation = reader["MintLocation"].ToString();
                            _record.varRWeight = reader["Weight"].ToString();
                            _record.varRContent = reader["Content"].ToString();
                            _record.varRDiameter = reader["Diameter"].ToString();
                            _record.varRStrikes = reader["Strikes"].ToString();
                            _record.varRProofs = reader["Proofs"].ToString();
                            _record.varRDesigner = reader["Designer"].ToString();
                            _record.varRCoinNotes = reader["CoinNotes"].ToString();
                            _record.varRCoinImage = reader["CoinImage"].ToString();
                            _record.varRCoinVariation = reader["Variation"].ToString();
                            _record.varRCoinGradeG = reader["GradeG"].ToString();
                            _record.varRCoinGradeVG = reader["GradeVG"].ToString();
                            _record.varRCoinGradeF = reader["GradeF"].ToString();
                            _record.varRCoinGradeVF = reader["GradeVF"].ToString();
                            _record.varRCoinGradeEF = reader["GradeEF"].ToString();
                            _record.varRCoinGradeAU = reader["GradeAU"].ToString();
                            _record.varRCoinGradeMS = reader["GradeMS"].ToString();
                            _record.varRCoinGradePF = reader["GradePF"].ToString();
                            data.Add(_record);
                        }
                        return data;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same steps against the ThreeCentPieceNickel table.
        /// </summary>
        public static List<DbCoinInfoVar> ThreeCentPieceNickelList()
        {
            // Build the path to the database file
            var dbRelativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string databasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);
            var connectionString = $"Data Source={databasePath}";
            // A typo here shows up only at run time, as an exception from ExecuteReader, because
            // the table name is not checked at compile time.
            var query = "SELECT * FROM ThreeCentPieceNickel";
            using (var connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                // SQLite command
                using (var command = new SqliteCommand(query, connection))
                {
                    // Execute the query
                    using (var reader = command.ExecuteReader())
                    {
                        // Extract data
                        var data = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            var _record = new DbCoinInfoVar();
                            _record.varRYear = reader["Year"].ToString();
                            _record.varRMint = reader["Mint"].ToString();
                            _record.varRMintLocation = reader["MintLocation"].ToString();
                            _record.varRWeight = reader["Weight"].ToString();
                            _record.varRContent = reader["Content"].ToString();
                            _record.varRDiameter = reader["Diameter"].ToString();
                            _record.varRStrikes = reader["Strikes"].ToString();
                            _record.varRProofs = reader["Proofs"].ToString();
                            _record.varRDesigner = reader["Designer"].ToString();
                            _record.varRCoinNotes = reader["CoinNotes"].ToString();
                            _record.varRCoinImage = reader["CoinImage"].ToString();
                            _record.varRCoinVariation = reader["Variation"].ToString();
                            _record.varRCoinGradeG = reader["GradeG"].ToString();
                            _record.varRCoinGradeVG = reader["GradeVG"].ToString();
                            _record.varRCoinGradeF = reader["GradeF"].ToString();
                            _record.varRCoinGradeVF = reader["GradeVF"].ToString();
                            _record.varRCoinGradeEF = reader["GradeEF"].ToString();
                            _record.varRCoinGradeAU = reader["GradeAU"].ToString();
                            _record.varRCoinGradeMS = reader["GradeMS"].ToString();
                            _record.varRCoinGradePF = reader["GradePF"].ToString();
                            data.Add(_record);
                        }
                        return data;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same steps against the HalfDisme table, the last of the nine readers.
        /// </summary>
        public static List<DbCoinInfoVar> HalfDismeList()
        {
            // Build the path to the database file
            var dbRelativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string databasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);
            var connectionString = $"Data Source={databasePath}";
            // Like the others, this reads every column and row of the table with no limit, so the
            // list grows with the table.
            var query = "SELECT * FROM HalfDisme";
            using (var connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                // SQLite command
                using (var command = new SqliteCommand(query, connection))
                {
                    // Execute the query
                    using (var reader = command.ExecuteReader())
                    {
                        // Extract data
                        var data = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            var _record = new DbCoinInfoVar();
                            _record.varRYear = reader["Year"].ToString();
                            _record.varRMint = reader["Mint"].ToString();
                            _record.varRMintLocation = reader["MintLocation"].ToString();
                            _record.varRWeight = reader["Weight"].ToString();
                            _record.varRContent = reader["Content"].ToString();
                            _record.varRDiameter = reader["Diameter"].ToString();
                            _record.varRStrikes = reader["Strikes"].ToString();
                            _record.varRProofs = reader["Proofs"].ToString();
                            _record.varRDesigner = reader["Designer"].ToString();
                            _record.varRCoinNotes = reader["CoinNotes"].ToString();
                            _record.varRCoinImage = reader["CoinImage"].ToString();
                            _record.varRCoinVariation = reader["Variation"].ToString();
                            _record.varRCoinGradeG = reader["GradeG"].ToString();
                            _record.varRCoinGradeVG = reader["GradeVG"].ToString();
                            _record.varRCoinGradeF = reader["GradeF"].ToString();
                            _record.varRCoinGradeVF = reader["GradeVF"].ToString();
                            _record.varRCoinGradeEF = reader["GradeEF"].ToString();
                            _record.varRCoinGradeAU = reader["GradeAU"].ToString();
                            _record.varRCoinGradeMS = reader["GradeMS"].ToString();
                            _record.varRCoinGradePF = reader["GradePF"].ToString();
                            data.Add(_record);
                        }
                        // As in the other methods, the return disposes reader, command and
                        // connection in reverse order of creation, so the database file is no
                        // longer held open by this call once the list is returned.
                        return data;
                    }
                }
            }
        }

    }
}
