/*
 * Nine public static lookups each read one coin table from a SQLite file that sits beside the
 * program and turn the matching rows into DbCoinInfoVar objects. Every method takes a year and a
 * mint as text and builds the same file path under the application base directory. It then runs a
 * parameterized SELECT * filtered on Year and Mint and copies the same nineteen named columns into
 * string fields, one object per row. The methods share no state: each opens its own connection,
 * command and reader and disposes them before the list reaches the caller. They differ only in the
 * table name in the query, so every table must carry the same column names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Data.Sqlite;

namespace PeldeNor
{
   
    internal partial class MySqLiteRedbook
    {
        //
        // Select From DB
        //
       
        //
        // Select From Half Dollar Franklin
        //

        public static List<DbCoinInfoVar> HalfDollarFranklin(string passCoinYear, string passCoinMint)
        {
            // The folder and file name form a path relative to the program. Path.Combine puts the
            // platform separator only between these two parts, so the forward slash inside the
            // folder part stays as written.
            var dbName = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");

            // Joining with AppDomain.CurrentDomain.BaseDirectory rather than the working directory
            // finds the file next to the executable, wherever the process was started from.
            var DbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbName);
            // SQLite parameters can bind values but not identifiers, so the table name is fixed in
            // the text and only the year and mint are supplied at run time.
            var strQuery = "SELECT * FROM HalfDollarFranklin WHERE Year= @passCoinYear AND Mint=@passCoinMint";

            // Execute DB.
          
            using (SqliteConnection Conn = new SqliteConnection("Data Source=" + DbPath))
            {
                // With Microsoft.Data.Sqlite's default open mode, a missing file is created empty
                // instead of failing here. A missing database therefore shows up later as a "no
                // such table" SqliteException from ExecuteReader.
                Conn.Open();
                // The command is tied to the connection opened just above. ExecuteReader needs
                // that connection open, so Open must stay before it.
                using (SqliteCommand Comm = new SqliteCommand(strQuery, Conn))
                {
                    // A null year is sent as empty text rather than null, so it matches only rows
                    // whose Year equals '', which usually gives an empty list. If the Year column
                    // has numeric affinity, SQLite converts text such as "1955" before comparing,
                    // so a string argument still matches a stored integer 1955.
                    Comm.Parameters.AddWithValue("@passCoinYear", passCoinYear ?? string.Empty);
                    // Mint is compared with plain =. Under SQLite's default BINARY collation that
                    // is case-sensitive unless the column declares another collation, so "D" and
                    // "d" are different values. A null mint becomes empty text, as the year does.
                    Comm.Parameters.AddWithValue("@passCoinMint", passCoinMint ?? string.Empty);
                    // The reader fetches rows one at a time as Read is called. Any SqliteException
                    // for a missing table or column in the WHERE clause propagates to the caller,
                    // and the using blocks still dispose the command and connection.
                    using (SqliteDataReader Reader = Comm.ExecuteReader())
                    {
                        // The list exists before the loop, so a query with no matching rows
                        // returns an empty list, never null. Callers can test Count without a null
                        // check.
                        List<DbCoinInfoVar> ctCoin = new List<DbCoinInfoVar>();
                        // There is no ORDER BY, so rows come back in whatever order SQLite scans
                        // them. Every row with the same year and mint is kept; two rows for 1955
                        // with mint "" give a list of two.
                        while (Reader.Read())
                        {
                            // A new object for each row keeps list entries independent. Reusing
                            // one instance would leave every entry showing the last row read.
                            DbCoinInfoVar coRead = new DbCoinInfoVar();

                            // Columns are looked up by name in the SELECT * result, so their order
                            // in the table does not matter, but the indexer throws if a name is
                            // absent. ToString on a SQL NULL (DBNull) yields an empty string, and
                            // an integer 1955 yields "1955".
                            coRead.varRYear = Reader["Year"].ToString();
                            coRead.varRMint = Reader["Mint"].ToString();
                            coRead.varRMintLocation = Reader["MintLocation"].ToString();
                            // A REAL value becomes text using the current culture, so 11.34 can
                            // come back as "11,34" where the culture uses a comma decimal
                            // separator.
                            coRead.varRWeight = Reader["Weight"].ToString();
                            coRead.varRContent = Reader["Content"].ToString();
                            coRead.varRDiameter = Reader["Diameter"].ToString();
                            coRead.varRStrikes = Reader["Strikes"].ToString();
                            coRead.varRProofs = Reader["Proofs"].ToString();
                            coRead.varRDesigner = Reader["Designer"].ToString();
                            coRead.varRCoinNotes = Reader["CoinNotes"].ToString();
                            // The column is read as Variation while the field is
                            // varRCoinVariation. Renaming either side without the other breaks
                            // only this assignment.
                            coRead.varRCoinVariation = Reader["Variation"].ToString();

                            // coin grade values.
                            coRead.varRCoinGradeG = Reader["GradeG"].ToString();
                            // The eight grade columns from GradeG to GradePF are copied as text
                            // without parsing. An empty string means the cell was NULL, and any
                            // formatting stored in the table passes through unchanged.
                            coRead.varRCoinGradeVG = Reader["GradeVG"].ToString();
                            coRead.varRCoinGradeF = Reader["GradeF"].ToString();
                            coRead.varRCoinGradeVF = Reader["GradeVF"].ToString();
                            coRead.varRCoinGradeEF = Reader["GradeEF"].ToString();
                            coRead.varRCoinGradeAU = Reader["GradeAU"].ToString();
                            coRead.varRCoinGradeMS = Reader["GradeMS"].ToString();
                            coRead.varRCoinGradePF = Reader["GradePF"].ToString();
                            // The row is added only after all nineteen reads succeed. If any read
                            // throws, this row is not added and the exception ends the whole call.
                            ctCoin.Add(coRead);
                        }
                        // Returning inside the using blocks disposes the reader, then the command,
                        // then the connection before the caller gets the list. The objects hold
                        // only copied strings and keep no database handle alive.
                        return ctCoin;
                    }
                }
            }
        }

        //
        // Select From Half Dollar Kennedy
        //

        public static List<DbCoinInfoVar> HalfDollarKennedy(string passCoinYear, string passCoinMint)
        {

            // The path is rebuilt on every call, so moving the file or the base directory affects
            // each lookup the next time it runs.
            var dbName = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");

            var DbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbName);
            // The query shape is the same as in HalfDollarFranklin; only the table changes. Each
            // call reads exactly one table, so results from different tables never mix.
            var strQuery = "SELECT * FROM HalfDollarKennedy WHERE Year= @passCoinYear AND Mint=@passCoinMint";

            using (SqliteConnection Conn = new SqliteConnection("Data Source=" + DbPath))
            {
              
                // Each call opens and closes its own connection, so calls share no transaction and
                // each sees the file as it is at that moment.
                Conn.Open();
                using (SqliteCommand Comm = new SqliteCommand(strQuery, Conn))
                {
                    // Values are bound rather than concatenated, so a mint string containing a
                    // quote is matched literally and cannot change the SQL.
                    Comm.Parameters.AddWithValue("@passCoinYear", passCoinYear ?? string.Empty);
                    Comm.Parameters.AddWithValue("@passCoinMint", passCoinMint ?? string.Empty);
                    using (SqliteDataReader Reader = Comm.ExecuteReader())
                    {
                        List<DbCoinInfoVar> ctCoin = new List<DbCoinInfoVar>();
                        // When no row has both this year and this mint, the loop body never runs
                        // and the empty list from above is returned.
                        while (Reader.Read())
                        {
                            DbCoinInfoVar coRead = new DbCoinInfoVar();

                            // The same nineteen column names as in HalfDollarFranklin must exist
                            // in this table, or the first missing name throws on the first row
                            // read.
                            coRead.varRYear = Reader["Year"].ToString();
                            coRead.varRMint = Reader["Mint"].ToString();
                            coRead.varRMintLocation = Reader["MintLocation"].ToString();
                            coRead.varRWeight = Reader["Weight"].ToString();
                            coRead.varRContent = Reader["Content"].ToString();
                            coRead.varRDiameter = Reader["Diameter"].ToString();
                            coRead.varRStrikes = Reader["Strikes"].ToString();
                            coRead.varRProofs = Reader["Proofs"].ToString();
                            coRead.varRDesigner = Reader["Designer"].ToString();
                            coRead.varRCoinNotes = Reader["CoinNotes"].ToString();
                            coRead.varRCoinVariation = Reader["Variation"].ToString();

                            // coin grade values.
                            coRead.varRCoinGradeG = Reader["GradeG"].ToString();
                            coRead.varRCoinGradeVG = Reader["GradeVG"].ToString();
                            coRead.varRCoinGradeF = Reader["GradeF"].ToString();
                            coRead.varRCoinGradeVF = Reader["GradeVF"].ToString();
                            coRead.varRCoinGradeEF = Reader["GradeEF"].ToString();
                            coRead.varRCoinGradeAU = Reader["GradeAU"].ToString();
                            coRead.varRCoinGradeMS = Reader["GradeMS"].ToString();
                            coRead.varRCoinGradePF = Reader["GradePF"].ToString();
                            ctCoin.Add(coRead);
                        }
                        // Disposal runs in reverse order of creation as the return leaves each
                        // using block.
                        return ctCoin;
                    }
                }
            }
        }
        //
        // Select From Dollar Flowing Hair
        //
        public static List<DbCoinInfoVar> DollarFlowingHair(string passCoinYear, string passCoinMint)
        {
            var dbName = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");

            var DbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbName);
            // A call such as ("1795", "") returns only rows whose Year matches 1795 and whose Mint
            // is exactly empty text. A blank or space-padded mint would not match.
            var strQuery = "SELECT * FROM DollarFlowingHair WHERE Year= @passCoinYear AND Mint=@passCoinMint";

            // Execute DB.
           

            using (SqliteConnection Conn = new SqliteConnection("Data Source=" + DbPath))
            {
                // Open can throw if the base directory is not writable and the file does not
                // exist, because the default mode tries to create it.
                Conn.Open();
                using (SqliteCommand Comm = new SqliteCommand(strQuery, Conn))
                {
                    // A non-numeric year such as "abc" does not raise an error; it simply matches
                    // nothing and yields an empty list.
                    Comm.Parameters.AddWithValue("@passCoinYear", passCoinYear ?? string.Empty);
                    Comm.Parameters.AddWithValue("@passCoinMint", passCoinMint ?? string.Empty);
                    using (SqliteDataReader Reader = Comm.ExecuteReader())
                    {
                        List<DbCoinInfoVar> ctCoin = new List<DbCoinInfoVar>();
                        while (Reader.Read())
                        {
                            DbCoinInfoVar coRead = new DbCoinInfoVar();

                            // Values come from the current row only; each Read call advances the
                            // reader, so these reads belong to the row that the loop condition
                            // just moved to.
                            coRead.varRYear = Reader["Year"].ToString();
                            coRead.varRMint = Reader["Mint"].ToString();
                            coRead.varRMintLocation = Reader["MintLocation"].ToString();
                            coRead.varRWeight = Reader["Weight"].ToString();
                            coRead.varRContent = Reader["Content"].ToString();
                            coRead.varRDiameter = Reader["Diameter"].ToString();
                            coRead.varRStrikes = Reader["Strikes"].ToString();
                            coRead.varRProofs = Reader["Proofs"].ToString();
                            coRead.varRDesigner = Reader["Designer"].ToString();
                            coRead.varRCoinNotes = Reader["CoinNotes"].ToString();
                            coRead.varRCoinVariation = Reader["Variation"].ToString();

                            // coin grade values.
                            coRead.varRCoinGradeG = Reader["GradeG"].ToString();
                            coRead.varRCoinGradeVG = Reader["GradeVG"].ToString();
                            coRead.varRCoinGradeF = Reader["GradeF"].ToString();
                            coRead.varRCoinGradeVF = Reader["GradeVF"].ToString();
                            coRead.varRCoinGradeEF = Reader["GradeEF"].ToString();
                            coRead.varRCoinGradeAU = Reader["GradeAU"].ToString();
                            coRead.varRCoinGradeMS = Reader["GradeMS"].ToString();
                            coRead.varRCoinGradePF = Reader["GradePF"].ToString();
                            ctCoin.Add(coRead);
                        }
                        // The caller owns the returned list and may change it freely; nothing in
                        // this class keeps a reference to it.
                        return ctCoin;
                    }
                }
            }
        }

        //
        // Select From Dollar Draped Bust
        //
        public static List<DbCoinInfoVar> DollarDrapedBust(string passCoinYear, string passCoinMint)
        {
            var dbName = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");

            var DbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbName);
            // Apart from the table name, this query text is the same as in the other methods.
            // Changing the WHERE clause in one method does not change the others.
            var strQuery = "SELECT * FROM DollarDrapedBust WHERE Year= @passCoinYear AND Mint=@passCoinMint";

            // Execute DB.
           

            using (SqliteConnection Conn = new SqliteConnection("Data Source=" + DbPath))
            {
                Conn.Open();
                using (SqliteCommand Comm = new SqliteCommand(strQuery, Conn))
                {
                    // Parameter names must match the placeholders in the query text exactly,
                    // including the @ prefix; a mismatch makes ExecuteReader fail.
                    Comm.Parameters.AddWithValue("@passCoinYear", passCoinYear ?? string.Empty);
                    Comm.Parameters.AddWithValue("@passCoinMint", passCoinMint ?? string.Empty);
                    using (SqliteDataReader Reader = Comm.ExecuteReader())
                    {
                        List<DbCoinInfoVar> ctCoin = new List<DbCoinInfoVar>();
                        // The loop reads every matching row into memory before returning, so a
                        // very broad match costs one object per row.
                        while (Reader.Read())
                        {
                            DbCoinInfoVar coRead = new DbCoinInfoVar();

                            // Reading by name finds the column's ordinal on each access; the text
                            // of each value is taken as SQLite stores it, with no trimming.
                            coRead.varRYear = Reader["Year"].ToString();
                            coRead.varRMint = Reader["Mint"].ToString();
                            coRead.varRMintLocation = Reader["MintLocation"].ToString();
                            coRead.varRWeight = Reader["Weight"].ToString();
                            coRead.varRContent = Reader["Content"].ToString();
                            coRead.varRDiameter = Reader["Diameter"].ToString();
                            coRead.varRStrikes = Reader["Strikes"].ToString();
                            coRead.varRProofs = Reader["Proofs"].ToString();
                            coRead.varRDesigner = Reader["Designer"].ToString();
                            coRead.varRCoinNotes = Reader["CoinNotes"].ToString();
                            coRead.varRCoinVariation = Reader["Variation"].ToString();

                            // coin grade values.
                            coRead.varRCoinGradeG = Reader["GradeG"].ToString();
                            coRead.varRCoinGradeVG = Reader["GradeVG"].ToString();
                            coRead.varRCoinGradeF = Reader["GradeF"].ToString();
                            coRead.varRCoinGradeVF = Reader["GradeVF"].ToString();
                            coRead.varRCoinGradeEF = Reader["GradeEF"].ToString();
                            coRead.varRCoinGradeAU = Reader["GradeAU"].ToString();
                            coRead.varRCoinGradeMS = Reader["GradeMS"].ToString();
                            coRead.varRCoinGradePF = Reader["GradePF"].ToString();
                            ctCoin.Add(coRead);
                        }
                        // An empty result and a result with rows are returned the same way; only
                        // Count tells them apart.
                        return ctCoin;
                    }
                }
            }
        }

        //
        // Select From Dollar Gobrecht
        //
        public static List<DbCoinInfoVar> DollarGobrecht(string passCoinYear, string passCoinMint)
        {
            var dbName = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");

            var DbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbName);
            // The table name must exist in CoinInfo.db exactly as written, or ExecuteReader throws
            // a "no such table" SqliteException.
            var strQuery = "SELECT * FROM DollarGobrecht WHERE Year= @passCoinYear AND Mint=@passCoinMint";

            // Execute DB.
          

            using (SqliteConnection Conn = new SqliteConnection("Data Source=" + DbPath))
            {
                Conn.Open();
                using (SqliteCommand Comm = new SqliteCommand(strQuery, Conn))
                {
                    // Passing "1836" as text still matches an integer column holding 1836 under
                    // numeric affinity, as described for HalfDollarFranklin.
                    Comm.Parameters.AddWithValue("@passCoinYear", passCoinYear ?? string.Empty);
                    Comm.Parameters.AddWithValue("@passCoinMint", passCoinMint ?? string.Empty);
                    using (SqliteDataReader Reader = Comm.ExecuteReader())
                    {
                        List<DbCoinInfoVar> ctCoin = new List<DbCoinInfoVar>();
                        // Duplicate rows in the table are not merged; each becomes its own entry
                        // in the list.
                        while (Reader.Read())
                        {
                            DbCoinInfoVar coRead = new DbCoinInfoVar();

                            coRead.varRYear = Reader["Year"].ToString();
                            coRead.varRMint = Reader["Mint"].ToString();
                            coRead.varRMintLocation = Reader["MintLocation"].ToString();
                            coRead.varRWeight = Reader["Weight"].ToString();
                            coRead.varRContent = Reader["Content"].ToString();
                            coRead.varRDiameter = Reader["Diameter"].ToString();
                            coRead.varRStrikes = Reader["Strikes"].ToString();
                            coRead.varRProofs = Reader["Proofs"].ToString();
                            coRead.varRDesigner = Reader["Designer"].ToString();
                            coRead.varRCoinNotes = Reader["CoinNotes"].ToString();
                            coRead.varRCoinVariation = Reader["Variation"].ToString();

                            // coin grade values.
                            coRead.varRCoinGradeG = Reader["GradeG"].ToString();
                            coRead.varRCoinGradeVG = Reader["GradeVG"].ToString();
                            coRead.varRCoinGradeF = Reader["GradeF"].ToString();
                            coRead.varRCoinGradeVF = Reader["GradeVF"].ToString();
                            coRead.varRCoinGradeEF = Reader["GradeEF"].ToString();
                            coRead.varRCoinGradeAU = Reader["GradeAU"].ToString();
                            coRead.varRCoinGradeMS = Reader["GradeMS"].ToString();
                            coRead.varRCoinGradePF = Reader["GradePF"].ToString();
                            ctCoin.Add(coRead);
                        }
                        // Exceptions from any step above propagate to the caller with no retry,
                        // and the caller receives no partial list.
                        return ctCoin;
                    }
                }
            }
        }

        //
        // Select From Dollar Seated Liberty
        //
        public static List<DbCoinInfoVar> DollarSeatedLiberty(string passCoinYear, string passCoinMint)
        {
            var dbName = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");

            var DbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbName);
            // Only the Year and Mint columns filter the rows; Variation and the other columns are
            // read back but never used to narrow the match.
            var strQuery = "SELECT * FROM DollarSeatedLiberty WHERE Year= @passCoinYear AND Mint=@passCoinMint";

            // Execute DB.
          

            using (SqliteConnection Conn = new SqliteConnection("Data Source=" + DbPath))
            {
                Conn.Open();
                using (SqliteCommand Comm = new SqliteCommand(strQuery, Conn))
                {
                    Comm.Parameters.AddWithValue("@passCoinYear", passCoinYear ?? string.Empty);
                    // A null mint becomes empty text, so ("1840", null) and ("1840", "") return
                    // the same rows.
                    Comm.Parameters.AddWithValue("@passCoinMint", passCoinMint ?? string.Empty);
                    using (SqliteDataReader Reader = Comm.ExecuteReader())
                    {
                        List<DbCoinInfoVar> ctCoin = new List<DbCoinInfoVar>();
                        while (Reader.Read())
                        {
                            DbCoinInfoVar coRead = new DbCoinInfoVar();

                            // Year and Mint are read back from the row even though they were the
                            // filter values, so the returned text shows how the table stores them,
                            // for example "1840" even when the argument was padded differently.
                            coRead.varRYear = Reader["Year"].ToString();
                            coRead.varRMint = Reader["Mint"].ToString();
                            coRead.varRMintLocation = Reader["MintLocation"].ToString();
                            coRead.varRWeight = Reader["Weight"].ToString();
                            coRead.varRContent = Reader["Content"].ToString();
                            coRead.varRDiameter = Reader["Diameter"].ToString();
                            coRead.varRStrikes = Reader["Strikes"].ToString();
                            coRead.varRProofs = Reader["Proofs"].ToString();
                            coRead.varRDesigner = Reader["Designer"].ToString();
                            coRead.varRCoinNotes = Reader["CoinNotes"].ToString();
                            coRead.varRCoinVariation = Reader["Variation"].ToString();

                            // coin grade values.
                            coRead.varRCoinGradeG = Reader["GradeG"].ToString();
                            coRead.varRCoinGradeVG = Reader["GradeVG"].ToString();
                            coRead.varRCoinGradeF = Reader["GradeF"].ToString();
                            coRead.varRCoinGradeVF = Reader["GradeVF"].ToString();
                            coRead.varRCoinGradeEF = Reader["GradeEF"].ToString();
                            coRead.varRCoinGradeAU = Reader["GradeAU"].ToString();
                            coRead.varRCoinGradeMS = Reader["GradeMS"].ToString();
                            coRead.varRCoinGradePF = Reader["GradePF"].ToString();
                            ctCoin.Add(coRead);
                        }
                        // No caching takes place; calling twice with the same arguments queries
                        // the file twice.
                        return ctCoin;
                    }
                }
            }
        }

        //
        // Select From Dollar Trade Silver
        //
        public static List<DbCoinInfoVar> DollarTradeSilver(string passCoinYear, string passCoinMint)
        {
            var dbName = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");

            var DbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbName);
            // The filter is an exact match on both columns, so there is no range or partial-year
            // search; each year needs its own call.
            var strQuery = "SELECT * FROM DollarTradeSilver WHERE Year= @passCoinYear AND Mint=@passCoinMint";

            // Execute DB.
          

            using (SqliteConnection Conn = new SqliteConnection("Data Source=" + DbPath))
            {
                Conn.Open();
                using (SqliteCommand Comm = new SqliteCommand(strQuery, Conn))
                {
                    // Both parameters are bound as text via AddWithValue, and SQLite applies the
                    // column's affinity when comparing them.
                    Comm.Parameters.AddWithValue("@passCoinYear", passCoinYear ?? string.Empty);
                    Comm.Parameters.AddWithValue("@passCoinMint", passCoinMint ?? string.Empty);
                    using (SqliteDataReader Reader = Comm.ExecuteReader())
                    {
                        List<DbCoinInfoVar> ctCoin = new List<DbCoinInfoVar>();
                        while (Reader.Read())
                        {
                            DbCoinInfoVar coRead = new DbCoinInfoVar();

                            // The first nineteen reads set every string field that this method
                            // fills; any other fields of DbCoinInfoVar keep their initial values.
                            coRead.varRYear = Reader["Year"].ToString();
                            coRead.varRMint = Reader["Mint"].ToString();
                            coRead.varRMintLocation = Reader["MintLocation"].ToString();
                            coRead.varRWeight = Reader["Weight"].ToString();
                            coRead.varRContent = Reader["Content"].ToString();
                            coRead.varRDiameter = Reader["Diameter"].ToString();
                            coRead.varRStrikes = Reader["Strikes"].ToString();
                            coRead.varRProofs = Reader["Proofs"].ToString();
                            coRead.varRDesigner = Reader["Designer"].ToString();
                            coRead.varRCoinNotes = Reader["CoinNotes"].ToString();
                            coRead.varRCoinVariation = Reader["Variation"].ToString();

                            // coin grade values.
                            coRead.varRCoinGradeG = Reader["GradeG"].ToString();
                            coRead.varRCoinGradeVG = Reader["GradeVG"].ToString();
                            coRead.varRCoinGradeF = Reader["GradeF"].ToString();
                            coRead.varRCoinGradeVF = Reader["GradeVF"].ToString();
                            coRead.varRCoinGradeEF = Reader["GradeEF"].ToString();
                            coRead.varRCoinGradeAU = Reader["GradeAU"].ToString();
                            coRead.varRCoinGradeMS = Reader["GradeMS"].ToString();
                            coRead.varRCoinGradePF = Reader["GradePF"].ToString();
                            ctCoin.Add(coRead);
                        }
                        // The list preserves the order in which the reader returned the rows.
                        return ctCoin;
                    }
                }
            }
        }

        //
        // Select From Dollar Morgan Silver
        //
        public static List<DbCoinInfoVar> DollarMorganSilver(string passCoinYear, string passCoinMint)
        {
            var dbName = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");

            var DbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbName);
            // Calling with ("1921", "D") returns every row in this table whose Year matches 1921
            // and whose Mint is exactly "D", and an empty list when there is none.
            var strQuery = "SELECT * FROM DollarMorganSilver WHERE Year= @passCoinYear AND Mint=@passCoinMint";

            // Execute DB.
           

            using (SqliteConnection Conn = new SqliteConnection("Data Source=" + DbPath))
            {
                Conn.Open();
                using (SqliteCommand Comm = new SqliteCommand(strQuery, Conn))
                {
                    // An empty string argument is a real value, not a wildcard; it matches only
                    // rows whose Year compares equal to ''.
                    Comm.Parameters.AddWithValue("@passCoinYear", passCoinYear ?? string.Empty);
                    Comm.Parameters.AddWithValue("@passCoinMint", passCoinMint ?? string.Empty);
                    using (SqliteDataReader Reader = Comm.ExecuteReader())
                    {
                        List<DbCoinInfoVar> ctCoin = new List<DbCoinInfoVar>();
                        // Each Read returns false once the rows run out, ending the loop with all
                        // matches collected.
                        while (Reader.Read())
                        {
                            DbCoinInfoVar coRead = new DbCoinInfoVar();

                            coRead.varRYear = Reader["Year"].ToString();
                            coRead.varRMint = Reader["Mint"].ToString();
                            coRead.varRMintLocation = Reader["MintLocation"].ToString();
                            coRead.varRWeight = Reader["Weight"].ToString();
                            coRead.varRContent = Reader["Content"].ToString();
                            coRead.varRDiameter = Reader["Diameter"].ToString();
                            coRead.varRStrikes = Reader["Strikes"].ToString();
                            coRead.varRProofs = Reader["Proofs"].ToString();
                            coRead.varRDesigner = Reader["Designer"].ToString();
                            coRead.varRCoinNotes = Reader["CoinNotes"].ToString();
                            coRead.varRCoinVariation = Reader["Variation"].ToString();

                            // coin grade values.
                            coRead.varRCoinGradeG = Reader["GradeG"].ToString();
                            coRead.varRCoinGradeVG = Reader["GradeVG"].ToString();
                            coRead.varRCoinGradeF = Reader["GradeF"].ToString();
                            coRead.varRCoinGradeVF = Reader["GradeVF"].ToString();
                            coRead.varRCoinGradeEF = Reader["GradeEF"].ToString();
                            coRead.varRCoinGradeAU = Reader["GradeAU"].ToString();
                            coRead.varRCoinGradeMS = Reader["GradeMS"].ToString();
                            coRead.varRCoinGradePF = Reader["GradePF"].ToString();
                            ctCoin.Add(coRead);
                        }
                        // After this return the file is no longer held open by this call, so other
                        // readers or writers are not blocked by it.
                        return ctCoin;
                    }
                }
            }
        }

        //
        // Select From Dollar Peace Silver
        //
        public static List<DbCoinInfoVar> DollarPeaceSilver(string passCoinYear, string passCoinMint)
        {
            var dbName = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");

            var DbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbName);
            // This is the last of the nine table-specific queries, which differ from one another
            // only in the table name.
            var strQuery = "SELECT * FROM DollarPeaceSilver WHERE Year= @passCoinYear AND Mint=@passCoinMint";

            // Execute DB.
           

            using (SqliteConnection Conn = new SqliteConnection("Data Source=" + DbPath))
            {
                Conn.Open();
                using (SqliteCommand Comm = new SqliteCommand(strQuery, Conn))
                {
                    // Together with the mint line below, this binds the only two inputs the query
                    // accepts; the rest of the SQL is fixed.
                    Comm.Parameters.AddWithValue("@passCoinYear", passCoinYear ?? string.Empty);
                    Comm.Parameters.AddWithValue("@passCoinMint", passCoinMint ?? string.Empty);
                    using (SqliteDataReader Reader = Comm.ExecuteReader())
                    {
                        List<DbCoinInfoVar> ctCoin = new List<DbCoinInfoVar>();
                        while (Reader.Read())
                        {
                            DbCoinInfoVar coRead = new DbCoinInfoVar();

                            // A NULL in any of these columns becomes an empty string rather than
                            // null, so callers can use the fields without null checks.
                            coRead.varRYear = Reader["Year"].ToString();
                            coRead.varRMint = Reader["Mint"].ToString();
                            coRead.varRMintLocation = Reader["MintLocation"].ToString();
                            coRead.varRWeight = Reader["Weight"].ToString();
                            coRead.varRContent = Reader["Content"].ToString();
                            coRead.varRDiameter = Reader["Diameter"].ToString();
                            coRead.varRStrikes = Reader["Strikes"].ToString();
                            coRead.varRProofs = Reader["Proofs"].ToString();
                            coRead.varRDesigner = Reader["Designer"].ToString();
                            coRead.varRCoinNotes = Reader["CoinNotes"].ToString();
                            coRead.varRCoinVariation = Reader["Variation"].ToString();

                            // coin grade values.
                            coRead.varRCoinGradeG = Reader["GradeG"].ToString();
                            coRead.varRCoinGradeVG = Reader["GradeVG"].ToString();
                            coRead.varRCoinGradeF = Reader["GradeF"].ToString();
                            coRead.varRCoinGradeVF = Reader["GradeVF"].ToString();
                            coRead.varRCoinGradeEF = Reader["GradeEF"].ToString();
                            coRead.varRCoinGradeAU = Reader["GradeAU"].ToString();
                            coRead.varRCoinGradeMS = Reader["GradeMS"].ToString();
                            coRead.varRCoinGradePF = Reader["GradePF"].ToString();
                            ctCoin.Add(coRead);
                        }
                        // The same empty-or-filled list contract holds here as in every method
                        // above: never null, one entry per matching row.
                        return ctCoin;
                    }
                }
            }
        }
    }
}
