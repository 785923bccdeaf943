/*
 * Loads coin reference data from a SQLite file kept under the program's base directory, with one
 * public static method per table, each returning that table's full contents as a list of
 * DbCoinInfoVar objects. Every method builds the same file path, runs SELECT * on its one table,
 * copies twenty named columns into string fields of a fresh DbCoinInfoVar per row, and disposes
 * the reader, command and connection before handing back the list. The methods share no fields or
 * cache, so they can be called in any order and any number of times, and each call does a full
 * open, read and close of the file. A missing table or column surfaces as an exception from the
 * call rather than as an empty or partial list.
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
        /// Reads every row of the GoldFourDollar table into a new list, one DbCoinInfoVar per row.
        /// The twelve methods below repeat this body and differ only in the table named in the
        /// query. A change to the path or to the column mapping therefore has to be made in all
        /// thirteen. Each call opens, reads and closes the file again, and nothing is cached between
        /// calls.
        /// </summary>
        public static List<DbCoinInfoVar> GoldFourDollar()
        {
            // The folder is resolved against the application's base directory rather than the
            // working directory, so the database is found whichever folder the program is started
            // from. The embedded '/' is a separator on Windows and Linux
            // alike.
            string databasefile = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            // Worked example: with a base directory of C:\Coins\bin\ the result is
            // C:\Coins\bin\RequiredByMe/DBs\CoinInfo.db. Path.Combine adds a separator only when
            // the first part does not already end with one, so no doubled separator appears.
            string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, databasefile);
            // With no WHERE or ORDER BY, every row comes back in whatever order SQLite produces,
            // so callers that need rows sorted must sort the returned list themselves. Columns are
            // picked by name below, so the table's column order does not matter and extra columns
            // are ignored.
            string query = "SELECT * FROM GoldFourDollar";
            // The path is the only connection-string keyword, so the provider's default open mode
            // applies. In Microsoft.Data.Sqlite that default is read-write-create, so a missing
            // file is created empty at Open. The failure then appears as a "no such table" error
            // from ExecuteReader, not as a missing-file error.
            using (SqliteConnection sqlite_conn = new SqliteConnection(@"Data Source=" + dbPath))
            {
                // Open must come before ExecuteReader, because a command on a closed connection
                // throws. An error here, such as an unreadable file, propagates to the caller, and
                // the using block still disposes the connection object.
                sqlite_conn.Open();

                // The command text is a fixed literal with nothing to bind, and the command
                // belongs to this one connection; it is disposed before the connection is.
                using (SqliteCommand cmd = new SqliteCommand(query, sqlite_conn))
                {
                    // ExecuteReader prepares and starts the statement, so an unknown table name
                    // fails here, before the list is created. The caller never receives a
                    // partially built result from that case.
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        // The list is the only object that outlives the three using blocks. For a
                        // table with no rows the loop never runs, and an empty list, not null, is
                        // returned.
                        List<DbCoinInfoVar> queryResults = new List<DbCoinInfoVar>();
                        // Read advances one row per call and returns false after the last. The
                        // whole table is held in memory in the list before anything is returned,
                        // so memory use grows with the table's row count.
                        while (reader.Read())
                        {
                            // A new object per row is required: reusing one instance would make
                            // every list entry the same object, and all entries would show only
                            // the last row's values.
                            DbCoinInfoVar resultsRow = new DbCoinInfoVar();
                            // The indexer looks the column up by name on every row and throws if
                            // the table has no such column, which aborts the call and discards the
                            // rows already read. The value arrives in its stored SQLite type and
                            // ToString turns it into text. A NULL cell arrives as DBNull, whose
                            // ToString gives an empty string, so no field is left null.
                            resultsRow.varRYear = reader["Year"].ToString();
                            resultsRow.varRMint = reader["Mint"].ToString();
                            resultsRow.varRMintLocation = reader["MintLocation"].ToString();
                            // If Weight is stored as REAL, the boxed double is formatted with the
                            // current thread culture. A stored 6.69 then becomes "6.69" under an
                            // English culture but "6,69" under a German one, so code that parses
                            // these strings back must use the same culture.
                            resultsRow.varRWeight = reader["Weight"].ToString();
                            resultsRow.varRContent = reader["Content"].ToString();
                            resultsRow.varRDiameter = reader["Diameter"].ToString();
                            // Strikes and Proofs are copied as text, so arithmetic or sorting on
                            // them needs parsing first. Sorting the strings directly would place
                            // "1000" before "200".
                            resultsRow.varRStrikes = reader["Strikes"].ToString();
                            resultsRow.varRProofs = reader["Proofs"].ToString();
                            resultsRow.varRDesigner = reader["Designer"].ToString();
                            resultsRow.varRCoinNotes = reader["CoinNotes"].ToString();
                            // CoinImage is copied as whatever text the cell holds; this method
                            // neither opens nor checks any image file.
                            resultsRow.varRCoinImage = reader["CoinImage"].ToString();
                            // The column is named Variation while the field carries the Coin
                            // prefix. The schema name and the field name differ, and only this
                            // line pairs them.
                            resultsRow.varRCoinVariation = reader["Variation"].ToString();
                            // The eight Grade columns, G through PF, are read the same way into
                            // eight matching fields. Every table read here must contain all eight,
                            // even for coins with no value at some grade, because a missing column
                            // throws instead of defaulting.
                            resultsRow.varRCoinGradeG = reader["GradeG"].ToString();
                            resultsRow.varRCoinGradeVG = reader["GradeVG"].ToString();
                            resultsRow.varRCoinGradeF = reader["GradeF"].ToString();
                            resultsRow.varRCoinGradeVF = reader["GradeVF"].ToString();
                            resultsRow.varRCoinGradeEF = reader["GradeEF"].ToString();
                            resultsRow.varRCoinGradeAU = reader["GradeAU"].ToString();
                            resultsRow.varRCoinGradeMS = reader["GradeMS"].ToString();
                            resultsRow.varRCoinGradePF = reader["GradePF"].ToString();
                            // Rows are appended in the order the reader returns them, so after the
                            // loop the list's Count equals the number of rows the query produced.
                            queryResults.Add(resultsRow);
                        }
                        // Returning from inside the using blocks disposes the reader, then the
                        // command, then the connection, after the return value is computed. The
                        // list holds only strings copied out of the reader, so it stays valid once
                        // they are closed.
                        return queryResults;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the GoldHalfEagleTurbanHead table with the same path, column mapping and lifetime
        /// as GoldFourDollar. Each call returns a new list that shares no objects with any other
        /// call's result.
        /// </summary>
        public static List<DbCoinInfoVar> GoldHalfEagleTurbanHead()
        {
            string databasefile = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, databasefile);
            // Only this literal changes from method to method. The table name is written into the
            // SQL text directly because SQL parameters can bind values but not table names.
            string query = "SELECT * FROM GoldHalfEagleTurbanHead";
            using (SqliteConnection sqlite_conn = new SqliteConnection(@"Data Source=" + dbPath))
            {
                // Each call opens its own connection, so calls to these methods from different
                // threads do not share a connection object.
                sqlite_conn.Open();

                using (SqliteCommand cmd = new SqliteCommand(query, sqlite_conn))
                {
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        List<DbCoinInfoVar> queryResults = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar resultsRow = new DbCoinInfoVar();
                            // A NULL Year becomes an empty string here, so code that shows or
                            // parses the year must handle "" as well as digits.
                            resultsRow.varRYear = reader["Year"].ToString();
                            resultsRow.varRMint = reader["Mint"].ToString();
                            resultsRow.varRMintLocation = reader["MintLocation"].ToString();
                            resultsRow.varRWeight = reader["Weight"].ToString();
                            resultsRow.varRContent = reader["Content"].ToString();
                            resultsRow.varRDiameter = reader["Diameter"].ToString();
                            resultsRow.varRStrikes = reader["Strikes"].ToString();
                            resultsRow.varRProofs = reader["Proofs"].ToString();
                            resultsRow.varRDesigner = reader["Designer"].ToString();
                            resultsRow.varRCoinNotes = reader["CoinNotes"].ToString();
                            resultsRow.varRCoinImage = reader["CoinImage"].ToString();
                            resultsRow.varRCoinVariation = reader["Variation"].ToString();
                            resultsRow.varRCoinGradeG = reader["GradeG"].ToString();
                            resultsRow.varRCoinGradeVG = reader["GradeVG"].ToString();
                            resultsRow.varRCoinGradeF = reader["GradeF"].ToString();
                            resultsRow.varRCoinGradeVF = reader["GradeVF"].ToString();
                            resultsRow.varRCoinGradeEF = reader["GradeEF"].ToString();
                            resultsRow.varRCoinGradeAU = reader["GradeAU"].ToString();
                            resultsRow.varRCoinGradeMS = reader["GradeMS"].ToString();
                            resultsRow.varRCoinGradePF = reader["GradePF"].ToString();
                            // Changing fields on these objects later does not touch the database;
                            // the method only reads.
                            queryResults.Add(resultsRow);
                        }
                        // The caller owns the returned list and may add, remove or sort entries
                        // without affecting later calls, which read the table again.
                        return queryResults;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the GoldHalfEagleCappedBust table in the same way as GoldFourDollar, one
        /// DbCoinInfoVar per row, with every column delivered as text.
        /// </summary>
        public static List<DbCoinInfoVar> GoldHalfEagleCappedBust()
        {
            string databasefile = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, databasefile);
            // SQLite matches ASCII table names without regard to case, so this name must match a
            // table in the file only up to letter case.
            string query = "SELECT * FROM GoldHalfEagleCappedBust";
            using (SqliteConnection sqlite_conn = new SqliteConnection(@"Data Source=" + dbPath))
            {
                sqlite_conn.Open();

                using (SqliteCommand cmd = new SqliteCommand(query, sqlite_conn))
                {
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        List<DbCoinInfoVar> queryResults = new List<DbCoinInfoVar>();
                        // If any row fails to convert, for example when a column lookup throws,
                        // the exception leaves the loop and the rows gathered so far are lost with
                        // the list.
                        while (reader.Read())
                        {
                            DbCoinInfoVar resultsRow = new DbCoinInfoVar();
                            resultsRow.varRYear = reader["Year"].ToString();
                            resultsRow.varRMint = reader["Mint"].ToString();
                            resultsRow.varRMintLocation = reader["MintLocation"].ToString();
                            resultsRow.varRWeight = reader["Weight"].ToString();
                            resultsRow.varRContent = reader["Content"].ToString();
                            resultsRow.varRDiameter = reader["Diameter"].ToString();
                            resultsRow.varRStrikes = reader["Strikes"].ToString();
                            resultsRow.varRProofs = reader["Proofs"].ToString();
                            resultsRow.varRDesigner = reader["Designer"].ToString();
                            resultsRow.varRCoinNotes = reader["CoinNotes"].ToString();
                            resultsRow.varRCoinImage = reader["CoinImage"].ToString();
                            resultsRow.varRCoinVariation = reader["Variation"].ToString();
                            resultsRow.varRCoinGradeG = reader["GradeG"].ToString();
                            resultsRow.varRCoinGradeVG = reader["GradeVG"].ToString();
                            resultsRow.varRCoinGradeF = reader["GradeF"].ToString();
                            resultsRow.varRCoinGradeVF = reader["GradeVF"].ToString();
                            resultsRow.varRCoinGradeEF = reader["GradeEF"].ToString();
                            resultsRow.varRCoinGradeAU = reader["GradeAU"].ToString();
                            resultsRow.varRCoinGradeMS = reader["GradeMS"].ToString();
                            resultsRow.varRCoinGradePF = reader["GradePF"].ToString();
                            queryResults.Add(resultsRow);
                        }
                        // An empty table yields an empty list here, so callers can test Count
                        // rather than checking for null.
                        return queryResults;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the GoldHalfEagleClassicHead table with the same twenty-column mapping as
        /// GoldFourDollar, returning a fresh list on every call.
        /// </summary>
        public static List<DbCoinInfoVar> GoldHalfEagleClassicHead()
        {
            string databasefile = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, databasefile);
            // SELECT * fetches every column, including any the mapping below never reads; only the
            // twenty named columns reach the result objects.
            string query = "SELECT * FROM GoldHalfEagleClassicHead";
            using (SqliteConnection sqlite_conn = new SqliteConnection(@"Data Source=" + dbPath))
            {
                sqlite_conn.Open();

                using (SqliteCommand cmd = new SqliteCommand(query, sqlite_conn))
                {
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        List<DbCoinInfoVar> queryResults = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar resultsRow = new DbCoinInfoVar();
                            // Year is stored in the result as text, so sorting the list by this
                            // field compares characters. Four-digit years still sort correctly,
                            // but "999" would sort after "1834".
                            resultsRow.varRYear = reader["Year"].ToString();
                            resultsRow.varRMint = reader["Mint"].ToString();
                            resultsRow.varRMintLocation = reader["MintLocation"].ToString();
                            resultsRow.varRWeight = reader["Weight"].ToString();
                            resultsRow.varRContent = reader["Content"].ToString();
                            resultsRow.varRDiameter = reader["Diameter"].ToString();
                            resultsRow.varRStrikes = reader["Strikes"].ToString();
                            resultsRow.varRProofs = reader["Proofs"].ToString();
                            resultsRow.varRDesigner = reader["Designer"].ToString();
                            resultsRow.varRCoinNotes = reader["CoinNotes"].ToString();
                            resultsRow.varRCoinImage = reader["CoinImage"].ToString();
                            resultsRow.varRCoinVariation = reader["Variation"].ToString();
                            resultsRow.varRCoinGradeG = reader["GradeG"].ToString();
                            resultsRow.varRCoinGradeVG = reader["GradeVG"].ToString();
                            resultsRow.varRCoinGradeF = reader["GradeF"].ToString();
                            resultsRow.varRCoinGradeVF = reader["GradeVF"].ToString();
                            resultsRow.varRCoinGradeEF = reader["GradeEF"].ToString();
                            resultsRow.varRCoinGradeAU = reader["GradeAU"].ToString();
                            resultsRow.varRCoinGradeMS = reader["GradeMS"].ToString();
                            resultsRow.varRCoinGradePF = reader["GradePF"].ToString();
                            queryResults.Add(resultsRow);
                        }
                        // The list is built completely before any of it is returned, so a caller
                        // sees either every row or an exception, never a partial list.
                        return queryResults;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the GoldHalfEagleLibertyHeadNoMotto table in the same way as GoldFourDollar, with
        /// its own connection for the length of the call.
        /// </summary>
        public static List<DbCoinInfoVar> GoldHalfEagleLibertyHeadNoMotto()
        {
            string databasefile = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, databasefile);
            // The table name is fixed at compile time, so the query cannot be changed by any input
            // to this method.
            string query = "SELECT * FROM GoldHalfEagleLibertyHeadNoMotto";
            using (SqliteConnection sqlite_conn = new SqliteConnection(@"Data Source=" + dbPath))
            {
                sqlite_conn.Open();

                using (SqliteCommand cmd = new SqliteCommand(query, sqlite_conn))
                {
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        List<DbCoinInfoVar> queryResults = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar resultsRow = new DbCoinInfoVar();
                            // A cell stored as INTEGER arrives as a long, so a stored 1840 becomes
                            // the string "1840", with no culture formatting applied to whole
                            // numbers without separators.
                            resultsRow.varRYear = reader["Year"].ToString();
                            resultsRow.varRMint = reader["Mint"].ToString();
                            resultsRow.varRMintLocation = reader["MintLocation"].ToString();
                            resultsRow.varRWeight = reader["Weight"].ToString();
                            resultsRow.varRContent = reader["Content"].ToString();
                            resultsRow.varRDiameter = reader["Diameter"].ToString();
                            resultsRow.varRStrikes = reader["Strikes"].ToString();
                            resultsRow.varRProofs = reader["Proofs"].ToString();
                            resultsRow.varRDesigner = reader["Designer"].ToString();
                            resultsRow.varRCoinNotes = reader["CoinNotes"].ToString();
                            resultsRow.varRCoinImage = reader["CoinImage"].ToString();
                            resultsRow.varRCoinVariation = reader["Variation"].ToString();
                            resultsRow.varRCoinGradeG = reader["GradeG"].ToString();
                            resultsRow.varRCoinGradeVG = reader["GradeVG"].ToString();
                            resultsRow.varRCoinGradeF = reader["GradeF"].ToString();
                            resultsRow.varRCoinGradeVF = reader["GradeVF"].ToString();
                            resultsRow.varRCoinGradeEF = reader["GradeEF"].ToString();
                            resultsRow.varRCoinGradeAU = reader["GradeAU"].ToString();
                            resultsRow.varRCoinGradeMS = reader["GradeMS"].ToString();
                            resultsRow.varRCoinGradePF = reader["GradePF"].ToString();
                            queryResults.Add(resultsRow);
                        }
                        // Disposal on return releases the file handle, so the database file is not
                        // held open between calls.
                        return queryResults;
                    }
                }
            }
        }

        /// <summary>
        /// Reads a table through the same path, mapping and disposal sequence as GoldFourDollar.
        /// The table it queries is named differently from this method, as the next literal shows.
        /// </summary>
        public static List<DbCoinInfoVar> GoldHalfEagleLibertyHeadWithMotto()
        {
            string databasefile = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, databasefile);
            // The table read here is GoldHalfEagleLibertyHeadMotto, without "With", whereas the
            // method name includes it. Renaming either the method or the table leaves the other as
            // it is.
            string query = "SELECT * FROM GoldHalfEagleLibertyHeadMotto";
            using (SqliteConnection sqlite_conn = new SqliteConnection(@"Data Source=" + dbPath))
            {
                sqlite_conn.Open();

                using (SqliteCommand cmd = new SqliteCommand(query, sqlite_conn))
                {
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        List<DbCoinInfoVar> queryResults = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar resultsRow = new DbCoinInfoVar();
                            // Every assignment calls ToString on the indexer's result, so the
                            // field always receives a string, whatever SQLite type the cell holds.
                            resultsRow.varRYear = reader["Year"].ToString();
                            resultsRow.varRMint = reader["Mint"].ToString();
                            resultsRow.varRMintLocation = reader["MintLocation"].ToString();
                            resultsRow.varRWeight = reader["Weight"].ToString();
                            resultsRow.varRContent = reader["Content"].ToString();
                            resultsRow.varRDiameter = reader["Diameter"].ToString();
                            resultsRow.varRStrikes = reader["Strikes"].ToString();
                            resultsRow.varRProofs = reader["Proofs"].ToString();
                            resultsRow.varRDesigner = reader["Designer"].ToString();
                            resultsRow.varRCoinNotes = reader["CoinNotes"].ToString();
                            resultsRow.varRCoinImage = reader["CoinImage"].ToString();
                            resultsRow.varRCoinVariation = reader["Variation"].ToString();
                            resultsRow.varRCoinGradeG = reader["GradeG"].ToString();
                            resultsRow.varRCoinGradeVG = reader["GradeVG"].ToString();
                            resultsRow.varRCoinGradeF = reader["GradeF"].ToString();
                            resultsRow.varRCoinGradeVF = reader["GradeVF"].ToString();
                            resultsRow.varRCoinGradeEF = reader["GradeEF"].ToString();
                            resultsRow.varRCoinGradeAU = reader["GradeAU"].ToString();
                            resultsRow.varRCoinGradeMS = reader["GradeMS"].ToString();
                            resultsRow.varRCoinGradePF = reader["GradePF"].ToString();
                            queryResults.Add(resultsRow);
                        }
                        // Reader, command and connection are closed before the caller gets the
                        // list, so its entries can be kept for as long as needed.
                        return queryResults;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the GoldHalfEagleIndianHead table with the same mapping as GoldFourDollar. Calling
        /// it twice opens the file twice and returns two independent lists.
        /// </summary>
        public static List<DbCoinInfoVar> GoldHalfEagleIndianHead()
        {
            string databasefile = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, databasefile);
            // Because the whole table is returned, filtering by year or mint must be done on the
            // returned list, since no filter is sent to SQLite.
            string query = "SELECT * FROM GoldHalfEagleIndianHead";
            using (SqliteConnection sqlite_conn = new SqliteConnection(@"Data Source=" + dbPath))
            {
                sqlite_conn.Open();

                using (SqliteCommand cmd = new SqliteCommand(query, sqlite_conn))
                {
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        List<DbCoinInfoVar> queryResults = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar resultsRow = new DbCoinInfoVar();
                            resultsRow.varRYear = reader["Year"].ToString();
                            resultsRow.varRMint = reader["Mint"].ToString();
                            resultsRow.varRMintLocation = reader["MintLocation"].ToString();
                            resultsRow.varRWeight = reader["Weight"].ToString();
                            resultsRow.varRContent = reader["Content"].ToString();
                            resultsRow.varRDiameter = reader["Diameter"].ToString();
                            resultsRow.varRStrikes = reader["Strikes"].ToString();
                            resultsRow.varRProofs = reader["Proofs"].ToString();
                            resultsRow.varRDesigner = reader["Designer"].ToString();
                            resultsRow.varRCoinNotes = reader["CoinNotes"].ToString();
                            resultsRow.varRCoinImage = reader["CoinImage"].ToString();
                            // As in the other methods, the Variation column feeds
                            // varRCoinVariation; a table lacking Variation makes this line throw.
                            resultsRow.varRCoinVariation = reader["Variation"].ToString();
                            resultsRow.varRCoinGradeG = reader["GradeG"].ToString();
                            resultsRow.varRCoinGradeVG = reader["GradeVG"].ToString();
                            resultsRow.varRCoinGradeF = reader["GradeF"].ToString();
                            resultsRow.varRCoinGradeVF = reader["GradeVF"].ToString();
                            resultsRow.varRCoinGradeEF = reader["GradeEF"].ToString();
                            resultsRow.varRCoinGradeAU = reader["GradeAU"].ToString();
                            resultsRow.varRCoinGradeMS = reader["GradeMS"].ToString();
                            resultsRow.varRCoinGradePF = reader["GradePF"].ToString();
                            queryResults.Add(resultsRow);
                        }
                        // The number of entries equals the number of rows in
                        // GoldHalfEagleIndianHead at the moment the query ran.
                        return queryResults;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the GoldEagleTurbanHead table in the same way as GoldFourDollar, one new
        /// DbCoinInfoVar per row.
        /// </summary>
        public static List<DbCoinInfoVar> GoldEagleTurbanHead()
        {
            string databasefile = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, databasefile);
            // The query names a single table, so the returned objects carry no field recording
            // which table they came from; the caller knows that only from which method it called.
            string query = "SELECT * FROM GoldEagleTurbanHead";
            using (SqliteConnection sqlite_conn = new SqliteConnection(@"Data Source=" + dbPath))
            {
                sqlite_conn.Open();

                using (SqliteCommand cmd = new SqliteCommand(query, sqlite_conn))
                {
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        List<DbCoinInfoVar> queryResults = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar resultsRow = new DbCoinInfoVar();
                            resultsRow.varRYear = reader["Year"].ToString();
                            resultsRow.varRMint = reader["Mint"].ToString();
                            resultsRow.varRMintLocation = reader["MintLocation"].ToString();
                            resultsRow.varRWeight = reader["Weight"].ToString();
                            // Content is copied as text exactly as ToString renders the cell; any
                            // unit or wording inside it passes through unchanged.
                            resultsRow.varRContent = reader["Content"].ToString();
                            resultsRow.varRDiameter = reader["Diameter"].ToString();
                            resultsRow.varRStrikes = reader["Strikes"].ToString();
                            resultsRow.varRProofs = reader["Proofs"].ToString();
                            resultsRow.varRDesigner = reader["Designer"].ToString();
                            resultsRow.varRCoinNotes = reader["CoinNotes"].ToString();
                            resultsRow.varRCoinImage = reader["CoinImage"].ToString();
                            resultsRow.varRCoinVariation = reader["Variation"].ToString();
                            resultsRow.varRCoinGradeG = reader["GradeG"].ToString();
                            resultsRow.varRCoinGradeVG = reader["GradeVG"].ToString();
                            resultsRow.varRCoinGradeF = reader["GradeF"].ToString();
                            resultsRow.varRCoinGradeVF = reader["GradeVF"].ToString();
                            resultsRow.varRCoinGradeEF = reader["GradeEF"].ToString();
                            resultsRow.varRCoinGradeAU = reader["GradeAU"].ToString();
                            resultsRow.varRCoinGradeMS = reader["GradeMS"].ToString();
                            resultsRow.varRCoinGradePF = reader["GradePF"].ToString();
                            queryResults.Add(resultsRow);
                        }
                        // Returning here triggers the disposals in reverse order of creation, so
                        // the connection is released last.
                        return queryResults;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the GoldEagleLibertyHeadNoMotto table with the same path, columns and disposal as
        /// GoldFourDollar.
        /// </summary>
        public static List<DbCoinInfoVar> GoldEagleLibertyHeadNoMotto()
        {
            string databasefile = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, databasefile);
            // Leaving out ORDER BY means the list's order follows SQLite's scan of this table,
            // which callers should not treat as sorted by year.
            string query = "SELECT * FROM GoldEagleLibertyHeadNoMotto";
            using (SqliteConnection sqlite_conn = new SqliteConnection(@"Data Source=" + dbPath))
            {
                sqlite_conn.Open();

                using (SqliteCommand cmd = new SqliteCommand(query, sqlite_conn))
                {
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        List<DbCoinInfoVar> queryResults = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar resultsRow = new DbCoinInfoVar();
                            resultsRow.varRYear = reader["Year"].ToString();
                            resultsRow.varRMint = reader["Mint"].ToString();
                            resultsRow.varRMintLocation = reader["MintLocation"].ToString();
                            resultsRow.varRWeight = reader["Weight"].ToString();
                            resultsRow.varRContent = reader["Content"].ToString();
                            // If Diameter is stored as REAL, it is formatted with the current
                            // culture like Weight, so its decimal separator can vary between
                            // machines.
                            resultsRow.varRDiameter = reader["Diameter"].ToString();
                            resultsRow.varRStrikes = reader["Strikes"].ToString();
                            resultsRow.varRProofs = reader["Proofs"].ToString();
                            resultsRow.varRDesigner = reader["Designer"].ToString();
                            resultsRow.varRCoinNotes = reader["CoinNotes"].ToString();
                            resultsRow.varRCoinImage = reader["CoinImage"].ToString();
                            resultsRow.varRCoinVariation = reader["Variation"].ToString();
                            resultsRow.varRCoinGradeG = reader["GradeG"].ToString();
                            resultsRow.varRCoinGradeVG = reader["GradeVG"].ToString();
                            resultsRow.varRCoinGradeF = reader["GradeF"].ToString();
                            resultsRow.varRCoinGradeVF = reader["GradeVF"].ToString();
                            resultsRow.varRCoinGradeEF = reader["GradeEF"].ToString();
                            resultsRow.varRCoinGradeAU = reader["GradeAU"].ToString();
                            resultsRow.varRCoinGradeMS = reader["GradeMS"].ToString();
                            resultsRow.varRCoinGradePF = reader["GradePF"].ToString();
                            queryResults.Add(resultsRow);
                        }
                        // Each call returns a newly built list, and nothing keeps a reference to
                        // it in this class.
                        return queryResults;
                    }
                }
            }
        }

        /// <summary>
        /// Same read as GoldFourDollar, against the GoldEagleLibertyHeadWithMotto table, and it opens
        /// its own connection.
        /// </summary>
        public static List<DbCoinInfoVar> GoldEagleLibertyHeadWithMotto()
        {
            string databasefile = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, databasefile);
            // The table name here matches the method name exactly, including "With".
            string query = "SELECT * FROM GoldEagleLibertyHeadWithMotto";
            using (SqliteConnection sqlite_conn = new SqliteConnection(@"Data Source=" + dbPath))
            {
                sqlite_conn.Open();

                using (SqliteCommand cmd = new SqliteCommand(query, sqlite_conn))
                {
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        List<DbCoinInfoVar> queryResults = new List<DbCoinInfoVar>();
                        // The loop runs once per row; for an empty table it never runs and the
                        // empty list is returned at once.
                        while (reader.Read())
                        {
                            DbCoinInfoVar resultsRow = new DbCoinInfoVar();
                            resultsRow.varRYear = reader["Year"].ToString();
                            resultsRow.varRMint = reader["Mint"].ToString();
                            resultsRow.varRMintLocation = reader["MintLocation"].ToString();
                            resultsRow.varRWeight = reader["Weight"].ToString();
                            resultsRow.varRContent = reader["Content"].ToString();
                            resultsRow.varRDiameter = reader["Diameter"].ToString();
                            resultsRow.varRStrikes = reader["Strikes"].ToString();
                            resultsRow.varRProofs = reader["Proofs"].ToString();
                            resultsRow.varRDesigner = reader["Designer"].ToString();
                            resultsRow.varRCoinNotes = reader["CoinNotes"].ToString();
                            resultsRow.varRCoinImage = reader["CoinImage"].ToString();
                            resultsRow.varRCoinVariation = reader["Variation"].ToString();
                            resultsRow.varRCoinGradeG = reader["GradeG"].ToString();
                            resultsRow.varRCoinGradeVG = reader["GradeVG"].ToString();
                            resultsRow.varRCoinGradeF = reader["GradeF"].ToString();
                            resultsRow.varRCoinGradeVF = reader["GradeVF"].ToString();
                            resultsRow.varRCoinGradeEF = reader["GradeEF"].ToString();
                            resultsRow.varRCoinGradeAU = reader["GradeAU"].ToString();
                            resultsRow.varRCoinGradeMS = reader["GradeMS"].ToString();
                            // varRCoinGradePF is the last of the eight grade fields; a NULL PF
                            // value comes through as an empty string, like any other NULL.
                            resultsRow.varRCoinGradePF = reader["GradePF"].ToString();
                            queryResults.Add(resultsRow);
                        }
                        // The file stays closed between calls, so another process can replace the
                        // database file between two reads.
                        return queryResults;
                    }
                }
            }
        }

        /// <summary>
        /// Same read as GoldFourDollar, against the GoldEagleIndianHead table, and it opens
        /// its own connection.
        /// </summary>
        public static List<DbCoinInfoVar> GoldEagleIndianHead()
        {
            string databasefile = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, databasefile);
            // Only this table name differs from GoldFourDollar, so the column set of
            // GoldEagleIndianHead must match the twenty names read below.
            string query = "SELECT * FROM GoldEagleIndianHead";
            using (SqliteConnection sqlite_conn = new SqliteConnection(@"Data Source=" + dbPath))
            {
                sqlite_conn.Open();

                using (SqliteCommand cmd = new SqliteCommand(query, sqlite_conn))
                {
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        List<DbCoinInfoVar> queryResults = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar resultsRow = new DbCoinInfoVar();
                            // Column lookup is by name, so adding columns to this table or
                            // reordering them leaves the mapping working; renaming one breaks this
                            // method only for that table.
                            resultsRow.varRYear = reader["Year"].ToString();
                            resultsRow.varRMint = reader["Mint"].ToString();
                            resultsRow.varRMintLocation = reader["MintLocation"].ToString();
                            resultsRow.varRWeight = reader["Weight"].ToString();
                            resultsRow.varRContent = reader["Content"].ToString();
                            resultsRow.varRDiameter = reader["Diameter"].ToString();
                            resultsRow.varRStrikes = reader["Strikes"].ToString();
                            resultsRow.varRProofs = reader["Proofs"].ToString();
                            resultsRow.varRDesigner = reader["Designer"].ToString();
                            resultsRow.varRCoinNotes = reader["CoinNotes"].ToString();
                            resultsRow.varRCoinImage = reader["CoinImage"].ToString();
                            resultsRow.varRCoinVariation = reader["Variation"].ToString();
                            resultsRow.varRCoinGradeG = reader["GradeG"].ToString();
                            resultsRow.varRCoinGradeVG = reader["GradeVG"].ToString();
                            resultsRow.varRCoinGradeF = reader["GradeF"].ToString();
                            resultsRow.varRCoinGradeVF = reader["GradeVF"].ToString();
                            resultsRow.varRCoinGradeEF = reader["GradeEF"].ToString();
                            resultsRow.varRCoinGradeAU = reader["GradeAU"].ToString();
                            resultsRow.varRCoinGradeMS = reader["GradeMS"].ToString();
                            resultsRow.varRCoinGradePF = reader["GradePF"].ToString();
                            queryResults.Add(resultsRow);
                        }
                        // The result has exactly one entry per row of GoldEagleIndianHead, in
                        // reader order.
                        return queryResults;
                    }
                }
            }
        }

        /// <summary>
        /// Same read as GoldFourDollar, against the GoldDoubleEagleLibertyHead table, and it opens
        /// its own connection.
        /// </summary>
        public static List<DbCoinInfoVar> GoldDoubleEagleLibertyHead()
        {
            string databasefile = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, databasefile);
            // If this table is absent from the file, ExecuteReader throws and no list is returned,
            // not even an empty one.
            string query = "SELECT * FROM GoldDoubleEagleLibertyHead";
            using (SqliteConnection sqlite_conn = new SqliteConnection(@"Data Source=" + dbPath))
            {
                sqlite_conn.Open();

                using (SqliteCommand cmd = new SqliteCommand(query, sqlite_conn))
                {
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        List<DbCoinInfoVar> queryResults = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar resultsRow = new DbCoinInfoVar();
                            resultsRow.varRYear = reader["Year"].ToString();
                            resultsRow.varRMint = reader["Mint"].ToString();
                            resultsRow.varRMintLocation = reader["MintLocation"].ToString();
                            resultsRow.varRWeight = reader["Weight"].ToString();
                            resultsRow.varRContent = reader["Content"].ToString();
                            resultsRow.varRDiameter = reader["Diameter"].ToString();
                            resultsRow.varRStrikes = reader["Strikes"].ToString();
                            resultsRow.varRProofs = reader["Proofs"].ToString();
                            resultsRow.varRDesigner = reader["Designer"].ToString();
                            // CoinNotes is free text copied unchanged, so any line breaks stored
                            // in the cell remain in the string.
                            resultsRow.varRCoinNotes = reader["CoinNotes"].ToString();
                            resultsRow.varRCoinImage = reader["CoinImage"].ToString();
                            resultsRow.varRCoinVariation = reader["Variation"].ToString();
                            resultsRow.varRCoinGradeG = reader["GradeG"].ToString();
                            resultsRow.varRCoinGradeVG = reader["GradeVG"].ToString();
                            resultsRow.varRCoinGradeF = reader["GradeF"].ToString();
                            resultsRow.varRCoinGradeVF = reader["GradeVF"].ToString();
                            resultsRow.varRCoinGradeEF = reader["GradeEF"].ToString();
                            resultsRow.varRCoinGradeAU = reader["GradeAU"].ToString();
                            resultsRow.varRCoinGradeMS = reader["GradeMS"].ToString();
                            resultsRow.varRCoinGradePF = reader["GradePF"].ToString();
                            queryResults.Add(resultsRow);
                        }
                        // The reader, command and connection are disposed here in reverse order,
                        // as in the other twelve methods.
                        return queryResults;
                    }
                }
            }
        }

        /// <summary>
        /// Same read as GoldFourDollar, against the GoldDoubleEagleSaintGaudens table, and it opens
        /// its own connection.
        /// </summary>
        public static List<DbCoinInfoVar> GoldDoubleEagleSaintGaudens()
        {
            string databasefile = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, databasefile);
            // The last of the thirteen queries. A new table added alongside these would need
            // another copy of the whole body with its own name in this literal.
            string query = "SELECT * FROM GoldDoubleEagleSaintGaudens";
            using (SqliteConnection sqlite_conn = new SqliteConnection(@"Data Source=" + dbPath))
            {
                sqlite_conn.Open();

                using (SqliteCommand cmd = new SqliteCommand(query, sqlite_conn))
                {
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        List<DbCoinInfoVar> queryResults = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar resultsRow = new DbCoinInfoVar();
                            resultsRow.varRYear = reader["Year"].ToString();
                            resultsRow.varRMint = reader["Mint"].ToString();
                            resultsRow.varRMintLocation = reader["MintLocation"].ToString();
                            resultsRow.varRWeight = reader["Weight"].ToString();
                            resultsRow.varRContent = reader["Content"].ToString();
                            resultsRow.varRDiameter = reader["Diameter"].ToString();
                            resultsRow.varRStrikes = reader["Strikes"].ToString();
                            resultsRow.varRProofs = reader["Proofs"].ToString();
                            resultsRow.varRDesigner = reader["Designer"].ToString();
                            resultsRow.varRCoinNotes = reader["CoinNotes"].ToString();
                            resultsRow.varRCoinImage = reader["CoinImage"].ToString();
                            resultsRow.varRCoinVariation = reader["Variation"].ToString();
                            // The grade columns are read one by one, so a grade added to the
                            // schema is ignored unless a field and a line like these are added in
                            // all thirteen methods.
                            resultsRow.varRCoinGradeG = reader["GradeG"].ToString();
                            resultsRow.varRCoinGradeVG = reader["GradeVG"].ToString();
                            resultsRow.varRCoinGradeF = reader["GradeF"].ToString();
                            resultsRow.varRCoinGradeVF = reader["GradeVF"].ToString();
                            resultsRow.varRCoinGradeEF = reader["GradeEF"].ToString();
                            resultsRow.varRCoinGradeAU = reader["GradeAU"].ToString();
                            resultsRow.varRCoinGradeMS = reader["GradeMS"].ToString();
                            resultsRow.varRCoinGradePF = reader["GradePF"].ToString();
                            queryResults.Add(resultsRow);
                        }
                        // The returned list is independent of the reader, so it can be used after
                        // this method returns.
                        return queryResults;
                    }
                }
            }
        }
    }
}
