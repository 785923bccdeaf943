/*
 * Looks up coin reference rows in a SQLite file for twenty-cent pieces and several quarter series,
 * with one public static method per table. Each method builds the database path under the
 * application base folder and opens its own connection. It binds the caller's year and mint as
 * parameters to an equality query on one table and copies every matching row into a new
 * DbCoinInfoVar whose fields are all strings. The methods share no state and need no call order.
 * Each returns a list that is fully built before the reader, command and connection are disposed,
 * so the list stays usable after the call returns.
 */
using Microsoft.Data.Sqlite;
using System.Data.Common;
using System.Windows;
using System;
using System.Collections.Generic;
using System.IO;

namespace PeldeNor
{
    internal partial class MySqLiteRedbook
    {
        /// <summary>
        /// Returns every TwentyCentPiece row whose Year and Mint equal the two arguments, with one
        /// DbCoinInfoVar per row; no match gives an empty list, never null. Each call opens and
        /// closes its own connection, so callers never share one.
        /// </summary>
        public static List<DbCoinInfoVar> TwentyCentPiece(string passCoinYear, string passCoinMint)
        {
            // subfolder that holds the database
            string subFolder = "RequiredByMe/DBs";
            // database name
            string DBName = "CoinInfo.db";
            // combine paths
            string dbRelativePath = Path.Combine(subFolder, DBName);
            // combine the application folder with dbRelativePath
            string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);
            // SELECT * is read back by column name below, so column order in the table does not
            // matter. Each of the nineteen names read must exist, or the indexer throws, but only
            // once a row is actually read; a query with no matches never touches the names.
            string sqlQuery = "SELECT * FROM TwentyCentPiece WHERE Year= @year AND Mint=@mint";
            // The path is rooted at the application's base directory, not the current working
            // directory, so the lookup does not depend on how the program was started. With
            // Microsoft.Data.Sqlite's default open mode, a missing file is created empty, and the
            // query then fails with a SqliteException because the table is absent.
            using (SqliteConnection mscn = new SqliteConnection("Data Source=" + dbPath))
            {
                // The connection has to be open before ExecuteReader runs. No exception is caught
                // here, so failures from opening or querying reach the caller.
                mscn.Open();
                using (SqliteCommand mycomd = new SqliteCommand(sqlQuery, mscn))
                {
                    // The ?? swaps a null argument for an empty string so a value is always bound;
                    // a null year then matches only rows whose Year compares equal to an empty
                    // string.
                    mycomd.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
                    mycomd.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);
                    using (SqliteDataReader reader = mycomd.ExecuteReader())
                    {
                        // The list is created before the loop, so a query that returns zero rows
                        // still yields an empty list rather than null.
                        List<DbCoinInfoVar> myvars = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar startvars = new DbCoinInfoVar();
                            // Each column goes through object.ToString. A SQL NULL arrives as
                            // DBNull.Value, whose ToString is an empty string, so no field is ever
                            // set to null; the ! only silences the nullable warning.
                            startvars.varRYear = reader["Year"].ToString()!;
                            startvars.varRMint = reader["Mint"].ToString()!;
                            startvars.varRMintLocation = reader["MintLocation"].ToString()!;
                            startvars.varRWeight = reader["Weight"].ToString()!;
                            startvars.varRContent = reader["Content"].ToString()!;
                            startvars.varRDiameter = reader["Diameter"].ToString()!;
                            startvars.varRStrikes = reader["Strikes"].ToString()!;
                            startvars.varRProofs = reader["Proofs"].ToString()!;
                            startvars.varRDesigner = reader["Designer"].ToString()!;
                            startvars.varRCoinNotes = reader["CoinNotes"].ToString()!;
                            startvars.varRCoinVariation = reader["Variation"].ToString()!;
                            startvars.varRCoinGradeG = reader["GradeG"].ToString()!;
                            startvars.varRCoinGradeVG = reader["GradeVG"].ToString()!;
                            startvars.varRCoinGradeF = reader["GradeF"].ToString()!;
                            startvars.varRCoinGradeVF = reader["GradeVF"].ToString()!;
                            startvars.varRCoinGradeEF = reader["GradeEF"].ToString()!;
                            startvars.varRCoinGradeAU = reader["GradeAU"].ToString()!;
                            startvars.varRCoinGradeMS = reader["GradeMS"].ToString()!;
                            startvars.varRCoinGradePF = reader["GradePF"].ToString()!;
                            myvars.Add(startvars);
                        }
                        // Returning from inside the nested using blocks disposes the reader, then
                        // the command, then the connection. Every row has already been copied into
                        // plain strings, so the list does not depend on the closed connection.
                        return myvars;
                    }
                }
            }
        }
        /// <summary>
        /// Runs the same year-and-mint lookup against the QuarterDrapedBust table. Its column names
        /// must match the nineteen names read below, so a schema change in this table needs a
        /// matching change in this method only.
        /// </summary>
        public static List<DbCoinInfoVar> QuarterDrapedBust(string passCoinYear, string passCoinMint)
        {
            // subfolder that holds the database
            string subFolder = "RequiredByMe/DBs";
            // database name
            string DBName = "CoinInfo.db";
            // combine paths
            string dbRelativePath = Path.Combine(subFolder, DBName);
            // combine the application folder with dbRelativePath
            string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);
            // The table name is fixed inside the SQL text because SQLite parameters can only stand
            // for values, not table or column names; only the year and mint are bound.
            string sqlQuery = "SELECT * FROM QuarterDrapedBust WHERE Year= @year AND Mint=@mint";
            using (SqliteConnection mscn = new SqliteConnection("Data Source=" + dbPath))
            {
                mscn.Open();
                using (SqliteCommand mycomd = new SqliteCommand(sqlQuery, mscn))
                {
                    // Both values are bound as text. For example, passing "1805" and "P" binds
                    // @year to '1805' and @mint to 'P'. Whether a text year matches a numeric Year
                    // column depends on that column's declared type affinity in SQLite.
                    mycomd.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
                    mycomd.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);
                    using (SqliteDataReader reader = mycomd.ExecuteReader())
                    {
                        List<DbCoinInfoVar> myvars = new List<DbCoinInfoVar>();
                        // Each loop pass adds one DbCoinInfoVar per row in the order SQLite
                        // returns them. With no ORDER BY that order is not fixed, so code that
                        // takes the first entry of a multi-row result gets whichever row came
                        // first.
                        while (reader.Read())
                        {
                            DbCoinInfoVar startvars = new DbCoinInfoVar();
                            startvars.varRYear = reader["Year"].ToString()!;
                            startvars.varRMint = reader["Mint"].ToString()!;
                            startvars.varRMintLocation = reader["MintLocation"].ToString()!;
                            // Numbers are turned into text with the current culture. A REAL 6.74
                            // gives "6.74" under a culture using a dot and "6,74" under one using
                            // a comma. A stored 5.0 gives "5", because double.ToString drops a
                            // zero fraction.
                            startvars.varRWeight = reader["Weight"].ToString()!;
                            startvars.varRContent = reader["Content"].ToString()!;
                            startvars.varRDiameter = reader["Diameter"].ToString()!;
                            startvars.varRStrikes = reader["Strikes"].ToString()!;
                            startvars.varRProofs = reader["Proofs"].ToString()!;
                            startvars.varRDesigner = reader["Designer"].ToString()!;
                            startvars.varRCoinNotes = reader["CoinNotes"].ToString()!;
                            // The table column is named Variation while the field is
                            // varRCoinVariation; the indexer key must stay the column name.
                            startvars.varRCoinVariation = reader["Variation"].ToString()!;
                            startvars.varRCoinGradeG = reader["GradeG"].ToString()!;
                            startvars.varRCoinGradeVG = reader["GradeVG"].ToString()!;
                            startvars.varRCoinGradeF = reader["GradeF"].ToString()!;
                            startvars.varRCoinGradeVF = reader["GradeVF"].ToString()!;
                            startvars.varRCoinGradeEF = reader["GradeEF"].ToString()!;
                            startvars.varRCoinGradeAU = reader["GradeAU"].ToString()!;
                            startvars.varRCoinGradeMS = reader["GradeMS"].ToString()!;
                            startvars.varRCoinGradePF = reader["GradePF"].ToString()!;
                            myvars.Add(startvars);
                        }
                        return myvars;
                    }
                }
            }
        }
        /// <summary>
        /// Runs the year-and-mint lookup against the QuarterCappedBust table and returns one
        /// DbCoinInfoVar per matching row.
        /// </summary>
        public static List<DbCoinInfoVar> QuarterCappedBust(string passCoinYear, string passCoinMint)
        {
            // subfolder that holds the database
            string subFolder = "RequiredByMe/DBs";
            // database name
            string DBName = "CoinInfo.db";
            // combine paths
            string dbRelativePath = Path.Combine(subFolder, DBName);
            // combine the application folder with dbRelativePath
            string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);
            string sqlQuery = "SELECT * FROM QuarterCappedBust WHERE Year= @year AND Mint=@mint";
            // The path is appended after "Data Source=" as is, and the connection exists only for
            // this call; it is closed when the using block ends.
            using (SqliteConnection mscn = new SqliteConnection("Data Source=" + dbPath))
            {
                mscn.Open();
                using (SqliteCommand mycomd = new SqliteCommand(sqlQuery, mscn))
                {
                    mycomd.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
                    mycomd.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);
                    using (SqliteDataReader reader = mycomd.ExecuteReader())
                    {
                        List<DbCoinInfoVar> myvars = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar startvars = new DbCoinInfoVar();
                            startvars.varRYear = reader["Year"].ToString()!;
                            startvars.varRMint = reader["Mint"].ToString()!;
                            startvars.varRMintLocation = reader["MintLocation"].ToString()!;
                            startvars.varRWeight = reader["Weight"].ToString()!;
                            startvars.varRContent = reader["Content"].ToString()!;
                            startvars.varRDiameter = reader["Diameter"].ToString()!;
                            // A numeric Strikes value becomes its plain digits with no grouping
                            // separators; for example, an integer 1000000 becomes "1000000".
                            // Callers that show or sort it must parse it back themselves.
                            startvars.varRStrikes = reader["Strikes"].ToString()!;
                            startvars.varRProofs = reader["Proofs"].ToString()!;
                            startvars.varRDesigner = reader["Designer"].ToString()!;
                            startvars.varRCoinNotes = reader["CoinNotes"].ToString()!;
                            startvars.varRCoinVariation = reader["Variation"].ToString()!;
                            startvars.varRCoinGradeG = reader["GradeG"].ToString()!;
                            startvars.varRCoinGradeVG = reader["GradeVG"].ToString()!;
                            startvars.varRCoinGradeF = reader["GradeF"].ToString()!;
                            startvars.varRCoinGradeVF = reader["GradeVF"].ToString()!;
                            startvars.varRCoinGradeEF = reader["GradeEF"].ToString()!;
                            startvars.varRCoinGradeAU = reader["GradeAU"].ToString()!;
                            startvars.varRCoinGradeMS = reader["GradeMS"].ToString()!;
                            startvars.varRCoinGradePF = reader["GradePF"].ToString()!;
                            myvars.Add(startvars);
                        }
                        // Returning here ends the using blocks, so the reader, command and
                        // connection are released before the caller sees the list.
                        return myvars;
                    }
                }
            }
        }
        /// <summary>
        /// Runs the year-and-mint lookup against the QuarterSeatedLiberty table; an empty list
        /// means no row had both values.
        /// </summary>
        public static List<DbCoinInfoVar> QuarterSeatedLiberty(string passCoinYear, string passCoinMint)
        {
            // subfolder that holds the database
            string subFolder = "RequiredByMe/DBs";
            // database name
            string DBName = "CoinInfo.db";
            // combine paths
            string dbRelativePath = Path.Combine(subFolder, DBName);
            // combine the application folder with dbRelativePath
            string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);
            string sqlQuery = "SELECT * FROM QuarterSeatedLiberty WHERE Year= @year AND Mint=@mint";
            using (SqliteConnection mscn = new SqliteConnection("Data Source=" + dbPath))
            {
                mscn.Open();
                using (SqliteCommand mycomd = new SqliteCommand(sqlQuery, mscn))
                {
                    mycomd.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
                    mycomd.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);
                    // ExecuteReader runs the query. Read then advances one row per call and
                    // returns false after the last row, which ends the loop; zero rows means the
                    // loop body never runs.
                    using (SqliteDataReader reader = mycomd.ExecuteReader())
                    {
                        List<DbCoinInfoVar> myvars = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar startvars = new DbCoinInfoVar();
                            startvars.varRYear = reader["Year"].ToString()!;
                            startvars.varRMint = reader["Mint"].ToString()!;
                            startvars.varRMintLocation = reader["MintLocation"].ToString()!;
                            startvars.varRWeight = reader["Weight"].ToString()!;
                            startvars.varRContent = reader["Content"].ToString()!;
                            startvars.varRDiameter = reader["Diameter"].ToString()!;
                            startvars.varRStrikes = reader["Strikes"].ToString()!;
                            startvars.varRProofs = reader["Proofs"].ToString()!;
                            startvars.varRDesigner = reader["Designer"].ToString()!;
                            startvars.varRCoinNotes = reader["CoinNotes"].ToString()!;
                            startvars.varRCoinVariation = reader["Variation"].ToString()!;
                            // The eight grade columns, GradeG through GradePF, are copied the same
                            // way. A grade cell holding an empty string and one holding NULL both
                            // end up as "", so callers cannot tell them apart.
                            startvars.varRCoinGradeG = reader["GradeG"].ToString()!;
                            startvars.varRCoinGradeVG = reader["GradeVG"].ToString()!;
                            startvars.varRCoinGradeF = reader["GradeF"].ToString()!;
                            startvars.varRCoinGradeVF = reader["GradeVF"].ToString()!;
                            startvars.varRCoinGradeEF = reader["GradeEF"].ToString()!;
                            startvars.varRCoinGradeAU = reader["GradeAU"].ToString()!;
                            startvars.varRCoinGradeMS = reader["GradeMS"].ToString()!;
                            startvars.varRCoinGradePF = reader["GradePF"].ToString()!;
                            myvars.Add(startvars);
                        }
                        return myvars;
                    }
                }
            }
        }
        /// <summary>
        /// Runs the year-and-mint lookup against the QuarterBarber table and returns its matching
        /// rows as strings.
        /// </summary>
        public static List<DbCoinInfoVar> QuarterBarber(string passCoinYear, string passCoinMint)
        {
            // subfolder that holds the database
            string subFolder = "RequiredByMe/DBs";
            // database name
            string DBName = "CoinInfo.db";
            // combine paths
            string dbRelativePath = Path.Combine(subFolder, DBName);
            // combine the application folder with dbRelativePath
            string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);
            // Year and Mint must both match: a row with the right year but another mint is left
            // out, so each mint needs its own call.
            string sqlQuery = "SELECT * FROM QuarterBarber WHERE Year= @year AND Mint=@mint";
            using (SqliteConnection mscn = new SqliteConnection("Data Source=" + dbPath))
            {
                mscn.Open();
                using (SqliteCommand mycomd = new SqliteCommand(sqlQuery, mscn))
                {
                    mycomd.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
                    mycomd.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);
                    using (SqliteDataReader reader = mycomd.ExecuteReader())
                    {
                        List<DbCoinInfoVar> myvars = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar startvars = new DbCoinInfoVar();
                            startvars.varRYear = reader["Year"].ToString()!;
                            startvars.varRMint = reader["Mint"].ToString()!;
                            startvars.varRMintLocation = reader["MintLocation"].ToString()!;
                            startvars.varRWeight = reader["Weight"].ToString()!;
                            startvars.varRContent = reader["Content"].ToString()!;
                            startvars.varRDiameter = reader["Diameter"].ToString()!;
                            startvars.varRStrikes = reader["Strikes"].ToString()!;
                            startvars.varRProofs = reader["Proofs"].ToString()!;
                            startvars.varRDesigner = reader["Designer"].ToString()!;
                            startvars.varRCoinNotes = reader["CoinNotes"].ToString()!;
                            startvars.varRCoinVariation = reader["Variation"].ToString()!;
                            startvars.varRCoinGradeG = reader["GradeG"].ToString()!;
                            startvars.varRCoinGradeVG = reader["GradeVG"].ToString()!;
                            startvars.varRCoinGradeF = reader["GradeF"].ToString()!;
                            startvars.varRCoinGradeVF = reader["GradeVF"].ToString()!;
                            startvars.varRCoinGradeEF = reader["GradeEF"].ToString()!;
                            startvars.varRCoinGradeAU = reader["GradeAU"].ToString()!;
                            startvars.varRCoinGradeMS = reader["GradeMS"].ToString()!;
                            startvars.varRCoinGradePF = reader["GradePF"].ToString()!;
                            // Each row gets its own new DbCoinInfoVar before it is added, so list
                            // entries never share an instance.
                            myvars.Add(startvars);
                        }
                        return myvars;
                    }
                }
            }
        }
        /// <summary>
        /// Runs the year-and-mint lookup against the QuarterStandingLiberty table and returns one
        /// entry per matching row.
        /// </summary>
        public static List<DbCoinInfoVar> QuarterStandingLiberty(string passCoinYear, string passCoinMint)
        {
            // subfolder that holds the database
            string subFolder = "RequiredByMe/DBs";
            // database name
            string DBName = "CoinInfo.db";
            // combine paths
            string dbRelativePath = Path.Combine(subFolder, DBName);
            // combine the application folder with dbRelativePath
            string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);
            string sqlQuery = "SELECT * FROM QuarterStandingLiberty WHERE Year= @year AND Mint=@mint";
            using (SqliteConnection mscn = new SqliteConnection("Data Source=" + dbPath))
            {
                // Every call opens the database file again. A caller looping over ten years opens
                // and closes ten connections.
                mscn.Open();
                using (SqliteCommand mycomd = new SqliteCommand(sqlQuery, mscn))
                {
                    mycomd.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
                    mycomd.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);
                    using (SqliteDataReader reader = mycomd.ExecuteReader())
                    {
                        List<DbCoinInfoVar> myvars = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar startvars = new DbCoinInfoVar();
                            // Year is read back from the row, not copied from the argument, so it
                            // carries the stored form; for example, an INTEGER 1917 becomes
                            // "1917".
                            startvars.varRYear = reader["Year"].ToString()!;
                            startvars.varRMint = reader["Mint"].ToString()!;
                            startvars.varRMintLocation = reader["MintLocation"].ToString()!;
                            startvars.varRWeight = reader["Weight"].ToString()!;
                            startvars.varRContent = reader["Content"].ToString()!;
                            startvars.varRDiameter = reader["Diameter"].ToString()!;
                            startvars.varRStrikes = reader["Strikes"].ToString()!;
                            startvars.varRProofs = reader["Proofs"].ToString()!;
                            startvars.varRDesigner = reader["Designer"].ToString()!;
                            startvars.varRCoinNotes = reader["CoinNotes"].ToString()!;
                            startvars.varRCoinVariation = reader["Variation"].ToString()!;
                            startvars.varRCoinGradeG = reader["GradeG"].ToString()!;
                            startvars.varRCoinGradeVG = reader["GradeVG"].ToString()!;
                            startvars.varRCoinGradeF = reader["GradeF"].ToString()!;
                            startvars.varRCoinGradeVF = reader["GradeVF"].ToString()!;
                            startvars.varRCoinGradeEF = reader["GradeEF"].ToString()!;
                            startvars.varRCoinGradeAU = reader["GradeAU"].ToString()!;
                            startvars.varRCoinGradeMS = reader["GradeMS"].ToString()!;
                            startvars.varRCoinGradePF = reader["GradePF"].ToString()!;
                            myvars.Add(startvars);
                        }
                        return myvars;
                    }
                }
            }
        }
        /// <summary>
        /// Runs the year-and-mint lookup against the QuarterWashington table and returns the
        /// matching rows.
        /// </summary>
        public static List<DbCoinInfoVar> QuarterWashington(string passCoinYear, string passCoinMint)
        {
            // subfolder that holds the database
            string subFolder = "RequiredByMe/DBs";
            // database name
            string DBName = "CoinInfo.db";
            // combine paths
            string dbRelativePath = Path.Combine(subFolder, DBName);
            // combine the application folder with dbRelativePath
            string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);
            string sqlQuery = "SELECT * FROM QuarterWashington WHERE Year= @year AND Mint=@mint";
            using (SqliteConnection mscn = new SqliteConnection("Data Source=" + dbPath))
            {
                mscn.Open();
                using (SqliteCommand mycomd = new SqliteCommand(sqlQuery, mscn))
                {
                    // Binding through parameters keeps the caller's text out of the SQL string, so
                    // quotes or other SQL characters in a year or mint are matched literally.
                    mycomd.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
                    mycomd.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);
                    using (SqliteDataReader reader = mycomd.ExecuteReader())
                    {
                        List<DbCoinInfoVar> myvars = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar startvars = new DbCoinInfoVar();
                            startvars.varRYear = reader["Year"].ToString()!;
                            startvars.varRMint = reader["Mint"].ToString()!;
                            startvars.varRMintLocation = reader["MintLocation"].ToString()!;
                            startvars.varRWeight = reader["Weight"].ToString()!;
                            startvars.varRContent = reader["Content"].ToString()!;
                            startvars.varRDiameter = reader["Diameter"].ToString()!;
                            startvars.varRStrikes = reader["Strikes"].ToString()!;
                            startvars.varRProofs = reader["Proofs"].ToString()!;
                            startvars.varRDesigner = reader["Designer"].ToString()!;
                            // CoinNotes and the other text columns come back unchanged, since
                            // ToString on a string returns that same string.
                            startvars.varRCoinNotes = reader["CoinNotes"].ToString()!;
                            startvars.varRCoinVariation = reader["Variation"].ToString()!;
                            startvars.varRCoinGradeG = reader["GradeG"].ToString()!;
                            startvars.varRCoinGradeVG = reader["GradeVG"].ToString()!;
                            startvars.varRCoinGradeF = reader["GradeF"].ToString()!;
                            startvars.varRCoinGradeVF = reader["GradeVF"].ToString()!;
                            startvars.varRCoinGradeEF = reader["GradeEF"].ToString()!;
                            startvars.varRCoinGradeAU = reader["GradeAU"].ToString()!;
                            startvars.varRCoinGradeMS = reader["GradeMS"].ToString()!;
                            startvars.varRCoinGradePF = reader["GradePF"].ToString()!;
                            myvars.Add(startvars);
                        }
                        return myvars;
                    }
                }
            }
        }
        /// <summary>
        /// Reads from the table named QuarterState, singular, although the method name is
        /// QuarterStates; the SQL below must keep the table's actual name.
        /// </summary>
        public static List<DbCoinInfoVar> QuarterStates(string passCoinYear, string passCoinMint)
        {
            // subfolder that holds the database
            string subFolder = "RequiredByMe/DBs";
            // database name
            string DBName = "CoinInfo.db";
            // combine paths
            string dbRelativePath = Path.Combine(subFolder, DBName);
            // combine the application folder with dbRelativePath
            string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);
            // A year with several rows for the same mint returns all of them, one list entry per
            // row.
            string sqlQuery = "SELECT * FROM QuarterState WHERE Year= @year AND Mint=@mint";
            using (SqliteConnection mscn = new SqliteConnection("Data Source=" + dbPath))
            {
                mscn.Open();
                using (SqliteCommand mycomd = new SqliteCommand(sqlQuery, mscn))
                {
                    mycomd.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
                    mycomd.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);
                    using (SqliteDataReader reader = mycomd.ExecuteReader())
                    {
                        List<DbCoinInfoVar> myvars = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar startvars = new DbCoinInfoVar();
                            startvars.varRYear = reader["Year"].ToString()!;
                            startvars.varRMint = reader["Mint"].ToString()!;
                            startvars.varRMintLocation = reader["MintLocation"].ToString()!;
                            startvars.varRWeight = reader["Weight"].ToString()!;
                            startvars.varRContent = reader["Content"].ToString()!;
                            startvars.varRDiameter = reader["Diameter"].ToString()!;
                            startvars.varRStrikes = reader["Strikes"].ToString()!;
                            startvars.varRProofs = reader["Proofs"].ToString()!;
                            startvars.varRDesigner = reader["Designer"].ToString()!;
                            startvars.varRCoinNotes = reader["CoinNotes"].ToString()!;
                            startvars.varRCoinVariation = reader["Variation"].ToString()!;
                            startvars.varRCoinGradeG = reader["GradeG"].ToString()!;
                            startvars.varRCoinGradeVG = reader["GradeVG"].ToString()!;
                            startvars.varRCoinGradeF = reader["GradeF"].ToString()!;
                            startvars.varRCoinGradeVF = reader["GradeVF"].ToString()!;
                            startvars.varRCoinGradeEF = reader["GradeEF"].ToString()!;
                            startvars.varRCoinGradeAU = reader["GradeAU"].ToString()!;
                            startvars.varRCoinGradeMS = reader["GradeMS"].ToString()!;
                            startvars.varRCoinGradePF = reader["GradePF"].ToString()!;
                            myvars.Add(startvars);
                        }
                        return myvars;
                    }
                }
            }
        }
        /// <summary>
        /// Runs the year-and-mint lookup against the QuarterTerritories table and returns one
        /// DbCoinInfoVar per matching row.
        /// </summary>
        public static List<DbCoinInfoVar> QuarterTerritories(string passCoinYear, string passCoinMint)
        {
            // subfolder that holds the database
            string subFolder = "RequiredByMe/DBs";
            // database name
            string DBName = "CoinInfo.db";
            // combine paths
            string dbRelativePath = Path.Combine(subFolder, DBName);
            // combine the application folder with dbRelativePath
            string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbRelativePath);
            // Only the table name differs from the other lookups; the two parameters, the nineteen
            // columns and the result shape are the same.
            string sqlQuery = "SELECT * FROM QuarterTerritories WHERE Year= @year AND Mint=@mint";
            using (SqliteConnection mscn = new SqliteConnection("Data Source=" + dbPath))
            {
                mscn.Open();
                using (SqliteCommand mycomd = new SqliteCommand(sqlQuery, mscn))
                {
                    mycomd.Parameters.AddWithValue("@year", passCoinYear ?? string.Empty);
                    mycomd.Parameters.AddWithValue("@mint", passCoinMint ?? string.Empty);
                    using (SqliteDataReader reader = mycomd.ExecuteReader())
                    {
                        // A new list is built on every call and handed to the caller, which can
                        // change it freely without affecting later lookups.
                        List<DbCoinInfoVar> myvars = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar startvars = new DbCoinInfoVar();
                            startvars.varRYear = reader["Year"].ToString()!;
                            startvars.varRMint = reader["Mint"].ToString()!;
                            startvars.varRMintLocation = reader["MintLocation"].ToString()!;
                            startvars.varRWeight = reader["Weight"].ToString()!;
                            startvars.varRContent = reader["Content"].ToString()!;
                            startvars.varRDiameter = reader["Diameter"].ToString()!;
                            startvars.varRStrikes = reader["Strikes"].ToString()!;
                            startvars.varRProofs = reader["Proofs"].ToString()!;
                            startvars.varRDesigner = reader["Designer"].ToString()!;
                            startvars.varRCoinNotes = reader["CoinNotes"].ToString()!;
                            startvars.varRCoinVariation = reader["Variation"].ToString()!;
                            startvars.varRCoinGradeG = reader["GradeG"].ToString()!;
                            startvars.varRCoinGradeVG = reader["GradeVG"].ToString()!;
                            startvars.varRCoinGradeF = reader["GradeF"].ToString()!;
                            startvars.varRCoinGradeVF = reader["GradeVF"].ToString()!;
                            startvars.varRCoinGradeEF = reader["GradeEF"].ToString()!;
                            startvars.varRCoinGradeAU = reader["GradeAU"].ToString()!;
                            startvars.varRCoinGradeMS = reader["GradeMS"].ToString()!;
                            startvars.varRCoinGradePF = reader["GradePF"].ToString()!;
                            myvars.Add(startvars);
                        }
                        // The result holds copies of the row values, so it remains valid after the
                        // reader and connection are disposed on the way out.
                        return myvars;
                    }
                }
            }
        }
    }
}
