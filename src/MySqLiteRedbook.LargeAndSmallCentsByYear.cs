/*
 * Looks up rows for individual coin series in a SQLite database file that ships beside the
 * executable, one public static method per table. Every method follows the same path: build the
 * file path from the application base directory, open a fresh connection, and run a parameterised
 * SELECT filtered on Year and Mint. It then copies nineteen named columns of each matching row
 * into a new DbCoinInfoVar as strings and returns the list. The methods share no fields or state,
 * need no call order, and differ only in the table name in their query text.
 */
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;

namespace PeldeNor
{
    //Methods for retreiving coin information from the coin database
    internal partial class MySqLiteRedbook
    {
        /// <summary>
        /// Returns every row of the LargeCentClassicHead table whose Year and Mint equal the two
        /// arguments, each converted to a DbCoinInfoVar. It opens its own connection per call, so
        /// callers need no setup. If nothing matches, the result is an empty list rather than null.
        /// SQLite or I/O errors propagate to the caller after the using blocks have disposed the
        /// reader, command and connection.
        /// </summary>
        public static List<DbCoinInfoVar> LargeCentClassicHead(string passCoinYear, string passCoinMint)
        {
            // The folder part is relative, so it only becomes a usable location after it is joined
            // to the base directory on the next line.
            string dbCoinRedBook = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            // Anchoring on AppDomain.CurrentDomain.BaseDirectory rather than the process working
            // directory means the file is found wherever the program was started from. For
            // example, a base directory of C:\App\ gives C:\App\RequiredByMe/DBs\CoinInfo.db, a
            // mixed-separator path that Windows accepts.
            string newDataBaseFileRedBook = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbCoinRedBook);
            // Only the values are bound as parameters; the table name is part of the literal SQL
            // because SQLite cannot take a table name as a parameter. Copying this method for a
            // new table means editing this string.
            string queryRedBookCoin = "SELECT * FROM LargeCentClassicHead WHERE Year= @year AND Mint=@mint";
            // With Microsoft.Data.Sqlite's default open mode, a missing file is created as an
            // empty database instead of failing here. The failure then surfaces at ExecuteReader
            // as a SqliteException about the missing table.
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + newDataBaseFileRedBook))
            {
                // The connection must be open before ExecuteReader runs; the command itself does
                // not open it.
                connection.Open();
                using (SqliteCommand command = new SqliteCommand(queryRedBookCoin, connection))
                {
                    // Coalescing to an empty string keeps a value bound even for null input. A
                    // null year therefore behaves exactly like "" and matches only rows whose Year
                    // is empty text, never rows where Year is NULL, because = is never true
                    // against NULL.
                    command.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
                    command.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);
                    // The reader is forward-only and reads rows lazily as Read is called, so the
                    // connection stays in use until the loop below finishes.
                    using (var reader = command.ExecuteReader())
                    {
                        // The list is created before the loop. Zero matching rows therefore still
                        // yield an empty list, and callers can test Count instead of null.
                        List<DbCoinInfoVar> retrievedCoinValues = new List<DbCoinInfoVar>();
                        // Read returns false once the result set is exhausted. Each true result
                        // means the reader is positioned on the next row, which becomes exactly
                        // one DbCoinInfoVar.
                        while (reader.Read())
                        {
                            DbCoinInfoVar coinHolder = new DbCoinInfoVar();
                            // The string indexer looks the column up by name, so the column order
                            // produced by SELECT * does not matter. ToString turns a NULL cell
                            // (DBNull) into "" and an integer value such as 1850 into "1850", so
                            // every field ends up as a string.
                            coinHolder.varRYear = reader["Year"].ToString();
                            coinHolder.varRMint = reader["Mint"].ToString();
                            coinHolder.varRMintLocation = reader["MintLocation"].ToString();
                            // If the Weight column holds a REAL value, ToString formats it with
                            // the current culture. For example, 10.89 becomes "10,89" under a
                            // culture that uses a comma as decimal separator, so code parsing
                            // these strings must use the same culture.
                            coinHolder.varRWeight = reader["Weight"].ToString();
                            coinHolder.varRContent = reader["Content"].ToString();
                            coinHolder.varRDiameter = reader["Diameter"].ToString();
                            coinHolder.varRStrikes = reader["Strikes"].ToString();
                            coinHolder.varRProofs = reader["Proofs"].ToString();
                            coinHolder.varRDesigner = reader["Designer"].ToString();
                            coinHolder.varRCoinNotes = reader["CoinNotes"].ToString();
                            // The database column is named Variation, while the target field is
                            // varRCoinVariation, so a rename on either side must be matched here.
                            coinHolder.varRCoinVariation = reader["Variation"].ToString();
                            // The eight Grade columns are copied as text just like the descriptive
                            // columns. No numeric conversion or validation happens, so an empty or
                            // non-numeric cell reaches the caller unchanged.
                            coinHolder.varRCoinGradeG = reader["GradeG"].ToString();
                            coinHolder.varRCoinGradeVG = reader["GradeVG"].ToString();
                            coinHolder.varRCoinGradeF = reader["GradeF"].ToString();
                            coinHolder.varRCoinGradeVF = reader["GradeVF"].ToString();
                            coinHolder.varRCoinGradeEF = reader["GradeEF"].ToString();
                            coinHolder.varRCoinGradeAU = reader["GradeAU"].ToString();
                            coinHolder.varRCoinGradeMS = reader["GradeMS"].ToString();
                            coinHolder.varRCoinGradePF = reader["GradePF"].ToString();
                            // Rows are never merged. If the table holds several rows for the same
                            // Year and Mint, each becomes its own entry, in the order SQLite
                            // returned them.
                            retrievedCoinValues.Add(coinHolder);
                        }
                        // Returning from inside the using blocks is allowed: the list is already
                        // complete, and the reader, command and connection are disposed in reverse
                        // order as control leaves each block.
                        return retrievedCoinValues;
                    }
                }
            }
        }
        /// <summary>
        /// Same lookup as LargeCentClassicHead, against the LargeCentLibertyHead table. Because
        /// each method carries its own copy of the column mapping, adding or renaming a column
        /// means changing all of them, or this table's results will differ from the rest.
        /// </summary>
        public static List<DbCoinInfoVar> LargeCentLibertyHead(string passCoinYear, string passCoinMint)
        {
            string dbCoinRedBook = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            string newDataBaseFileRedBook = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbCoinRedBook);
            // The space after "Year=" has no effect on SQL parsing. The two placeholders must keep
            // the exact names used in the Parameters calls below, or execution fails for an
            // unbound parameter.
            string queryRedBookCoin = "SELECT * FROM LargeCentLibertyHead WHERE Year= @year AND Mint=@mint";
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + newDataBaseFileRedBook))
            {
                // Open throws if the file exists but is not a SQLite database or cannot be read.
                // No exception is caught in this class, so such errors reach whoever called the
                // lookup.
                connection.Open();
                using (SqliteCommand command = new SqliteCommand(queryRedBookCoin, connection))
                {
                    command.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
                    command.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);
                    // A column that the table lacks makes the name indexer throw on the first row.
                    // The whole call then fails and no partial list is returned, so every table
                    // queried here must have all nineteen columns.
                    using (var reader = command.ExecuteReader())
                    {
                        // The list is local to this call. Each invocation builds and hands over a
                        // new one, and the class keeps no reference to it afterwards.
                        List<DbCoinInfoVar> retrievedCoinValues = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar coinHolder = new DbCoinInfoVar();
                            coinHolder.varRYear = reader["Year"].ToString();
                            coinHolder.varRMint = reader["Mint"].ToString();
                            coinHolder.varRMintLocation = reader["MintLocation"].ToString();
                            coinHolder.varRWeight = reader["Weight"].ToString();
                            coinHolder.varRContent = reader["Content"].ToString();
                            coinHolder.varRDiameter = reader["Diameter"].ToString();
                            coinHolder.varRStrikes = reader["Strikes"].ToString();
                            coinHolder.varRProofs = reader["Proofs"].ToString();
                            coinHolder.varRDesigner = reader["Designer"].ToString();
                            coinHolder.varRCoinNotes = reader["CoinNotes"].ToString();
                            coinHolder.varRCoinVariation = reader["Variation"].ToString();
                            coinHolder.varRCoinGradeG = reader["GradeG"].ToString();
                            coinHolder.varRCoinGradeVG = reader["GradeVG"].ToString();
                            coinHolder.varRCoinGradeF = reader["GradeF"].ToString();
                            coinHolder.varRCoinGradeVF = reader["GradeVF"].ToString();
                            coinHolder.varRCoinGradeEF = reader["GradeEF"].ToString();
                            coinHolder.varRCoinGradeAU = reader["GradeAU"].ToString();
                            coinHolder.varRCoinGradeMS = reader["GradeMS"].ToString();
                            coinHolder.varRCoinGradePF = reader["GradePF"].ToString();
                            retrievedCoinValues.Add(coinHolder);
                        }
                        // The caller owns the returned list and its objects. Later changes to the
                        // database do not update them, since they hold copies of the row values as
                        // strings.
                        return retrievedCoinValues;
                    }
                }
            }
        }
        /// <summary>
        /// Same lookup against the LargeCentBraidedHair table, returning one DbCoinInfoVar per row
        /// whose Year and Mint equal the arguments.
        /// </summary>
        public static List<DbCoinInfoVar> LargeCentBraidedHair(string passCoinYear, string passCoinMint)
        {
            string dbCoinRedBook = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            string newDataBaseFileRedBook = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbCoinRedBook);
            // SELECT * may fetch more columns than the nineteen read below. Any extra columns are
            // ignored, and adding columns to the table does not break this method.
            string queryRedBookCoin = "SELECT * FROM LargeCentBraidedHair WHERE Year= @year AND Mint=@mint";
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + newDataBaseFileRedBook))
            {
                connection.Open();
                using (SqliteCommand command = new SqliteCommand(queryRedBookCoin, connection))
                {
                    // The year is passed and compared as a string. For example, calling with
                    // "1840" binds the text '1840', and only rows whose Year compares equal to it
                    // under SQLite's comparison rules for that column are returned.
                    command.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
                    command.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);
                    using (var reader = command.ExecuteReader())
                    {
                        List<DbCoinInfoVar> retrievedCoinValues = new List<DbCoinInfoVar>();
                        // The query has no ORDER BY, so the order of several matching rows is
                        // whatever SQLite produces. Callers that need a stable order must sort the
                        // list themselves.
                        while (reader.Read())
                        {
                            DbCoinInfoVar coinHolder = new DbCoinInfoVar();
                            coinHolder.varRYear = reader["Year"].ToString();
                            coinHolder.varRMint = reader["Mint"].ToString();
                            coinHolder.varRMintLocation = reader["MintLocation"].ToString();
                            coinHolder.varRWeight = reader["Weight"].ToString();
                            coinHolder.varRContent = reader["Content"].ToString();
                            coinHolder.varRDiameter = reader["Diameter"].ToString();
                            coinHolder.varRStrikes = reader["Strikes"].ToString();
                            coinHolder.varRProofs = reader["Proofs"].ToString();
                            coinHolder.varRDesigner = reader["Designer"].ToString();
                            coinHolder.varRCoinNotes = reader["CoinNotes"].ToString();
                            coinHolder.varRCoinVariation = reader["Variation"].ToString();
                            coinHolder.varRCoinGradeG = reader["GradeG"].ToString();
                            coinHolder.varRCoinGradeVG = reader["GradeVG"].ToString();
                            coinHolder.varRCoinGradeF = reader["GradeF"].ToString();
                            coinHolder.varRCoinGradeVF = reader["GradeVF"].ToString();
                            coinHolder.varRCoinGradeEF = reader["GradeEF"].ToString();
                            coinHolder.varRCoinGradeAU = reader["GradeAU"].ToString();
                            coinHolder.varRCoinGradeMS = reader["GradeMS"].ToString();
                            coinHolder.varRCoinGradePF = reader["GradePF"].ToString();
                            retrievedCoinValues.Add(coinHolder);
                        }
                        return retrievedCoinValues;
                    }
                }
            }
        }

        /// <summary>
        /// Same lookup against the SmallCentFlyingEagle table. A worked call: ("1858", null) binds
        /// '1858' and ''. It returns only rows with that Year and an empty Mint, and an empty list
        /// if there are none.
        /// </summary>
        public static List<DbCoinInfoVar> SmallCentFlyingEagle(string passCoinYear, string passCoinMint)
        {
            string dbCoinRedBook = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            string newDataBaseFileRedBook = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbCoinRedBook);
            // Both conditions are joined with AND, so a row must match the year and the mint at
            // once. A correct year with a mint absent from the table still returns nothing.
            string queryRedBookCoin = "SELECT * FROM SmallCentFlyingEagle WHERE Year= @year AND Mint=@mint";
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + newDataBaseFileRedBook))
            {
                // Each call opens and closes its own connection. Calling several of these methods
                // in a row costs one open per call, but no connection is ever left open between
                // calls.
                connection.Open();
                using (SqliteCommand command = new SqliteCommand(queryRedBookCoin, connection))
                {
                    command.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
                    command.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);
                    using (var reader = command.ExecuteReader())
                    {
                        // No capacity is given, so the list grows as rows are added. Results per
                        // Year and Mint are appended one by one with no upper bound.
                        List<DbCoinInfoVar> retrievedCoinValues = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar coinHolder = new DbCoinInfoVar();
                            coinHolder.varRYear = reader["Year"].ToString();
                            coinHolder.varRMint = reader["Mint"].ToString();
                            coinHolder.varRMintLocation = reader["MintLocation"].ToString();
                            coinHolder.varRWeight = reader["Weight"].ToString();
                            coinHolder.varRContent = reader["Content"].ToString();
                            coinHolder.varRDiameter = reader["Diameter"].ToString();
                            coinHolder.varRStrikes = reader["Strikes"].ToString();
                            coinHolder.varRProofs = reader["Proofs"].ToString();
                            coinHolder.varRDesigner = reader["Designer"].ToString();
                            coinHolder.varRCoinNotes = reader["CoinNotes"].ToString();
                            coinHolder.varRCoinVariation = reader["Variation"].ToString();
                            coinHolder.varRCoinGradeG = reader["GradeG"].ToString();
                            coinHolder.varRCoinGradeVG = reader["GradeVG"].ToString();
                            coinHolder.varRCoinGradeF = reader["GradeF"].ToString();
                            coinHolder.varRCoinGradeVF = reader["GradeVF"].ToString();
                            coinHolder.varRCoinGradeEF = reader["GradeEF"].ToString();
                            coinHolder.varRCoinGradeAU = reader["GradeAU"].ToString();
                            coinHolder.varRCoinGradeMS = reader["GradeMS"].ToString();
                            coinHolder.varRCoinGradePF = reader["GradePF"].ToString();
                            retrievedCoinValues.Add(coinHolder);
                        }
                        // An empty list here can mean either no matching row or an argument
                        // spelled differently from the stored value; the method does not
                        // distinguish the two.
                        return retrievedCoinValues;
                    }
                }
            }
        }
        /// <summary>
        /// Same lookup against the SmallCentIndianHead table. Its inputs, outputs and failure
        /// behaviour are identical to those of the other methods in this class.
        /// </summary>
        public static List<DbCoinInfoVar> SmallCentIndianHead(string passCoinYear, string passCoinMint)
        {
            string dbCoinRedBook = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            string newDataBaseFileRedBook = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbCoinRedBook);
            // The table name is fixed in the code and never derived from the arguments, so only
            // Year and Mint values come from the caller.
            string queryRedBookCoin = "SELECT * FROM SmallCentIndianHead WHERE Year= @year AND Mint=@mint";
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + newDataBaseFileRedBook))
            {
                connection.Open();
                using (SqliteCommand command = new SqliteCommand(queryRedBookCoin, connection))
                {
                    // Because the values travel as bound parameters, quotes or other SQL
                    // characters in the year or mint strings are compared literally rather than
                    // altering the query.
                    command.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
                    command.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);
                    using (var reader = command.ExecuteReader())
                    {
                        List<DbCoinInfoVar> retrievedCoinValues = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            // A new holder is created per row. Reusing one object across
                            // iterations would leave every list entry pointing at the last row's
                            // values.
                            DbCoinInfoVar coinHolder = new DbCoinInfoVar();
                            coinHolder.varRYear = reader["Year"].ToString();
                            coinHolder.varRMint = reader["Mint"].ToString();
                            coinHolder.varRMintLocation = reader["MintLocation"].ToString();
                            coinHolder.varRWeight = reader["Weight"].ToString();
                            coinHolder.varRContent = reader["Content"].ToString();
                            coinHolder.varRDiameter = reader["Diameter"].ToString();
                            coinHolder.varRStrikes = reader["Strikes"].ToString();
                            coinHolder.varRProofs = reader["Proofs"].ToString();
                            coinHolder.varRDesigner = reader["Designer"].ToString();
                            // CoinNotes is copied verbatim; text of any length passes through
                            // unchanged.
                            coinHolder.varRCoinNotes = reader["CoinNotes"].ToString();
                            coinHolder.varRCoinVariation = reader["Variation"].ToString();
                            coinHolder.varRCoinGradeG = reader["GradeG"].ToString();
                            coinHolder.varRCoinGradeVG = reader["GradeVG"].ToString();
                            coinHolder.varRCoinGradeF = reader["GradeF"].ToString();
                            coinHolder.varRCoinGradeVF = reader["GradeVF"].ToString();
                            coinHolder.varRCoinGradeEF = reader["GradeEF"].ToString();
                            coinHolder.varRCoinGradeAU = reader["GradeAU"].ToString();
                            coinHolder.varRCoinGradeMS = reader["GradeMS"].ToString();
                            coinHolder.varRCoinGradePF = reader["GradePF"].ToString();
                            retrievedCoinValues.Add(coinHolder);
                        }
                        return retrievedCoinValues;
                    }
                }
            }
        }
        /// <summary>
        /// Same lookup against the SmallCentLincolnWheat table, returning its matching rows as
        /// DbCoinInfoVar objects with all fields as strings.
        /// </summary>
        public static List<DbCoinInfoVar> SmallCentLincolnWheat(string passCoinYear, string passCoinMint)
        {
            string dbCoinRedBook = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            string newDataBaseFileRedBook = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbCoinRedBook);
            string queryRedBookCoin = "SELECT * FROM SmallCentLincolnWheat WHERE Year= @year AND Mint=@mint";
            // The connection string is built by plain concatenation of "Data Source=" and the
            // absolute path computed above, with no other options set.
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + newDataBaseFileRedBook))
            {
                connection.Open();
                using (SqliteCommand command = new SqliteCommand(queryRedBookCoin, connection))
                {
                    command.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
                    command.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);
                    // ExecuteReader runs the SELECT. Parameter binding happens here, so problems
                    // with the bound values surface at this call and not when the parameters are
                    // added.
                    using (var reader = command.ExecuteReader())
                    {
                        List<DbCoinInfoVar> retrievedCoinValues = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar coinHolder = new DbCoinInfoVar();
                            coinHolder.varRYear = reader["Year"].ToString();
                            coinHolder.varRMint = reader["Mint"].ToString();
                            coinHolder.varRMintLocation = reader["MintLocation"].ToString();
                            coinHolder.varRWeight = reader["Weight"].ToString();
                            coinHolder.varRContent = reader["Content"].ToString();
                            coinHolder.varRDiameter = reader["Diameter"].ToString();
                            // Strikes and Proofs are copied as strings, so any numeric formatting
                            // stored in the table, or an empty cell for NULL, is kept as is.
                            coinHolder.varRStrikes = reader["Strikes"].ToString();
                            coinHolder.varRProofs = reader["Proofs"].ToString();
                            coinHolder.varRDesigner = reader["Designer"].ToString();
                            coinHolder.varRCoinNotes = reader["CoinNotes"].ToString();
                            coinHolder.varRCoinVariation = reader["Variation"].ToString();
                            coinHolder.varRCoinGradeG = reader["GradeG"].ToString();
                            coinHolder.varRCoinGradeVG = reader["GradeVG"].ToString();
                            coinHolder.varRCoinGradeF = reader["GradeF"].ToString();
                            coinHolder.varRCoinGradeVF = reader["GradeVF"].ToString();
                            coinHolder.varRCoinGradeEF = reader["GradeEF"].ToString();
                            coinHolder.varRCoinGradeAU = reader["GradeAU"].ToString();
                            coinHolder.varRCoinGradeMS = reader["GradeMS"].ToString();
                            coinHolder.varRCoinGradePF = reader["GradePF"].ToString();
                            // Each row is added only after all nineteen fields have been read, so
                            // an exception partway through a row never adds a half-filled object.
                            retrievedCoinValues.Add(coinHolder);
                        }
                        return retrievedCoinValues;
                    }
                }
            }
        }
        /// <summary>
        /// Same lookup against the SmallCentLincolnMemorial table. Like the other methods, it needs
        /// no prior initialisation, because the path and connection are built on every call.
        /// </summary>
        public static List<DbCoinInfoVar> SmallCentLincolnMemorial(string passCoinYear, string passCoinMint)
        {
            string dbCoinRedBook = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            string newDataBaseFileRedBook = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbCoinRedBook);
            // Year and Mint are the only filter columns. Any narrower selection, for example by
            // Variation, has to be done by the caller on the returned list.
            string queryRedBookCoin = "SELECT * FROM SmallCentLincolnMemorial WHERE Year= @year AND Mint=@mint";
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + newDataBaseFileRedBook))
            {
                connection.Open();
                using (SqliteCommand command = new SqliteCommand(queryRedBookCoin, connection))
                {
                    command.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
                    command.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);
                    using (var reader = command.ExecuteReader())
                    {
                        List<DbCoinInfoVar> retrievedCoinValues = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar coinHolder = new DbCoinInfoVar();
                            coinHolder.varRYear = reader["Year"].ToString();
                            // The stored Mint value is copied back even though it equals the
                            // argument, except for how SQLite compared them. Callers can therefore
                            // read it from the result without keeping the original input.
                            coinHolder.varRMint = reader["Mint"].ToString();
                            coinHolder.varRMintLocation = reader["MintLocation"].ToString();
                            coinHolder.varRWeight = reader["Weight"].ToString();
                            coinHolder.varRContent = reader["Content"].ToString();
                            coinHolder.varRDiameter = reader["Diameter"].ToString();
                            coinHolder.varRStrikes = reader["Strikes"].ToString();
                            coinHolder.varRProofs = reader["Proofs"].ToString();
                            coinHolder.varRDesigner = reader["Designer"].ToString();
                            coinHolder.varRCoinNotes = reader["CoinNotes"].ToString();
                            coinHolder.varRCoinVariation = reader["Variation"].ToString();
                            coinHolder.varRCoinGradeG = reader["GradeG"].ToString();
                            coinHolder.varRCoinGradeVG = reader["GradeVG"].ToString();
                            coinHolder.varRCoinGradeF = reader["GradeF"].ToString();
                            coinHolder.varRCoinGradeVF = reader["GradeVF"].ToString();
                            coinHolder.varRCoinGradeEF = reader["GradeEF"].ToString();
                            coinHolder.varRCoinGradeAU = reader["GradeAU"].ToString();
                            coinHolder.varRCoinGradeMS = reader["GradeMS"].ToString();
                            coinHolder.varRCoinGradePF = reader["GradePF"].ToString();
                            retrievedCoinValues.Add(coinHolder);
                        }
                        // The list goes back to the caller before the connection closes. Its
                        // contents are plain strings, so nothing in it depends on the connection
                        // afterwards.
                        return retrievedCoinValues;
                    }
                }
            }
        }
        /// <summary>
        /// Same lookup against the SmallCentLincolnBicentennial table. A row here yields the same
        /// nineteen-field DbCoinInfoVar as in every other method.
        /// </summary>
        public static List<DbCoinInfoVar> SmallCentLincolnBicentennial(string passCoinYear, string passCoinMint)
        {
            string dbCoinRedBook = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            string newDataBaseFileRedBook = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbCoinRedBook);
            // This query text is the only line that differs from SmallCentLincolnMemorial;
            // everything else is identical to it.
            string queryRedBookCoin = "SELECT * FROM SmallCentLincolnBicentennial WHERE Year= @year AND Mint=@mint";
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + newDataBaseFileRedBook))
            {
                connection.Open();
                using (SqliteCommand command = new SqliteCommand(queryRedBookCoin, connection))
                {
                    // A year passed with surrounding spaces, such as " 2009", is bound with those
                    // spaces and will not equal a stored "2009", because no trimming is done.
                    command.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
                    command.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);
                    using (var reader = command.ExecuteReader())
                    {
                        List<DbCoinInfoVar> retrievedCoinValues = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar coinHolder = new DbCoinInfoVar();
                            coinHolder.varRYear = reader["Year"].ToString();
                            coinHolder.varRMint = reader["Mint"].ToString();
                            coinHolder.varRMintLocation = reader["MintLocation"].ToString();
                            coinHolder.varRWeight = reader["Weight"].ToString();
                            coinHolder.varRContent = reader["Content"].ToString();
                            coinHolder.varRDiameter = reader["Diameter"].ToString();
                            coinHolder.varRStrikes = reader["Strikes"].ToString();
                            coinHolder.varRProofs = reader["Proofs"].ToString();
                            coinHolder.varRDesigner = reader["Designer"].ToString();
                            coinHolder.varRCoinNotes = reader["CoinNotes"].ToString();
                            coinHolder.varRCoinVariation = reader["Variation"].ToString();
                            coinHolder.varRCoinGradeG = reader["GradeG"].ToString();
                            coinHolder.varRCoinGradeVG = reader["GradeVG"].ToString();
                            coinHolder.varRCoinGradeF = reader["GradeF"].ToString();
                            coinHolder.varRCoinGradeVF = reader["GradeVF"].ToString();
                            coinHolder.varRCoinGradeEF = reader["GradeEF"].ToString();
                            coinHolder.varRCoinGradeAU = reader["GradeAU"].ToString();
                            coinHolder.varRCoinGradeMS = reader["GradeMS"].ToString();
                            // GradePF is the last column read; nothing after it is copied from the
                            // row.
                            coinHolder.varRCoinGradePF = reader["GradePF"].ToString();
                            retrievedCoinValues.Add(coinHolder);
                        }
                        return retrievedCoinValues;
                    }
                }
            }
        }
        /// <summary>
        /// Same lookup against the SmallCentLincolnShield table, returning a new list of
        /// DbCoinInfoVar for rows whose Year and Mint equal the arguments.
        /// </summary>
        public static List<DbCoinInfoVar> SmallCentLincolnShield(string passCoinYear, string passCoinMint)
        {
            string dbCoinRedBook = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            string newDataBaseFileRedBook = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbCoinRedBook);
            // If this table does not exist in the file, ExecuteReader throws a SqliteException
            // instead of returning an empty list.
            string queryRedBookCoin = "SELECT * FROM SmallCentLincolnShield WHERE Year= @year AND Mint=@mint";
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + newDataBaseFileRedBook))
            {
                connection.Open();
                using (SqliteCommand command = new SqliteCommand(queryRedBookCoin, connection))
                {
                    command.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
                    command.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);
                    // The reader is disposed before the command and connection because its using
                    // block is the innermost one.
                    using (var reader = command.ExecuteReader())
                    {
                        List<DbCoinInfoVar> retrievedCoinValues = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar coinHolder = new DbCoinInfoVar();
                            coinHolder.varRYear = reader["Year"].ToString();
                            coinHolder.varRMint = reader["Mint"].ToString();
                            coinHolder.varRMintLocation = reader["MintLocation"].ToString();
                            coinHolder.varRWeight = reader["Weight"].ToString();
                            coinHolder.varRContent = reader["Content"].ToString();
                            coinHolder.varRDiameter = reader["Diameter"].ToString();
                            coinHolder.varRStrikes = reader["Strikes"].ToString();
                            coinHolder.varRProofs = reader["Proofs"].ToString();
                            coinHolder.varRDesigner = reader["Designer"].ToString();
                            coinHolder.varRCoinNotes = reader["CoinNotes"].ToString();
                            coinHolder.varRCoinVariation = reader["Variation"].ToString();
                            coinHolder.varRCoinGradeG = reader["GradeG"].ToString();
                            coinHolder.varRCoinGradeVG = reader["GradeVG"].ToString();
                            coinHolder.varRCoinGradeF = reader["GradeF"].ToString();
                            coinHolder.varRCoinGradeVF = reader["GradeVF"].ToString();
                            coinHolder.varRCoinGradeEF = reader["GradeEF"].ToString();
                            coinHolder.varRCoinGradeAU = reader["GradeAU"].ToString();
                            coinHolder.varRCoinGradeMS = reader["GradeMS"].ToString();
                            coinHolder.varRCoinGradePF = reader["GradePF"].ToString();
                            // Every matching row is added, including rows whose fields are all
                            // empty because the cells held NULL.
                            retrievedCoinValues.Add(coinHolder);
                        }
                        // The same list instance built in this call is returned, with Count equal
                        // to the number of rows the query produced.
                        return retrievedCoinValues;
                    }
                }
            }
        }
    }
}
