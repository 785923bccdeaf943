/*
 * Loads coin reference rows from a SQLite file that ships beside the executable and turns each row
 * into a DbCoinInfoVar whose fields are all strings. Nine public static methods follow one
 * identical pattern and differ only in the table named in their SELECT. Each builds the file path
 * from the application base directory, opens a fresh connection, reads every row, copies twenty
 * named columns and returns the filled list. No state is shared between the methods or kept
 * between calls, so each call re-reads the file and callers may invoke them in any order.
 * Connection, command and reader are all disposed before the list reaches the caller.
 */
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace PeldeNor
{
    internal partial class MySqLiteRedbook
    {
        /// <summary>
        /// Returns one DbCoinInfoVar per row of DimeCappedBust. An empty table gives an empty list,
        /// never null. The list holds only strings copied out of the reader, so it stays usable
        /// after the connection below is disposed.
        /// </summary>
        public static List<DbCoinInfoVar> DimeCappedBustList()
        {
            // Path.Combine puts the platform separator between the two parts, so on Windows the
            // result mixes separators, as in RequiredByMe/DBs\CoinInfo.db. Windows file APIs
            // accept both kinds, so the path still resolves.
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            // Anchoring on the base directory instead of the current working directory keeps the
            // lookup independent of where the process was started. For example, a base directory
            // of C:\App\ gives C:\App\RequiredByMe/DBs\CoinInfo.db.
            string absolutePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);
            // Only the data source is set, so Microsoft.Data.Sqlite uses its default
            // read-write-create mode. If the file is absent, an empty database is created at that
            // path, and the query below then fails because the table does not exist.
            string connectionString = $"Data Source={absolutePath}";
            // SELECT * with no ORDER BY returns rows in whatever order SQLite yields them. Any
            // columns beyond the twenty copied below are fetched but never read.
            string selectQuery = "SELECT * FROM DimeCappedBust";

            using (var connection = new SqliteConnection(connectionString))
            {
                // The connection must be open before ExecuteReader is called, or that call throws.
                connection.Open();

                // The stacked using statements dispose the reader first, then the command, then
                // the connection. This also happens when the return below leaves the block or when
                // a read throws.
                using (var command = new SqliteCommand(selectQuery, connection))
                using (var reader = command.ExecuteReader())

                {
                    List<DbCoinInfoVar> coinInfoVars = new List<DbCoinInfoVar>();
                    // Read moves to the next row on each call and returns false after the last
                    // one, so the loop body runs zero times for an empty table.
                    while (reader.Read())
                    {
                        // A new object per row keeps the list entries independent. Reusing one
                        // instance would leave every entry pointing at the values of the last row.
                        DbCoinInfoVar coinInfoVar = new DbCoinInfoVar();
                        // The indexer finds each column by name, so the table's column order does
                        // not matter. A name the table lacks makes the indexer throw, which aborts
                        // the whole method with no partial list.
                        coinInfoVar.varRYear = reader["Year"].ToString();
                        coinInfoVar.varRMint = reader["Mint"].ToString();
                        coinInfoVar.varRMintLocation = reader["MintLocation"].ToString();
                        // Numeric columns pass through ToString with the current culture. For
                        // example, a REAL weight of 2.5 becomes "2.5" under an English culture and
                        // "2,5" under one that uses a comma as the decimal separator.
                        coinInfoVar.varRWeight = reader["Weight"].ToString();
                        coinInfoVar.varRContent = reader["Content"].ToString();
                        coinInfoVar.varRDiameter = reader["Diameter"].ToString();
                        coinInfoVar.varRStrikes = reader["Strikes"].ToString();
                        coinInfoVar.varRProofs = reader["Proofs"].ToString();
                        coinInfoVar.varRDesigner = reader["Designer"].ToString();
                        // A NULL column comes back as DBNull.Value, whose ToString gives an empty
                        // string. A row with no notes therefore yields "" here rather than null.
                        coinInfoVar.varRCoinNotes = reader["CoinNotes"].ToString();
                        coinInfoVar.varRCoinImage = reader["CoinImage"].ToString();
                        // Twenty columns are copied in all. A column added to the table is not
                        // read until a matching assignment is added here and in the other eight
                        // methods.
                        coinInfoVar.varRCoinVariation = reader["Variation"].ToString();
                        coinInfoVar.varRCoinGradeG = reader["GradeG"].ToString();
                        coinInfoVar.varRCoinGradeVG = reader["GradeVG"].ToString();
                        coinInfoVar.varRCoinGradeF = reader["GradeF"].ToString();
                        coinInfoVar.varRCoinGradeVF = reader["GradeVF"].ToString();
                        coinInfoVar.varRCoinGradeEF = reader["GradeEF"].ToString();
                        coinInfoVar.varRCoinGradeAU = reader["GradeAU"].ToString();
                        coinInfoVar.varRCoinGradeMS = reader["GradeMS"].ToString();
                        coinInfoVar.varRCoinGradePF = reader["GradePF"].ToString();
                        // Add appends, so list order matches read order. For example, a table of
                        // three rows yields entries 0, 1 and 2 in the sequence SQLite returned
                        // them.
                        coinInfoVars.Add(coinInfoVar);
                    }

                    // Only copied strings leave the method, and the using blocks still dispose the
                    // reader, command and connection on the way out.
                    return coinInfoVars;
                }
            }
        }

        /// <summary>
        /// Follows the same steps as DimeCappedBustList but reads table DimeSeatedLiberty. Each
        /// call opens its own connection, so two calls never share a reader.
        /// </summary>
        public static List<DbCoinInfoVar> DimeSeatedLibertyList()
        {
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string absolutePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);
            string connectionString = $"Data Source={absolutePath}";
            // The table name is fixed text inside the query, not a parameter. SQLite resolves it
            // only when the command runs, so a misspelled name surfaces at run time as a
            // no-such-table error.
            string selectQuery = "SELECT * FROM DimeSeatedLiberty";

            using (var connection = new SqliteConnection(connectionString))
            {
                // Calling several list methods in a row opens the file once per call, and no
                // results are cached between calls.
                connection.Open();

                using (var command = new SqliteCommand(selectQuery, connection))
                using (var reader = command.ExecuteReader())

                {
                    List<DbCoinInfoVar> coinInfoVars = new List<DbCoinInfoVar>();
                    // A table that exists but holds no rows ends this loop at once, and the caller
                    // gets an empty list.
                    while (reader.Read())
                    {
                        DbCoinInfoVar coinInfoVar = new DbCoinInfoVar();
                        coinInfoVar.varRYear = reader["Year"].ToString();
                        coinInfoVar.varRMint = reader["Mint"].ToString();
                        coinInfoVar.varRMintLocation = reader["MintLocation"].ToString();
                        coinInfoVar.varRWeight = reader["Weight"].ToString();
                        coinInfoVar.varRContent = reader["Content"].ToString();
                        coinInfoVar.varRDiameter = reader["Diameter"].ToString();
                        coinInfoVar.varRStrikes = reader["Strikes"].ToString();
                        coinInfoVar.varRProofs = reader["Proofs"].ToString();
                        coinInfoVar.varRDesigner = reader["Designer"].ToString();
                        coinInfoVar.varRCoinNotes = reader["CoinNotes"].ToString();
                        coinInfoVar.varRCoinImage = reader["CoinImage"].ToString();
                        coinInfoVar.varRCoinVariation = reader["Variation"].ToString();
                        coinInfoVar.varRCoinGradeG = reader["GradeG"].ToString();
                        coinInfoVar.varRCoinGradeVG = reader["GradeVG"].ToString();
                        coinInfoVar.varRCoinGradeF = reader["GradeF"].ToString();
                        coinInfoVar.varRCoinGradeVF = reader["GradeVF"].ToString();
                        coinInfoVar.varRCoinGradeEF = reader["GradeEF"].ToString();
                        coinInfoVar.varRCoinGradeAU = reader["GradeAU"].ToString();
                        coinInfoVar.varRCoinGradeMS = reader["GradeMS"].ToString();
                        coinInfoVar.varRCoinGradePF = reader["GradePF"].ToString();
                        // Each appended entry is a separate object, so a caller that edits one
                        // entry's fields changes no other entry and nothing in the file.
                        coinInfoVars.Add(coinInfoVar);
                    }

                    return coinInfoVars;
                }
            }
        }

        /// <summary>
        /// Reads table DimeBarber with the same column mapping, so this table needs all twenty
        /// columns the loop names.
        /// </summary>
        public static List<DbCoinInfoVar> DimeBarberList()
        {
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string absolutePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);
            string connectionString = $"Data Source={absolutePath}";
            // Changing the table or the columns here affects only this list. The other methods
            // keep their own copies of the query and the mapping.
            string selectQuery = "SELECT * FROM DimeBarber";

            using (var connection = new SqliteConnection(connectionString))
            {
                // If the RequiredByMe/DBs folder is missing, SQLite cannot create the file there,
                // and Open throws before any query runs.
                connection.Open();

                using (var command = new SqliteCommand(selectQuery, connection))
                using (var reader = command.ExecuteReader())

                {
                    List<DbCoinInfoVar> coinInfoVars = new List<DbCoinInfoVar>();
                    // An exception raised inside this loop leaves through the using blocks, which
                    // dispose everything. The caller receives the exception and no list.
                    while (reader.Read())
                    {
                        DbCoinInfoVar coinInfoVar = new DbCoinInfoVar();
                        coinInfoVar.varRYear = reader["Year"].ToString();
                        coinInfoVar.varRMint = reader["Mint"].ToString();
                        coinInfoVar.varRMintLocation = reader["MintLocation"].ToString();
                        coinInfoVar.varRWeight = reader["Weight"].ToString();
                        coinInfoVar.varRContent = reader["Content"].ToString();
                        coinInfoVar.varRDiameter = reader["Diameter"].ToString();
                        coinInfoVar.varRStrikes = reader["Strikes"].ToString();
                        coinInfoVar.varRProofs = reader["Proofs"].ToString();
                        coinInfoVar.varRDesigner = reader["Designer"].ToString();
                        coinInfoVar.varRCoinNotes = reader["CoinNotes"].ToString();
                        coinInfoVar.varRCoinImage = reader["CoinImage"].ToString();
                        coinInfoVar.varRCoinVariation = reader["Variation"].ToString();
                        coinInfoVar.varRCoinGradeG = reader["GradeG"].ToString();
                        coinInfoVar.varRCoinGradeVG = reader["GradeVG"].ToString();
                        coinInfoVar.varRCoinGradeF = reader["GradeF"].ToString();
                        coinInfoVar.varRCoinGradeVF = reader["GradeVF"].ToString();
                        coinInfoVar.varRCoinGradeEF = reader["GradeEF"].ToString();
                        coinInfoVar.varRCoinGradeAU = reader["GradeAU"].ToString();
                        coinInfoVar.varRCoinGradeMS = reader["GradeMS"].ToString();
                        coinInfoVar.varRCoinGradePF = reader["GradePF"].ToString();
                        coinInfoVars.Add(coinInfoVar);
                    }

                    // The list returned here is newly built on every call, so callers never see
                    // changes made to the file after this call returned.
                    return coinInfoVars;
                }
            }
        }

        /// <summary>
        /// Reads table DimeWingedLiberty. Only the query text differs from the other methods.
        /// </summary>
        public static List<DbCoinInfoVar> DimeWingedLibertyList()
        {
            // The folder and file name are repeated in all nine methods. Moving the database means
            // editing each copy, or the methods will read different files.
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string absolutePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);
            string connectionString = $"Data Source={absolutePath}";
            string selectQuery = "SELECT * FROM DimeWingedLiberty";

            using (var connection = new SqliteConnection(connectionString))
            {
                // Opening per call keeps the connection short-lived. It is closed as soon as this
                // method returns or throws.
                connection.Open();

                using (var command = new SqliteCommand(selectQuery, connection))
                using (var reader = command.ExecuteReader())

                {
                    List<DbCoinInfoVar> coinInfoVars = new List<DbCoinInfoVar>();
                    // Values are read as they come off each row; nothing is buffered apart from
                    // the list being built.
                    while (reader.Read())
                    {
                        DbCoinInfoVar coinInfoVar = new DbCoinInfoVar();
                        coinInfoVar.varRYear = reader["Year"].ToString();
                        coinInfoVar.varRMint = reader["Mint"].ToString();
                        coinInfoVar.varRMintLocation = reader["MintLocation"].ToString();
                        coinInfoVar.varRWeight = reader["Weight"].ToString();
                        coinInfoVar.varRContent = reader["Content"].ToString();
                        coinInfoVar.varRDiameter = reader["Diameter"].ToString();
                        coinInfoVar.varRStrikes = reader["Strikes"].ToString();
                        coinInfoVar.varRProofs = reader["Proofs"].ToString();
                        coinInfoVar.varRDesigner = reader["Designer"].ToString();
                        coinInfoVar.varRCoinNotes = reader["CoinNotes"].ToString();
                        coinInfoVar.varRCoinImage = reader["CoinImage"].ToString();
                        coinInfoVar.varRCoinVariation = reader["Variation"].ToString();
                        coinInfoVar.varRCoinGradeG = reader["GradeG"].ToString();
                        coinInfoVar.varRCoinGradeVG = reader["GradeVG"].ToString();
                        coinInfoVar.varRCoinGradeF = reader["GradeF"].ToString();
                        coinInfoVar.varRCoinGradeVF = reader["GradeVF"].ToString();
                        coinInfoVar.varRCoinGradeEF = reader["GradeEF"].ToString();
                        coinInfoVar.varRCoinGradeAU = reader["GradeAU"].ToString();
                        coinInfoVar.varRCoinGradeMS = reader["GradeMS"].ToString();
                        coinInfoVar.varRCoinGradePF = reader["GradePF"].ToString();
                        // The count of entries equals the number of rows in DimeWingedLiberty when
                        // the query ran.
                        coinInfoVars.Add(coinInfoVar);
                    }

                    return coinInfoVars;
                }
            }
        }

        /// <summary>
        /// Reads table DimeRoosevelt into the same string-only shape as the other dime lists.
        /// </summary>
        public static List<DbCoinInfoVar> DimeRooseveltList()
        {
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string absolutePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);
            string connectionString = $"Data Source={absolutePath}";
            // SELECT * fetches every column even though only twenty are read. Reads by name keep
            // working if columns are reordered in the table.
            string selectQuery = "SELECT * FROM DimeRoosevelt";

            using (var connection = new SqliteConnection(connectionString))
            {
                connection.Open();

                // ExecuteReader runs the query once. The reader then walks the result forward
                // only, so rows cannot be revisited inside this loop.
                using (var command = new SqliteCommand(selectQuery, connection))
                using (var reader = command.ExecuteReader())

                {
                    List<DbCoinInfoVar> coinInfoVars = new List<DbCoinInfoVar>();
                    while (reader.Read())
                    {
                        DbCoinInfoVar coinInfoVar = new DbCoinInfoVar();
                        coinInfoVar.varRYear = reader["Year"].ToString();
                        coinInfoVar.varRMint = reader["Mint"].ToString();
                        coinInfoVar.varRMintLocation = reader["MintLocation"].ToString();
                        coinInfoVar.varRWeight = reader["Weight"].ToString();
                        coinInfoVar.varRContent = reader["Content"].ToString();
                        coinInfoVar.varRDiameter = reader["Diameter"].ToString();
                        coinInfoVar.varRStrikes = reader["Strikes"].ToString();
                        coinInfoVar.varRProofs = reader["Proofs"].ToString();
                        coinInfoVar.varRDesigner = reader["Designer"].ToString();
                        coinInfoVar.varRCoinNotes = reader["CoinNotes"].ToString();
                        // CoinImage is copied as the text ToString returns. If the column held
                        // binary data, the field would receive the array's type name rather than
                        // its bytes.
                        coinInfoVar.varRCoinImage = reader["CoinImage"].ToString();
                        coinInfoVar.varRCoinVariation = reader["Variation"].ToString();
                        coinInfoVar.varRCoinGradeG = reader["GradeG"].ToString();
                        coinInfoVar.varRCoinGradeVG = reader["GradeVG"].ToString();
                        coinInfoVar.varRCoinGradeF = reader["GradeF"].ToString();
                        coinInfoVar.varRCoinGradeVF = reader["GradeVF"].ToString();
                        coinInfoVar.varRCoinGradeEF = reader["GradeEF"].ToString();
                        coinInfoVar.varRCoinGradeAU = reader["GradeAU"].ToString();
                        coinInfoVar.varRCoinGradeMS = reader["GradeMS"].ToString();
                        coinInfoVar.varRCoinGradePF = reader["GradePF"].ToString();
                        // Row order in the list follows the order SQLite returned rows, since the
                        // query does not sort.
                        coinInfoVars.Add(coinInfoVar);
                    }

                    return coinInfoVars;
                }
            }
        }

        /// <summary>
        /// Reads table TwentyCentPiece. This table must carry the same twenty columns as the dime
        /// and quarter tables, because the mapping below is identical.
        /// </summary>
        public static List<DbCoinInfoVar> TwentyCentPieceList()
        {
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string absolutePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);
            string connectionString = $"Data Source={absolutePath}";
            // Only the table name separates this query from the others. A table with a different
            // schema would need its own mapping, not just a new name here.
            string selectQuery = "SELECT * FROM TwentyCentPiece";

            using (var connection = new SqliteConnection(connectionString))
            {
                // The connection is opened on the thread that called this method, and the whole
                // read completes before it returns, so callers get the data synchronously.
                connection.Open();

                using (var command = new SqliteCommand(selectQuery, connection))
                using (var reader = command.ExecuteReader())

                {
                    List<DbCoinInfoVar> coinInfoVars = new List<DbCoinInfoVar>();
                    while (reader.Read())
                    {
                        DbCoinInfoVar coinInfoVar = new DbCoinInfoVar();
                        coinInfoVar.varRYear = reader["Year"].ToString();
                        coinInfoVar.varRMint = reader["Mint"].ToString();
                        coinInfoVar.varRMintLocation = reader["MintLocation"].ToString();
                        coinInfoVar.varRWeight = reader["Weight"].ToString();
                        coinInfoVar.varRContent = reader["Content"].ToString();
                        coinInfoVar.varRDiameter = reader["Diameter"].ToString();
                        coinInfoVar.varRStrikes = reader["Strikes"].ToString();
                        coinInfoVar.varRProofs = reader["Proofs"].ToString();
                        coinInfoVar.varRDesigner = reader["Designer"].ToString();
                        coinInfoVar.varRCoinNotes = reader["CoinNotes"].ToString();
                        coinInfoVar.varRCoinImage = reader["CoinImage"].ToString();
                        coinInfoVar.varRCoinVariation = reader["Variation"].ToString();
                        coinInfoVar.varRCoinGradeG = reader["GradeG"].ToString();
                        coinInfoVar.varRCoinGradeVG = reader["GradeVG"].ToString();
                        coinInfoVar.varRCoinGradeF = reader["GradeF"].ToString();
                        coinInfoVar.varRCoinGradeVF = reader["GradeVF"].ToString();
                        coinInfoVar.varRCoinGradeEF = reader["GradeEF"].ToString();
                        coinInfoVar.varRCoinGradeAU = reader["GradeAU"].ToString();
                        coinInfoVar.varRCoinGradeMS = reader["GradeMS"].ToString();
                        coinInfoVar.varRCoinGradePF = reader["GradePF"].ToString();
                        // Every field of an entry is set before it is added, so no entry in the
                        // list has fields left unassigned by this loop.
                        coinInfoVars.Add(coinInfoVar);
                    }

                    return coinInfoVars;
                }
            }
        }

        /// <summary>
        /// Reads table QuarterDrapedBust. This is the first of three quarter lists, and all three
        /// use the same path, column mapping and disposal order as the dime lists.
        /// </summary>
        public static List<DbCoinInfoVar> QuarterDrapedBustList()
        {
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string absolutePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);
            string connectionString = $"Data Source={absolutePath}";
            // A missing QuarterDrapedBust table makes ExecuteReader throw. The connection opened
            // just before is still disposed by its using block.
            string selectQuery = "SELECT * FROM QuarterDrapedBust";

            using (var connection = new SqliteConnection(connectionString))
            {
                connection.Open();

                using (var command = new SqliteCommand(selectQuery, connection))
                using (var reader = command.ExecuteReader())

                {
                    List<DbCoinInfoVar> coinInfoVars = new List<DbCoinInfoVar>();
                    while (reader.Read())
                    {
                        DbCoinInfoVar coinInfoVar = new DbCoinInfoVar();
                        coinInfoVar.varRYear = reader["Year"].ToString();
                        coinInfoVar.varRMint = reader["Mint"].ToString();
                        coinInfoVar.varRMintLocation = reader["MintLocation"].ToString();
                        coinInfoVar.varRWeight = reader["Weight"].ToString();
                        coinInfoVar.varRContent = reader["Content"].ToString();
                        coinInfoVar.varRDiameter = reader["Diameter"].ToString();
                        // Strikes and Proofs are converted by ToString like every other column. An
                        // integer count of 1000 becomes "1000", and a NULL becomes "".
                        coinInfoVar.varRStrikes = reader["Strikes"].ToString();
                        coinInfoVar.varRProofs = reader["Proofs"].ToString();
                        coinInfoVar.varRDesigner = reader["Designer"].ToString();
                        coinInfoVar.varRCoinNotes = reader["CoinNotes"].ToString();
                        coinInfoVar.varRCoinImage = reader["CoinImage"].ToString();
                        coinInfoVar.varRCoinVariation = reader["Variation"].ToString();
                        coinInfoVar.varRCoinGradeG = reader["GradeG"].ToString();
                        coinInfoVar.varRCoinGradeVG = reader["GradeVG"].ToString();
                        coinInfoVar.varRCoinGradeF = reader["GradeF"].ToString();
                        coinInfoVar.varRCoinGradeVF = reader["GradeVF"].ToString();
                        coinInfoVar.varRCoinGradeEF = reader["GradeEF"].ToString();
                        coinInfoVar.varRCoinGradeAU = reader["GradeAU"].ToString();
                        coinInfoVar.varRCoinGradeMS = reader["GradeMS"].ToString();
                        coinInfoVar.varRCoinGradePF = reader["GradePF"].ToString();
                        coinInfoVars.Add(coinInfoVar);
                    }

                    // The caller owns the returned list. Nothing in this class keeps a reference
                    // to it.
                    return coinInfoVars;
                }
            }
        }

        /// <summary>
        /// Reads table QuarterCappedBust with the same twenty-column copy.
        /// </summary>
        public static List<DbCoinInfoVar> QuarterCappedBustList()
        {
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string absolutePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);
            string connectionString = $"Data Source={absolutePath}";
            string selectQuery = "SELECT * FROM QuarterCappedBust";

            using (var connection = new SqliteConnection(connectionString))
            {
                // Each call opens the same file path. Concurrent calls from different threads each
                // get their own connection, command and reader.
                connection.Open();

                using (var command = new SqliteCommand(selectQuery, connection))
                using (var reader = command.ExecuteReader())

                {
                    List<DbCoinInfoVar> coinInfoVars = new List<DbCoinInfoVar>();
                    while (reader.Read())
                    {
                        DbCoinInfoVar coinInfoVar = new DbCoinInfoVar();
                        coinInfoVar.varRYear = reader["Year"].ToString();
                        coinInfoVar.varRMint = reader["Mint"].ToString();
                        coinInfoVar.varRMintLocation = reader["MintLocation"].ToString();
                        coinInfoVar.varRWeight = reader["Weight"].ToString();
                        coinInfoVar.varRContent = reader["Content"].ToString();
                        coinInfoVar.varRDiameter = reader["Diameter"].ToString();
                        coinInfoVar.varRStrikes = reader["Strikes"].ToString();
                        coinInfoVar.varRProofs = reader["Proofs"].ToString();
                        coinInfoVar.varRDesigner = reader["Designer"].ToString();
                        coinInfoVar.varRCoinNotes = reader["CoinNotes"].ToString();
                        coinInfoVar.varRCoinImage = reader["CoinImage"].ToString();
                        coinInfoVar.varRCoinVariation = reader["Variation"].ToString();
                        // The eight grade columns are copied as text. A blank grade in the table
                        // arrives as "", so callers must handle an empty string before any numeric
                        // parsing.
                        coinInfoVar.varRCoinGradeG = reader["GradeG"].ToString();
                        coinInfoVar.varRCoinGradeVG = reader["GradeVG"].ToString();
                        coinInfoVar.varRCoinGradeF = reader["GradeF"].ToString();
                        coinInfoVar.varRCoinGradeVF = reader["GradeVF"].ToString();
                        coinInfoVar.varRCoinGradeEF = reader["GradeEF"].ToString();
                        coinInfoVar.varRCoinGradeAU = reader["GradeAU"].ToString();
                        coinInfoVar.varRCoinGradeMS = reader["GradeMS"].ToString();
                        coinInfoVar.varRCoinGradePF = reader["GradePF"].ToString();
                        coinInfoVars.Add(coinInfoVar);
                    }

                    return coinInfoVars;
                }
            }
        }

        /// <summary>
        /// Reads table QuarterSeatedLiberty, the last of the nine lists. It follows the same path
        /// construction, query pattern and field mapping as the others.
        /// </summary>
        public static List<DbCoinInfoVar> QuarterSeatedLibertyList()
        {
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string absolutePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);
            string connectionString = $"Data Source={absolutePath}";
            // The query text is constant, so the result depends only on the file's contents at the
            // moment the reader runs.
            string selectQuery = "SELECT * FROM QuarterSeatedLiberty";

            using (var connection = new SqliteConnection(connectionString))
            {
                connection.Open();

                using (var command = new SqliteCommand(selectQuery, connection))
                using (var reader = command.ExecuteReader())

                {
                    // The list is created after the reader opens, so a failure in ExecuteReader
                    // throws before any list is allocated.
                    List<DbCoinInfoVar> coinInfoVars = new List<DbCoinInfoVar>();
                    while (reader.Read())
                    {
                        DbCoinInfoVar coinInfoVar = new DbCoinInfoVar();
                        coinInfoVar.varRYear = reader["Year"].ToString();
                        coinInfoVar.varRMint = reader["Mint"].ToString();
                        coinInfoVar.varRMintLocation = reader["MintLocation"].ToString();
                        coinInfoVar.varRWeight = reader["Weight"].ToString();
                        coinInfoVar.varRContent = reader["Content"].ToString();
                        coinInfoVar.varRDiameter = reader["Diameter"].ToString();
                        coinInfoVar.varRStrikes = reader["Strikes"].ToString();
                        coinInfoVar.varRProofs = reader["Proofs"].ToString();
                        coinInfoVar.varRDesigner = reader["Designer"].ToString();
                        coinInfoVar.varRCoinNotes = reader["CoinNotes"].ToString();
                        coinInfoVar.varRCoinImage = reader["CoinImage"].ToString();
                        coinInfoVar.varRCoinVariation = reader["Variation"].ToString();
                        coinInfoVar.varRCoinGradeG = reader["GradeG"].ToString();
                        coinInfoVar.varRCoinGradeVG = reader["GradeVG"].ToString();
                        coinInfoVar.varRCoinGradeF = reader["GradeF"].ToString();
                        coinInfoVar.varRCoinGradeVF = reader["GradeVF"].ToString();
                        coinInfoVar.varRCoinGradeEF = reader["GradeEF"].ToString();
                        coinInfoVar.varRCoinGradeAU = reader["GradeAU"].ToString();
                        coinInfoVar.varRCoinGradeMS = reader["GradeMS"].ToString();
                        coinInfoVar.varRCoinGradePF = reader["GradePF"].ToString();
                        coinInfoVars.Add(coinInfoVar);
                    }

                    // Returning here disposes the reader, command and connection in that order,
                    // and the caller receives the completed list.
                    return coinInfoVars;
                }
            }
        }
    }
}
