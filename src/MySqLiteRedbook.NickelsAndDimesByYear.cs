/*
 * Reads rows from nine tables of one SQLite database, with one public static method per table,
 * each filtered by a year value and a mint value. Each method takes the same path: build the
 * database path from the executable's base directory, open a fresh connection, bind the two
 * arguments as parameters, read every matching row, copy nineteen named columns as text into a
 * DbCoinInfoVar, and return the filled list. No state is shared between calls and no call order is
 * needed, since each call opens and disposes its own connection, command and reader. The methods
 * differ only in the table named in their query.
 */
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;

namespace PeldeNor
{
    partial class MySqLiteRedbook
    {
        #region NickleVictory
        /// <summary>
        /// Returns every row of the NickleVictory table whose Year and Mint equal the two
        /// arguments, one DbCoinInfoVar per row. The list is never null; an empty list means no row
        /// matched. Nothing here catches exceptions, so a failure in Open, ExecuteReader or a
        /// column read reaches the caller.
        /// </summary>
        public static List<DbCoinInfoVar> NickleVictory(string passCoinYear, string passCoinMint)
        {
            // The same relative path is repeated in all nine methods, so moving the database means
            // editing every copy.
            string relativePathDbSource = "RequiredByMe/DBs/CoinInfo.db";
            // The path resolves against the executable's folder rather than the working directory,
            // so lookups work however the program is launched. The database has to ship beside the
            // executable under RequiredByMe\DBs. The '/' separator serves on Windows and
            // Linux alike.
            string pathDbSource = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePathDbSource);
            // The table name is written into the SQL text because SQLite parameters bind only
            // values, not identifiers. The year and mint go through @year and @mint instead of
            // being pasted into the string. There is no ORDER BY, so when several rows match,
            // their order is whatever SQLite returns.
            string queryString = "SELECT * FROM NickleVictory WHERE Year= @year AND Mint=@mint";
            // A new connection is made for each call and released when this using block ends, so
            // no handle stays open between lookups. Under Microsoft.Data.Sqlite's default open
            // mode, a missing file is created empty instead of being reported, and the problem
            // then shows up as a no-such-table error from ExecuteReader.
            using (var conection = new SqliteConnection("Data Source=" + pathDbSource))
            {
                // The connection has to be open before the command below runs against it.
                conection.Open();
                using (var comand = new SqliteCommand(queryString, conection))
                {
                    // A null year is bound as an empty string, so the query still runs and returns
                    // an empty list unless a row has an empty Year. If the Year column has numeric
                    // affinity, SQLite turns the text '1913' into a number before comparing, so a
                    // string argument still matches an integer column.
                    comand.Parameters.AddWithValue("@year", passCoinYear ?? "");
                    // Under SQLite's default BINARY collation, '=' is case-sensitive unless the
                    // column declares another collation, so 'd' does not match a stored 'D'. A
                    // null mint becomes an empty string, which matches rows whose Mint is stored
                    // as '' but never rows where Mint is NULL.
                    comand.Parameters.AddWithValue("@mint", passCoinMint ?? "");
                    // The using blocks dispose the reader first, then the command, then the
                    // connection.
                    using (var reader = comand.ExecuteReader())
                    {
                        // The list is filled completely before the return, so the caller gets
                        // plain objects that stay usable after the connection closes.
                        List<DbCoinInfoVar> coin = new List<DbCoinInfoVar>();
                        // Each Read moves to the next row and returns false after the last one;
                        // when nothing matches, the loop body never runs.
                        while (reader.Read())
                        {
                            // A new object is made for each row so that every list entry holds its
                            // own row's values.
                            DbCoinInfoVar coins = new DbCoinInfoVar();
                            // Columns are read by name, so their position in the table does not
                            // matter, but each name must exist in the table or the indexer throws.
                            // ToString turns any stored type into text, and a NULL column arrives
                            // as DBNull, whose ToString is empty. If a column holds REAL values,
                            // ToString uses the current culture, so 2.5 can come out as '2,5' on
                            // some systems.
                            coins.varRYear = reader["Year"].ToString();
                            coins.varRMint = reader["Mint"].ToString();
                            coins.varRMintLocation = reader["MintLocation"].ToString();
                            coins.varRWeight = reader["Weight"].ToString();
                            coins.varRContent = reader["Content"].ToString();
                            coins.varRDiameter = reader["Diameter"].ToString();
                            coins.varRStrikes = reader["Strikes"].ToString();
                            coins.varRProofs = reader["Proofs"].ToString();
                            coins.varRDesigner = reader["Designer"].ToString();
                            coins.varRCoinNotes = reader["CoinNotes"].ToString();
                            // The Variation column is stored in varRCoinVariation, the one field
                            // here whose name does not follow its column name.
                            coins.varRCoinVariation = reader["Variation"].ToString();
                            // The eight grade columns, GradeG through GradePF, are copied as text
                            // one field each, with the same NULL and culture behaviour as above.
                            coins.varRCoinGradeG = reader["GradeG"].ToString();
                            coins.varRCoinGradeVG = reader["GradeVG"].ToString();
                            coins.varRCoinGradeF = reader["GradeF"].ToString();
                            coins.varRCoinGradeVF = reader["GradeVF"].ToString();
                            coins.varRCoinGradeEF = reader["GradeEF"].ToString();
                            coins.varRCoinGradeAU = reader["GradeAU"].ToString();
                            coins.varRCoinGradeMS = reader["GradeMS"].ToString();
                            coins.varRCoinGradePF = reader["GradePF"].ToString();
                            coin.Add(coins);
                        }
                        // Returning from inside the using blocks still disposes the reader,
                        // command and connection before the caller receives the list.
                        return coin;
                    }
                }
            }
        }
        #endregion
        #region NickleIndianHead
        /// <summary>
        /// Same lookup as NickleVictory but against the NickleIndianHead table; the arguments, null
        /// handling, columns read and empty-list result are the same.
        /// </summary>
        public static List<DbCoinInfoVar> NickleIndianHead(string passCoinYear, string passCoinMint)
        {
            string relativePathDbSource = "RequiredByMe/DBs/CoinInfo.db";
            string pathDbSource = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePathDbSource);
            // A column missing from this table fails only when some row matches, because columns
            // are read only inside the loop.
            string queryString = "SELECT * FROM NickleIndianHead WHERE Year= @year AND Mint=@mint";
            using (var conection = new SqliteConnection("Data Source=" + pathDbSource))
            {
                conection.Open();
                using (var comand = new SqliteCommand(queryString, conection))
                {
                    // For example, NickleIndianHead(null, "S") binds @year to '' and @mint to 'S',
                    // so only rows with an empty Year can come back.
                    comand.Parameters.AddWithValue("@year", passCoinYear ?? "");
                    comand.Parameters.AddWithValue("@mint", passCoinMint ?? "");
                    using (var reader = comand.ExecuteReader())
                    {
                        List<DbCoinInfoVar> coin = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar coins = new DbCoinInfoVar();
                            coins.varRYear = reader["Year"].ToString();
                            coins.varRMint = reader["Mint"].ToString();
                            coins.varRMintLocation = reader["MintLocation"].ToString();
                            coins.varRWeight = reader["Weight"].ToString();
                            coins.varRContent = reader["Content"].ToString();
                            coins.varRDiameter = reader["Diameter"].ToString();
                            coins.varRStrikes = reader["Strikes"].ToString();
                            coins.varRProofs = reader["Proofs"].ToString();
                            coins.varRDesigner = reader["Designer"].ToString();
                            coins.varRCoinNotes = reader["CoinNotes"].ToString();
                            coins.varRCoinVariation = reader["Variation"].ToString();
                            coins.varRCoinGradeG = reader["GradeG"].ToString();
                            coins.varRCoinGradeVG = reader["GradeVG"].ToString();
                            coins.varRCoinGradeF = reader["GradeF"].ToString();
                            coins.varRCoinGradeVF = reader["GradeVF"].ToString();
                            coins.varRCoinGradeEF = reader["GradeEF"].ToString();
                            coins.varRCoinGradeAU = reader["GradeAU"].ToString();
                            coins.varRCoinGradeMS = reader["GradeMS"].ToString();
                            coins.varRCoinGradePF = reader["GradePF"].ToString();
                            coin.Add(coins);
                        }
                        return coin;
                    }
                }
            }
        }
        #endregion
        #region NickleJefferson
        /// <summary>
        /// Same lookup against the NickleJefferson table. For example, NickleJefferson("1950", "D")
        /// returns one object for each NickleJefferson row whose Year is 1950 and whose Mint is
        /// exactly 'D'.
        /// </summary>
        public static List<DbCoinInfoVar> NickleJefferson(string passCoinYear, string passCoinMint)
        {
            string relativePathDbSource = "RequiredByMe/DBs/CoinInfo.db";
            string pathDbSource = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePathDbSource);
            // Every match is kept, so a year and mint stored in more than one row, say with
            // different Variation values, gives several list entries.
            string queryString = "SELECT * FROM NickleJefferson WHERE Year= @year AND Mint=@mint";
            using (var conection = new SqliteConnection("Data Source=" + pathDbSource))
            {
                conection.Open();
                using (var comand = new SqliteCommand(queryString, conection))
                {
                    // A year with stray spaces, such as " 1950", is bound as text with those
                    // spaces, and then an integer-affinity column no longer matches it.
                    comand.Parameters.AddWithValue("@year", passCoinYear ?? "");
                    comand.Parameters.AddWithValue("@mint", passCoinMint ?? "");
                    using (var reader = comand.ExecuteReader())
                    {
                        List<DbCoinInfoVar> coin = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar coins = new DbCoinInfoVar();
                            coins.varRYear = reader["Year"].ToString();
                            coins.varRMint = reader["Mint"].ToString();
                            coins.varRMintLocation = reader["MintLocation"].ToString();
                            coins.varRWeight = reader["Weight"].ToString();
                            coins.varRContent = reader["Content"].ToString();
                            coins.varRDiameter = reader["Diameter"].ToString();
                            coins.varRStrikes = reader["Strikes"].ToString();
                            coins.varRProofs = reader["Proofs"].ToString();
                            coins.varRDesigner = reader["Designer"].ToString();
                            coins.varRCoinNotes = reader["CoinNotes"].ToString();
                            coins.varRCoinVariation = reader["Variation"].ToString();
                            coins.varRCoinGradeG = reader["GradeG"].ToString();
                            coins.varRCoinGradeVG = reader["GradeVG"].ToString();
                            coins.varRCoinGradeF = reader["GradeF"].ToString();
                            coins.varRCoinGradeVF = reader["GradeVF"].ToString();
                            coins.varRCoinGradeEF = reader["GradeEF"].ToString();
                            coins.varRCoinGradeAU = reader["GradeAU"].ToString();
                            coins.varRCoinGradeMS = reader["GradeMS"].ToString();
                            coins.varRCoinGradePF = reader["GradePF"].ToString();
                            coin.Add(coins);
                        }
                        // The caller receives a new list on each call, so changing it does not
                        // affect later lookups.
                        return coin;
                    }
                }
            }
        }
        #endregion
        #region DimeDrapedBust
        /// <summary>
        /// Same lookup against the DimeDrapedBust table, built and disposed the same way as the
        /// nickel methods.
        /// </summary>
        public static List<DbCoinInfoVar> DimeDrapedBust(string passCoinYear, string passCoinMint)
        {
            string relativePathDbSource = "RequiredByMe/DBs/CoinInfo.db";
            string pathDbSource = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePathDbSource);
            // Callers cannot choose the table, because each method's SQL names exactly one.
            string queryString = "SELECT * FROM DimeDrapedBust WHERE Year= @year AND Mint=@mint";
            using (var conection = new SqliteConnection("Data Source=" + pathDbSource))
            {
                // Open fails if the directory in the path cannot be reached, and that exception
                // reaches the caller as well.
                conection.Open();
                using (var comand = new SqliteCommand(queryString, conection))
                {
                    // The year is bound as whatever text the caller passed, with no parsing or
                    // range check, so "abc" simply matches no row.
                    comand.Parameters.AddWithValue("@year", passCoinYear ?? "");
                    comand.Parameters.AddWithValue("@mint", passCoinMint ?? "");
                    using (var reader = comand.ExecuteReader())
                    {
                        List<DbCoinInfoVar> coin = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar coins = new DbCoinInfoVar();
                            coins.varRYear = reader["Year"].ToString();
                            coins.varRMint = reader["Mint"].ToString();
                            coins.varRMintLocation = reader["MintLocation"].ToString();
                            coins.varRWeight = reader["Weight"].ToString();
                            coins.varRContent = reader["Content"].ToString();
                            coins.varRDiameter = reader["Diameter"].ToString();
                            coins.varRStrikes = reader["Strikes"].ToString();
                            coins.varRProofs = reader["Proofs"].ToString();
                            coins.varRDesigner = reader["Designer"].ToString();
                            coins.varRCoinNotes = reader["CoinNotes"].ToString();
                            coins.varRCoinVariation = reader["Variation"].ToString();
                            coins.varRCoinGradeG = reader["GradeG"].ToString();
                            coins.varRCoinGradeVG = reader["GradeVG"].ToString();
                            coins.varRCoinGradeF = reader["GradeF"].ToString();
                            coins.varRCoinGradeVF = reader["GradeVF"].ToString();
                            coins.varRCoinGradeEF = reader["GradeEF"].ToString();
                            coins.varRCoinGradeAU = reader["GradeAU"].ToString();
                            coins.varRCoinGradeMS = reader["GradeMS"].ToString();
                            coins.varRCoinGradePF = reader["GradePF"].ToString();
                            coin.Add(coins);
                        }
                        // Zero matching rows give an empty list here, not null.
                        return coin;
                    }
                }
            }
        }
        #endregion
        #region DimeCappedBust
        /// <summary>
        /// Same lookup against the DimeCappedBust table, returning one DbCoinInfoVar per matching
        /// row.
        /// </summary>
        public static List<DbCoinInfoVar> DimeCappedBust(string passCoinYear, string passCoinMint)
        {
            string relativePathDbSource = "RequiredByMe/DBs/CoinInfo.db";
            string pathDbSource = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePathDbSource);
            // The '=' filters need an exact match on both columns, with no wildcards, so a partial
            // year such as "18" finds nothing.
            string queryString = "SELECT * FROM DimeCappedBust WHERE Year= @year AND Mint=@mint";
            using (var conection = new SqliteConnection("Data Source=" + pathDbSource))
            {
                conection.Open();
                using (var comand = new SqliteCommand(queryString, conection))
                {
                    // The '?? ""' here and on the next line means a null argument never reaches
                    // the parameter as null.
                    comand.Parameters.AddWithValue("@year", passCoinYear ?? "");
                    comand.Parameters.AddWithValue("@mint", passCoinMint ?? "");
                    using (var reader = comand.ExecuteReader())
                    {
                        List<DbCoinInfoVar> coin = new List<DbCoinInfoVar>();
                        // Rows are copied one at a time as the reader streams them, and all
                        // nineteen reads of a row happen before the next Read.
                        while (reader.Read())
                        {
                            DbCoinInfoVar coins = new DbCoinInfoVar();
                            coins.varRYear = reader["Year"].ToString();
                            coins.varRMint = reader["Mint"].ToString();
                            coins.varRMintLocation = reader["MintLocation"].ToString();
                            coins.varRWeight = reader["Weight"].ToString();
                            coins.varRContent = reader["Content"].ToString();
                            coins.varRDiameter = reader["Diameter"].ToString();
                            coins.varRStrikes = reader["Strikes"].ToString();
                            coins.varRProofs = reader["Proofs"].ToString();
                            coins.varRDesigner = reader["Designer"].ToString();
                            coins.varRCoinNotes = reader["CoinNotes"].ToString();
                            coins.varRCoinVariation = reader["Variation"].ToString();
                            coins.varRCoinGradeG = reader["GradeG"].ToString();
                            coins.varRCoinGradeVG = reader["GradeVG"].ToString();
                            coins.varRCoinGradeF = reader["GradeF"].ToString();
                            coins.varRCoinGradeVF = reader["GradeVF"].ToString();
                            coins.varRCoinGradeEF = reader["GradeEF"].ToString();
                            coins.varRCoinGradeAU = reader["GradeAU"].ToString();
                            coins.varRCoinGradeMS = reader["GradeMS"].ToString();
                            coins.varRCoinGradePF = reader["GradePF"].ToString();
                            coin.Add(coins);
                        }
                        return coin;
                    }
                }
            }
        }
        #endregion
        #region DimeSeatedLiberty
        /// <summary>
        /// Same lookup against the DimeSeatedLiberty table, with the same path, parameters and
        /// column set as the other eight methods.
        /// </summary>
        public static List<DbCoinInfoVar> DimeSeatedLiberty(string passCoinYear, string passCoinMint)
        {
            string relativePathDbSource = "RequiredByMe/DBs/CoinInfo.db";
            string pathDbSource = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePathDbSource);
            // This query selects all columns but only the nineteen named below are copied, so
            // extra columns in the table are ignored.
            string queryString = "SELECT * FROM DimeSeatedLiberty WHERE Year= @year AND Mint=@mint";
            using (var conection = new SqliteConnection("Data Source=" + pathDbSource))
            {
                conection.Open();
                using (var comand = new SqliteCommand(queryString, conection))
                {
                    // Binding by parameter means a year value containing quotes is compared as
                    // plain text and does not change the SQL.
                    comand.Parameters.AddWithValue("@year", passCoinYear ?? "");
                    comand.Parameters.AddWithValue("@mint", passCoinMint ?? "");
                    using (var reader = comand.ExecuteReader())
                    {
                        List<DbCoinInfoVar> coin = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            // Every field starts out set by a ToString call below, so none depends
                            // on the object's defaults.
                            DbCoinInfoVar coins = new DbCoinInfoVar();
                            coins.varRYear = reader["Year"].ToString();
                            coins.varRMint = reader["Mint"].ToString();
                            coins.varRMintLocation = reader["MintLocation"].ToString();
                            coins.varRWeight = reader["Weight"].ToString();
                            coins.varRContent = reader["Content"].ToString();
                            coins.varRDiameter = reader["Diameter"].ToString();
                            coins.varRStrikes = reader["Strikes"].ToString();
                            coins.varRProofs = reader["Proofs"].ToString();
                            coins.varRDesigner = reader["Designer"].ToString();
                            coins.varRCoinNotes = reader["CoinNotes"].ToString();
                            coins.varRCoinVariation = reader["Variation"].ToString();
                            coins.varRCoinGradeG = reader["GradeG"].ToString();
                            coins.varRCoinGradeVG = reader["GradeVG"].ToString();
                            coins.varRCoinGradeF = reader["GradeF"].ToString();
                            coins.varRCoinGradeVF = reader["GradeVF"].ToString();
                            coins.varRCoinGradeEF = reader["GradeEF"].ToString();
                            coins.varRCoinGradeAU = reader["GradeAU"].ToString();
                            coins.varRCoinGradeMS = reader["GradeMS"].ToString();
                            coins.varRCoinGradePF = reader["GradePF"].ToString();
                            coin.Add(coins);
                        }
                        return coin;
                    }
                }
            }
        }
        #endregion
        #region DimeBarber
        /// <summary>
        /// Same lookup against the DimeBarber table; two calls with the same arguments each open
        /// their own connection and return separate lists.
        /// </summary>
        public static List<DbCoinInfoVar> DimeBarber(string passCoinYear, string passCoinMint)
        {
            string relativePathDbSource = "RequiredByMe/DBs/CoinInfo.db";
            string pathDbSource = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePathDbSource);
            // Because SELECT * fills every column, the reads below depend on column names, not on
            // where the columns sit in the table.
            string queryString = "SELECT * FROM DimeBarber WHERE Year= @year AND Mint=@mint";
            using (var conection = new SqliteConnection("Data Source=" + pathDbSource))
            {
                conection.Open();
                using (var comand = new SqliteCommand(queryString, conection))
                {
                    // An empty-string year behaves the same as a null year, since both end up
                    // bound as ''.
                    comand.Parameters.AddWithValue("@year", passCoinYear ?? "");
                    comand.Parameters.AddWithValue("@mint", passCoinMint ?? "");
                    using (var reader = comand.ExecuteReader())
                    {
                        // The list starts empty and grows by one entry for each row the loop
                        // reads.
                        List<DbCoinInfoVar> coin = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar coins = new DbCoinInfoVar();
                            coins.varRYear = reader["Year"].ToString();
                            coins.varRMint = reader["Mint"].ToString();
                            coins.varRMintLocation = reader["MintLocation"].ToString();
                            coins.varRWeight = reader["Weight"].ToString();
                            coins.varRContent = reader["Content"].ToString();
                            coins.varRDiameter = reader["Diameter"].ToString();
                            coins.varRStrikes = reader["Strikes"].ToString();
                            coins.varRProofs = reader["Proofs"].ToString();
                            coins.varRDesigner = reader["Designer"].ToString();
                            coins.varRCoinNotes = reader["CoinNotes"].ToString();
                            coins.varRCoinVariation = reader["Variation"].ToString();
                            coins.varRCoinGradeG = reader["GradeG"].ToString();
                            coins.varRCoinGradeVG = reader["GradeVG"].ToString();
                            coins.varRCoinGradeF = reader["GradeF"].ToString();
                            coins.varRCoinGradeVF = reader["GradeVF"].ToString();
                            coins.varRCoinGradeEF = reader["GradeEF"].ToString();
                            coins.varRCoinGradeAU = reader["GradeAU"].ToString();
                            coins.varRCoinGradeMS = reader["GradeMS"].ToString();
                            coins.varRCoinGradePF = reader["GradePF"].ToString();
                            coin.Add(coins);
                        }
                        return coin;
                    }
                }
            }
        }
        #endregion
        #region DimeWingedLiberty
        /// <summary>
        /// Same lookup against the DimeWingedLiberty table, returning the same DbCoinInfoVar shape
        /// as the methods above.
        /// </summary>
        public static List<DbCoinInfoVar> DimeWingedLiberty(string passCoinYear, string passCoinMint)
        {
            string relativePathDbSource = "RequiredByMe/DBs/CoinInfo.db";
            string pathDbSource = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePathDbSource);
            // As in every method here, renaming this table in the database means changing this
            // string, because no code finds table names on its own.
            string queryString = "SELECT * FROM DimeWingedLiberty WHERE Year= @year AND Mint=@mint";
            using (var conection = new SqliteConnection("Data Source=" + pathDbSource))
            {
                conection.Open();
                using (var comand = new SqliteCommand(queryString, conection))
                {
                    comand.Parameters.AddWithValue("@year", passCoinYear ?? "");
                    comand.Parameters.AddWithValue("@mint", passCoinMint ?? "");
                    // If ExecuteReader throws, for example on a missing table, the using blocks
                    // above still close the command and the connection.
                    using (var reader = comand.ExecuteReader())
                    {
                        List<DbCoinInfoVar> coin = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar coins = new DbCoinInfoVar();
                            coins.varRYear = reader["Year"].ToString();
                            coins.varRMint = reader["Mint"].ToString();
                            coins.varRMintLocation = reader["MintLocation"].ToString();
                            coins.varRWeight = reader["Weight"].ToString();
                            coins.varRContent = reader["Content"].ToString();
                            coins.varRDiameter = reader["Diameter"].ToString();
                            coins.varRStrikes = reader["Strikes"].ToString();
                            coins.varRProofs = reader["Proofs"].ToString();
                            coins.varRDesigner = reader["Designer"].ToString();
                            coins.varRCoinNotes = reader["CoinNotes"].ToString();
                            coins.varRCoinVariation = reader["Variation"].ToString();
                            coins.varRCoinGradeG = reader["GradeG"].ToString();
                            coins.varRCoinGradeVG = reader["GradeVG"].ToString();
                            coins.varRCoinGradeF = reader["GradeF"].ToString();
                            coins.varRCoinGradeVF = reader["GradeVF"].ToString();
                            coins.varRCoinGradeEF = reader["GradeEF"].ToString();
                            coins.varRCoinGradeAU = reader["GradeAU"].ToString();
                            coins.varRCoinGradeMS = reader["GradeMS"].ToString();
                            coins.varRCoinGradePF = reader["GradePF"].ToString();
                            coin.Add(coins);
                        }
                        // The returned list holds text only; callers that need numbers must parse
                        // fields such as varRStrikes themselves.
                        return coin;
                    }
                }
            }
        }
        #endregion
        #region DimeRoosevelt
        /// <summary>
        /// Same lookup against the DimeRoosevelt table and the last of the nine per-table readers
        /// in this part of the class.
        /// </summary>
        public static List<DbCoinInfoVar> DimeRoosevelt(string passCoinYear, string passCoinMint)
        {
            string relativePathDbSource = "RequiredByMe/DBs/CoinInfo.db";
            string pathDbSource = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePathDbSource);
            // Matching uses both columns, so a correct year with the wrong mint returns an empty
            // list rather than that year's other rows.
            string queryString = "SELECT * FROM DimeRoosevelt WHERE Year= @year AND Mint=@mint";
            using (var conection = new SqliteConnection("Data Source=" + pathDbSource))
            {
                // Each call pays the cost of opening a connection, since none is pooled or kept
                // here between lookups.
                conection.Open();
                using (var comand = new SqliteCommand(queryString, conection))
                {
                    comand.Parameters.AddWithValue("@year", passCoinYear ?? "");
                    comand.Parameters.AddWithValue("@mint", passCoinMint ?? "");
                    using (var reader = comand.ExecuteReader())
                    {
                        List<DbCoinInfoVar> coin = new List<DbCoinInfoVar>();
                        while (reader.Read())
                        {
                            DbCoinInfoVar coins = new DbCoinInfoVar();
                            coins.varRYear = reader["Year"].ToString();
                            coins.varRMint = reader["Mint"].ToString();
                            coins.varRMintLocation = reader["MintLocation"].ToString();
                            coins.varRWeight = reader["Weight"].ToString();
                            coins.varRContent = reader["Content"].ToString();
                            coins.varRDiameter = reader["Diameter"].ToString();
                            coins.varRStrikes = reader["Strikes"].ToString();
                            coins.varRProofs = reader["Proofs"].ToString();
                            coins.varRDesigner = reader["Designer"].ToString();
                            coins.varRCoinNotes = reader["CoinNotes"].ToString();
                            coins.varRCoinVariation = reader["Variation"].ToString();
                            coins.varRCoinGradeG = reader["GradeG"].ToString();
                            coins.varRCoinGradeVG = reader["GradeVG"].ToString();
                            coins.varRCoinGradeF = reader["GradeF"].ToString();
                            coins.varRCoinGradeVF = reader["GradeVF"].ToString();
                            coins.varRCoinGradeEF = reader["GradeEF"].ToString();
                            coins.varRCoinGradeAU = reader["GradeAU"].ToString();
                            coins.varRCoinGradeMS = reader["GradeMS"].ToString();
                            coins.varRCoinGradePF = reader["GradePF"].ToString();
                            coin.Add(coins);
                        }
                        // The return leaves the reader, command and connection blocks in order,
                        // closing the database before the caller uses the results.
                        return coin;
                    }
                }
            }
        }
        #endregion
    }
}
