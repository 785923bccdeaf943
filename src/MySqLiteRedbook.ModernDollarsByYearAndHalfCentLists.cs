/*
 * Reads coin records from a SQLite database kept beside the application and turns each row into a
 * DbCoinInfoVar whose fields are all strings. The five dollar readers filter one table by the year
 * and mint the caller passes. The four half-cent readers return every row of their table with no
 * filter, and they also copy the CoinImage column. Every method builds the same database path,
 * opens its own connection, runs one SELECT, copies the rows into a new list, and disposes the
 * reader, command and connection before the caller gets the list. The methods are static and share
 * no state, so they can be called in any order.
 */
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;


namespace PeldeNor
{
    internal partial class MySqLiteRedbook
    {
        //--------------(SETS_and_VAR)-------------- DOLLAR COINS



        // Eisenhower

        public static List<DbCoinInfoVar> DollarEisenhower(string passCoinYear, string passCoinMint)
        {
            
            // Path.Combine joins the relative folder and the file name into one relative path,
            // which the next line makes absolute. Every method in this class builds the same path
            // separately, so moving the database means changing each copy.
            string dbpath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            // The path is resolved against the application's base directory, not the working
            // directory, so the lookup finds the file however the program is launched. The
            // '/' in the folder literal is a separator on Windows and Linux alike.
            string ConnectPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbpath);

          
            // The table name is written into the SQL text because SQLite cannot bind identifiers
            // as parameters. Only the Year and Mint values travel as parameters, so caller text is
            // never spliced into the statement. SELECT * returns every column and the reads below
            // pick columns by name, so column order in the table does not matter, but each named
            // column must exist.
            string CmdSt_DollarEisenhower = "SELECT * FROM DollarEisenhower WHERE Year= @Year AND Mint=@Mint";

            //  SQLite
            using (var CoinDB = new SqliteConnection($"Data Source={ConnectPath}"))
            {
                // With Microsoft.Data.Sqlite's default open mode, Open creates an empty database
                // file if none exists at the path. A missing file therefore shows up later, as a
                // SqliteException about the unknown table, rather than here.
                CoinDB.Open();

                // The command is bound to the open connection, and both are disposed by their
                // using blocks even when reading throws.
                using (var DBcmdSt = new SqliteCommand(CmdSt_DollarEisenhower, CoinDB))
                {
                    // A null year is replaced with an empty string so the parameter always holds a
                    // string. A null argument therefore behaves exactly like "" and matches only
                    // rows whose stored Year compares equal to an empty string; it is not a
                    // wildcard.
                    DBcmdSt.Parameters.AddWithValue("@Year", passCoinYear ?? string.Empty);
                    // The mint is compared with '=', which under SQLite's default BINARY collation
                    // is case-sensitive unless the column declares another collation, so "d" and
                    // "D" select different rows.
                    DBcmdSt.Parameters.AddWithValue("@Mint", passCoinMint ?? string.Empty);

                    // ExecuteReader runs the statement, and rows are fetched one at a time as Read
                    // advances.
                    using (var reader = DBcmdSt.ExecuteReader())
                    {

                        // The list is created before the loop, so a query with no matches returns
                        // an empty list, never null.
                        List<DbCoinInfoVar> DbSetVarList = new List<DbCoinInfoVar>();

                        // There is no ORDER BY, so rows arrive in whatever order SQLite produces
                        // them; a caller that needs a fixed order has to sort the list itself.
                        while (reader.Read())
                        {

                            // Each matching row becomes its own object. A call with "1972" and "D"
                            // that matches two rows returns two entries, both with varRYear "1972"
                            // and varRMint "D", and with their other fields taken from their own
                            // rows.
                            DbCoinInfoVar obj = new DbCoinInfoVar();

                            // Each column is read by name and turned into text with ToString. A
                            // NULL column comes back as DBNull, whose ToString is the empty
                            // string, so missing data appears as "" rather than null. A name the
                            // result set lacks makes the indexer throw, and the call ends without
                            // a list.
                            obj.varRYear = reader["Year"].ToString();
                            obj.varRMint = reader["Mint"].ToString();
                            obj.varRMintLocation = reader["MintLocation"].ToString();
                            // If a column such as Weight holds a REAL value, ToString formats the
                            // double with the current culture, so 8.5 may become "8,5" on some
                            // systems.
                            obj.varRWeight = reader["Weight"].ToString();
                            obj.varRContent = reader["Content"].ToString();
                            obj.varRDiameter = reader["Diameter"].ToString();
                            obj.varRStrikes = reader["Strikes"].ToString();
                            obj.varRProofs = reader["Proofs"].ToString();
                            obj.varRDesigner = reader["Designer"].ToString();
                            obj.varRCoinNotes = reader["CoinNotes"].ToString();
                            // The dollar readers do not read CoinImage, so varRCoinImage keeps
                            // whatever value a new DbCoinInfoVar starts with.
                            obj.varRCoinVariation = reader["Variation"].ToString();
                            // The eight grade columns, from G through PF, are copied as text with
                            // no parsing, so a TEXT value such as "12.50" stays exactly as stored.
                            obj.varRCoinGradeG = reader["GradeG"].ToString();
                            obj.varRCoinGradeVG = reader["GradeVG"].ToString();
                            obj.varRCoinGradeF = reader["GradeF"].ToString();
                            obj.varRCoinGradeVF = reader["GradeVF"].ToString();
                            obj.varRCoinGradeEF = reader["GradeEF"].ToString();
                            obj.varRCoinGradeAU = reader["GradeAU"].ToString();
                            obj.varRCoinGradeMS = reader["GradeMS"].ToString();
                            obj.varRCoinGradePF = reader["GradePF"].ToString();

                            //add to list
                            DbSetVarList.Add(obj);

                        }

                        // Returning from inside the using blocks still disposes the reader,
                        // command and connection as control leaves them. The list holds only
                        // strings already copied out, so it stays usable afterwards.
                        return DbSetVarList;

                    }

                }

            }

        }

        // Susan B Anthony

        public static List<DbCoinInfoVar> DollarSusanBAnthony(string passCoinYear, string passCoinMint)
        {

            string dbpath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            // The database is located relative to the application's base directory, as in
            // DollarEisenhower.
            string ConnectPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbpath);


            // The five dollar methods differ only in this table name and their local names. A
            // change to the column reads in one method must be repeated in the others to keep the
            // returned objects alike.
            string CmdSt_DollarSusanBAnthony = "SELECT * FROM DollarSusanBAnthony WHERE Year= @Year AND Mint=@Mint";

            //  SQLite
            using (var CoinDB = new SqliteConnection($"Data Source={ConnectPath}"))
            {
                // Nothing is cached in this class; each call reads the database again, so changes
                // to the file show up on the next call.
                CoinDB.Open();

                using (var DBcmdSt = new SqliteCommand(CmdSt_DollarSusanBAnthony, CoinDB))
                {
                    // As in the other dollar readers, a null year becomes "" and matches no "all
                    // years" case. Listing every year of this table needs a different query.
                    DBcmdSt.Parameters.AddWithValue("@Year", passCoinYear ?? string.Empty);
                    DBcmdSt.Parameters.AddWithValue("@Mint", passCoinMint ?? string.Empty);

                    using (var reader = DBcmdSt.ExecuteReader())
                    {

                        List<DbCoinInfoVar> DbSetVarList = new List<DbCoinInfoVar>();

                        // The loop ends when Read returns false, so zero matching rows leave the
                        // list empty.
                        while (reader.Read())
                        {

                            DbCoinInfoVar obj = new DbCoinInfoVar();

                            // Column-to-field mapping is the same as in DollarEisenhower, with
                            // NULL columns becoming "".
                            obj.varRYear = reader["Year"].ToString();
                            obj.varRMint = reader["Mint"].ToString();
                            obj.varRMintLocation = reader["MintLocation"].ToString();
                            obj.varRWeight = reader["Weight"].ToString();
                            obj.varRContent = reader["Content"].ToString();
                            obj.varRDiameter = reader["Diameter"].ToString();
                            obj.varRStrikes = reader["Strikes"].ToString();
                            obj.varRProofs = reader["Proofs"].ToString();
                            obj.varRDesigner = reader["Designer"].ToString();
                            obj.varRCoinNotes = reader["CoinNotes"].ToString();
                            obj.varRCoinVariation = reader["Variation"].ToString();
                            obj.varRCoinGradeG = reader["GradeG"].ToString();
                            obj.varRCoinGradeVG = reader["GradeVG"].ToString();
                            obj.varRCoinGradeF = reader["GradeF"].ToString();
                            obj.varRCoinGradeVF = reader["GradeVF"].ToString();
                            obj.varRCoinGradeEF = reader["GradeEF"].ToString();
                            obj.varRCoinGradeAU = reader["GradeAU"].ToString();
                            obj.varRCoinGradeMS = reader["GradeMS"].ToString();
                            obj.varRCoinGradePF = reader["GradePF"].ToString();

                            //add to list
                            DbSetVarList.Add(obj);

                        }

                        // The list is complete before the return, so disposing the reader on the
                        // way out loses nothing.
                        return DbSetVarList;

                    }

                }

            }

        }

        // Sacagawea

        public static List<DbCoinInfoVar> DollarSacagawea(string passCoinYear, string passCoinMint)
        {

            string dbpath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            // Same absolute path as every other reader in this class.
            string ConnectPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbpath);


            // Passing "2000" and "P" binds @Year to "2000" and @Mint to "P". If the Year column
            // has numeric affinity, SQLite converts the text "2000" to a number before comparing,
            // so stored integers still match.
            string CmdSt_DollarSacagawea = "SELECT * FROM DollarSacagawea WHERE Year= @Year AND Mint=@Mint";

            //  SQLite
            using (var CoinDB = new SqliteConnection($"Data Source={ConnectPath}"))
            {
                // The connection is opened only for the length of this call and closed when the
                // outer using block ends.
                CoinDB.Open();

                using (var DBcmdSt = new SqliteCommand(CmdSt_DollarSacagawea, CoinDB))
                {
                    // Null arguments are coalesced to "", so the command never executes with an
                    // unset parameter value.
                    DBcmdSt.Parameters.AddWithValue("@Year", passCoinYear ?? string.Empty);
                    DBcmdSt.Parameters.AddWithValue("@Mint", passCoinMint ?? string.Empty);

                    using (var reader = DBcmdSt.ExecuteReader())
                    {

                        List<DbCoinInfoVar> DbSetVarList = new List<DbCoinInfoVar>();

                        // The reader is forward-only, so every field of a row is copied before
                        // Read moves to the next row.
                        while (reader.Read())
                        {

                            DbCoinInfoVar obj = new DbCoinInfoVar();

                            // The Year and Mint read back are the stored values, which may differ
                            // in form from the arguments, for example a number stored for a text
                            // year.
                            obj.varRYear = reader["Year"].ToString();
                            obj.varRMint = reader["Mint"].ToString();
                            obj.varRMintLocation = reader["MintLocation"].ToString();
                            obj.varRWeight = reader["Weight"].ToString();
                            obj.varRContent = reader["Content"].ToString();
                            obj.varRDiameter = reader["Diameter"].ToString();
                            obj.varRStrikes = reader["Strikes"].ToString();
                            obj.varRProofs = reader["Proofs"].ToString();
                            obj.varRDesigner = reader["Designer"].ToString();
                            obj.varRCoinNotes = reader["CoinNotes"].ToString();
                            obj.varRCoinVariation = reader["Variation"].ToString();
                            obj.varRCoinGradeG = reader["GradeG"].ToString();
                            obj.varRCoinGradeVG = reader["GradeVG"].ToString();
                            obj.varRCoinGradeF = reader["GradeF"].ToString();
                            obj.varRCoinGradeVF = reader["GradeVF"].ToString();
                            obj.varRCoinGradeEF = reader["GradeEF"].ToString();
                            obj.varRCoinGradeAU = reader["GradeAU"].ToString();
                            obj.varRCoinGradeMS = reader["GradeMS"].ToString();
                            obj.varRCoinGradePF = reader["GradePF"].ToString();

                            //add to list
                            DbSetVarList.Add(obj);

                        }

                        // Returns an empty list when no row matches the given year and mint.
                        return DbSetVarList;

                    }

                }

            }

        }


        // Presidential

        public static List<DbCoinInfoVar> DollarPresidential(string passCoinYear, string passCoinMint)
        {

            string dbpath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string ConnectPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbpath);


            // The filter is on year and mint only. Several rows for one pair, such as different
            // designs in the same year, all come back together.
            string CmdSt_DollarPresidential = "SELECT * FROM DollarPresidential WHERE Year= @Year AND Mint=@Mint";

            //  SQLite
            using (var CoinDB = new SqliteConnection($"Data Source={ConnectPath}"))
            {
                // Failures at open, for example a locked or unreadable file, propagate to the
                // caller as exceptions; no error handling is done here.
                CoinDB.Open();

                using (var DBcmdSt = new SqliteCommand(CmdSt_DollarPresidential, CoinDB))
                {
                    DBcmdSt.Parameters.AddWithValue("@Year", passCoinYear ?? string.Empty);
                    // The mint is taken as given, with no trimming, so a trailing space in the
                    // argument finds no rows.
                    DBcmdSt.Parameters.AddWithValue("@Mint", passCoinMint ?? string.Empty);

                    using (var reader = DBcmdSt.ExecuteReader())
                    {

                        List<DbCoinInfoVar> DbSetVarList = new List<DbCoinInfoVar>();

                        // Each pass of the loop adds exactly one entry, so the list count equals
                        // the number of matching rows.
                        while (reader.Read())
                        {

                            DbCoinInfoVar obj = new DbCoinInfoVar();

                            // Reading by column name rather than ordinal keeps the mapping correct
                            // if columns are reordered in the table.
                            obj.varRYear = reader["Year"].ToString();
                            obj.varRMint = reader["Mint"].ToString();
                            obj.varRMintLocation = reader["MintLocation"].ToString();
                            obj.varRWeight = reader["Weight"].ToString();
                            obj.varRContent = reader["Content"].ToString();
                            obj.varRDiameter = reader["Diameter"].ToString();
                            obj.varRStrikes = reader["Strikes"].ToString();
                            obj.varRProofs = reader["Proofs"].ToString();
                            obj.varRDesigner = reader["Designer"].ToString();
                            obj.varRCoinNotes = reader["CoinNotes"].ToString();
                            obj.varRCoinVariation = reader["Variation"].ToString();
                            obj.varRCoinGradeG = reader["GradeG"].ToString();
                            obj.varRCoinGradeVG = reader["GradeVG"].ToString();
                            obj.varRCoinGradeF = reader["GradeF"].ToString();
                            obj.varRCoinGradeVF = reader["GradeVF"].ToString();
                            obj.varRCoinGradeEF = reader["GradeEF"].ToString();
                            obj.varRCoinGradeAU = reader["GradeAU"].ToString();
                            obj.varRCoinGradeMS = reader["GradeMS"].ToString();
                            obj.varRCoinGradePF = reader["GradePF"].ToString();

                            //add to list
                            DbSetVarList.Add(obj);

                        }

                        // The caller owns the returned list; nothing else holds a reference to it.
                        return DbSetVarList;

                    }

                }

            }

        }


        // American Innovation

        public static List<DbCoinInfoVar> DollarAmericanInnovation(string passCoinYear, string passCoinMint)
        {

            string dbpath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string ConnectPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbpath);


            // Same query shape as the other dollar readers, pointed at the
            // DollarAmericanInnovation table.
            string CmdSt_DollarAmericanInnovation = "SELECT * FROM DollarAmericanInnovation WHERE Year= @Year AND Mint=@Mint";

            //  SQLite
            using (var CoinDB = new SqliteConnection($"Data Source={ConnectPath}"))
            {
                CoinDB.Open();

                // The command text has two placeholders, and both parameters below must be added
                // before ExecuteReader runs.
                using (var DBcmdSt = new SqliteCommand(CmdSt_DollarAmericanInnovation, CoinDB))
                {
                    DBcmdSt.Parameters.AddWithValue("@Year", passCoinYear ?? string.Empty);
                    // The parameter names must match the placeholders in the SQL text exactly,
                    // including the '@' prefix.
                    DBcmdSt.Parameters.AddWithValue("@Mint", passCoinMint ?? string.Empty);

                    using (var reader = DBcmdSt.ExecuteReader())
                    {

                        List<DbCoinInfoVar> DbSetVarList = new List<DbCoinInfoVar>();

                        // With no matching row the loop body never runs and the empty list is
                        // returned.
                        while (reader.Read())
                        {

                            DbCoinInfoVar obj = new DbCoinInfoVar();

                            obj.varRYear = reader["Year"].ToString();
                            obj.varRMint = reader["Mint"].ToString();
                            obj.varRMintLocation = reader["MintLocation"].ToString();
                            obj.varRWeight = reader["Weight"].ToString();
                            obj.varRContent = reader["Content"].ToString();
                            obj.varRDiameter = reader["Diameter"].ToString();
                            obj.varRStrikes = reader["Strikes"].ToString();
                            obj.varRProofs = reader["Proofs"].ToString();
                            obj.varRDesigner = reader["Designer"].ToString();
                            obj.varRCoinNotes = reader["CoinNotes"].ToString();
                            obj.varRCoinVariation = reader["Variation"].ToString();
                            obj.varRCoinGradeG = reader["GradeG"].ToString();
                            obj.varRCoinGradeVG = reader["GradeVG"].ToString();
                            obj.varRCoinGradeF = reader["GradeF"].ToString();
                            obj.varRCoinGradeVF = reader["GradeVF"].ToString();
                            obj.varRCoinGradeEF = reader["GradeEF"].ToString();
                            obj.varRCoinGradeAU = reader["GradeAU"].ToString();
                            obj.varRCoinGradeMS = reader["GradeMS"].ToString();
                            // The PF grade is the last column copied; as in the other dollar
                            // readers, CoinImage is not read.
                            obj.varRCoinGradePF = reader["GradePF"].ToString();

                            //add to list
                            DbSetVarList.Add(obj);

                        }

                        // The list is returned only after every row has been read, so a caller
                        // never sees a partly filled result.
                        return DbSetVarList;

                    }

                }

            }

        }



        //--------------(SETS_and_VAR)-------------- HALF CENT COINS

        public static List<DbCoinInfoVar> HalfCentLibertyCapHeadLeftList()
        {
            
            // The half-cent readers build the same path as the dollar readers and take no
            // arguments.
            string dbpath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbpath);

            // Concatenating gives the same connection string as the interpolated form used by the
            // dollar readers.
            string sqliteConnectionPath = "Data Source=" + path;
            // There is no WHERE clause, so every row in the table is returned on each call.
            string HalfCentLibertyCapHeadLeftSt = "SELECT * FROM HalfCentLibertyCapHeadLeft";

            //  SQLite
            using (var CoinDB = new SqliteConnection(sqliteConnectionPath))
            {
                CoinDB.Open();

                // No parameters are added because the statement has no placeholders.
                using (var DBcmdSt = new SqliteCommand(HalfCentLibertyCapHeadLeftSt, CoinDB))
                {

                    using (var reader = DBcmdSt.ExecuteReader())
                    {

                        // An empty table yields an empty list rather than null.
                        List<DbCoinInfoVar> DbSetVarList = new List<DbCoinInfoVar>();

                        while (reader.Read())
                        {

                            DbCoinInfoVar obj = new DbCoinInfoVar();

                            obj.varRYear = reader["Year"].ToString();
                            obj.varRMint = reader["Mint"].ToString();
                            obj.varRMintLocation = reader["MintLocation"].ToString();
                            obj.varRWeight = reader["Weight"].ToString();
                            obj.varRContent = reader["Content"].ToString();
                            obj.varRDiameter = reader["Diameter"].ToString();
                            obj.varRStrikes = reader["Strikes"].ToString();
                            obj.varRProofs = reader["Proofs"].ToString();
                            obj.varRDesigner = reader["Designer"].ToString();
                            obj.varRCoinNotes = reader["CoinNotes"].ToString();
                            // The half-cent readers are the only ones here that fill
                            // varRCoinImage. The value stored is whatever text ToString yields for
                            // the column's content.
                            obj.varRCoinImage = reader["CoinImage"].ToString();
                            obj.varRCoinVariation = reader["Variation"].ToString();
                            obj.varRCoinGradeG = reader["GradeG"].ToString();
                            obj.varRCoinGradeVG = reader["GradeVG"].ToString();
                            obj.varRCoinGradeF = reader["GradeF"].ToString();
                            obj.varRCoinGradeVF = reader["GradeVF"].ToString();
                            obj.varRCoinGradeEF = reader["GradeEF"].ToString();
                            obj.varRCoinGradeAU = reader["GradeAU"].ToString();
                            obj.varRCoinGradeMS = reader["GradeMS"].ToString();
                            obj.varRCoinGradePF = reader["GradePF"].ToString();

                            //add to list
                            DbSetVarList.Add(obj);

                        }

                        // Resources are released as control leaves the using blocks, after the
                        // full table has been copied into the list.
                        return DbSetVarList;

                    }

                }

            }

        }

        /// <summary>
        /// Returns every row of the HalfCentLibertyCapHeadRight table in the same shape as
        /// HalfCentLibertyCapHeadLeftList, image column included.
        /// </summary>
        public static List<DbCoinInfoVar> HalfCentLibertyCapHeadRightList()
        {

            string dbpath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbpath);

            string sqliteConnectionPath = "Data Source=" + path;
            // The unfiltered SELECT means the list size grows with the table; each call copies the
            // whole table into memory.
            string HalfCentLibertyCapHeadRightSt = "SELECT * FROM HalfCentLibertyCapHeadRight";

            //  SQLite
            using (var CoinDB = new SqliteConnection(sqliteConnectionPath))
            {
                // A missing table throws at execution, not here, because Open succeeds even on an
                // empty database file.
                CoinDB.Open();

                using (var DBcmdSt = new SqliteCommand(HalfCentLibertyCapHeadRightSt, CoinDB))
                {

                    using (var reader = DBcmdSt.ExecuteReader())
                    {

                        List<DbCoinInfoVar> DbSetVarList = new List<DbCoinInfoVar>();

                        while (reader.Read())
                        {

                            DbCoinInfoVar obj = new DbCoinInfoVar();

                            // Mapping matches the other half-cent readers, with NULL columns
                            // turned into empty strings.
                            obj.varRYear = reader["Year"].ToString();
                            obj.varRMint = reader["Mint"].ToString();
                            obj.varRMintLocation = reader["MintLocation"].ToString();
                            obj.varRWeight = reader["Weight"].ToString();
                            obj.varRContent = reader["Content"].ToString();
                            obj.varRDiameter = reader["Diameter"].ToString();
                            obj.varRStrikes = reader["Strikes"].ToString();
                            obj.varRProofs = reader["Proofs"].ToString();
                            obj.varRDesigner = reader["Designer"].ToString();
                            obj.varRCoinNotes = reader["CoinNotes"].ToString();
                            obj.varRCoinImage = reader["CoinImage"].ToString();
                            obj.varRCoinVariation = reader["Variation"].ToString();
                            obj.varRCoinGradeG = reader["GradeG"].ToString();
                            obj.varRCoinGradeVG = reader["GradeVG"].ToString();
                            obj.varRCoinGradeF = reader["GradeF"].ToString();
                            obj.varRCoinGradeVF = reader["GradeVF"].ToString();
                            obj.varRCoinGradeEF = reader["GradeEF"].ToString();
                            obj.varRCoinGradeAU = reader["GradeAU"].ToString();
                            obj.varRCoinGradeMS = reader["GradeMS"].ToString();
                            obj.varRCoinGradePF = reader["GradePF"].ToString();

                            //add to list
                            DbSetVarList.Add(obj);

                        }

                        // The returned list is new on every call, so changes a caller makes to it
                        // do not affect later calls.
                        return DbSetVarList;

                    }

                }

            }

        }

        /// <summary>
        /// Same steps as the other half-cent readers, reading the HalfCentDrapedBust table.
        /// </summary>
        public static List<DbCoinInfoVar> HalfCentDrapedBustList()
        {

            string dbpath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbpath);

            string sqliteConnectionPath = "Data Source=" + path;
            // With no ORDER BY, rows come back in the order SQLite produces them.
            string HalfCentDrapedBustSt = "SELECT * FROM HalfCentDrapedBust";

            //  SQLite
            using (var CoinDB = new SqliteConnection(sqliteConnectionPath))
            {
                CoinDB.Open();

                using (var DBcmdSt = new SqliteCommand(HalfCentDrapedBustSt, CoinDB))
                {

                    using (var reader = DBcmdSt.ExecuteReader())
                    {

                        List<DbCoinInfoVar> DbSetVarList = new List<DbCoinInfoVar>();

                        // One DbCoinInfoVar is added for each row in the table.
                        while (reader.Read())
                        {

                            DbCoinInfoVar obj = new DbCoinInfoVar();

                            obj.varRYear = reader["Year"].ToString();
                            obj.varRMint = reader["Mint"].ToString();
                            obj.varRMintLocation = reader["MintLocation"].ToString();
                            obj.varRWeight = reader["Weight"].ToString();
                            obj.varRContent = reader["Content"].ToString();
                            obj.varRDiameter = reader["Diameter"].ToString();
                            obj.varRStrikes = reader["Strikes"].ToString();
                            obj.varRProofs = reader["Proofs"].ToString();
                            obj.varRDesigner = reader["Designer"].ToString();
                            obj.varRCoinNotes = reader["CoinNotes"].ToString();
                            // CoinImage is read here just as in the other half-cent readers.
                            obj.varRCoinImage = reader["CoinImage"].ToString();
                            obj.varRCoinVariation = reader["Variation"].ToString();
                            obj.varRCoinGradeG = reader["GradeG"].ToString();
                            obj.varRCoinGradeVG = reader["GradeVG"].ToString();
                            obj.varRCoinGradeF = reader["GradeF"].ToString();
                            obj.varRCoinGradeVF = reader["GradeVF"].ToString();
                            obj.varRCoinGradeEF = reader["GradeEF"].ToString();
                            obj.varRCoinGradeAU = reader["GradeAU"].ToString();
                            obj.varRCoinGradeMS = reader["GradeMS"].ToString();
                            obj.varRCoinGradePF = reader["GradePF"].ToString();

                            //add to list
                            DbSetVarList.Add(obj);

                        }

                        // Returns the full table contents, or an empty list if the table has no
                        // rows.
                        return DbSetVarList;

                    }

                }

            }

        }

        /// <summary>
        /// Same steps as the other half-cent readers, reading the HalfCentClassicHead table.
        /// </summary>
        public static List<DbCoinInfoVar> HalfCentClassicHeadList()
        {

            string dbpath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbpath);

            string sqliteConnectionPath = "Data Source=" + path;
            // Every column is requested, but only the named ones below are copied; any extra
            // columns are ignored.
            string HalfCentClassicHeadSt = "SELECT * FROM HalfCentClassicHead";

            //  SQLite
            using (var CoinDB = new SqliteConnection(sqliteConnectionPath))
            {
                // Each call opens its own connection, so calls do not depend on one another's
                // state.
                CoinDB.Open();

                using (var DBcmdSt = new SqliteCommand(HalfCentClassicHeadSt, CoinDB))
                {

                    using (var reader = DBcmdSt.ExecuteReader())
                    {

                        List<DbCoinInfoVar> DbSetVarList = new List<DbCoinInfoVar>();

                        // Read returns false after the last row, which ends the loop.
                        while (reader.Read())
                        {

                            DbCoinInfoVar obj = new DbCoinInfoVar();

                            obj.varRYear = reader["Year"].ToString();
                            obj.varRMint = reader["Mint"].ToString();
                            obj.varRMintLocation = reader["MintLocation"].ToString();
                            obj.varRWeight = reader["Weight"].ToString();
                            obj.varRContent = reader["Content"].ToString();
                            obj.varRDiameter = reader["Diameter"].ToString();
                            obj.varRStrikes = reader["Strikes"].ToString();
                            obj.varRProofs = reader["Proofs"].ToString();
                            obj.varRDesigner = reader["Designer"].ToString();
                            obj.varRCoinNotes = reader["CoinNotes"].ToString();
                            obj.varRCoinImage = reader["CoinImage"].ToString();
                            obj.varRCoinVariation = reader["Variation"].ToString();
                            obj.varRCoinGradeG = reader["GradeG"].ToString();
                            obj.varRCoinGradeVG = reader["GradeVG"].ToString();
                            obj.varRCoinGradeF = reader["GradeF"].ToString();
                            obj.varRCoinGradeVF = reader["GradeVF"].ToString();
                            obj.varRCoinGradeEF = reader["GradeEF"].ToString();
                            obj.varRCoinGradeAU = reader["GradeAU"].ToString();
                            obj.varRCoinGradeMS = reader["GradeMS"].ToString();
                            // Grades are stored as text, leaving any numeric handling to the
                            // caller.
                            obj.varRCoinGradePF = reader["GradePF"].ToString();

                            //add to list
                            DbSetVarList.Add(obj);

                        }

                        // The list is fully built before the connection closes, so it stays valid
                        // after the method returns.
                        return DbSetVarList;

                    }

                }

            }

        }



    }
}
