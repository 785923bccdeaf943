/*
 * Looks up coin records for one year and mint in a local SQLite database file, through nine public
 * static methods that each read their own table. Each method builds the database path from the
 * application base directory, opens its own connection, runs a parameterized SELECT filtered on
 * Year and Mint, and copies the same nineteen named columns of every matching row into a new
 * DbCoinInfoVar as text. The methods share no state and need no call order. Each returns a fresh
 * list, which is empty when nothing matches. The methods differ only in the table name written
 * into the SQL text.
 */
using PeldeNor;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace PeldeNor
{
    internal partial class MySqLiteRedbook
    {
        

        /// <summary>
        /// Returns every TwoCentPiece row whose Year and Mint equal the two arguments, each row
        /// turned into a DbCoinInfoVar whose fields are all strings. The connection, command and
        /// reader live only for this call and are disposed when the method returns, so callers hold
        /// no open database handle afterwards.
        /// </summary>
        public static List<DbCoinInfoVar> TwoCentPiece(string passCoinYear, string passCoinMint)
        {
            // The relative path uses forward slashes, and Path.Combine joins it to the base
            // directory. Windows accepts the mixed separators, so the same string works on Windows
            // and Unix-like systems.
            string CoinDbName = "RequiredByMe/DBs/" + "CoinInfo.db";
            // BaseDirectory is the folder the application was loaded from, not the current working
            // directory. The database file must therefore sit under the build or install output,
            // whatever directory the program is started from.
            string dbPath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, CoinDbName);

            // Create a new SqliteConnection object
            using (var connection = new SqliteConnection($"Data Source={dbPath}"))
            {
                // Open the connection
                connection.Open();

                // Create a new SqliteCommand object with the SQL query to retrieve the matching rows from the table
                var selectQuery = "SELECT * FROM TwoCentPiece WHERE Year= @Year AND Mint=@Mint";
                // Only the table name is written into the SQL text, because SQL cannot take a
                // table name as a parameter. Year and Mint travel as parameters, so any quotes or
                // other characters in the arguments are compared as plain values and never change
                // the query.
                using (var command = new SqliteCommand(selectQuery, connection))
                {
                    // A null argument is bound as an empty string rather than as SQL NULL. With
                    // that value the query matches only rows whose column holds empty text. A NULL
                    // value is never equal to anything under SQL '=', so rows with NULL in the
                    // column are not returned.
                    command.Parameters.AddWithValue("@Year", passCoinYear ?? string.Empty);
                    command.Parameters.AddWithValue("@Mint", passCoinMint ?? string.Empty);

                    // Execute the command and get a SqliteDataReader object to iterate through the results
                    using (var reader = command.ExecuteReader())
                    {
                        // The list is created before the loop, so a query with no matching rows
                        // still returns an empty list and never null.
                        List<DbCoinInfoVar> rs_info = new List<DbCoinInfoVar>();

                        // Iterate through the results and collect each row
                        while (reader.Read())
                        {
                            DbCoinInfoVar newInfo = new DbCoinInfoVar();
                            // The reader indexer finds each column by name, so the order of
                            // columns in the table does not matter, and SELECT * columns that are
                            // not named here are ignored. A named column that the table lacks
                            // makes the read throw instead of leaving the field empty.
                            newInfo.varRYear = reader["Year"].ToString();
                            newInfo.varRMint = reader["Mint"].ToString();
                            newInfo.varRMintLocation = reader["MintLocation"].ToString();
                            newInfo.varRWeight = reader["Weight"].ToString();
                            newInfo.varRContent = reader["Content"].ToString();
                            newInfo.varRDiameter = reader["Diameter"].ToString();
                            newInfo.varRStrikes = reader["Strikes"].ToString();
                            newInfo.varRProofs = reader["Proofs"].ToString();
                            newInfo.varRDesigner = reader["Designer"].ToString();
                            newInfo.varRCoinNotes = reader["CoinNotes"].ToString();
                            // The Variation column is stored in the field named varRCoinVariation.
                            // The field names do not all repeat the column names, so any new
                            // column needs its pairing written out by hand.
                            newInfo.varRCoinVariation = reader["Variation"].ToString();
                            // The eight grade columns are copied as text, like every other field.
                            // SQL NULL comes back as DBNull, whose ToString gives an empty string,
                            // so a missing price becomes "" and never null.
                            newInfo.varRCoinGradeG = reader["GradeG"].ToString();
                            newInfo.varRCoinGradeVG = reader["GradeVG"].ToString();
                            newInfo.varRCoinGradeF = reader["GradeF"].ToString();
                            newInfo.varRCoinGradeVF = reader["GradeVF"].ToString();
                            newInfo.varRCoinGradeEF = reader["GradeEF"].ToString();
                            newInfo.varRCoinGradeAU = reader["GradeAU"].ToString();
                            newInfo.varRCoinGradeMS = reader["GradeMS"].ToString();
                            newInfo.varRCoinGradePF = reader["GradePF"].ToString();
                            // Each row gets its own new object, so the entries in the list never
                            // share state. Rows are kept in the order SQLite returns them; the
                            // query has no ORDER BY, so that order is not guaranteed.
                            rs_info.Add(newInfo);
                        }
                        // Returning from inside the using blocks disposes the reader, then the
                        // command, then the connection. The list holds only strings that were
                        // already copied out, so it stays valid after the connection is closed.
                        return rs_info;
                    }
                }
            }
        }

        /// <summary>
        /// Same lookup as TwoCentPiece, run against the ThreeCentPieceSilver table. The
        /// column-to-field mapping is the same, so rows from different tables fill the same
        /// DbCoinInfoVar shape and callers can handle every series alike.
        /// </summary>
        public static List<DbCoinInfoVar> ThreeCentPieceSilver(string passCoinYear, string passCoinMint)
        {
            // The path is rebuilt on every call rather than cached, so nothing needs to be set up
            // before the first call.
            string CoinDbName = "RequiredByMe/DBs/" + "CoinInfo.db";
            string dbPath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, CoinDbName);

            // Create a new SqliteConnection object
            using (var connection = new SqliteConnection($"Data Source={dbPath}"))
            {
                // Open the connection
                connection.Open();

                // Create a new SqliteCommand object with the SQL query to retrieve the matching rows from the table
                var selectQuery = "SELECT * FROM ThreeCentPieceSilver WHERE Year= @Year AND Mint=@Mint";
                using (var command = new SqliteCommand(selectQuery, connection))
                {
                    // AddWithValue binds the argument as text. For example, year "1851" with mint
                    // "O" returns only rows where both columns equal those values. SQLite '=' on
                    // text is case-sensitive by default, so "o" would not match "O" unless the
                    // column is declared with a case-insensitive collation.
                    command.Parameters.AddWithValue("@Year", passCoinYear ?? string.Empty);
                    command.Parameters.AddWithValue("@Mint", passCoinMint ?? string.Empty);

                    // Execute the command and get a SqliteDataReader object to iterate through the results
                    using (var reader = command.ExecuteReader())
                    {
                        // An empty result is a normal outcome here, not an error. Callers tell "no
                        // such year and mint" apart from a failure by the count being zero,
                        // because real failures throw.
                        List<DbCoinInfoVar> rs_info = new List<DbCoinInfoVar>();

                        // Iterate through the results and collect each row
                        while (reader.Read())
                        {
                            DbCoinInfoVar newInfo = new DbCoinInfoVar();
                            newInfo.varRYear = reader["Year"].ToString();
                            newInfo.varRMint = reader["Mint"].ToString();
                            newInfo.varRMintLocation = reader["MintLocation"].ToString();
                            newInfo.varRWeight = reader["Weight"].ToString();
                            // Content, like Weight and Diameter, is taken as whatever value SQLite
                            // stored and turned into a string. Numbers are not formatted with a
                            // fixed number of decimals, so the text depends on how the value was
                            // stored.
                            newInfo.varRContent = reader["Content"].ToString();
                            newInfo.varRDiameter = reader["Diameter"].ToString();
                            newInfo.varRStrikes = reader["Strikes"].ToString();
                            newInfo.varRProofs = reader["Proofs"].ToString();
                            newInfo.varRDesigner = reader["Designer"].ToString();
                            newInfo.varRCoinNotes = reader["CoinNotes"].ToString();
                            newInfo.varRCoinVariation = reader["Variation"].ToString();
                            newInfo.varRCoinGradeG = reader["GradeG"].ToString();
                            newInfo.varRCoinGradeVG = reader["GradeVG"].ToString();
                            newInfo.varRCoinGradeF = reader["GradeF"].ToString();
                            newInfo.varRCoinGradeVF = reader["GradeVF"].ToString();
                            newInfo.varRCoinGradeEF = reader["GradeEF"].ToString();
                            newInfo.varRCoinGradeAU = reader["GradeAU"].ToString();
                            newInfo.varRCoinGradeMS = reader["GradeMS"].ToString();
                            newInfo.varRCoinGradePF = reader["GradePF"].ToString();


                            rs_info.Add(newInfo);
                        }
                        return rs_info;
                    }
                }
            }
        }


        /// <summary>
        /// Same lookup against the ThreeCentPieceNickel table. A call with both arguments null
        /// binds two empty strings, so it returns only rows whose Year and Mint are both empty
        /// text, usually none. It does not return the whole table.
        /// </summary>
        public static List<DbCoinInfoVar> ThreeCentPieceNickel(string passCoinYear, string passCoinMint)
        {
            // The database file name is fixed. Pointing this lookup at another file means changing
            // the string here and in each of the other methods, because each one builds the path
            // on its own.
            string CoinDbName = "RequiredByMe/DBs/" + "CoinInfo.db";
            string dbPath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, CoinDbName);

            // Create a new SqliteConnection object
            using (var connection = new SqliteConnection($"Data Source={dbPath}"))
            {
                // Open the connection
                connection.Open();

                // Create a new SqliteCommand object with the SQL query to retrieve the matching rows from the table
                var selectQuery = "SELECT * FROM ThreeCentPieceNickel WHERE Year= @Year AND Mint=@Mint";
                using (var command = new SqliteCommand(selectQuery, connection))
                {
                    // The parameter names must match the @Year and @Mint placeholders in the query
                    // text exactly. A misspelled name would leave a placeholder unbound and the
                    // query would fail.
                    command.Parameters.AddWithValue("@Year", passCoinYear ?? string.Empty);
                    command.Parameters.AddWithValue("@Mint", passCoinMint ?? string.Empty);

                    // Execute the command and get a SqliteDataReader object to iterate through the results
                    using (var reader = command.ExecuteReader())
                    {
                        // A new list is made for each call. Callers may change or keep the
                        // returned list without affecting later lookups.
                        List<DbCoinInfoVar> rs_info = new List<DbCoinInfoVar>();

                        // Iterate through the results and collect each row
                        while (reader.Read())
                        {
                            DbCoinInfoVar newInfo = new DbCoinInfoVar();
                            newInfo.varRYear = reader["Year"].ToString();
                            newInfo.varRMint = reader["Mint"].ToString();
                            newInfo.varRMintLocation = reader["MintLocation"].ToString();
                            newInfo.varRWeight = reader["Weight"].ToString();
                            newInfo.varRContent = reader["Content"].ToString();
                            newInfo.varRDiameter = reader["Diameter"].ToString();
                            // Strikes and Proofs are read as text. An integer stored as 1234 comes
                            // back as "1234", so callers that need arithmetic must parse these
                            // strings and handle "" for NULL.
                            newInfo.varRStrikes = reader["Strikes"].ToString();
                            newInfo.varRProofs = reader["Proofs"].ToString();
                            newInfo.varRDesigner = reader["Designer"].ToString();
                            newInfo.varRCoinNotes = reader["CoinNotes"].ToString();
                            newInfo.varRCoinVariation = reader["Variation"].ToString();
                            newInfo.varRCoinGradeG = reader["GradeG"].ToString();
                            newInfo.varRCoinGradeVG = reader["GradeVG"].ToString();
                            newInfo.varRCoinGradeF = reader["GradeF"].ToString();
                            newInfo.varRCoinGradeVF = reader["GradeVF"].ToString();
                            newInfo.varRCoinGradeEF = reader["GradeEF"].ToString();
                            newInfo.varRCoinGradeAU = reader["GradeAU"].ToString();
                            newInfo.varRCoinGradeMS = reader["GradeMS"].ToString();
                            newInfo.varRCoinGradePF = reader["GradePF"].ToString();

                            // If the table holds several rows with the same Year and Mint, for
                            // example rows that differ only in Variation, all of them are added,
                            // so callers must expect more than one entry.
                            rs_info.Add(newInfo);
                        }
                        return rs_info;
                    }
                }
            }
        }

        /// <summary>
        /// Same lookup against the HalfDisme table. Because the filter is equality on both columns,
        /// there is no partial match or range: a year with no row for the given mint yields an
        /// empty list even if other mints exist for that year.
        /// </summary>
        public static List<DbCoinInfoVar> HalfDisme(string passCoinYear, string passCoinMint)
        {
            // The path is resolved on every call, so the file is found again each time and a
            // replaced database file is read on the next call without restarting.
            string CoinDbName = "RequiredByMe/DBs/" + "CoinInfo.db";
            string dbPath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, CoinDbName);

            // Create a new SqliteConnection object
            using (var connection = new SqliteConnection($"Data Source={dbPath}"))
            {
                // Open the connection
                connection.Open();

                // Create a new SqliteCommand object with the SQL query to retrieve the matching rows from the table
                var selectQuery = "SELECT * FROM HalfDisme WHERE Year= @Year AND Mint=@Mint";
                using (var command = new SqliteCommand(selectQuery, connection))
                {
                    // Passing the year as a string lets the caller supply exactly the text stored
                    // in the Year column. If the column holds integers, SQLite applies numeric
                    // affinity to the bound text when comparing, so "1794" can still match a
                    // stored 1794.
                    command.Parameters.AddWithValue("@Year", passCoinYear ?? string.Empty);
                    command.Parameters.AddWithValue("@Mint", passCoinMint ?? string.Empty);

                    // Execute the command and get a SqliteDataReader object to iterate through the results
                    using (var reader = command.ExecuteReader())
                    {
                        // Rows are collected in memory and returned together, so the whole result
                        // set is read before the caller sees any of it.
                        List<DbCoinInfoVar> rs_info = new List<DbCoinInfoVar>();

                        // Iterate through the results and collect each row
                        while (reader.Read())
                        {
                            DbCoinInfoVar newInfo = new DbCoinInfoVar();
                            newInfo.varRYear = reader["Year"].ToString();
                            newInfo.varRMint = reader["Mint"].ToString();
                            newInfo.varRMintLocation = reader["MintLocation"].ToString();
                            newInfo.varRWeight = reader["Weight"].ToString();
                            newInfo.varRContent = reader["Content"].ToString();
                            newInfo.varRDiameter = reader["Diameter"].ToString();
                            newInfo.varRStrikes = reader["Strikes"].ToString();
                            newInfo.varRProofs = reader["Proofs"].ToString();
                            newInfo.varRDesigner = reader["Designer"].ToString();
                            newInfo.varRCoinNotes = reader["CoinNotes"].ToString();
                            newInfo.varRCoinVariation = reader["Variation"].ToString();
                            newInfo.varRCoinGradeG = reader["GradeG"].ToString();
                            newInfo.varRCoinGradeVG = reader["GradeVG"].ToString();
                            newInfo.varRCoinGradeF = reader["GradeF"].ToString();
                            newInfo.varRCoinGradeVF = reader["GradeVF"].ToString();
                            newInfo.varRCoinGradeEF = reader["GradeEF"].ToString();
                            // A grade value stored as a real number is turned into text with
                            // .NET's default formatting, which follows the current culture. 12.5
                            // may come out as "12,5" on a system with a comma decimal separator,
                            // so parsing these strings should use the same culture.
                            newInfo.varRCoinGradeAU = reader["GradeAU"].ToString();
                            newInfo.varRCoinGradeMS = reader["GradeMS"].ToString();
                            newInfo.varRCoinGradePF = reader["GradePF"].ToString();

                            // Adding the row only after all fields are filled means a column that
                            // fails to read throws before a half-filled object reaches the list.
                            rs_info.Add(newInfo);
                        }
                        return rs_info;
                    }
                }
            }
        }


        /// <summary>
        /// Same lookup against the HalfDimeFlowingHair table. It opens its own connection instead
        /// of sharing one with the other methods, so it can be called on its own and from separate
        /// threads without coordination through this class.
        /// </summary>
        public static List<DbCoinInfoVar> HalfDimeFlowingHair(string passCoinYear, string passCoinMint)
        {
            // The folder name and file name are joined with '+' before being combined with the
            // base directory, giving one relative path with the database file at its end.
            string CoinDbName = "RequiredByMe/DBs/" + "CoinInfo.db";
            string dbPath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, CoinDbName);

            // Create a new SqliteConnection object
            using (var connection = new SqliteConnection($"Data Source={dbPath}"))
            {
                // Open the connection
                connection.Open();

                // Create a new SqliteCommand object with the SQL query to retrieve the matching rows from the table
                var selectQuery = "SELECT * FROM HalfDimeFlowingHair WHERE Year= @Year AND Mint=@Mint";
                using (var command = new SqliteCommand(selectQuery, connection))
                {
                    // Both parameters are bound before ExecuteReader runs. Adding them after
                    // execution would have no effect on the query already running.
                    command.Parameters.AddWithValue("@Year", passCoinYear ?? string.Empty);
                    command.Parameters.AddWithValue("@Mint", passCoinMint ?? string.Empty);

                    // Execute the command and get a SqliteDataReader object to iterate through the results
                    using (var reader = command.ExecuteReader())
                    {
                        // The result type is a plain List, not a lazily read sequence. The data
                        // stays usable after the reader and connection are disposed at the end of
                        // this method.
                        List<DbCoinInfoVar> rs_info = new List<DbCoinInfoVar>();

                        // Iterate through the results and collect each row
                        while (reader.Read())
                        {
                            DbCoinInfoVar newInfo = new DbCoinInfoVar();
                            newInfo.varRYear = reader["Year"].ToString();
                            newInfo.varRMint = reader["Mint"].ToString();
                            newInfo.varRMintLocation = reader["MintLocation"].ToString();
                            newInfo.varRWeight = reader["Weight"].ToString();
                            newInfo.varRContent = reader["Content"].ToString();
                            newInfo.varRDiameter = reader["Diameter"].ToString();
                            // Every field is filled from the row. None is left at its default, so
                            // each DbCoinInfoVar in the list has the same set of values present,
                            // with "" standing for NULL.
                            newInfo.varRStrikes = reader["Strikes"].ToString();
                            newInfo.varRProofs = reader["Proofs"].ToString();
                            newInfo.varRDesigner = reader["Designer"].ToString();
                            newInfo.varRCoinNotes = reader["CoinNotes"].ToString();
                            newInfo.varRCoinVariation = reader["Variation"].ToString();
                            newInfo.varRCoinGradeG = reader["GradeG"].ToString();
                            newInfo.varRCoinGradeVG = reader["GradeVG"].ToString();
                            newInfo.varRCoinGradeF = reader["GradeF"].ToString();
                            newInfo.varRCoinGradeVF = reader["GradeVF"].ToString();
                            newInfo.varRCoinGradeEF = reader["GradeEF"].ToString();
                            newInfo.varRCoinGradeAU = reader["GradeAU"].ToString();
                            newInfo.varRCoinGradeMS = reader["GradeMS"].ToString();
                            newInfo.varRCoinGradePF = reader["GradePF"].ToString();

                            // Each object is added as soon as its row is read, so the list order
                            // follows the order in which the reader returns rows.
                            rs_info.Add(newInfo);
                        }
                        return rs_info;
                    }
                }
            }
        }

        /// <summary>
        /// Same lookup against the HalfDimeDrapedBust table. Nothing is caught here: a failure in
        /// Open, in the query, or in any column read goes up to the caller, and the using blocks
        /// still close the reader, command and connection on the way out.
        /// </summary>
        public static List<DbCoinInfoVar> HalfDimeDrapedBust(string passCoinYear, string passCoinMint)
        {
            // If the database file does not exist at this path, Microsoft.Data.Sqlite by default
            // creates a new empty file on Open. The SELECT then fails with a "no such table"
            // SqliteException instead of a file-not-found error.
            string CoinDbName = "RequiredByMe/DBs/" + "CoinInfo.db";
            string dbPath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, CoinDbName);

            // Create a new SqliteConnection object
            using (var connection = new SqliteConnection($"Data Source={dbPath}"))
            {
                // Open the connection
                connection.Open();

                // Create a new SqliteCommand object with the SQL query to retrieve the matching rows from the table
                var selectQuery = "SELECT * FROM HalfDimeDrapedBust WHERE Year= @Year AND Mint=@Mint";
                using (var command = new SqliteCommand(selectQuery, connection))
                {
                    // The null-coalescing operator is needed because AddWithValue with a plain
                    // null does not bind a usable value. Turning null into "" keeps the parameter
                    // bound and the query runs.
                    command.Parameters.AddWithValue("@Year", passCoinYear ?? string.Empty);
                    command.Parameters.AddWithValue("@Mint", passCoinMint ?? string.Empty);

                    // Execute the command and get a SqliteDataReader object to iterate through the results
                    using (var reader = command.ExecuteReader())
                    {
                        // The list starts empty and grows one entry per row read.
                        List<DbCoinInfoVar> rs_info = new List<DbCoinInfoVar>();

                        // Iterate through the results and collect each row
                        while (reader.Read())
                        {
                            DbCoinInfoVar newInfo = new DbCoinInfoVar();
                            newInfo.varRYear = reader["Year"].ToString();
                            newInfo.varRMint = reader["Mint"].ToString();
                            newInfo.varRMintLocation = reader["MintLocation"].ToString();
                            newInfo.varRWeight = reader["Weight"].ToString();
                            newInfo.varRContent = reader["Content"].ToString();
                            newInfo.varRDiameter = reader["Diameter"].ToString();
                            newInfo.varRStrikes = reader["Strikes"].ToString();
                            newInfo.varRProofs = reader["Proofs"].ToString();
                            newInfo.varRDesigner = reader["Designer"].ToString();
                            newInfo.varRCoinNotes = reader["CoinNotes"].ToString();
                            newInfo.varRCoinVariation = reader["Variation"].ToString();
                            newInfo.varRCoinGradeG = reader["GradeG"].ToString();
                            newInfo.varRCoinGradeVG = reader["GradeVG"].ToString();
                            newInfo.varRCoinGradeF = reader["GradeF"].ToString();
                            // Grade fields are copied one by one from columns with matching grade
                            // names. Adding or removing a grade column in the table needs the same
                            // change here and in the other eight methods, because each repeats
                            // this block.
                            newInfo.varRCoinGradeVF = reader["GradeVF"].ToString();
                            newInfo.varRCoinGradeEF = reader["GradeEF"].ToString();
                            newInfo.varRCoinGradeAU = reader["GradeAU"].ToString();
                            newInfo.varRCoinGradeMS = reader["GradeMS"].ToString();
                            newInfo.varRCoinGradePF = reader["GradePF"].ToString();

                            // The row is added before the next Read call moves the reader on,
                            // which would replace the values the indexer returns.
                            rs_info.Add(newInfo);
                        }
                        return rs_info;
                    }
                }
            }
        }


        /// <summary>
        /// Same lookup against the HalfDimeCappedBust table. Its result has the same shape as every
        /// other method here, so a caller can pick a method by coin type and handle the returned
        /// list the same way.
        /// </summary>
        public static List<DbCoinInfoVar> HalfDimeCappedBust(string passCoinYear, string passCoinMint)
        {
            // A change to the folder layout under the base directory must be made in this string
            // in every method, because nothing here reads the location from settings.
            string CoinDbName = "RequiredByMe/DBs/" + "CoinInfo.db";
            string dbPath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, CoinDbName);

            // Create a new SqliteConnection object
            using (var connection = new SqliteConnection($"Data Source={dbPath}"))
            {
                // Open the connection
                connection.Open();

                // Create a new SqliteCommand object with the SQL query to retrieve the matching rows from the table
                var selectQuery = "SELECT * FROM HalfDimeCappedBust WHERE Year= @Year AND Mint=@Mint";
                using (var command = new SqliteCommand(selectQuery, connection))
                {
                    // The Mint argument must match the stored text exactly, including spaces. A
                    // trailing space in the caller's value would make an otherwise matching row
                    // fail the comparison.
                    command.Parameters.AddWithValue("@Year", passCoinYear ?? string.Empty);
                    command.Parameters.AddWithValue("@Mint", passCoinMint ?? string.Empty);

                    // Execute the command and get a SqliteDataReader object to iterate through the results
                    using (var reader = command.ExecuteReader())
                    {
                        // Since no match gives an empty list rather than null, callers can loop
                        // over the result without a null check.
                        List<DbCoinInfoVar> rs_info = new List<DbCoinInfoVar>();

                        // Iterate through the results and collect each row
                        while (reader.Read())
                        {
                            DbCoinInfoVar newInfo = new DbCoinInfoVar();
                            newInfo.varRYear = reader["Year"].ToString();
                            newInfo.varRMint = reader["Mint"].ToString();
                            newInfo.varRMintLocation = reader["MintLocation"].ToString();
                            newInfo.varRWeight = reader["Weight"].ToString();
                            newInfo.varRContent = reader["Content"].ToString();
                            newInfo.varRDiameter = reader["Diameter"].ToString();
                            newInfo.varRStrikes = reader["Strikes"].ToString();
                            newInfo.varRProofs = reader["Proofs"].ToString();
                            newInfo.varRDesigner = reader["Designer"].ToString();
                            newInfo.varRCoinNotes = reader["CoinNotes"].ToString();
                            // varRCoinVariation is filled from Variation for each row. When
                            // several rows share a year and mint, this field is what tells them
                            // apart in the list.
                            newInfo.varRCoinVariation = reader["Variation"].ToString();
                            newInfo.varRCoinGradeG = reader["GradeG"].ToString();
                            newInfo.varRCoinGradeVG = reader["GradeVG"].ToString();
                            newInfo.varRCoinGradeF = reader["GradeF"].ToString();
                            newInfo.varRCoinGradeVF = reader["GradeVF"].ToString();
                            newInfo.varRCoinGradeEF = reader["GradeEF"].ToString();
                            newInfo.varRCoinGradeAU = reader["GradeAU"].ToString();
                            newInfo.varRCoinGradeMS = reader["GradeMS"].ToString();
                            newInfo.varRCoinGradePF = reader["GradePF"].ToString();

                            // The whole row becomes one object. No fields from different rows are
                            // merged, even when rows share Year and Mint.
                            rs_info.Add(newInfo);
                        }
                        return rs_info;
                    }
                }
            }
        }

        /// <summary>
        /// Same lookup against the HalfDimeSeatedLiberty table. The result depends only on the two
        /// arguments and the file contents, so calling it twice with the same values returns equal
        /// but separate lists.
        /// </summary>
        public static List<DbCoinInfoVar> HalfDimeSeatedLiberty(string passCoinYear, string passCoinMint)
        {
            // The path is relative to the application base directory, so tests or tools run from
            // another output folder need their own copy of the database file there.
            string CoinDbName = "RequiredByMe/DBs/" + "CoinInfo.db";
            string dbPath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, CoinDbName);

            // Create a new SqliteConnection object
            using (var connection = new SqliteConnection($"Data Source={dbPath}"))
            {
                // Open the connection
                connection.Open();

                // Create a new SqliteCommand object with the SQL query to retrieve the matching rows from the table
                var selectQuery = "SELECT * FROM HalfDimeSeatedLiberty WHERE Year= @Year AND Mint=@Mint";
                using (var command = new SqliteCommand(selectQuery, connection))
                {
                    // The Year parameter name is reused in every method, but each command is
                    // separate, so binding here has no effect on the other methods.
                    command.Parameters.AddWithValue("@Year", passCoinYear ?? string.Empty);
                    command.Parameters.AddWithValue("@Mint", passCoinMint ?? string.Empty);

                    // Execute the command and get a SqliteDataReader object to iterate through the results
                    using (var reader = command.ExecuteReader())
                    {
                        // The returned list belongs to the caller. This class keeps no reference
                        // to it after returning.
                        List<DbCoinInfoVar> rs_info = new List<DbCoinInfoVar>();

                        // Iterate through the results and collect each row
                        while (reader.Read())
                        {
                            DbCoinInfoVar newInfo = new DbCoinInfoVar();
                            newInfo.varRYear = reader["Year"].ToString();
                            newInfo.varRMint = reader["Mint"].ToString();
                            newInfo.varRMintLocation = reader["MintLocation"].ToString();
                            newInfo.varRWeight = reader["Weight"].ToString();
                            newInfo.varRContent = reader["Content"].ToString();
                            newInfo.varRDiameter = reader["Diameter"].ToString();
                            newInfo.varRStrikes = reader["Strikes"].ToString();
                            // Proofs is copied as text like Strikes. A NULL count becomes "",
                            // which callers must treat as unknown rather than zero if they parse
                            // it.
                            newInfo.varRProofs = reader["Proofs"].ToString();
                            newInfo.varRDesigner = reader["Designer"].ToString();
                            newInfo.varRCoinNotes = reader["CoinNotes"].ToString();
                            newInfo.varRCoinVariation = reader["Variation"].ToString();
                            newInfo.varRCoinGradeG = reader["GradeG"].ToString();
                            newInfo.varRCoinGradeVG = reader["GradeVG"].ToString();
                            newInfo.varRCoinGradeF = reader["GradeF"].ToString();
                            newInfo.varRCoinGradeVF = reader["GradeVF"].ToString();
                            newInfo.varRCoinGradeEF = reader["GradeEF"].ToString();
                            newInfo.varRCoinGradeAU = reader["GradeAU"].ToString();
                            newInfo.varRCoinGradeMS = reader["GradeMS"].ToString();
                            newInfo.varRCoinGradePF = reader["GradePF"].ToString();

                            // Each DbCoinInfoVar is complete when added. Later rows do not change
                            // earlier entries.
                            rs_info.Add(newInfo);
                        }
                        return rs_info;
                    }
                }
            }
        }



        /// <summary>
        /// Same lookup against the table named NickleShield, spelled exactly as it appears in the
        /// query. The query text must match the table name in the database file character for
        /// character, or the SELECT fails with a SqliteException.
        /// </summary>
        public static List<DbCoinInfoVar> NickleShield(string passCoinYear, string passCoinMint)
        {
            // As in every other method, the path is built from scratch here, so this lookup finds
            // the same database file as the others.
            string CoinDbName = "RequiredByMe/DBs/" + "CoinInfo.db";
            string dbPath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, CoinDbName);

            // Create a new SqliteConnection object
            using (var connection = new SqliteConnection($"Data Source={dbPath}"))
            {
                // Open the connection
                connection.Open();

                // Create a new SqliteCommand object with the SQL query to retrieve the matching rows from the table
                var selectQuery = "SELECT * FROM NickleShield WHERE Year= @Year AND Mint=@Mint";
                using (var command = new SqliteCommand(selectQuery, connection))
                {
                    // Year and Mint are bound the same way as in every other method. A null or
                    // missing value gives an empty result rather than an exception, as long as the
                    // table exists.
                    command.Parameters.AddWithValue("@Year", passCoinYear ?? string.Empty);
                    command.Parameters.AddWithValue("@Mint", passCoinMint ?? string.Empty);

                    // Execute the command and get a SqliteDataReader object to iterate through the results
                    using (var reader = command.ExecuteReader())
                    {
                        // Created empty so that a year or mint absent from this table still gives
                        // a usable result.
                        List<DbCoinInfoVar> rs_info = new List<DbCoinInfoVar>();

                        // Iterate through the results and collect each row
                        while (reader.Read())
                        {
                            DbCoinInfoVar newInfo = new DbCoinInfoVar();
                            newInfo.varRYear = reader["Year"].ToString();
                            newInfo.varRMint = reader["Mint"].ToString();
                            newInfo.varRMintLocation = reader["MintLocation"].ToString();
                            newInfo.varRWeight = reader["Weight"].ToString();
                            newInfo.varRContent = reader["Content"].ToString();
                            newInfo.varRDiameter = reader["Diameter"].ToString();
                            newInfo.varRStrikes = reader["Strikes"].ToString();
                            newInfo.varRProofs = reader["Proofs"].ToString();
                            newInfo.varRDesigner = reader["Designer"].ToString();
                            newInfo.varRCoinNotes = reader["CoinNotes"].ToString();
                            newInfo.varRCoinVariation = reader["Variation"].ToString();
                            newInfo.varRCoinGradeG = reader["GradeG"].ToString();
                            newInfo.varRCoinGradeVG = reader["GradeVG"].ToString();
                            newInfo.varRCoinGradeF = reader["GradeF"].ToString();
                            newInfo.varRCoinGradeVF = reader["GradeVF"].ToString();
                            newInfo.varRCoinGradeEF = reader["GradeEF"].ToString();
                            newInfo.varRCoinGradeAU = reader["GradeAU"].ToString();
                            newInfo.varRCoinGradeMS = reader["GradeMS"].ToString();
                            // The last grade column closes the same nineteen-field copy used in
                            // all the methods. Keeping the blocks identical is what lets callers
                            // treat results from any table alike.
                            newInfo.varRCoinGradePF = reader["GradePF"].ToString();



                            // The filled object is added, and the loop goes on until Read returns
                            // false after the last matching row.
                            rs_info.Add(newInfo);
                        }
                        // Returning here disposes the reader, command and connection in that
                        // order, and hands back the finished list of copied rows.
                        return rs_info;
                    }
                }
            }
        }



    }
}
