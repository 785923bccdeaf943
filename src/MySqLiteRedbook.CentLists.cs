/*
 * Loads coin reference data for nine cent series from one SQLite file, CoinInfo.db, found beside
 * the executable. Each public static method builds the same connection string, runs SELECT *
 * against its own table, and turns every row into a DbCoinInfoVar whose twenty fields hold the
 * column values as text. The methods share no state and cache nothing. Every call opens a fresh
 * connection, reads the whole table forward once, and closes the connection before the list
 * reaches the caller. So the calls can run in any order, and each one sees the file's current
 * contents.
 */
using Microsoft.Data.Sqlite;

namespace PeldeNor
{
    internal partial class MySqLiteRedbook
    {
        /// <summary>
        /// Returns one DbCoinInfoVar per row of the HalfCentBraidedHair table, or an empty list
        /// when the table has no rows; it never returns null. Nothing here catches errors. An
        /// unreadable file, a missing table or a missing column ends the call with an exception,
        /// and the using blocks still close the connection as the exception passes out.
        /// </summary>
        public static List<DbCoinInfoVar> HalfCentBraidedHairList()
        {
            // The path is resolved against BaseDirectory, not the working directory. The database
            // is found beside the executable even when the app is started from a shortcut or
            // another folder. The '/' in the folder name is a separator on Windows and Linux.
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            // BaseDirectory normally ends with a directory separator, and Path.Combine adds one
            // only when it is missing, so the result is a single well-formed path either way.
            string _FullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);
            // Only the data source is given, so the provider's default open mode applies. In
            // Microsoft.Data.Sqlite that mode is read-write-create: a missing file is created
            // empty, and the failure then shows up at ExecuteReader as a missing table, not at
            // Open.
            string connectionString = $"Data Source={_FullPath}";

            // With no ORDER BY, SQLite promises no row order, so the list comes back in whatever
            // order the engine yields; a caller that needs years in sequence must sort. SELECT *
            // also fetches any extra columns, and the loop below simply ignores them.
            string query = "SELECT * FROM HalfCentBraidedHair";
            using (var connection = new SqliteConnection(connectionString))
            {
                // The connection must be open before the command can execute. The outer using
                // closes it when the method returns or throws.
                connection.Open();
                // Both usings share the outer block, so the reader is disposed first, then the
                // command, then the connection.
                using (var command = new SqliteCommand(query, connection))
                using (var reader = command.ExecuteReader())
                {
                    // The list is created inside the reader block, so a table with zero rows still
                    // yields an empty, non-null list.
                    List<DbCoinInfoVar> iVarList = new List<DbCoinInfoVar>();

                    // Read moves forward one row and returns false after the last one. The reader
                    // cannot go back, so each row is mapped exactly once.
                    while (reader.Read())
                    {
                        // A new object for each row keeps the list entries independent; reusing
                        // one instance would make every entry show the values of the last row.
                        DbCoinInfoVar iVarClass = new();
                        // Columns are looked up by name, so their order in the table does not
                        // matter, but a name the table lacks makes the indexer throw. A NULL cell
                        // comes back as DBNull.Value, whose ToString gives an empty string, so a
                        // row with no year reads as "".
                        iVarClass.varRYear = reader["Year"].ToString();
                        iVarClass.varRMint = reader["Mint"].ToString();
                        iVarClass.varRMintLocation = reader["MintLocation"].ToString();
                        // Non-text cells become text under the current culture. An INTEGER 1000
                        // becomes "1000", while a REAL such as 10.89 becomes "10.89" or "10,89"
                        // depending on the thread's culture settings.
                        iVarClass.varRWeight = reader["Weight"].ToString();
                        iVarClass.varRContent = reader["Content"].ToString();
                        iVarClass.varRDiameter = reader["Diameter"].ToString();
                        iVarClass.varRStrikes = reader["Strikes"].ToString();
                        iVarClass.varRProofs = reader["Proofs"].ToString();
                        iVarClass.varRDesigner = reader["Designer"].ToString();
                        iVarClass.varRCoinNotes = reader["CoinNotes"].ToString();
                        iVarClass.varRCoinImage = reader["CoinImage"].ToString();
                        // The property and the column have different names here; Variation is the
                        // column name the table must have.
                        iVarClass.varRCoinVariation = reader["Variation"].ToString();
                        iVarClass.varRCoinGradeG = reader["GradeG"].ToString();
                        iVarClass.varRCoinGradeVG = reader["GradeVG"].ToString();
                        iVarClass.varRCoinGradeF = reader["GradeF"].ToString();
                        iVarClass.varRCoinGradeVF = reader["GradeVF"].ToString();
                        iVarClass.varRCoinGradeEF = reader["GradeEF"].ToString();
                        iVarClass.varRCoinGradeAU = reader["GradeAU"].ToString();
                        iVarClass.varRCoinGradeMS = reader["GradeMS"].ToString();
                        iVarClass.varRCoinGradePF = reader["GradePF"].ToString();

                        iVarList.Add(iVarClass);
                    }
                    // Returning from inside the using blocks still disposes the reader, the
                    // command and the connection as control leaves each block.
                    return iVarList;
                }
            }
        }

        /// <summary>
        /// Follows the same steps as HalfCentBraidedHairList but reads the
        /// LcFlowingHairChainReverse table. The mapping asks for all twenty column names, so this
        /// table must have every one of them, even a column that is NULL in every row; otherwise
        /// the first Read succeeds and the indexer then throws.
        /// </summary>
        public static List<DbCoinInfoVar> LargeCentFlowingHairChainReverseList()
        {
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string _FullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);
            string connectionString = $"Data Source={_FullPath}";

            // The table name is a short form that does not match the method name. Renaming the
            // table or this string alone makes ExecuteReader fail with a missing-table error.
            string query = "SELECT * FROM LcFlowingHairChainReverse";
            using (var connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                using (var command = new SqliteCommand(query, connection))
                using (var reader = command.ExecuteReader())
                {
                    List<DbCoinInfoVar> iVarList = new List<DbCoinInfoVar>();

                    // For a table of 5 rows the loop body runs 5 times, and the sixth Read returns
                    // false and ends the loop.
                    while (reader.Read())
                    {
                        DbCoinInfoVar iVarClass = new();
                        iVarClass.varRYear = reader["Year"].ToString();
                        iVarClass.varRMint = reader["Mint"].ToString();
                        iVarClass.varRMintLocation = reader["MintLocation"].ToString();
                        iVarClass.varRWeight = reader["Weight"].ToString();
                        iVarClass.varRContent = reader["Content"].ToString();
                        iVarClass.varRDiameter = reader["Diameter"].ToString();
                        iVarClass.varRStrikes = reader["Strikes"].ToString();
                        iVarClass.varRProofs = reader["Proofs"].ToString();
                        iVarClass.varRDesigner = reader["Designer"].ToString();
                        iVarClass.varRCoinNotes = reader["CoinNotes"].ToString();
                        iVarClass.varRCoinImage = reader["CoinImage"].ToString();
                        iVarClass.varRCoinVariation = reader["Variation"].ToString();
                        iVarClass.varRCoinGradeG = reader["GradeG"].ToString();
                        iVarClass.varRCoinGradeVG = reader["GradeVG"].ToString();
                        iVarClass.varRCoinGradeF = reader["GradeF"].ToString();
                        iVarClass.varRCoinGradeVF = reader["GradeVF"].ToString();
                        iVarClass.varRCoinGradeEF = reader["GradeEF"].ToString();
                        iVarClass.varRCoinGradeAU = reader["GradeAU"].ToString();
                        iVarClass.varRCoinGradeMS = reader["GradeMS"].ToString();
                        iVarClass.varRCoinGradePF = reader["GradePF"].ToString();

                        iVarList.Add(iVarClass);
                    }
                    return iVarList;
                }
            }
        }

        /// <summary>
        /// Reads every row of LcFlowingHairWreathReverse into the same record shape. Nothing is
        /// cached, so two calls in a row read the file twice, and changes made to the database
        /// between the calls appear in the second list.
        /// </summary>
        public static List<DbCoinInfoVar> LargeCentFlowingHairWreathReverseList()
        {
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string _FullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);
            string connectionString = $"Data Source={_FullPath}";

            // Like the chain reverse table, this one uses the short Lc prefix instead of
            // LargeCent, so the two naming styles must be kept as they stand in the database.
            string query = "SELECT * FROM LcFlowingHairWreathReverse";
            using (var connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                using (var command = new SqliteCommand(query, connection))
                using (var reader = command.ExecuteReader())
                {
                    List<DbCoinInfoVar> iVarList = new List<DbCoinInfoVar>();

                    // The whole table is held in memory before the method returns; the caller
                    // never sees a partial list unless an exception cuts the loop off, and then it
                    // gets no list at all.
                    while (reader.Read())
                    {
                        DbCoinInfoVar iVarClass = new();
                        iVarClass.varRYear = reader["Year"].ToString();
                        iVarClass.varRMint = reader["Mint"].ToString();
                        iVarClass.varRMintLocation = reader["MintLocation"].ToString();
                        iVarClass.varRWeight = reader["Weight"].ToString();
                        iVarClass.varRContent = reader["Content"].ToString();
                        iVarClass.varRDiameter = reader["Diameter"].ToString();
                        iVarClass.varRStrikes = reader["Strikes"].ToString();
                        iVarClass.varRProofs = reader["Proofs"].ToString();
                        iVarClass.varRDesigner = reader["Designer"].ToString();
                        iVarClass.varRCoinNotes = reader["CoinNotes"].ToString();
                        iVarClass.varRCoinImage = reader["CoinImage"].ToString();
                        iVarClass.varRCoinVariation = reader["Variation"].ToString();
                        iVarClass.varRCoinGradeG = reader["GradeG"].ToString();
                        iVarClass.varRCoinGradeVG = reader["GradeVG"].ToString();
                        iVarClass.varRCoinGradeF = reader["GradeF"].ToString();
                        iVarClass.varRCoinGradeVF = reader["GradeVF"].ToString();
                        iVarClass.varRCoinGradeEF = reader["GradeEF"].ToString();
                        iVarClass.varRCoinGradeAU = reader["GradeAU"].ToString();
                        iVarClass.varRCoinGradeMS = reader["GradeMS"].ToString();
                        iVarClass.varRCoinGradePF = reader["GradePF"].ToString();

                        iVarList.Add(iVarClass);
                    }
                    return iVarList;
                }
            }
        }

        /// <summary>
        /// Returns the rows of LargeCentLibertyCap. For a table of 3 rows the result has Count 3,
        /// and entry i comes from the i-th row the reader returned.
        /// </summary>
        public static List<DbCoinInfoVar> LargeCentLibertyCapList()
        {
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string _FullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);
            string connectionString = $"Data Source={_FullPath}";

            // The table name is fixed text, so each method reads exactly one table and takes no
            // parameters.
            string query = "SELECT * FROM LargeCentLibertyCap";
            using (var connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                using (var command = new SqliteCommand(query, connection))
                using (var reader = command.ExecuteReader())
                {
                    List<DbCoinInfoVar> iVarList = new List<DbCoinInfoVar>();

                    while (reader.Read())
                    {
                        DbCoinInfoVar iVarClass = new();
                        iVarClass.varRYear = reader["Year"].ToString();
                        iVarClass.varRMint = reader["Mint"].ToString();
                        iVarClass.varRMintLocation = reader["MintLocation"].ToString();
                        iVarClass.varRWeight = reader["Weight"].ToString();
                        iVarClass.varRContent = reader["Content"].ToString();
                        iVarClass.varRDiameter = reader["Diameter"].ToString();
                        iVarClass.varRStrikes = reader["Strikes"].ToString();
                        iVarClass.varRProofs = reader["Proofs"].ToString();
                        iVarClass.varRDesigner = reader["Designer"].ToString();
                        iVarClass.varRCoinNotes = reader["CoinNotes"].ToString();
                        iVarClass.varRCoinImage = reader["CoinImage"].ToString();
                        iVarClass.varRCoinVariation = reader["Variation"].ToString();
                        iVarClass.varRCoinGradeG = reader["GradeG"].ToString();
                        iVarClass.varRCoinGradeVG = reader["GradeVG"].ToString();
                        iVarClass.varRCoinGradeF = reader["GradeF"].ToString();
                        iVarClass.varRCoinGradeVF = reader["GradeVF"].ToString();
                        iVarClass.varRCoinGradeEF = reader["GradeEF"].ToString();
                        iVarClass.varRCoinGradeAU = reader["GradeAU"].ToString();
                        iVarClass.varRCoinGradeMS = reader["GradeMS"].ToString();
                        // Grade columns arrive as strings like every other field. A stored value
                        // and a blank cell are both strings, and turning them into numbers is left
                        // to the code that uses the list.
                        iVarClass.varRCoinGradePF = reader["GradePF"].ToString();

                        iVarList.Add(iVarClass);
                    }
                    return iVarList;
                }
            }
        }

        /// <summary>
        /// Returns the rows of LargeCentDrapedBust with the same twenty-column mapping as the other
        /// methods.
        /// </summary>
        public static List<DbCoinInfoVar> LargeCentDrapedBustList()
        {
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string _FullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);
            // Each method builds this path again on its own, so changing the folder or the file
            // name means changing all nine copies the same way.
            string connectionString = $"Data Source={_FullPath}";

            string query = "SELECT * FROM LargeCentDrapedBust";
            using (var connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                using (var command = new SqliteCommand(query, connection))
                using (var reader = command.ExecuteReader())
                {
                    List<DbCoinInfoVar> iVarList = new List<DbCoinInfoVar>();

                    while (reader.Read())
                    {
                        // Fields not named in the mapping keep whatever value DbCoinInfoVar gives
                        // them at construction.
                        DbCoinInfoVar iVarClass = new();
                        iVarClass.varRYear = reader["Year"].ToString();
                        iVarClass.varRMint = reader["Mint"].ToString();
                        iVarClass.varRMintLocation = reader["MintLocation"].ToString();
                        iVarClass.varRWeight = reader["Weight"].ToString();
                        iVarClass.varRContent = reader["Content"].ToString();
                        iVarClass.varRDiameter = reader["Diameter"].ToString();
                        iVarClass.varRStrikes = reader["Strikes"].ToString();
                        iVarClass.varRProofs = reader["Proofs"].ToString();
                        iVarClass.varRDesigner = reader["Designer"].ToString();
                        iVarClass.varRCoinNotes = reader["CoinNotes"].ToString();
                        iVarClass.varRCoinImage = reader["CoinImage"].ToString();
                        iVarClass.varRCoinVariation = reader["Variation"].ToString();
                        iVarClass.varRCoinGradeG = reader["GradeG"].ToString();
                        iVarClass.varRCoinGradeVG = reader["GradeVG"].ToString();
                        iVarClass.varRCoinGradeF = reader["GradeF"].ToString();
                        iVarClass.varRCoinGradeVF = reader["GradeVF"].ToString();
                        iVarClass.varRCoinGradeEF = reader["GradeEF"].ToString();
                        iVarClass.varRCoinGradeAU = reader["GradeAU"].ToString();
                        iVarClass.varRCoinGradeMS = reader["GradeMS"].ToString();
                        iVarClass.varRCoinGradePF = reader["GradePF"].ToString();

                        iVarList.Add(iVarClass);
                    }
                    return iVarList;
                }
            }
        }

        /// <summary>
        /// Returns the rows of LargeCentClassicHead with the same twenty-column mapping.
        /// </summary>
        public static List<DbCoinInfoVar> LargeCentClassicHeadList()
        {
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string _FullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);
            string connectionString = $"Data Source={_FullPath}";

            string query = "SELECT * FROM LargeCentClassicHead";
            using (var connection = new SqliteConnection(connectionString))
            {
                // If the RequiredByMe/DBs folder itself is missing, the create-if-needed mode
                // cannot make the file there, and Open throws a SqliteException before any query
                // runs.
                connection.Open();
                using (var command = new SqliteCommand(query, connection))
                using (var reader = command.ExecuteReader())
                {
                    List<DbCoinInfoVar> iVarList = new List<DbCoinInfoVar>();

                    while (reader.Read())
                    {
                        DbCoinInfoVar iVarClass = new();
                        iVarClass.varRYear = reader["Year"].ToString();
                        iVarClass.varRMint = reader["Mint"].ToString();
                        iVarClass.varRMintLocation = reader["MintLocation"].ToString();
                        iVarClass.varRWeight = reader["Weight"].ToString();
                        iVarClass.varRContent = reader["Content"].ToString();
                        iVarClass.varRDiameter = reader["Diameter"].ToString();
                        iVarClass.varRStrikes = reader["Strikes"].ToString();
                        iVarClass.varRProofs = reader["Proofs"].ToString();
                        iVarClass.varRDesigner = reader["Designer"].ToString();
                        iVarClass.varRCoinNotes = reader["CoinNotes"].ToString();
                        // CoinImage is read as text like the other columns; a cell of another type
                        // is turned into text by its own ToString.
                        iVarClass.varRCoinImage = reader["CoinImage"].ToString();
                        iVarClass.varRCoinVariation = reader["Variation"].ToString();
                        iVarClass.varRCoinGradeG = reader["GradeG"].ToString();
                        iVarClass.varRCoinGradeVG = reader["GradeVG"].ToString();
                        iVarClass.varRCoinGradeF = reader["GradeF"].ToString();
                        iVarClass.varRCoinGradeVF = reader["GradeVF"].ToString();
                        iVarClass.varRCoinGradeEF = reader["GradeEF"].ToString();
                        iVarClass.varRCoinGradeAU = reader["GradeAU"].ToString();
                        iVarClass.varRCoinGradeMS = reader["GradeMS"].ToString();
                        iVarClass.varRCoinGradePF = reader["GradePF"].ToString();

                        iVarList.Add(iVarClass);
                    }
                    return iVarList;
                }
            }
        }

        /// <summary>
        /// Returns the rows of LargeCentLibertyHead with the same twenty-column mapping.
        /// </summary>
        public static List<DbCoinInfoVar> LargeCentLibertyHeadList()
        {
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string _FullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);
            string connectionString = $"Data Source={_FullPath}";

            string query = "SELECT * FROM LargeCentLibertyHead";
            using (var connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                using (var command = new SqliteCommand(query, connection))
                using (var reader = command.ExecuteReader())
                {
                    List<DbCoinInfoVar> iVarList = new List<DbCoinInfoVar>();

                    // The reader is read on the calling thread, so a large table blocks the caller
                    // until every row has been copied into the list.
                    while (reader.Read())
                    {
                        DbCoinInfoVar iVarClass = new();
                        iVarClass.varRYear = reader["Year"].ToString();
                        iVarClass.varRMint = reader["Mint"].ToString();
                        iVarClass.varRMintLocation = reader["MintLocation"].ToString();
                        iVarClass.varRWeight = reader["Weight"].ToString();
                        iVarClass.varRContent = reader["Content"].ToString();
                        iVarClass.varRDiameter = reader["Diameter"].ToString();
                        iVarClass.varRStrikes = reader["Strikes"].ToString();
                        iVarClass.varRProofs = reader["Proofs"].ToString();
                        iVarClass.varRDesigner = reader["Designer"].ToString();
                        iVarClass.varRCoinNotes = reader["CoinNotes"].ToString();
                        iVarClass.varRCoinImage = reader["CoinImage"].ToString();
                        iVarClass.varRCoinVariation = reader["Variation"].ToString();
                        iVarClass.varRCoinGradeG = reader["GradeG"].ToString();
                        iVarClass.varRCoinGradeVG = reader["GradeVG"].ToString();
                        iVarClass.varRCoinGradeF = reader["GradeF"].ToString();
                        iVarClass.varRCoinGradeVF = reader["GradeVF"].ToString();
                        iVarClass.varRCoinGradeEF = reader["GradeEF"].ToString();
                        iVarClass.varRCoinGradeAU = reader["GradeAU"].ToString();
                        iVarClass.varRCoinGradeMS = reader["GradeMS"].ToString();
                        iVarClass.varRCoinGradePF = reader["GradePF"].ToString();

                        // Entries are appended in read order, so list index and reader position
                        // match one for one.
                        iVarList.Add(iVarClass);
                    }
                    return iVarList;
                }
            }
        }

        /// <summary>
        /// Reads LargeCentBraidedHair, a separate table from the HalfCentBraidedHair one read by
        /// the first method; the two lists share a shape but never share rows.
        /// </summary>
        public static List<DbCoinInfoVar> LargeCentBraidedHairList()
        {
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string _FullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);
            string connectionString = $"Data Source={_FullPath}";

            // A table whose name differs only in letter case still matches, because SQLite
            // compares table names without regard to ASCII case.
            string query = "SELECT * FROM LargeCentBraidedHair";
            using (var connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                using (var command = new SqliteCommand(query, connection))
                using (var reader = command.ExecuteReader())
                {
                    List<DbCoinInfoVar> iVarList = new List<DbCoinInfoVar>();

                    while (reader.Read())
                    {
                        DbCoinInfoVar iVarClass = new();
                        iVarClass.varRYear = reader["Year"].ToString();
                        iVarClass.varRMint = reader["Mint"].ToString();
                        iVarClass.varRMintLocation = reader["MintLocation"].ToString();
                        iVarClass.varRWeight = reader["Weight"].ToString();
                        iVarClass.varRContent = reader["Content"].ToString();
                        iVarClass.varRDiameter = reader["Diameter"].ToString();
                        iVarClass.varRStrikes = reader["Strikes"].ToString();
                        iVarClass.varRProofs = reader["Proofs"].ToString();
                        iVarClass.varRDesigner = reader["Designer"].ToString();
                        iVarClass.varRCoinNotes = reader["CoinNotes"].ToString();
                        iVarClass.varRCoinImage = reader["CoinImage"].ToString();
                        iVarClass.varRCoinVariation = reader["Variation"].ToString();
                        iVarClass.varRCoinGradeG = reader["GradeG"].ToString();
                        iVarClass.varRCoinGradeVG = reader["GradeVG"].ToString();
                        iVarClass.varRCoinGradeF = reader["GradeF"].ToString();
                        iVarClass.varRCoinGradeVF = reader["GradeVF"].ToString();
                        iVarClass.varRCoinGradeEF = reader["GradeEF"].ToString();
                        iVarClass.varRCoinGradeAU = reader["GradeAU"].ToString();
                        iVarClass.varRCoinGradeMS = reader["GradeMS"].ToString();
                        iVarClass.varRCoinGradePF = reader["GradePF"].ToString();

                        iVarList.Add(iVarClass);
                    }
                    return iVarList;
                }
            }
        }

        /// <summary>
        /// Returns the rows of SmallCentFlyingEagle with the same twenty-column mapping.
        /// </summary>
        public static List<DbCoinInfoVar> SmallCentFlyingEagleList()
        {
            string relativePath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string _FullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);
            string connectionString = $"Data Source={_FullPath}";

            string query = "SELECT * FROM SmallCentFlyingEagle";
            using (var connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                using (var command = new SqliteCommand(query, connection))
                using (var reader = command.ExecuteReader())
                {
                    List<DbCoinInfoVar> iVarList = new List<DbCoinInfoVar>();

                    // An empty table makes the first Read return false, so the loop body never
                    // runs and the empty list below is returned.
                    while (reader.Read())
                    {
                        DbCoinInfoVar iVarClass = new();
                        iVarClass.varRYear = reader["Year"].ToString();
                        iVarClass.varRMint = reader["Mint"].ToString();
                        iVarClass.varRMintLocation = reader["MintLocation"].ToString();
                        iVarClass.varRWeight = reader["Weight"].ToString();
                        iVarClass.varRContent = reader["Content"].ToString();
                        iVarClass.varRDiameter = reader["Diameter"].ToString();
                        iVarClass.varRStrikes = reader["Strikes"].ToString();
                        iVarClass.varRProofs = reader["Proofs"].ToString();
                        iVarClass.varRDesigner = reader["Designer"].ToString();
                        iVarClass.varRCoinNotes = reader["CoinNotes"].ToString();
                        iVarClass.varRCoinImage = reader["CoinImage"].ToString();
                        iVarClass.varRCoinVariation = reader["Variation"].ToString();
                        iVarClass.varRCoinGradeG = reader["GradeG"].ToString();
                        iVarClass.varRCoinGradeVG = reader["GradeVG"].ToString();
                        iVarClass.varRCoinGradeF = reader["GradeF"].ToString();
                        iVarClass.varRCoinGradeVF = reader["GradeVF"].ToString();
                        iVarClass.varRCoinGradeEF = reader["GradeEF"].ToString();
                        iVarClass.varRCoinGradeAU = reader["GradeAU"].ToString();
                        iVarClass.varRCoinGradeMS = reader["GradeMS"].ToString();
                        iVarClass.varRCoinGradePF = reader["GradePF"].ToString();

                        iVarList.Add(iVarClass);
                    }
                    // The reader is still open at this point; the using blocks then dispose it,
                    // then the command, and finally the connection.
                    return iVarList;
                }
            }
        }
    }
}
