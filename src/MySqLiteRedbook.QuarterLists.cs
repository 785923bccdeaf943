/*
 * Reads coin reference rows from nine tables of one SQLite file, CoinInfo.db, kept under the
 * program's base directory, and returns each table as a List<DbCoinInfoVar>. Every reader takes
 * the same steps: it builds the path, opens a fresh connection, runs SELECT * on its table, copies
 * twenty named columns into string properties of a new DbCoinInfoVar for each row, and returns the
 * list as its using blocks close. The readers share no state and need no call order, since each
 * call reopens the file on its own. A partial DbCoinInfoVar at the end adds two string properties
 * that these readers leave unset.
 */
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.IO;

namespace PeldeNor
{
    internal partial class MySqLiteRedbook
    {

        // 223 STATE QUARTERS REDBOOK

        // get the QUARTER BARBER RECORDS FROM THE DATABASE
        public static List<DbCoinInfoVar> QuarterBarberList()
        {
            // The folder uses '/', which Windows and Mono both take as a separator. Every
            // reader in this class builds this same path, so they all read one CoinInfo.db file.
            string dbPath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            // Anchoring the relative path to AppDomain.CurrentDomain.BaseDirectory ties it to the
            // folder the program was loaded from, not to the process's working directory. Starting
            // the program from a shortcut or from another folder still finds the file. For a base
            // of C:\App\ on Windows, the result is C:\App\RequiredByMe/DBs\CoinInfo.db.
            dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbPath);

            // Open the connection
            string connectionString = "Data Source=" + dbPath;
            // SELECT * with no WHERE or ORDER BY returns every row in the order SQLite scans the
            // table, so a caller that needs a set order must sort the list itself. Columns are
            // read later by name, so their position in the table does not matter, and any extra
            // columns are fetched and then ignored.
            string sql = "SELECT * FROM QuarterBarber";

            // Each call opens its own connection and disposes it on the way out. Nothing stays
            // open between calls, so one list's reading has no effect on another's.
            using (SqliteConnection connection1 = new SqliteConnection(connectionString))
            {
                // With the default connection mode, a CoinInfo.db missing from an existing folder
                // is created empty at Open rather than reported. The failure then shows up at
                // ExecuteReader as a SqliteException about a missing table. Nothing here catches
                // exceptions, so they reach the caller after the using blocks have closed what was
                // opened.
                connection1.Open();

                using (SqliteCommand command1 = new SqliteCommand(sql, connection1))
                {
                    // The reader only moves forward: each Read advances to the next row, and the
                    // indexer reads from the current row. All fields of a row must therefore be
                    // copied before the next Read.
                    using (SqliteDataReader reader1 = command1.ExecuteReader())
                    {
                        // The list is created before the loop, so a table with no rows yields an
                        // empty list, never null.
                        List<DbCoinInfoVar> items = new List<DbCoinInfoVar>();

                        // Read the results
                        while (reader1.Read())
                        {
                            // A new object is made for each row. Reusing one instance would leave
                            // every list entry pointing at the same object, holding the last row's
                            // values.
                            DbCoinInfoVar item = new DbCoinInfoVar();
                            // ToString turns each column value into text. An INTEGER such as 1932
                            // becomes "1932". A NULL cell arrives as DBNull, whose ToString gives
                            // an empty string, so blank cells become empty strings rather than
                            // null.
                            item.varRYear = reader1["Year"].ToString();
                            item.varRMint = reader1["Mint"].ToString();
                            item.varRMintLocation = reader1["MintLocation"].ToString();
                            // If Weight or another column holds a REAL, ToString formats it with
                            // the current culture. Under a culture that uses a comma as the
                            // decimal separator, 5.67 becomes "5,67", so code that parses these
                            // strings back needs the same culture.
                            item.varRWeight = reader1["Weight"].ToString();
                            item.varRContent = reader1["Content"].ToString();
                            item.varRDiameter = reader1["Diameter"].ToString();
                            // Counts keep all their digits as text and get no group separators: an
                            // INTEGER 1000000 reads as "1000000".
                            item.varRStrikes = reader1["Strikes"].ToString();
                            item.varRProofs = reader1["Proofs"].ToString();
                            item.varRDesigner = reader1["Designer"].ToString();
                            item.varRCoinNotes = reader1["CoinNotes"].ToString();
                            item.varRCoinImage = reader1["CoinImage"].ToString();
                            // The column is named Variation while the property carries a Coin
                            // prefix. Only the indexer string must match the table, so renaming
                            // the property is harmless but renaming the column is not.
                            item.varRCoinVariation = reader1["Variation"].ToString();
                            // The eight grade columns, GradeG through GradePF, each fill their own
                            // property. If a table lacks any one of them, the indexer throws, and
                            // the rows read so far are lost because the list is never returned.
                            item.varRCoinGradeG = reader1["GradeG"].ToString();
                            item.varRCoinGradeVG = reader1["GradeVG"].ToString();
                            item.varRCoinGradeF = reader1["GradeF"].ToString();
                            item.varRCoinGradeVF = reader1["GradeVF"].ToString();
                            item.varRCoinGradeEF = reader1["GradeEF"].ToString();
                            item.varRCoinGradeAU = reader1["GradeAU"].ToString();
                            item.varRCoinGradeMS = reader1["GradeMS"].ToString();
                            item.varRCoinGradePF = reader1["GradePF"].ToString();
                            items.Add(item);
                        }
                        // Returning from inside the using blocks disposes the reader, then the
                        // command, then the connection, after the list is complete. The list holds
                        // only strings, so it stays usable once the database is closed.
                        return items;
                    }
                }
            }
        }



        // get the QUARTER STANDINGS LIBERTY RECORDS FROM THE DATABASE
        public static List<DbCoinInfoVar> QuarterStandingLibertyList()
        {
            // The path is rebuilt on every call rather than kept in a field. Each of the nine
            // readers depends on this exact folder and file name, so moving the database means
            // changing every copy.
            string dbPath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbPath);

            // Open the connection
            string connectionString = "Data Source=" + dbPath;
            // Only this table name differs from QuarterBarberList. A misspelt or absent table
            // raises a SqliteException at ExecuteReader, not at Open.
            string sql = "SELECT * FROM QuarterStandingLiberty";

            using (SqliteConnection connection1 = new SqliteConnection(connectionString))
            {
                connection1.Open();

                using (SqliteCommand command1 = new SqliteCommand(sql, connection1))
                {
                    using (SqliteDataReader reader1 = command1.ExecuteReader())
                    {
                        List<DbCoinInfoVar> items = new List<DbCoinInfoVar>();

                        // Read the results
                        while (reader1.Read())
                        {
                            DbCoinInfoVar item = new DbCoinInfoVar();
                            // The column mapping repeats QuarterBarberList's, so every table read
                            // by this class must expose the same twenty column names for the
                            // shared DbCoinInfoVar shape to be filled.
                            item.varRYear = reader1["Year"].ToString();
                            item.varRMint = reader1["Mint"].ToString();
                            item.varRMintLocation = reader1["MintLocation"].ToString();
                            item.varRWeight = reader1["Weight"].ToString();
                            item.varRContent = reader1["Content"].ToString();
                            item.varRDiameter = reader1["Diameter"].ToString();
                            item.varRStrikes = reader1["Strikes"].ToString();
                            item.varRProofs = reader1["Proofs"].ToString();
                            item.varRDesigner = reader1["Designer"].ToString();
                            item.varRCoinNotes = reader1["CoinNotes"].ToString();
                            item.varRCoinImage = reader1["CoinImage"].ToString();
                            item.varRCoinVariation = reader1["Variation"].ToString();
                            item.varRCoinGradeG = reader1["GradeG"].ToString();
                            item.varRCoinGradeVG = reader1["GradeVG"].ToString();
                            item.varRCoinGradeF = reader1["GradeF"].ToString();
                            item.varRCoinGradeVF = reader1["GradeVF"].ToString();
                            item.varRCoinGradeEF = reader1["GradeEF"].ToString();
                            item.varRCoinGradeAU = reader1["GradeAU"].ToString();
                            item.varRCoinGradeMS = reader1["GradeMS"].ToString();
                            item.varRCoinGradePF = reader1["GradePF"].ToString();
                            items.Add(item);
                        }
                        // An empty QuarterStandingLiberty table gives a zero-length list here, so
                        // callers can iterate the result without a null check.
                        return items;
                    }
                }
            }
        }



        // get the QUARTER WASHINGTON RECORDS FROM THE DATABASE
        public static List<DbCoinInfoVar> QuarterWashingtonList()
        {
            string dbPath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbPath);

            // Open the connection
            string connectionString = "Data Source=" + dbPath;
            // The table name is a fixed literal and is never built from input, so the command
            // carries no parameters.
            string sql = "SELECT * FROM QuarterWashington";

            using (SqliteConnection connection1 = new SqliteConnection(connectionString))
            {
                // Open is synchronous and blocks the calling thread. The whole read that follows
                // is synchronous too, so a caller on a UI thread waits until every row has been
                // copied.
                connection1.Open();

                using (SqliteCommand command1 = new SqliteCommand(sql, connection1))
                {
                    using (SqliteDataReader reader1 = command1.ExecuteReader())
                    {
                        List<DbCoinInfoVar> items = new List<DbCoinInfoVar>();

                        // Read the results
                        while (reader1.Read())
                        {
                            DbCoinInfoVar item = new DbCoinInfoVar();
                            // The same twenty assignments run here as in the other readers. Any
                            // column added to the mapping must be added to all nine methods, or
                            // the lists will differ in which properties are filled.
                            item.varRYear = reader1["Year"].ToString();
                            item.varRMint = reader1["Mint"].ToString();
                            item.varRMintLocation = reader1["MintLocation"].ToString();
                            item.varRWeight = reader1["Weight"].ToString();
                            item.varRContent = reader1["Content"].ToString();
                            item.varRDiameter = reader1["Diameter"].ToString();
                            item.varRStrikes = reader1["Strikes"].ToString();
                            item.varRProofs = reader1["Proofs"].ToString();
                            item.varRDesigner = reader1["Designer"].ToString();
                            item.varRCoinNotes = reader1["CoinNotes"].ToString();
                            item.varRCoinImage = reader1["CoinImage"].ToString();
                            item.varRCoinVariation = reader1["Variation"].ToString();
                            item.varRCoinGradeG = reader1["GradeG"].ToString();
                            item.varRCoinGradeVG = reader1["GradeVG"].ToString();
                            item.varRCoinGradeF = reader1["GradeF"].ToString();
                            item.varRCoinGradeVF = reader1["GradeVF"].ToString();
                            item.varRCoinGradeEF = reader1["GradeEF"].ToString();
                            item.varRCoinGradeAU = reader1["GradeAU"].ToString();
                            item.varRCoinGradeMS = reader1["GradeMS"].ToString();
                            item.varRCoinGradePF = reader1["GradePF"].ToString();
                            items.Add(item);
                        }
                        // The list is handed back only after the loop ends, so the caller never
                        // sees a partially filled result from a read that completed.
                        return items;
                    }
                }
            }
        }



        // get the QUARTER STATE RECORDS FROM THE DATABASE
        public static List<DbCoinInfoVar> QuarterStatesList()
        {
            string dbPath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbPath);

            // Open the connection
            string connectionString = "Data Source=" + dbPath;
            // Every row of QuarterStates is loaded into memory at once. A table of 100 rows yields
            // a list of 100 objects of twenty strings each, with nothing paged or streamed.
            string sql = "SELECT * FROM QuarterStates";

            using (SqliteConnection connection1 = new SqliteConnection(connectionString))
            {
                connection1.Open();

                using (SqliteCommand command1 = new SqliteCommand(sql, connection1))
                {
                    using (SqliteDataReader reader1 = command1.ExecuteReader())
                    {
                        List<DbCoinInfoVar> items = new List<DbCoinInfoVar>();

                        // Read the results
                        while (reader1.Read())
                        {
                            // Each object here starts with every property null and is filled only
                            // by the assignments below. varRCoinGrade and varRCoinPrice are not
                            // among them.
                            DbCoinInfoVar item = new DbCoinInfoVar();
                            item.varRYear = reader1["Year"].ToString();
                            item.varRMint = reader1["Mint"].ToString();
                            item.varRMintLocation = reader1["MintLocation"].ToString();
                            item.varRWeight = reader1["Weight"].ToString();
                            item.varRContent = reader1["Content"].ToString();
                            item.varRDiameter = reader1["Diameter"].ToString();
                            item.varRStrikes = reader1["Strikes"].ToString();
                            item.varRProofs = reader1["Proofs"].ToString();
                            item.varRDesigner = reader1["Designer"].ToString();
                            item.varRCoinNotes = reader1["CoinNotes"].ToString();
                            item.varRCoinImage = reader1["CoinImage"].ToString();
                            item.varRCoinVariation = reader1["Variation"].ToString();
                            item.varRCoinGradeG = reader1["GradeG"].ToString();
                            item.varRCoinGradeVG = reader1["GradeVG"].ToString();
                            item.varRCoinGradeF = reader1["GradeF"].ToString();
                            item.varRCoinGradeVF = reader1["GradeVF"].ToString();
                            item.varRCoinGradeEF = reader1["GradeEF"].ToString();
                            item.varRCoinGradeAU = reader1["GradeAU"].ToString();
                            item.varRCoinGradeMS = reader1["GradeMS"].ToString();
                            item.varRCoinGradePF = reader1["GradePF"].ToString();
                            items.Add(item);
                        }
                        // The reader, command and connection close as this return leaves their
                        // blocks, so the SQLite file is released before the caller receives the
                        // list.
                        return items;
                    }
                }
            }
        }



        // get the QUARTER TERRITORIES RECORDS FROM THE DATABASE
        public static List<DbCoinInfoVar> QuarterTerritoriesList()
        {
            string dbPath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbPath);

            // Open the connection
            string connectionString = "Data Source=" + dbPath;
            // QuarterTerritories is read with the same shape as the state table. A caller can
            // combine the two lists, since both hold DbCoinInfoVar objects filled the same way.
            string sql = "SELECT * FROM QuarterTerritories";

            using (SqliteConnection connection1 = new SqliteConnection(connectionString))
            {
                connection1.Open();

                using (SqliteCommand command1 = new SqliteCommand(sql, connection1))
                {
                    using (SqliteDataReader reader1 = command1.ExecuteReader())
                    {
                        List<DbCoinInfoVar> items = new List<DbCoinInfoVar>();

                        // Read the results
                        while (reader1.Read())
                        {  
                            DbCoinInfoVar item = new DbCoinInfoVar();
                            // Year is stored as text, so sorting the list by varRYear compares
                            // strings. This matches numeric order only while every year has the
                            // same number of digits.
                            item.varRYear = reader1["Year"].ToString();
                            item.varRMint = reader1["Mint"].ToString();
                            item.varRMintLocation = reader1["MintLocation"].ToString();
                            item.varRWeight = reader1["Weight"].ToString();
                            item.varRContent = reader1["Content"].ToString();
                            item.varRDiameter = reader1["Diameter"].ToString();
                            item.varRStrikes = reader1["Strikes"].ToString();
                            item.varRProofs = reader1["Proofs"].ToString();
                            item.varRDesigner = reader1["Designer"].ToString();
                            item.varRCoinNotes = reader1["CoinNotes"].ToString();
                            item.varRCoinImage = reader1["CoinImage"].ToString();
                            item.varRCoinVariation = reader1["Variation"].ToString();
                            item.varRCoinGradeG = reader1["GradeG"].ToString();
                            item.varRCoinGradeVG = reader1["GradeVG"].ToString();
                            item.varRCoinGradeF = reader1["GradeF"].ToString();
                            item.varRCoinGradeVF = reader1["GradeVF"].ToString();
                            item.varRCoinGradeEF = reader1["GradeEF"].ToString();
                            item.varRCoinGradeAU = reader1["GradeAU"].ToString();
                            item.varRCoinGradeMS = reader1["GradeMS"].ToString();
                            item.varRCoinGradePF = reader1["GradePF"].ToString();
                            items.Add(item);
                        }
                        // If any row fails to convert, the exception leaves through the using
                        // blocks and no list is returned; there is no partial result to recover.
                        return items;
                    }
                }
            }
        }



        // get the AMERICA THE BEAUTIFUL RECORDS FROM THE DATABASE
        public static List<DbCoinInfoVar> QuarterAmericaTheBeautifulList()
        {
            string dbPath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbPath);

            // Open the connection
            string connectionString = "Data Source=" + dbPath;
            // This reader follows the same open, query, copy and return steps as the others,
            // against the QuarterAmericaTheBeautiful table.
            string sql = "SELECT * FROM QuarterAmericaTheBeautiful";

            using (SqliteConnection connection1 = new SqliteConnection(connectionString))
            {
                connection1.Open();

                using (SqliteCommand command1 = new SqliteCommand(sql, connection1))
                {
                    using (SqliteDataReader reader1 = command1.ExecuteReader())
                    {
                        List<DbCoinInfoVar> items = new List<DbCoinInfoVar>();

                        // Read the results
                        while (reader1.Read())
                        {
                            DbCoinInfoVar item = new DbCoinInfoVar();
                            // Mint and MintLocation are two separate columns copied as they stand,
                            // with no check that they agree.
                            item.varRYear = reader1["Year"].ToString();
                            item.varRMint = reader1["Mint"].ToString();
                            item.varRMintLocation = reader1["MintLocation"].ToString();
                            item.varRWeight = reader1["Weight"].ToString();
                            item.varRContent = reader1["Content"].ToString();
                            item.varRDiameter = reader1["Diameter"].ToString();
                            item.varRStrikes = reader1["Strikes"].ToString();
                            item.varRProofs = reader1["Proofs"].ToString();
                            item.varRDesigner = reader1["Designer"].ToString();
                            item.varRCoinNotes = reader1["CoinNotes"].ToString();
                            item.varRCoinImage = reader1["CoinImage"].ToString();
                            item.varRCoinVariation = reader1["Variation"].ToString();
                            item.varRCoinGradeG = reader1["GradeG"].ToString();
                            item.varRCoinGradeVG = reader1["GradeVG"].ToString();
                            item.varRCoinGradeF = reader1["GradeF"].ToString();
                            item.varRCoinGradeVF = reader1["GradeVF"].ToString();
                            item.varRCoinGradeEF = reader1["GradeEF"].ToString();
                            item.varRCoinGradeAU = reader1["GradeAU"].ToString();
                            item.varRCoinGradeMS = reader1["GradeMS"].ToString();
                            item.varRCoinGradePF = reader1["GradePF"].ToString();
                            items.Add(item);
                        }
                        return items;
                    }
                }
            }
        }



        // get the QUARTER CROSSING DELAWARE RECORDS FROM THE DATABASE
        public static List<DbCoinInfoVar> QuarterWashingtonCrossingDelawareList()
        {
            string dbPath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbPath);

            // Open the connection
            string connectionString = "Data Source=" + dbPath;
            // The table name must match the database exactly as written here. SQLite matches table
            // names without regard to ASCII case, so a difference in letter case alone does not
            // cause a failure.
            string sql = "SELECT * FROM QuarterWashingtonCrossingDelaware";

            using (SqliteConnection connection1 = new SqliteConnection(connectionString))
            {
                connection1.Open();

                using (SqliteCommand command1 = new SqliteCommand(sql, connection1))
                {
                    using (SqliteDataReader reader1 = command1.ExecuteReader())
                    {
                        List<DbCoinInfoVar> items = new List<DbCoinInfoVar>();

                        // Read the results
                        while (reader1.Read())
                        {
                            DbCoinInfoVar item = new DbCoinInfoVar();
                            // Values are copied without trimming or validation, so any spaces or
                            // odd text stored in a cell reach the caller unchanged.
                            item.varRYear = reader1["Year"].ToString();
                            item.varRMint = reader1["Mint"].ToString();
                            item.varRMintLocation = reader1["MintLocation"].ToString();
                            item.varRWeight = reader1["Weight"].ToString();
                            item.varRContent = reader1["Content"].ToString();
                            item.varRDiameter = reader1["Diameter"].ToString();
                            item.varRStrikes = reader1["Strikes"].ToString();
                            item.varRProofs = reader1["Proofs"].ToString();
                            item.varRDesigner = reader1["Designer"].ToString();
                            item.varRCoinNotes = reader1["CoinNotes"].ToString();
                            item.varRCoinImage = reader1["CoinImage"].ToString();
                            item.varRCoinVariation = reader1["Variation"].ToString();
                            item.varRCoinGradeG = reader1["GradeG"].ToString();
                            item.varRCoinGradeVG = reader1["GradeVG"].ToString();
                            item.varRCoinGradeF = reader1["GradeF"].ToString();
                            item.varRCoinGradeVF = reader1["GradeVF"].ToString();
                            item.varRCoinGradeEF = reader1["GradeEF"].ToString();
                            item.varRCoinGradeAU = reader1["GradeAU"].ToString();
                            item.varRCoinGradeMS = reader1["GradeMS"].ToString();
                            item.varRCoinGradePF = reader1["GradePF"].ToString();
                            items.Add(item);
                        }
                        return items;
                    }
                }
            }
        }



        // get the QUARTER PROMINENT WOMEN RECORDS FROM THE DATABASE
        public static List<DbCoinInfoVar> QuarterProminentWomenList()
        {
            string dbPath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbPath);

            // Open the connection
            string connectionString = "Data Source=" + dbPath;
            // Each call reads QuarterProminentWomen afresh, so changes written to the file between
            // calls show up in the next list.
            string sql = "SELECT * FROM QuarterProminentWomen";

            using (SqliteConnection connection1 = new SqliteConnection(connectionString))
            {
                connection1.Open();

                using (SqliteCommand command1 = new SqliteCommand(sql, connection1))
                {
                    using (SqliteDataReader reader1 = command1.ExecuteReader())
                    {
                        List<DbCoinInfoVar> items = new List<DbCoinInfoVar>();

                        // Read the results
                        while (reader1.Read())
                        {
                            DbCoinInfoVar item = new DbCoinInfoVar();
                            // Designer and CoinNotes are copied as free text. A NULL in either
                            // becomes an empty string through DBNull's ToString.
                            item.varRYear = reader1["Year"].ToString();
                            item.varRMint = reader1["Mint"].ToString();
                            item.varRMintLocation = reader1["MintLocation"].ToString();
                            item.varRWeight = reader1["Weight"].ToString();
                            item.varRContent = reader1["Content"].ToString();
                            item.varRDiameter = reader1["Diameter"].ToString();
                            item.varRStrikes = reader1["Strikes"].ToString();
                            item.varRProofs = reader1["Proofs"].ToString();
                            item.varRDesigner = reader1["Designer"].ToString();
                            item.varRCoinNotes = reader1["CoinNotes"].ToString();
                            item.varRCoinImage = reader1["CoinImage"].ToString();
                            item.varRCoinVariation = reader1["Variation"].ToString();
                            item.varRCoinGradeG = reader1["GradeG"].ToString();
                            item.varRCoinGradeVG = reader1["GradeVG"].ToString();
                            item.varRCoinGradeF = reader1["GradeF"].ToString();
                            item.varRCoinGradeVF = reader1["GradeVF"].ToString();
                            item.varRCoinGradeEF = reader1["GradeEF"].ToString();
                            item.varRCoinGradeAU = reader1["GradeAU"].ToString();
                            item.varRCoinGradeMS = reader1["GradeMS"].ToString();
                            item.varRCoinGradePF = reader1["GradePF"].ToString();
                            items.Add(item);
                        }
                        return items;
                    }
                }
            }
        }



        // get the HALF DOLLAR FLOWING HAIR RECORDS FROM THE DATABASE
        public static List<DbCoinInfoVar> HalfDollarFlowingHairList()
        {
            string dbPath = Path.Combine("RequiredByMe/DBs", "CoinInfo.db");
            dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbPath);

            // Open the connection
            string connectionString = "Data Source=" + dbPath;
            // This reader sits among the quarter readers but reads the HalfDollarFlowingHair
            // table. It returns the same DbCoinInfoVar shape, so callers can treat half-dollar and
            // quarter lists alike.
            string sql = "SELECT * FROM HalfDollarFlowingHair";

            using (SqliteConnection connection1 = new SqliteConnection(connectionString))
            {
                connection1.Open();

                using (SqliteCommand command1 = new SqliteCommand(sql, connection1))
                {
                    using (SqliteDataReader reader1 = command1.ExecuteReader())
                    {
                        List<DbCoinInfoVar> items = new List<DbCoinInfoVar>();

                        // Read the results
                        while (reader1.Read())
                        {
                            DbCoinInfoVar item = new DbCoinInfoVar();
                            // The twenty column names must also exist in the half-dollar table.
                            // Otherwise the first missing one throws on the first row, and nothing
                            // is returned.
                            item.varRYear = reader1["Year"].ToString();
                            item.varRMint = reader1["Mint"].ToString();
                            item.varRMintLocation = reader1["MintLocation"].ToString();
                            item.varRWeight = reader1["Weight"].ToString();
                            item.varRContent = reader1["Content"].ToString();
                            item.varRDiameter = reader1["Diameter"].ToString();
                            item.varRStrikes = reader1["Strikes"].ToString();
                            item.varRProofs = reader1["Proofs"].ToString();
                            item.varRDesigner = reader1["Designer"].ToString();
                            item.varRCoinNotes = reader1["CoinNotes"].ToString();
                            item.varRCoinImage = reader1["CoinImage"].ToString();
                            item.varRCoinVariation = reader1["Variation"].ToString();
                            item.varRCoinGradeG = reader1["GradeG"].ToString();
                            item.varRCoinGradeVG = reader1["GradeVG"].ToString();
                            item.varRCoinGradeF = reader1["GradeF"].ToString();
                            item.varRCoinGradeVF = reader1["GradeVF"].ToString();
                            item.varRCoinGradeEF = reader1["GradeEF"].ToString();
                            item.varRCoinGradeAU = reader1["GradeAU"].ToString();
                            item.varRCoinGradeMS = reader1["GradeMS"].ToString();
                            item.varRCoinGradePF = reader1["GradePF"].ToString();
                            items.Add(item);
                        }
                        // As with every reader here, the result is a new list owned by the caller,
                        // and later calls do not change it.
                        return items;
                    }
                }
            }
        }




    }





    // DBCOININFOVAR CLASS
    partial class DbCoinInfoVar
    {
        /// <summary>
        /// No reader in this file assigns varRCoinGrade, so it stays null on every object they
        /// return. Code that shows it must allow for null.
        /// </summary>
        public string varRCoinGrade { get; set; }

        /// <summary>
        /// None of the readers in this file set this property either, so it is null on their
        /// results. Per-grade prices live in the Grade properties of DbCoinInfoVar.cs.
        /// </summary>
        public string varRCoinPrice { get; set; }
    }


}
